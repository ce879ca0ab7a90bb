#!/usr/bin/env bash
# Starts BRALANOR: PostgreSQL (the database is created when absent), the web application under
# fastcgi-mono-server4 and nginx in front of it on http://127.0.0.1:8080/, then opens the browser.
set -euo pipefail
repo=$(cd "$(dirname "$0")/.." && pwd)
web="$repo/BRALANOR.Web/src"
bash "$repo/host/database.sh"
[ -f "$web/bin/BRALANOR.Web.dll" ] || dotnet build "$repo/BRALANOR.Web/BRALANOR.Web.csproj" -nologo -v q
mkdir -p "$repo/host/run" "$web/App_Data/mail"
[ -f "$repo/host/run/nginx.pid" ] && nginx -p "$repo/" -c host/nginx.conf -s stop 2>/dev/null || true
pkill -f "fastcgi-mono-server4.*tcp:127.0.0.1:9000" || true
sleep 1
cd "$web"
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 \
    > "$repo/host/run/fastcgi.log" 2>&1 &
nginx -p "$repo/" -c host/nginx.conf
for i in $(seq 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Login.aspx || true)
    [ "$code" = 200 ] && break
    sleep 1
done
echo "BRALANOR runs at http://127.0.0.1:8080/ (sign in as admin, password admin)"
if [ -z "${CI:-}" ] && command -v xdg-open >/dev/null 2>&1; then xdg-open http://127.0.0.1:8080/ >/dev/null 2>&1 || true; fi
