/*
 * Tests the traveller allotment page's filter lists through Browser, signed in as college 13. Each
 * test adds its own rows with SiteFixture.Sql, opens the page, posts check boxes back and reads
 * the page's HTML. All test classes in the "Site" collection share one database and nothing is
 * deleted here, so rows from other tests are present too. The A1 and A2 prefixes keep each test's
 * rows apart from the others.
 */
using System;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>The traveller allotment page, /TransportMod/Traveller_NewPage.aspx, as a signed-in user uses it.</summary>
    [Collection("Site")]
    public class AllotmentTests
    {
        private const string Page = "/TransportMod/Traveller_NewPage.aspx";

        [Fact]
        public void OpenShowsThePageInTheMasterWithItsFilterListsFilled()
        {
            // One row per filter source, so each list on the page has a known item to look for.
            SiteFixture.Sql("insert into collinfo values ('A1', 'A1 College'); insert into TransportRouteInfo (Route, RouteVehicle, Stage_Name) values ('A1-R', 'A1-V', 'A1 Stop');"
                + "insert into Vehicle_Details (Vehicle_ID) values ('A1-V'); insert into Staff (Staff_Code, Desig_Name) values ('A1-S', 'A1 Driver');");
            Browser browser = new Browser(Page);
            Assert.Contains("<form method=\"post\" action=\"", browser.Html);
            Assert.Contains("id=\"ctl00_MainContent_cblcolumnorder0\"", browser.Html);
            // Item asserts that a check box with that value exists, so each call checks that the
            // list was filled from its table. The names it returns are not needed.
            browser.Item("cblclg", "A1");
            browser.Item("cbl_routeview", "A1-R");
            browser.Item("cbl_vehicletype", "A1-V");
            browser.Item("cbl_stage", "A1 Stop");
            browser.Item("chklststaff", "A1 Driver");
        }

        [Fact]
        public void RouteSelectAllAndSummary()
        {
            SiteFixture.Sql("insert into TransportRouteInfo (Route) values ('A2-R'), ('A2-S')");
            Browser browser = new Browser(Page);
            // The count runs over every test's routes in the shared database, because select-all
            // ticks them all. For example, 5 distinct routes should give "Route(5)".
            int routes = Convert.ToInt32(SiteFixture.Scalar("select count(distinct Route) from TransportRouteInfo"));
            browser.Post(browser.Name("cb_routeview"), browser.Name("cb_routeview"), "on");
            Assert.Equal("Route(" + routes + ")", browser.Text("txt_routeview"));

            string item = browser.Item("cbl_routeview", "A2-S");
            // A null change drops the item's field, which unticks it. Using the item as target
            // fires its auto-postback, so the summary drops by one.
            browser.Post(item, item, null);
            Assert.Equal("Route(" + (routes - 1) + ")", browser.Text("txt_routeview"));
            // Once one item is unticked, the select-all box must no longer be rendered as checked.
            Assert.DoesNotContain("id=\"ctl00_MainContent_cb_routeview\" type=\"checkbox\" name=\"ctl00$MainContent$cb_routeview\" checked", browser.Html);
        }

        [Fact]
        public void SummaryShowsOneItemsTextNoneAsSelectAndUntickingSelectAllClearsAll()
        {
            SiteFixture.Sql("insert into Degree (Degree_Code, Course_Name, Dept_Name) values (901, 'A2 Course', 'A2 Branch'), (902, 'A2 Course', 'A2 Other')");
            Browser browser = new Browser(Page);
            // The item is found by its value, the Degree_Code 901. The summary shows its Dept_Name
            // instead.
            string item = browser.Item("chklstbranch", "901");
            browser.Post(item, item, "on");
            Assert.Equal("Branch(A2 Branch)", browser.Text("txtbranch"));

            browser.Post(item, item, null);
            Assert.Equal("--Select--", browser.Text("txtbranch"));

            browser.Post(browser.Name("chkbranch"), browser.Name("chkbranch"), "on");
            browser.Post(browser.Name("chkbranch"), browser.Name("chkbranch"), null);
            Assert.Equal("--Select--", browser.Text("txtbranch"));
            // Only the HTML from the branch list up to its first closing table tag is searched, so
            // check boxes elsewhere on the page do not count.
            Assert.DoesNotContain("checked", browser.Html.Substring(browser.Html.IndexOf("ctl00_MainContent_chklstbranch")).Split(new[] { "</table>" }, StringSplitOptions.None)[0]);
        }
    }
}
