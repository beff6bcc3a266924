/*
 * Test harness for the site. SiteFixture runs site.sh from the first folder above the test
 * binaries that holds it, starting the site on port 18080 once for the "Site" collection and
 * stopping it on dispose. Sql and Scalar open the site's SQLite file directly to seed rows and
 * check results. Browser keeps one cookie-holding HttpClient and signs in through SignIn.axd. Each
 * request replaces Html and url, and Name, Item, Label, Text and Grid all read the current Html.
 * Post and Event rebuild the form from that Html and post it to url, so calls must follow the
 * page's state in order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>Starts the site with site.sh on a fresh database for the whole run, and stops it after.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public const string Port = "18080";
        public static readonly string Root = FindRoot();
        public static readonly string BaseUrl = "http://127.0.0.1:" + Port;

        public SiteFixture()
        {
            // With no argument site.sh starts the site. Its combined output must mention "Site:",
            // or the fixture throws and every test in the collection fails.
            string output = Run("");
            if (!output.Contains("Site:"))
                throw new InvalidOperationException("The site did not start:\n" + output);
        }

        public void Dispose() { Run("stop"); }

        private static string Run(string argument)
        {
            // bash runs site.sh in the root folder with PORT set. Both output streams are
            // redirected so they can be returned.
            ProcessStartInfo start = new ProcessStartInfo("bash", "site.sh " + argument)
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["PORT"] = Port;
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so Run returns only once the
                // script has closed its output.
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent folder at a time. TrimEnd('/') makes a trailing slash not count as
            // a level. If no folder up to the root holds site.sh, the path becomes null and
            // Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "site.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>Runs SQL against the site's database, as the test's own rows.</summary>
        public static void Sql(string sql)
        {
            // Each call opens its own connection to the site's database file. A string of several
            // statements runs them all in one ExecuteNonQuery, as the tests' seeds rely on.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "src/App_Data/transport.db")))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "src/App_Data/transport.db")))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // Gives the first column of the first row, or null with no row. Integers come
                    // back as long and text as string.
                    return command.ExecuteScalar();
                }
            }
        }
    }

    /// <summary>
    /// Every class marked [Collection("Site")] shares the single SiteFixture, and xUnit runs them
    /// one after another rather than in parallel.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>A user's browser: signs in, opens pages and posts their forms back as a browser does.</summary>
    public sealed class Browser
    {
        /// <summary>
        /// The cookie container keeps the session cookie set at sign-in, so one Browser is one
        /// signed-in session. A new Browser starts a new one.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private string url;

        public string Html { get; private set; }
        public HttpResponseMessage Response { get; private set; }

        public HttpClient Client { get { return client; } }

        public Browser(string path, string uploadPath = "")
        {
            // Posts the session values the sign-in handler stores: college 13, user 1, groups
            // "5;7" and the optional upload folder. The handler redirects to ReturnUrl, and
            // HttpClient follows the redirect, so Html ends up holding the requested page.
            Send(HttpMethod.Post, "/SignIn.axd", new Dictionary<string, string>
            {
                { "collegecode", "13" }, { "usercode", "1" }, { "InternalUser", "" }, { "group_code", "5;7" }, { "Upload_path", uploadPath }, { "ReturnUrl", path },
            });
            Assert.Equal(HttpStatusCode.OK, Response.StatusCode);
        }

        private void Send(HttpMethod method, string path, Dictionary<string, string> fields)
        {
            url = path;
            HttpRequestMessage request = new HttpRequestMessage(method, SiteFixture.BaseUrl + path);
            if (fields != null)
                request.Content = new FormUrlEncodedContent(fields);
            Response = client.SendAsync(request).Result;
            // url becomes the final path after redirects, so later postbacks go to the page rather
            // than to SignIn.axd.
            url = Response.RequestMessage.RequestUri.PathAndQuery;
            // Entities are decoded before any matching, so the regexes see plain text; "&amp;" in
            // a value reads as "&".
            Html = WebUtility.HtmlDecode(Response.Content.ReadAsStringAsync().Result);
            // The page's HTML is the failure message, so an error page is shown when the status is
            // not a success.
            Assert.True(Response.IsSuccessStatusCode, Html);
        }

        /// <summary>The full name of the form field (or link button) whose id ends in the given one.</summary>
        public string Name(string id)
        {
            // Matches either an input named "...$id" or a __doPostBack target ending "$id", and
            // the first in the page wins. For example, "btnAdd" gives "ctl00$MainContent$btnAdd".
            Match m = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"|__doPostBack\\('([^']*\\$" + Regex.Escape(id) + ")'");
            Assert.True(m.Success, "No field " + id);
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        /// <summary>The name that a grid posts back under.</summary>
        public string GridName(string id)
        {
            // A grid is found by its hidden field named "...$id$shown". Dropping "$shown" leaves
            // the name the grid posts back under.
            return Name(id + "$shown").Replace("$shown", "");
        }

        /// <summary>The name of the check box of a CheckBoxList that has the given value.</summary>
        public string Item(string list, string value)
        {
            // Needs the name attribute before value in the same tag. A match returns, for example,
            // "ctl00$MainContent$cbl_routeview$3".
            Match m = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(list) + "\\$\\d+)\"[^>]*value=\"" + Regex.Escape(value) + "\"");
            Assert.True(m.Success, "No item " + value + " in " + list);
            return m.Groups[1].Value;
        }

        private Dictionary<string, string> Fields()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                string tag = input.Value;
                string name = Attr(tag, "name"), type = Attr(tag, "type") ?? "text";
                // Buttons are left out because only the clicked one is posted, which Event adds.
                // Inputs with no type count as text.
                if (name == null || type == "submit" || type == "image" || type == "button")
                    continue;
                if ((type == "checkbox" || type == "radio") && !tag.Contains("checked"))
                    continue;
                // Check boxes and radios are kept only when checked. A check box without a value
                // posts "on", a radio without one posts "".
                fields[name] = Attr(tag, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                // A select posts the option marked selected, or else its first option, as a
                // browser does. The selected marker must come before value, in exactly this form.
                Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success)
                    option = Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                if (option.Success)
                    fields[select.Groups[1].Value] = option.Groups[1].Value;
            }
            foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[area.Groups[1].Value] = area.Groups[2].Value.TrimStart('\r', '\n');
            return fields;
        }

        private static string Attr(string tag, string attribute)
        {
            // The whitespace before the attribute name stops "name" matching inside a longer
            // attribute such as "rowname".
            Match m = Regex.Match(tag, "\\s" + attribute + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// Posts the page back: the form's fields, with the changes made ("on" ticks a check box with
        /// its value, null clears it), and the control that posts: a button's name, or __EVENTTARGET for auto-postback ones.
        /// </summary>
        public string Post(string target, params string[] changes)
        {
            return Event(target, "", changes);
        }

        /// <summary>Posts the page back as a control's script does: __EVENTTARGET and __EVENTARGUMENT.</summary>
        public string Event(string target, string argument, params string[] changes)
        {
            Dictionary<string, string> fields = Fields();
            // Changes are name/value pairs. null removes the field, and "on" for an input that has
            // a value attribute posts that value, which is how a CheckBoxList item is ticked. Any
            // other value is posted as given. An odd count throws when the last pair is read.
            for (int i = 0; i < changes.Length; i += 2)
            {
                Match box = Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(changes[i]) + "\"[^>]*>");
                if (changes[i + 1] == null)
                    fields.Remove(changes[i]);
                else if (changes[i + 1] == "on" && box.Success && Attr(box.Value, "value") != null)
                    fields[changes[i]] = Attr(box.Value, "value");
                else
                    fields[changes[i]] = changes[i + 1];
            }
            // The target counts as a button when an input of type submit or image carries that
            // name, with the type either just before the name or after it. A button posts as
            // name=x; any other target goes in __EVENTTARGET, as __doPostBack sends it.
            string button = Regex.IsMatch(Html, "type=\"(submit|image)\" name=\"" + Regex.Escape(target) + "\"|name=\"" + Regex.Escape(target) + "\"[^>]*type=\"(submit|image)\"") ? target : null;
            if (button != null)
                fields[button] = "x";
            else
                fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = argument;
            // The posted fields include __VIEWSTATE and the other hidden inputs that Fields read
            // from the page, so the server sees an ordinary postback.
            Send(HttpMethod.Post, url, fields);
            return Html;
        }

        /// <summary>The text of the label (span) with the given id.</summary>
        public string Label(string id)
        {
            // Label ids are matched by their suffix after an underscore, up to the first closing
            // span. A missing label gives null, unlike Text, which asserts.
            Match m = Regex.Match(Html, "<span id=\"[^\"]*_" + Regex.Escape(id) + "\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>The value of the text box (or the text of the text area) with the given id.</summary>
        public string Text(string id)
        {
            // Text areas are tried first and their text is trimmed. An input without a value
            // attribute gives "".
            Match area = Regex.Match(Html, "<textarea[^>]*id=\"[^\"]*_" + Regex.Escape(id) + "\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline);
            if (area.Success)
                return area.Groups[1].Value.Trim();
            Match m = Regex.Match(Html, "<input[^>]*id=\"[^\"]*_" + Regex.Escape(id) + "\"[^>]*>");
            Assert.True(m.Success, "No text box " + id);
            return Attr(m.Value, "value") ?? "";
        }

        /// <summary>The rows of a grid's table (header rows included), or null when the grid is not shown.</summary>
        public List<string[]> Grid(string id)
        {
            // Takes the grid's div up to its first closing table tag. Only tr tags without
            // attributes count as rows, and th and td both count as cells.
            Match m = Regex.Match(Html, "<div id=\"[^\"]*_" + Regex.Escape(id) + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
            if (!m.Success)
                return null;
            return Regex.Matches(m.Groups[1].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(r => Regex.Matches(r.Groups[1].Value, "<t[hd][^>]*>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>().Select(c => c.Groups[1].Value).ToArray())
                .ToList();
        }
    }
}
