/*
 * Calls the page methods of Traveller_NewPage.aspx as browser script would, by POSTing JSON to the
 * page path and reading the {"d":...} reply. The settings methods are checked against values read
 * from src/web.config and split on ';'. SaveFile is checked for where it writes the photo and what
 * it records in StdPhoto, both with no session and inside a Browser session opened with an upload
 * folder.
 */
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Linq;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>The page methods, called as a browser script calls them: POST JSON to the page's path.</summary>
    [Collection("Site")]
    public class WebMethodTests
    {
        /// <summary>Calls the page method, in the signed-in session of the client given, or in none.</summary>
        private static string Call(string method, string json, HttpClient client = null)
        {
            // Without a client a fresh HttpClient is used, so the call carries no session cookies.
            HttpResponseMessage response = (client ?? new HttpClient()).PostAsync(SiteFixture.BaseUrl + "/TransportMod/Traveller_NewPage.aspx/" + method,
                new StringContent(json, Encoding.UTF8, "application/json")).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            // The body is the failure message, so a server error shows its text.
            Assert.True(response.IsSuccessStatusCode, body);
            return body;
        }

        private static string Setting(string key)
        {
            // First throws when no add element has the key, which fails the test.
            return XDocument.Load(Path.Combine(SiteFixture.Root, "src/web.config")).Descendants("add")
                .First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }

        private static string JsonList(string value)
        {
            // Builds the reply expected from a string array; "a;b" gives {"d":["a","b"]}. Pieces
            // are quoted without escaping.
            return "{\"d\":[" + string.Join(",", value.Split(';').Select(v => "\"" + v + "\"")) + "]}";
        }

        [Fact]
        public void GetColegeGetServerAndGetUploadModeSplitTheirSettings()
        {
            Assert.Equal(JsonList(Setting("SERVER_NAME")), Call("GetColege", "{}"));
            // GetServer is expected to return the same setting as GetColege.
            Assert.Equal(JsonList(Setting("SERVER_NAME")), Call("GetServer", "{}"));
            Assert.Equal(JsonList(Setting("UPLOAD_MODE")), Call("GetUPLOADMODE", "{}"));
        }

        private static string SaveFile(string appNo, HttpClient client = null)
        {
            string body = Call("SaveFile", "{\"str\":\"data:image/jpeg;base64,aGVsbG8=\",\"fname\":\"x\",\"div\":\"\",\"val\":\"" + appNo
                + "\",\"ftype\":\"image/jpeg\",\"dt\":\"2026-12-13\",\"deptid\":\"7\",\"filename\":\"photo.jpg\"}", client);
            // Takes the string in "d" and undoes its JSON escapes, such as doubled backslashes in
            // Windows paths.
            return Regex.Unescape(Regex.Match(body, "\\{\"d\":\"(.*)\"\\}").Groups[1].Value);
        }

        [Fact]
        public void SaveFileWritesThePhotoUnderStudPhotoAndRecordsIt()
        {
            // CO_MasterValues is reset to one row before the first save.
            SiteFixture.Sql("delete from CO_MasterValues; insert into CO_MasterValues values ('/')");
            string path = SaveFile("W1-A");
            Assert.Equal(Path.Combine(SiteFixture.Root, "src/StudPhoto"), Path.GetDirectoryName(path));
            Assert.Equal("hello", File.ReadAllText(path));
            // The recorded degree_code must be the deptid sent, 7.
            Assert.Equal("7", SiteFixture.Scalar("select degree_code from StdPhoto where app_no = 'W1-A' and file_name = '" + Path.GetFileName(path) + "'"));

            path = SaveFile("../../W1-B");
            // A "../../" app number must still resolve to a file inside StudPhoto once the path is
            // normalised.
            Assert.Equal(Path.Combine(SiteFixture.Root, "src/StudPhoto"), Path.GetDirectoryName(Path.GetFullPath(path)));

            // A random name gives each run its own upload folder.
            string upload = Path.Combine(Path.GetTempPath(), "W1-upload-" + Path.GetRandomFileName());
            path = SaveFile("W1-C", new Browser("/travellers.aspx", upload).Client).Replace('\\', '/');
            // In a session with an upload folder the file goes under app number, 0 and the
            // extension.
            Assert.Equal(Path.Combine(upload, "W1-C/0/jpg"), Path.GetDirectoryName(Path.GetFullPath(path)));
            Assert.Equal("hello", File.ReadAllText(path));
            Assert.Equal(1L, SiteFixture.Scalar("select convert_file from StdPhoto where app_no = 'W1-C'"));
            // Runs only when every assertion above passes.
            Directory.Delete(upload, true);
        }
    }
}
