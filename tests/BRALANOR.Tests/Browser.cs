using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BRALANOR.Tests
{
    /// <summary>
    /// Uses the running program over HTTP as a browser would: it keeps the cookies, follows
    /// redirects and posts a page's form back with its hidden fields and control values.
    /// </summary>
    public class Browser
    {
        public static readonly string Site = Environment.GetEnvironmentVariable("BRALANOR_URL") ?? "http://127.0.0.1:8080";
        private readonly HttpClient client;

        public Browser()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true });
            client.Timeout = TimeSpan.FromMinutes(5);
        }

        public Page Get(string path)
        {
            return Read(client.GetAsync(Site + path).Result);
        }

        /// <summary>
        /// Posts the form back. Values are matched to fields whose name ends with the given key; a
        /// button is "clicked" by giving its name, a postback control by eventTarget.
        /// </summary>
        public Page Post(Page page, IDictionary<string, string> values = null, string eventTarget = null, string eventArgument = "")
        {
            Dictionary<string, string> form = new Dictionary<string, string>(page.Fields);
            if (values != null)
            {
                foreach (var value in values)
                {
                    string name = page.Name(value.Key);
                    if (value.Value == null) form.Remove(name);
                    else form[name] = value.Value;
                }
            }
            if (eventTarget != null)
            {
                form["__EVENTTARGET"] = page.Name(eventTarget);
                form["__EVENTARGUMENT"] = eventArgument;
            }
            MultipartFormDataContent multipart = null;
            HttpContent content = new FormUrlEncodedContent(form);
            if (page.Files.Count > 0)
            {
                multipart = new MultipartFormDataContent();
                foreach (var field in form) multipart.Add(new StringContent(field.Value), field.Key);
                foreach (var file in page.Files) multipart.Add(new ByteArrayContent(file.Value.Item2), file.Key, file.Value.Item1);
                content = multipart;
            }
            return Read(client.PostAsync(page.Action, content).Result);
        }

        /// <summary>Opens the page (signing in as admin when asked to) and chooses the evaluation period in its combo box.</summary>
        public static Page SelectPeriod(Browser browser, string path, int period)
        {
            Page page = browser.Get(path);
            if (page.Url.Contains("/Login.aspx")) page = browser.SignIn("admin", "admin", path);
            return browser.Post(page, Values("RadComboBoxEvaluations", period.ToString()), "RadComboBoxEvaluations");
        }

        /// <summary>Form values from pairs of keys and values.</summary>
        public static Dictionary<string, string> Values(params string[] pairs)
        {
            var values = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) values[pairs[i]] = pairs[i + 1];
            return values;
        }

        /// <summary>The name of the innermost grid or tree list row with a cell showing the text, e.g. ctl00$MainContent$RadGrid1$mv$r2.</summary>
        public static string Row(Page page, string text)
        {
            return RowMatch(page, text, "").Groups[1].Value.Replace('_', '$');
        }

        /// <summary>The postback target of a button in that row (of the grid named, if one is), "" when the row has none.</summary>
        public static string RowButton(Page page, string text, string button, string grid = "")
        {
            return Regex.Match(RowMatch(page, text, grid).Value, "__doPostBack\\('([^']*" + button + ")'").Groups[1].Value;
        }

        private static Match RowMatch(Page page, string text, string grid)
        {
            Match row = Regex.Match(WebUtility.HtmlDecode(page.Html), "<tr id=\"([^\"]*" + Regex.Escape(grid) + "[^\"]*)\"[^>]*>(?:(?!</?tr[ >]).)*?>\\s*"
                + Regex.Escape(text) + "\\s*<(?:(?!</tr>).)*", RegexOptions.Singleline);
            Assert.True(row.Success, "no row with " + text + " on " + page.Url);
            return row;
        }

        /// <summary>Signs in through the sign-in page and returns the page it leads to.</summary>
        public Page SignIn(string login, string password, string path = "/Default.aspx")
        {
            Page page = Get(path);
            Assert.Contains("/Login.aspx", page.Url);
            return Post(page, new Dictionary<string, string> { { "UserName", login }, { "Password", password }, { "LoginButton", "Log In" } });
        }

        private static Page Read(HttpResponseMessage response)
        {
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, "HTTP " + (int)response.StatusCode + ": " + Page.TextOf(html));
            return new Page(response.RequestMessage.RequestUri.ToString(), html);
        }
    }

    public class Page
    {
        public readonly string Url;
        public readonly string Html;
        public readonly string Action;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public readonly Dictionary<string, Tuple<string, byte[]>> Files = new Dictionary<string, Tuple<string, byte[]>>();

        public Page(string url, string html)
        {
            Url = url;
            Html = html;
            Match form = Regex.Match(html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            Action = form.Success ? new Uri(new Uri(url), WebUtility.HtmlDecode(form.Groups[1].Value)).ToString() : url;
            foreach (Match input in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string type = Attribute(input.Value, "type") ?? "text";
                string name = Attribute(input.Value, "name");
                if (name == null || type == "submit" || type == "button" || type == "image" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(input.Value, "\\schecked", RegexOptions.IgnoreCase)) continue;
                Fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(html, "<select[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string name = Attribute(select.Value, "name");
                Match option = Regex.Match(select.Groups[1].Value, "<option[^>]*selected[^>]*>", RegexOptions.IgnoreCase);
                if (!option.Success) option = Regex.Match(select.Groups[1].Value, "<option[^>]*>", RegexOptions.IgnoreCase);
                if (name != null && option.Success) Fields[name] = Attribute(option.Value, "value") ?? "";
            }
            foreach (Match area in Regex.Matches(html, "<textarea[^>]*>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string name = Attribute(area.Value, "name");
                if (name != null) Fields[name] = WebUtility.HtmlDecode(area.Groups[1].Value);
            }
        }

        /// <summary>The page's text without tags, for reading what a person sees.</summary>
        public string Text { get { return TextOf(Html); } }

        /// <summary>The full name of the one field or control whose name or ID ends with the key.</summary>
        public string Name(string key)
        {
            var names = Fields.Keys.Concat(Regex.Matches(WebUtility.HtmlDecode(Html), "name=\"([^\"]+)\"|__doPostBack\\('([^']+)'").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value))
                .Distinct().Where(n => n == key || n.EndsWith("$" + key) || n.EndsWith(key)).ToList();
            Assert.True(names.Count > 0, "no field " + key + " on " + Url);
            return names.OrderBy(n => n.Length).First();
        }

        public void Attach(string key, string fileName, byte[] data)
        {
            Files[Name(key)] = Tuple.Create(fileName, data);
        }

        public static string TextOf(string html)
        {
            string text = Regex.Replace(html, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", " ");
            return Regex.Replace(WebUtility.HtmlDecode(text), "\\s+", " ");
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
