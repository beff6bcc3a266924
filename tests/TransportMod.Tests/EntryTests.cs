/*
 * Tests the allotment page's entry form end to end against the shared database. Seed adds a
 * college, degree, student, vehicle and route, with every per-test row keyed by a prefix. Entry
 * opens the form with Add and fills the student and the route stage as a user would. Each test
 * then posts the seat, fee type and buttons, and checks the alert labels and the
 * Traveller_Allotment rows. OpenSaved instead stores an allotment directly and loads it from the
 * list grid, for the delete and cancel tests.
 */
using System;
using System.Linq;
using Xunit;

namespace TransportMod.Tests
{
    /// <summary>The allotment page's traveller entry: allot, check seats, open, delete and cancel.</summary>
    [Collection("Site")]
    public class EntryTests
    {
        private const string Page = "/TransportMod/Traveller_NewPage.aspx";

        private static void Seed(string key)
        {
            // College 13 and degree 401 are inserted only when missing, so any number of tests can
            // seed. The other rows carry the key, so reusing a key would add duplicates. The
            // vehicle gets 40 seats and the route costs 1200, and Entry checks both values.
            SiteFixture.Sql("insert into collinfo select '13', 'Engineering College' where not exists (select 1 from collinfo where college_code = '13');"
                + "insert into Degree select 401, '13', 'B.E', 'Civil' where not exists (select 1 from Degree where Degree_Code = 401);"
                + "insert into Registration (App_No, Roll_No, Stud_Name, course_id, Batch_Year, college_code) values ('" + key + "-APP', '" + key + "-ROLL', '" + key + " Student', 401, '2025', '13');"
                + "insert into Vehicle_Details values ('" + key + "-V', 40);"
                + "insert into TransportRouteInfo values ('" + key + "-R', '" + key + "-V', 'Bus', 'TN-" + key + "', '" + key + " Stop', 1200, '07:30', '08:30')");
        }

        /// <summary>Opens the entry form with Add and fills the student and the route stage, as a user does.</summary>
        private static Browser Entry(string key)
        {
            Browser browser = new Browser(Page);
            browser.Post(browser.Name("btnAdd"));
            // Posting tbenqno as the event target fires its auto-postback, which fills the name
            // and the department. The department is expected as course and branch joined by a
            // hyphen, "B.E-Civil".
            browser.Post(browser.Name("tbenqno"), browser.Name("tbenqno"), key + "-ROLL");
            Assert.Equal(key + " Student", browser.Text("tbpname"));
            Assert.Equal("B.E-Civil", browser.Text("tbdept"));
            browser.Post(browser.Name("btnroute"));
            // Grid includes the header row, so the list index is one more than the grid's row
            // number. For example, the stage on the first data row (list index 1) is sent as row
            // 0.
            int row = browser.Grid("fpapplied").FindIndex(r => r.Contains(key + " Stop")) - 1;
            // The argument "CellClick,row,column" reaches the grid as __EVENTARGUMENT, as the
            // grid's own script would send it.
            browser.Event(browser.GridName("fpapplied"), "CellClick," + row + ",1");
            Assert.Equal(key + "-R", browser.Text("tbroute"));
            Assert.Equal(key + "-V", browser.Text("tbvehno"));
            Assert.Equal("1200", browser.Label("lbl_cost"));
            Assert.Equal("40", browser.Label("lbltotalseat"));
            return browser;
        }

        private static void Yearly(Browser browser)
        {
            string group = browser.Name("typestu");
            // The group field gets the button's id as its value, and the button's name, derived
            // from the group name, is the postback target. AllotAStudentAndSaveIt expects this to
            // store the Yearly fee type.
            browser.Post(group.Replace("typestu", "rbstutype"), group, "rbstutype");
        }

        [Fact]
        public void AllotAStudentAndSaveIt()
        {
            Seed("A4");
            Browser browser = Entry("A4");
            browser.Post(browser.Name("tbseatno"), browser.Name("tbseatno"), "5");
            Yearly(browser);
            browser.Post(browser.Name("Buttonsave"));
            Assert.Equal("Saved Successfully", browser.Label("lbl_alert1"));
            // The whole saved row is compared as one string. The cost comes back as 1200.0, so it
            // is held as a floating value.
            Assert.Equal("A4-R|A4-V|5|Yearly|1200.0|0", SiteFixture.Scalar("select Route || '|' || Vehicle_ID || '|' || Seat_No || '|' || Fee_Type || '|' || Cost || '|' || Cancelled from Traveller_Allotment where Roll_No = 'A4-ROLL'"));
        }

