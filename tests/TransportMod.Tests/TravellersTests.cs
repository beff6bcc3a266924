/*
 * Drives the travellers photo list page through a Browser session the way a user would, against a
 * database the tests seed with raw SQL first. Each test inserts uniquely prefixed routes and
 * vehicles with Route, opens the page with Open, then posts back checkbox and button choices and
 * reads the summary text boxes or the FpSpread1 grid. Tests in the "Site" collection share one
 * database and the rows they insert stay, so counts that span whole tables are read back with
 * SiteFixture.Scalar rather than fixed.
 */
using System.Linq;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>The Travellers Photo List, /travellers.aspx, used as a signed-in user uses it.</summary>
    [Collection("Site")]
    public class TravellersTests
    {
        /// <summary>
        /// Loads the page and fails straight away if the page title text is not in the HTML, so
        /// later assertions never run against an error page.
        /// </summary>
        private static Browser Open()
        {
            Browser browser = new Browser("/travellers.aspx");
            Assert.Contains("Travellers Photo List", browser.Html);
            return browser;
        }

        /// <summary>
        /// Inserts `rows` route rows all tied to one vehicle, with vehicle numbers made from the
        /// route and a counter from 1, then one Vehicle_Details row; for example ("T3-R", "T3-V",
        /// 2) gives T3-R-1 and T3-R-2.
        /// </summary>
        private static void Route(string route, string vehicle, int rows)
        {
            for (int i = 1; i <= rows; i++)
                SiteFixture.Sql("insert into TransportRouteInfo (Route, RouteVehicle, VehicleType, VehNum) values ('" + route + "', '" + vehicle + "', 'Bus', '" + route + "-" + i + "')");
            SiteFixture.Sql("insert into Vehicle_Details (Vehicle_ID) values ('" + vehicle + "')");
        }

        [Fact]
        public void OpenFillsVehicleAndRouteListsAndShowsThePageCount()
        {
            Route("T1-R", "T1-V", 1);
            Browser browser = Open();
            browser.Item("vehiclechecklist", "T1-V");
            browser.Item("checkrolist", "T1-R");
            Assert.Contains("id=\"ctl00_MainContent_lblpages\"", browser.Html);
            // The page-count drop-down must start on 1.
            Assert.Contains("<option selected=\"selected\" value=\"1\">1</option>", browser.Html);
        }

        [Fact]
        public void VehicleSelectAllAndSummary()
        {
            Route("T2-R", "T2-V", 1);
            Route("T2-R", "T2-W", 1);
            Browser browser = Open();
            // The expected count comes from the table because other tests' vehicles are also
            // listed.
            int vehicles = System.Convert.ToInt32(SiteFixture.Scalar("select count(*) from Vehicle_Details"));
            browser.Post(browser.Name("vehiclecheck"), browser.Name("vehiclecheck"), "on");
            Assert.Equal("Vehicle(" + vehicles + ")", browser.Text("Vehicleid"));

            // Posting null for the select-all box unticks it, and the summary falls back to the
            // placeholder.
            browser.Post(browser.Name("vehiclecheck"), browser.Name("vehiclecheck"), null);
            Assert.Equal("--Select--", browser.Text("Vehicleid"));

            string item = browser.Item("vehiclechecklist", "T2-V");
            browser.Post(item, item, "on");
            Assert.Equal("Vehicle(T2-V)", browser.Text("Vehicleid"));
        }

        [Fact]
        public void RouteSummaryCountsSeveralAndTicksSelectAllWhenAllAreChosen()
        {
            Route("T2a-R", "T2a-V", 1);
            Route("T2b-R", "T2b-V", 1);
            Browser browser = Open();
            string first = browser.Item("checkrolist", "T2a-R"), second = browser.Item("checkrolist", "T2b-R");
            // Both routes are ticked in one post, raised from the second box.
            browser.Post(second, first, "on", second, "on");
            Assert.Equal("Route(2)", browser.Text("txt_route"));
            // Choosing only some routes must leave the select-all box unticked.
            Assert.DoesNotContain("checkro\" checked", browser.Html);

            browser.Post(browser.Name("checkro"), browser.Name("checkro"), "on");
            int routes = System.Convert.ToInt32(SiteFixture.Scalar("select count(distinct Route) from TransportRouteInfo"));
            Assert.Equal("Route(" + routes + ")", browser.Text("txt_route"));
        }

        [Fact]
        public void GoListsTheChosenRoutesRowsWithAndWithoutVehicles()
        {
            SiteFixture.Sql("insert into coltext values ('1', 'x', '1')");
            Route("T3-R", "T3-V", 2);
            Route("T3-R", "T3-W", 1);
            Browser browser = Open();
            string route = browser.Item("checkrolist", "T3-R");
            browser.Post(browser.Name("btnMainGo"), route, "on");
            var grid = browser.Grid("FpSpread1");
            Assert.Equal(new[] { "S.NO", "Vehicle ID", "Vehicle Type", "Vehicle Number", "Vehicle Model", "Route", "Start Time", "Arr Time", "Boarding Point" }, grid[0]);
            // Header plus three rows: T3-V has T3-R-1 and T3-R-2, and T3-W has T3-R-1.
            Assert.Equal(4, grid.Count);
            Assert.Equal(new[] { "1", "2", "3" }, grid.Skip(1).Select(r => r[0]));

            string vehicle = browser.Item("vehiclechecklist", "T3-W");
            // Adding vehicle T3-W narrows the result to its single row, whose vehicle number is
            // T3-R-1.
            browser.Post(browser.Name("btnMainGo"), route, "on", vehicle, "on");
            grid = browser.Grid("FpSpread1");
            Assert.Equal(2, grid.Count);
            Assert.Equal("T3-W", grid[1][1]);
            Assert.Equal("T3-R-1", grid[1][3]);

            // With null for the route box, the vehicle choice alone still yields the one T3-W row.
            browser.Post(browser.Name("btnMainGo"), route, null, vehicle, "on");
            grid = browser.Grid("FpSpread1");
            Assert.Equal(2, grid.Count);
            Assert.Equal("T3-W", grid[1][1]);
        }

        [Fact]
        public void GoWithNoMatchingRowLeavesTheGridHidden()
        {
            SiteFixture.Sql("insert into coltext values ('1', 'x', '1')");
            Route("T3e-R", "T3e-V", 1);
            Route("T3f-R", "T3f-V", 1);
            Browser browser = Open();
            // The route and the vehicle belong to different routes, so no row matches both.
            browser.Post(browser.Name("btnMainGo"), browser.Item("checkrolist", "T3e-R"), "on", browser.Item("vehiclechecklist", "T3f-V"), "on");
            Assert.Null(browser.Grid("FpSpread1"));
            Assert.DoesNotContain("btn_excel", browser.Html);
        }

        [Fact]
        public void PageCountSetsFifteenRowsAPageTimesTheValue()
        {
            SiteFixture.Sql("insert into coltext values ('1', 'x', '1')");
            Route("T4-R", "T4-V", 20);
            Browser browser = Open();
            browser.Post(browser.Name("btnMainGo"), browser.Item("checkrolist", "T4-R"), "on");
            // Twenty rows exist but a page value of 1 shows 15 of them under the header.
            Assert.Equal(1 + 15, browser.Grid("FpSpread1").Count);

            browser.Post(browser.Name("ddlpagecount"), browser.Name("ddlpagecount"), "2");
            // A value of 2 allows 30 rows a page, so all 20 show under the header.
            Assert.Equal(1 + 20, browser.Grid("FpSpread1").Count);
        }

        [Fact]
        public void ExportExcelSendsTheGridUnderItsHeaderLines()
        {
            SiteFixture.Sql("insert into coltext values ('1', 'x', '1')");
            Route("T5-R", "T5-V", 2);
            Browser browser = Open();
            string route = browser.Item("checkrolist", "T5-R");
            browser.Post(browser.Name("btnMainGo"), route, "on");
            // The grid must already be filled by the Go post, since the export button is only on
            // the page while a grid is shown.
            browser.Post(browser.Name("btn_excel"));
            Assert.Equal("application/vnd.ms-excel", browser.Response.Content.Headers.ContentType.MediaType);
            Assert.Contains("<?mso-application progid=\"Excel.Sheet\"?>", browser.Html);
            Assert.Contains("<Data ss:Type=\"String\">Report Name:Report Name</Data>", browser.Html);
            Assert.Contains("<Data ss:Type=\"String\">Route:T5-R</Data>", browser.Html);
            Assert.Contains("<Data ss:Type=\"String\">T5-R-2</Data>", browser.Html);
            // The response has to end at the workbook's closing tag, with no page markup after it.
            Assert.EndsWith("</Workbook>", browser.Html);
        }
    }
}
