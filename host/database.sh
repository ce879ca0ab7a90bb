#!/usr/bin/env bash
# Starts PostgreSQL and creates the bralanor database from BRALANOR.Core/Database/bralanor.sql
# when it is absent. BRALANOR_RESET_DB=1 drops and creates it anew.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
pg_ctlcluster "$version" main start >/dev/null 2>&1 || true
for i in $(seq 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
as_postgres() { su postgres -c "$*"; }
as_postgres "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='bralanor'\"" | grep -q 1 ||
    as_postgres "psql -qc \"CREATE ROLE bralanor LOGIN PASSWORD 'bralanor'\""
if [ "${BRALANOR_RESET_DB:-0}" = 1 ]; then
    as_postgres "psql -qc 'DROP DATABASE IF EXISTS bralanor'"
fi
if ! as_postgres "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='bralanor'\"" | grep -q 1; then
    as_postgres "psql -qc 'CREATE DATABASE bralanor OWNER bralanor'"
    PGPASSWORD=bralanor PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U bralanor -d bralanor \
        -f "$here/BRALANOR.Core/Database/bralanor.sql" >/dev/null
    echo "database bralanor created"
fi