        [Fact]
        public void SeatTakenOrPastTheCapacityIsRefused()
        {
            Seed("A4s");
            // An uncancelled allotment of seat 7 on the same vehicle, under another roll number,
            // makes seat 7 taken and the allotted count 1.
            SiteFixture.Sql("insert into Traveller_Allotment (Roll_No, Vehicle_ID, Seat_No, Cancelled) values ('other', 'A4s-V', 7, 0)");
            Browser browser = Entry("A4s");
            browser.Post(browser.Name("tbseatno"), browser.Name("tbseatno"), "7");
            Assert.Equal("Seat 7 is already allotted", browser.Label("lbl_alert"));
            // A refused seat number is cleared from the box.
            Assert.Equal("", browser.Text("tbseatno"));
            Assert.Equal("1", browser.Label("lblallotedSeat"));
            // 41 is one past the vehicle's seeded 40 seats.
            browser.Post(browser.Name("tbseatno"), browser.Name("tbseatno"), "41");
            Assert.Equal("Seat number exceeds the vehicle's 40 seats", browser.Label("lbl_alert"));
        }

        [Fact]
        public void SaveWithAnEmptyFieldAlertsAndStoresNothing()
        {
            Seed("A4e");
            Browser browser = Entry("A4e");
            Yearly(browser);
            browser.Post(browser.Name("Buttonsave"));
            Assert.Equal("Please fill all the details", browser.Label("lbl_alert1"));
            // SQLite integers come back from Scalar as long, hence 0L.
            Assert.Equal(0L, SiteFixture.Scalar("select count(*) from Traveller_Allotment where Roll_No = 'A4e-ROLL'"));

            browser.Post(browser.Name("tbseatno"), browser.Name("tbseatno"), "5");
            // An unknown roll number leaves the student details unfilled, so the save is still
            // refused even with a seat entered.
            browser.Post(browser.Name("tbenqno"), browser.Name("tbenqno"), "A4e-NONE");
            Assert.Equal("Student not found", browser.Label("lbl_alert"));
            browser.Post(browser.Name("Buttonsave"));
            Assert.Equal("Please fill all the details", browser.Label("lbl_alert1"));
            Assert.Equal(0L, SiteFixture.Scalar("select count(*) from Traveller_Allotment where Roll_No = 'A4e-NONE'"));
        }

        private static Browser OpenSaved(string key)
        {
            Seed(key);
            SiteFixture.Sql("insert into Traveller_Allotment (Traveller_Type, Roll_No, Name, College_Code, Route, Vehicle_ID, Seat_No, Allot_Date, Fee_Type, Cost, Cancelled)"
                + " values ('Student', '" + key + "-ROLL', '" + key + " Student', '13', '" + key + "-R', '" + key + "-V', 3, '01-01-2027', 'Term', 1200, 0)");
            Browser browser = new Browser(Page);
            // The route is ticked in the same post that presses Go, so the list holds the header
            // plus this one allotment, 2 rows.
            browser.Post(browser.Name("btnMainGo"), browser.Item("cbl_routeview", key + "-R"), "on");
            Assert.Equal(2, browser.Grid("Fpload").Count);
            // Column 11 is Select, the last of the twelve default columns that ListTests checks.
            // Its button in row 0 loads the allotment into the entry form.
            browser.Event(browser.GridName("Fpload"), "ButtonCommand,0,11");
            Assert.Equal(key + "-ROLL", browser.Text("tbenqno"));
            Assert.Equal("3", browser.Text("tbseatno"));
            return browser;
        }

        [Fact]
        public void DeleteAnAllotmentAfterConfirming()
        {
            Browser browser = OpenSaved("A5d");
            browser.Post(browser.Name("Btn_Delete"));
            Assert.Equal("Do you want to delete this allotment?", browser.Label("lblDel"));
            browser.Post(browser.Name("btnOkDel"));
            Assert.Equal("Deleted Successfully", browser.Label("lbldisp"));
            // Delete removes the row, while cancel in the next test keeps the row and sets
            // Cancelled to 1.
            Assert.Equal(0L, SiteFixture.Scalar("select count(*) from Traveller_Allotment where Roll_No = 'A5d-ROLL'"));
        }

        [Fact]
        public void CancelAnAllotmentAfterConfirming()
        {
            Browser browser = OpenSaved("A5c");
            browser.Post(browser.Name("btnCancel"));
            Assert.Equal("Do you want to cancel this allotment?", browser.Label("lblCan"));
            browser.Post(browser.Name("btnOkCan"));
            Assert.Equal("Cancelled Successfully", browser.Label("lbldisp"));
            Assert.Equal(1L, SiteFixture.Scalar("select Cancelled from Traveller_Allotment where Roll_No = 'A5c-ROLL'"));
        }
    }
}
