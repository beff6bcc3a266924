/*
 * Tests the allotment list and its print settings. Allot inserts numbered, uncancelled allotments
 * on a route plus the route's own row, and Go opens the page and presses Go with that route
 * ticked. Tests then read the Fpload grid, post paging, print and Excel requests and the settings
 * pop-ups, and check the HTML and the stored rows. Some tests empty and refill header_setting,
 * Print_Master_Setting and collinfo, and later tests sharing the database see that.
 */
using System.Linq;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>The allotment list: Go, column order, paging, Excel, Print, and the print and pass settings.</summary>
    [Collection("Site")]
    public class ListTests
    {
        private const string Page = "/TransportMod/Traveller_NewPage.aspx";

        private static void Allot(string route, int seats)
        {
            // Roll numbers are route-seat. For example, Allot("A3-R", 2) adds A3-R-1 and A3-R-2 on
            // vehicle A3-R-V, seats 1 and 2, each costing 900.
            for (int seat = 1; seat <= seats; seat++)
                SiteFixture.Sql("insert into Traveller_Allotment (Traveller_Type, Roll_No, Name, College_Code, Boarding_Place, Route, Vehicle_ID, Seat_No, Fee_Type, Cost, Cancelled)"
                    + " values ('Student', '" + route + "-" + seat + "', 'Name " + seat + "', '13', 'Stop', '" + route + "', '" + route + "-V', " + seat + ", 'Yearly', 900, 0)");
            // One route row per call, with vehicle route-V, times 07:30 to 08:30 and cost 900.
            SiteFixture.Sql("insert into TransportRouteInfo values ('" + route + "', '" + route + "-V', 'Bus', 'TN', 'Stop', 900, '07:30', '08:30')");
        }

        private static Browser Go(string route)
        {
            Browser browser = new Browser(Page);
            // Ticks the route's item and presses Go in one postback.
            browser.Post(browser.Name("btnMainGo"), browser.Item("cbl_routeview", route), "on");
            return browser;
        }

        [Fact]
        public void GoListsTheRoutesAllotmentsInTheTickedColumnOrder()
        {
            Allot("A3-R", 2);
            Allot("A3-S", 1);
            Browser browser = Go("A3-R");
            var grid = browser.Grid("Fpload");
            // The default order has twelve columns, from S.No to Select.
            Assert.Equal(new[] { "S.No", "Route", "Vehicle ID", "Seat No", "Start Place", "Branch", "Photo", "Year Of Study", "Fee Status", "Student Contact", "Parents Contact", "Select" }, grid[0]);
            Assert.Equal(new[] { "1", "A3-R", "A3-R-V", "1" }, grid[1].Take(4));
            // Header plus A3-R's two allotments. A3-S's allotment does not appear.
            Assert.Equal(3, grid.Count);

            browser.Post(browser.Name("LinkButton8"));
            string seat = browser.Item("cblcolumnorder0", "Seat_No"), route = browser.Item("cblcolumnorder0", "Route");
            browser.Post(seat, seat, "on");
            browser.Post(route, route, "on");
            // tborder0 lists the ticked columns in tick order, numbered from 1.
            Assert.Equal("Seat No(1),Route(2)", browser.Text("tborder0"));
            browser.Post(browser.Name("btnMainGo"));
            grid = browser.Grid("Fpload");
            // With two columns ticked, the list shows just those, in tick order, between S.No and
            // Select.
            Assert.Equal(new[] { "S.No", "Seat No", "Route", "Select" }, grid[0]);
            // grid[2] is the second allotment: S.No 2, seat 2.
            Assert.Equal(new[] { "2", "2", "A3-R" }, grid[2].Take(3));

            // A staff allotment on route A3-T, and a student in batch 1999 so the batch list
            // offers 1999. The staff row must still be listed with that batch and the rblateral
            // choice set.
            SiteFixture.Sql("insert into Registration (Roll_No, Batch_Year) values ('A3-B', '1999');"
                + "insert into Traveller_Allotment (Traveller_Type, Roll_No, Route, Vehicle_ID, Seat_No, Cancelled) values ('Staff', 'A3-ST', 'A3-T', 'A3-T-V', 1, 0);"
                + "insert into TransportRouteInfo (Route) values ('A3-T')");
            // A fresh Browser. The expected A3-T-V at index 2 shows that the default column order,
            // with Vehicle ID third, applies again.
            browser = new Browser(Page);
            string batch = browser.Item("chklstbatch", "1999"), type = browser.Name("StudentType");
            browser.Post(batch, batch, "on");
            browser.Post(type.Replace("StudentType", "rblateral"), type, "rblateral");
            browser.Post(browser.Name("btnMainGo"), browser.Item("cbl_routeview", "A3-T"), "on");
            Assert.Equal("A3-T-V", browser.Grid("Fpload")[1][2]);
        }

        [Fact]
        public void GoWithNoAllotmentShowsTheReasonAndNoList()
        {
            SiteFixture.Sql("insert into TransportRouteInfo (Route) values ('A3-None')");
            Browser browser = Go("A3-None");
            Assert.Equal("No Records Found", browser.Label("lblerrmainapp"));
            // Grid gives null when the grid's div is not in the page.
            Assert.Null(browser.Grid("Fpload"));
        }

        [Fact]
        public void PagingStaysWithinThePages()
        {
            Allot("A3p-R", 12);
            Browser browser = Go("A3p-R");
            // 12 allotments at 10 per page make 2 pages, and page 1 shows the header plus 10 rows,
            // 11 in all.
            Assert.Contains("Total Records : 12", browser.Html);
            Assert.Contains("Total Pages : 2", browser.Html);
            Assert.Equal(11, browser.Grid("Fpload").Count);
            // Page 3 is beyond the last page and is refused with the valid range.
            browser.Post(browser.Name("Txt_PageNo"), browser.Name("Txt_PageNo"), "3");
            Assert.Equal("Enter a page from 1 to 2", browser.Label("lblpge"));
            // The first Next goes to page 2. The second stays there, so the rows are S.No 11 and
            // 12. Previous then returns to page 1.
            browser.Post(browser.Name("btn_Next"));
            browser.Post(browser.Name("btn_Next"));
            Assert.Equal(new[] { "11", "12" }, browser.Grid("Fpload").Skip(1).Select(r => r[0]));
            browser.Post(browser.Name("btn_Previous"));
            Assert.Equal("1", browser.Grid("Fpload")[1][0]);
        }

        [Fact]
        public void ExcelPrintAndDirectPrintGiveTheList()
        {
            Allot("A6-R", 2);
            // header_setting is emptied so that the only header is the one for University_Code 13,
            // the college Browser signs in with.
            SiteFixture.Sql("delete from header_setting; insert into header_setting (HeaderName, University_Code, Footer1) values ('A6 College', '13', 'A6 Principal')");
            Browser browser = Go("A6-R");
            browser.Post(browser.Name("btnprintmaster"));
            Assert.Contains("<h2>A6 College</h2>", browser.Html);
            // The second printed row: S.No 2, route, vehicle and seat 2.
            Assert.Contains("<td>2</td><td>A6-R</td><td>A6-R-V</td><td>2</td>", browser.Html);
            Assert.Contains("<p>A6 Principal</p>", browser.Html);
            browser.Post(browser.Name("btndirectprint"));
            Assert.Contains("window.print();</script>", browser.Html);

            // The Excel button posts the report name typed in txtexcelname. The response is
            // spreadsheet XML with the Excel content type, and Browser keeps it in Html.
            browser.Post(browser.Name("btn_excel"), browser.Name("txtexcelname"), "A6 List");
            Assert.Equal("application/vnd.ms-excel", browser.Response.Content.Headers.ContentType.MediaType);
            Assert.Contains("<Data ss:Type=\"String\">Report Name:A6 List</Data>", browser.Html);
            Assert.Contains("<Data ss:Type=\"String\">A6-R-V</Data>", browser.Html);
        }

        [Fact]
        public void HeaderFooterAndTransportPassSettingsAreStored()
        {
            Allot("A7-R", 1);
            // Route A7-R now has two rows: Allot's vehicle A7-R-V at 07:30 to 08:30, and A7-R-W at
            // 07:45 to 08:45. The pass saved below must carry A7-R-V's times.
            SiteFixture.Sql("delete from header_setting; insert into header_setting (HeaderName, University_Code) values ('Old', '13');"
                + "insert into collinfo select '13', 'Engineering College' where not exists (select 1 from collinfo where college_code = '13');"
                + "delete from Print_Master_Setting; insert into Print_Master_Setting (Company_Code, Caption, tag, Header_Color) values ('13', 'Route', 'Route', 'Red');"
                + "insert into TransportRouteInfo values ('A7-R', 'A7-R-W', 'Bus', 'TN', 'Stop', 900, '07:45', '08:45')");
            Browser browser = Go("A7-R");
            browser.Post(browser.Name("lb_header"));
            // The header save overwrites 'Old' for college 13. It also leaves Print_Master_Setting
            // with 10 captioned rows for company 13, keeping Route's Red colour.
            browser.Post(browser.Name("Button"), browser.Name("txt_Headname"), "A7 Header");
            Assert.Equal("A7 Header", SiteFixture.Scalar("select HeaderName from header_setting where University_Code = '13'"));
            Assert.Equal("Red", SiteFixture.Scalar("select Header_Color from Print_Master_Setting where Caption = 'Route'"));
            Assert.Equal(10L, SiteFixture.Scalar("select count(*) from Print_Master_Setting where Company_Code = '13' and Caption <> ''"));

            browser.Post(browser.Name("ddlRoute"), browser.Name("ddlRoute"), "A7-R");
            string pass = browser.Name("ddlIssueType");
            browser.Post(browser.Name("btnSave"), pass, "Transport Pass", browser.GridName("FpBus") + "$1$1", "on",
                browser.Name("txt_Frommonth"), "01/02/2027", browser.Name("txt_tomonth"), "28/02/2027");
            Assert.Equal("Details Saved Successfully!", browser.Label("lblalerterr"));
            Assert.Equal("A7-R|A7-R-V|07:30|08:30", SiteFixture.Scalar("select h.routeNo || '|' || t.busno || '|' || t.intime || '|' || t.outtime from headermasterSettingsTransPort h join printmaster_setting_transportSettings t on t.Hmasterfk = h.Sno where h.routeNo = 'A7-R'"));

            browser.Post(browser.Name("lb_header"));
            browser.Post(browser.Name("ddlRoute"), browser.Name("ddlRoute"), "A7-R");
            // 15/02 to 20/03 overlaps the stored February range at its start. 10/02 to 20/02 below
            // lies wholly inside it. Both are refused.
            browser.Post(browser.Name("btnSave"), pass, "Transport Pass", browser.GridName("FpBus") + "$1$1", "on",
                browser.Name("txt_Frommonth"), "15/02/2027", browser.Name("txt_tomonth"), "20/03/2027");
            Assert.Equal("Date already exists", browser.Label("lblalerterr"));
            browser.Post(browser.Name("btnSave"), pass, "Transport Pass", browser.GridName("FpBus") + "$1$1", "on",
                browser.Name("txt_Frommonth"), "10/02/2027", browser.Name("txt_tomonth"), "20/02/2027");
            Assert.Equal("Date already exists", browser.Label("lblalerterr"));

            browser.Post(browser.Name("lb_footer"));
            browser.Post(browser.Name("btnsavefoot"), browser.Name("txtfoot0"), "A7 Principal");
            // Reopening the footer pop-up shows the saved text, so the footer was stored and not
            // just kept in the form.
            browser.Post(browser.Name("lb_footer"));
            Assert.Equal("A7 Principal", browser.Text("txtfoot0"));
        }

        [Fact]
        public void SettingsSavesThatFailSaySo()
        {
            Allot("A7f-R", 1);
            // Every collinfo row is deleted, which holds for later tests in the shared database
            // too. With college 13 gone, both saves below fail.
            SiteFixture.Sql("delete from collinfo; insert into Staff (Staff_Code, Staff_Name) values ('A7f-S', 'A7f Staff')");
            Browser browser = Go("A7f-R");
            browser.Post(browser.Name("lb_header"));
            browser.Post(browser.Name("btnsetexit"));
            // The label shows the failing exception's message text.
            Assert.Contains("Object reference", browser.Label("lblalerterr"));

            // The alert is closed before the staff pop-up is opened.
            browser.Post(browser.Name("btnpopalertclose"));
            browser.Post(browser.Name("btnstaffupdate"));
            browser.Post(browser.Name("btnAddStaff"), browser.Name("ddlstaff"), "A7f-S");
            Assert.False(string.IsNullOrEmpty(browser.Label("lblalerterr")));
            // The count is over the whole table, so no test may have added a Print_Stuffincharge
            // row.
            Assert.Equal(0L, SiteFixture.Scalar("select count(*) from Print_Stuffincharge"));
        }
    }
}
