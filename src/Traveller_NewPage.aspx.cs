/*
 * Runs the transport allotment screen. An entry form finds a student or staff member, a route
 * stage, a vehicle seat and a fee type, then saves, updates, deletes or cancels a
 * Traveller_Allotment row. A filtered, paged list of allotments can be exported, printed, and
 * opened back into the form for editing. All database work goes through the static Query and
 * Execute helpers, which take parameters as name/value pairs, and In turns ticked list items into
 * numbered parameters. ViewState carries the opened allotment's id, the person's App_No, the
 * monthly fee breakdown and the list's column order between postbacks. Static web methods supply
 * prefix suggestions and server lists and forward the print-master control's upload calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Data.SqlClient;
using DravanoDataAccess;
using FarPoint.Web.Spread;

public partial class Default6 : System.Web.UI.Page
{
    int size;

    DAccess2 da { get { return dacces; } }

    Hashtable hat { get { return hstable; } }

    /// <summary>
    /// Convert.ToString turns a missing session key into an empty string instead of throwing.
    /// </summary>
    string getCollegecode { get { return Convert.ToString(Session["collegecode"]); } }

    /// <summary>
    /// Runs on every request and clears the main error each time. Lists and defaults are filled
    /// only on the first load, so postbacks keep the user's selections.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMainError.Text = "";
        con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TransportDB"].ConnectionString);
        collegecode = getCollegecode;
        if (!IsPostBack)
        {
            // As on the Travellers Photo List, the sign-in's other session values are read on the first load.
            string usercode = Session["usercode"].ToString();
            // These ToString calls require the session keys to be set; a missing one throws on the
            // first load. Only the part of group_code before the first semicolon is kept.
            string singleuser = Session["InternalUser"].ToString();
            string group_user = Session["group_code"].ToString().Split(';')[0];
            // One college query fills four lists. Fill adds no placeholder item, so the drop-downs
            // start on their first real row.
            Fill("select college_code, collname from collinfo order by college_code", "collname", "college_code", cblclg, ddlclgstud, ddlcollegenew, ddlcolleges);
            Fill("select distinct Route from TransportRouteInfo order by Route", "Route", "Route", cbl_routeview);
            Fill("select Vehicle_ID from Vehicle_Details order by Vehicle_ID", "Vehicle_ID", "Vehicle_ID", cbl_vehicletype);
            Fill("select distinct Stage_Name from TransportRouteInfo order by Stage_Name", "Stage_Name", "Stage_Name", cbl_stage);
            Fill("select distinct Batch_Year from Registration order by Batch_Year desc", "Batch_Year", "Batch_Year", chklstbatch, ddlbatch);
            Fill("select distinct Course_Name from Degree order by Course_Name", "Course_Name", "Course_Name", chklstdegree);
            Fill("select Degree_Code, Dept_Name from Degree order by Dept_Name", "Dept_Name", "Degree_Code", chklstbranch);
            Fill("select distinct Desig_Name from Staff order by Desig_Name", "Desig_Name", "Desig_Name", chklststaff);
            Fill("select Fee_Code, Fee_Name from Fee_Category order by Fee_Name", "Fee_Name", "Fee_Code", chklsfeeset, fee_cate);
            // Month names come from the current culture's "MMMM" format; the values are 1 to 12.
            for (int month = 1; month <= 12; month++)
                ddlmonth.Items.Add(new ListItem(new DateTime(2000, month, 1).ToString("MMMM"), month.ToString()));
            // The year list holds last year, this year and next year, with this year selected.
            for (int year = DateTime.Now.Year - 1; year <= DateTime.Now.Year + 1; year++)
                ddlyear.Items.Add(year.ToString());
            ddlyear.SelectedValue = DateTime.Now.Year.ToString();
            // As on the Travellers Photo List, the list and its export show only after a Go finds rows.
            Fpload.Visible = lblrptname.Visible = txtexcelname.Visible = btn_excel.Visible = btnprintmaster.Visible = btndirectprint.Visible = false;
            // Builds the column order summary from the items cblcolumnorder0 starts with ticked.
            ShowColumnOrder();
        }
    }

    /// <summary>Fills each list with the rows of one query, emptying it first; no rows leave it empty.</summary>
    private static void Fill(string query, string textField, string valueField, params ListControl[] lists)
    {
        DataTable rows = Query(query);
        foreach (ListControl list in lists)
            Bind(list, rows, textField, valueField, null);
    }

    /// <summary>A Select All box, as travellers.aspx's vehicle one: all or none, and "Caption(n)" or "--Select--".</summary>
    private static void SelectAll(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
        foreach (ListItem item in list.Items)
            item.Selected = all.Checked;
        // e.g. ticking Select All on a list of 12 routes shows "Route(12)".
        box.Text = all.Checked ? caption + "(" + list.Items.Count + ")" : "--Select--";
    }

    /// <summary>
    /// A list's summary, as travellers.aspx's vehicle one: all selected ticks Select All and shows
    /// the count, a single one shows its text, others the count, none "--Select--".
    /// </summary>
    private static void Summarize(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
        // e.g. with 5 items, 3 ticked gives "Route(3)" and one ticked gives its text, as
        // "Route(R1)". Ticking all 5 checks Select All and gives "Route(5)".
        int count = 0;
        string single = "";
        foreach (ListItem item in list.Items)
        {
            if (item.Selected)
            {
                count++;
                single = item.Text;
            }
        }
        // On a one-item list a single tick counts as all, so the count is shown instead of the
        // item's text.
        all.Checked = count > 0 && count == list.Items.Count;
        if (count == 0)
            box.Text = "--Select--";
        else if (count == 1 && !all.Checked)
            box.Text = caption + "(" + single + ")";
        else
            box.Text = caption + "(" + count + ")";
    }

    /// <summary>
    /// Each pair connects a Select All box and its list to SelectAll and Summarize, with the
    /// caption shown in the list's text box.
    /// </summary>
    protected void cbclg_CheckedChanged(object sender, EventArgs e) { SelectAll(cbclg, cblclg, txtclg, "College"); }
    protected void cblclg_SelectedIndexChanged(object sender, EventArgs e) { Summarize(cbclg, cblclg, txtclg, "College"); }
    protected void cb_routeview_checkedchanged(object sender, EventArgs e) { SelectAll(cb_routeview, cbl_routeview, txt_routeview, "Route"); }
    protected void cbl_routeview_SelectedIndexChanged(object sender, EventArgs e) { Summarize(cb_routeview, cbl_routeview, txt_routeview, "Route"); }
    protected void cb_vehicletype_checkedchanged(object sender, EventArgs e) { SelectAll(cb_vehicletype, cbl_vehicletype, txt_vehicletype, "Vehicle"); }
    protected void cbl_vehicletype_SelectedIndexChanged(object sender, EventArgs e) { Summarize(cb_vehicletype, cbl_vehicletype, txt_vehicletype, "Vehicle"); }
    protected void cb_stage_checkedchanged(object sender, EventArgs e) { SelectAll(cb_stage, cbl_stage, txt_stage, "Stage"); }
    protected void cbl_stage_SelectedIndexChanged(object sender, EventArgs e) { Summarize(cb_stage, cbl_stage, txt_stage, "Stage"); }
    protected void chkbatch_CheckedChanged(object sender, EventArgs e) { SelectAll(chkbatch, chklstbatch, txtbatch, "Batch"); }
    protected void chklstbatch_SelectedIndexChanged(object sender, EventArgs e) { Summarize(chkbatch, chklstbatch, txtbatch, "Batch"); }
    protected void chkdegree_CheckedChanged(object sender, EventArgs e) { SelectAll(chkdegree, chklstdegree, txtdegree, "Degree"); }
    protected void chklstdegree_SelectedIndexChanged(object sender, EventArgs e) { Summarize(chkdegree, chklstdegree, txtdegree, "Degree"); }
    protected void chkbranch_CheckedChanged(object sender, EventArgs e) { SelectAll(chkbranch, chklstbranch, txtbranch, "Branch"); }
    protected void chklstbranch_SelectedIndexChanged(object sender, EventArgs e) { Summarize(chkbranch, chklstbranch, txtbranch, "Branch"); }
    protected void chksatff_CheckedChanged(object sender, EventArgs e) { SelectAll(chksatff, chklststaff, txtstaff, "Staff"); }
    protected void chklststaff_SelectedIndexChanged(object sender, EventArgs e) { Summarize(chksatff, chklststaff, txtstaff, "Staff"); }
    protected void chkfeeset_CheckedChange(object sender, EventArgs e) { SelectAll(chkfeeset, chklsfeeset, txtfeeset, "Fee"); }
    protected void chkfeeset_SelectedIndexChanged(object sender, EventArgs e) { Summarize(chkfeeset, chklsfeeset, txtfeeset, "Fee"); }

    /// <summary>
    /// Close buttons only hide their popup; nothing else is reset.
    /// </summary>
    protected void btn_alertclose_Click(object sender, EventArgs e) { imgAlert.Visible = false; }
    protected void btn_errorclose_Click(object sender, EventArgs e) { imgdiv2.Visible = false; }
    protected void btndelclose_Click(object sender, EventArgs e) { Div1.Visible = false; }
    protected void btncloselook_Click(object sender, EventArgs e) { Panellookup.Visible = false; }
    protected void btncloselook1_Click(object sender, EventArgs e) { Panellookup1.Visible = false; }
    protected void btncloselook2_Click(object sender, EventArgs e) { pnllookstaff.Visible = false; }
    protected void btnexitfoot_Click(object sender, EventArgs e) { popfooter.Visible = false; }
    protected void btnexi_Click(object sender, EventArgs e) { pnlupdate.Visible = false; }
    protected void btnExit_Click(object sender, EventArgs e) { divTarvellerEntryDetails.Visible = false; }
    protected void buttDelCEl_Click(object sender, EventArgs e) { divDel.Visible = false; }
    protected void buttCanCEl_Click(object sender, EventArgs e) { divCan.Visible = false; }

    #region Data

    /// <summary>
    /// Reads the array as name, value pairs. An odd length throws IndexOutOfRangeException on the
    /// last name, and a repeated name keeps its last value.
    /// </summary>
    private static Hashtable Parameters(object[] namesAndValues)
    {
        Hashtable parameters = new Hashtable();
        for (int i = 0; i < namesAndValues.Length; i += 2)
            parameters[namesAndValues[i]] = namesAndValues[i + 1];
        return parameters;
    }

    /// <summary>Runs a query with its parameters given as name, value, name, value...</summary>
    private static DataTable Query(string query, params object[] namesAndValues)
    {
        return Query(query, Parameters(namesAndValues));
    }

    private static DataTable Query(string query, Hashtable parameters)
    {
        // When the data layer returns no table, an empty DataTable comes back, so callers can read
        // Rows.Count without a null check.
        DataSet result = new DAccess2().select_method(query, parameters, "Text");
        return result.Tables.Count > 0 ? result.Tables[0] : new DataTable();
    }

    private static int Execute(string query, params object[] namesAndValues)
    {
        // Returns insert_method's result unchanged; btnsavefoot_Click reads 0 as no row updated.
        return new DAccess2().insert_method(query, Parameters(namesAndValues), "Text");
    }

    /// <summary>" and column in (@p0,@p1...)" for the selected items of a list, or "" when none is selected.</summary>
    private static string In(string column, CheckBoxList list, Hashtable parameters)
    {
        string names = "";
        foreach (ListItem item in list.Items)
        {
            if (item.Selected)
            {
                // Numbering starts at the hashtable's current size, so earlier parameters are not
                // overwritten. In btnMainGo_Click, @cancelled and @type are already present, so
                // the first ticked college becomes @p2 and the next @p3. Item values are bound as
                // parameters and are never written into the SQL.
                string name = "@p" + parameters.Count;
                parameters[name] = item.Value;
                names += (names == "" ? "" : ",") + name;
            }
        }
        return names == "" ? "" : " and " + column + " in (" + names + ")";
    }

    private static void Bind(ListControl list, DataTable table, string textField, string valueField, string first)
    {
        // Clears the list first so that rebinding at each cascade step does not stack items. A
        // non-null first adds a placeholder valued "", which the stage search reads as no filter.
        list.Items.Clear();
        if (first != null)
            list.Items.Add(new ListItem(first, ""));
        foreach (DataRow row in table.Rows)
            list.Items.Add(new ListItem(Convert.ToString(row[textField]), Convert.ToString(row[valueField])));
    }

    private static void Items(ListControl list, params string[] texts)
    {
        // Adds plain text items, so each value equals its text.
        list.Items.Clear();
        foreach (string text in texts)
            list.Items.Add(text);
    }

    /// <summary>A student's degree as "Course-Branch"; a staff member's department.</summary>
    private static string Degree(DataRow row)
    {
        // Staff rows carry an empty Course_Name from their query, so they fall through to the
        // department; e.g. "B.E" and "CSE" give "B.E-CSE".
        string course = Convert.ToString(row["Course_Name"]);
        return course == "" ? Convert.ToString(row["Dept_Name"]) : course + "-" + row["Dept_Name"];
    }

    private void Alert(string message)
    {
        // Uses the imgdiv2 popup, while several handlers show the other one, lbl_alert in
        // imgAlert.
        lbl_alert1.Text = message;
        imgdiv2.Visible = true;
    }

    #endregion Data

    #region Traveller entry

    /// <summary>
    /// The rbdirectapply radio marks a student, and its partner rbenquiry marks staff.
    /// </summary>
    private bool IsStudent { get { return rbdirectapply.Checked; } }

    /// <summary>The allotment opened for edit, or 0 for a new one.</summary>
    private int AllotId
    {
        // A missing ViewState value reads as 0, meaning a new allotment. OpenAllotment sets the id
        // and ClearEntry resets it.
        get { return Convert.ToInt32(ViewState["AllotID"] ?? 0); }
        set { ViewState["AllotID"] = value; }
    }

    private void ClearEntry()
    {
        AllotId = 0;
        // Drops the monthly breakdown and the looked-up App_No, so a later save falls back to the
        // typed code and the chosen month.
        ViewState["FeeMonths"] = null;
        ViewState["AppNo"] = null;
        foreach (TextBox box in new[] { tbenqno, tbpname, tbdept, tbborplace, tbvehno, tbroute, tbseatno, txtconcession })
            box.Text = "";
        // Today's date, in the dd-MM-yyyy form that DateIsValid expects.
        tbdate.Text = DateTime.Now.ToString("dd-MM-yyyy");
        lbl_cost.Text = "NA";
        lbltotalseat.Text = lblallotedSeat.Text = lblremaingSeat.Text = "0";
        photo.Visible = false;
        rbsemtype.Checked = rbstutype.Checked = rbtermtype.Checked = rbtranfer.Checked = false;
        tablmnth.Visible = false;
        lblerrdate.Visible = Labelvalidationdate.Visible = false;
        // The delete and cancel buttons stay hidden until OpenAllotment loads a saved row.
        Btn_Delete.Visible = btnCancel.Visible = btnDel.Visible = btnCan.Visible = false;
        Buttonsave.Text = "Save";
    }

    /// <summary>
    /// Shows the form with the fee category and concession fields enabled.
    /// </summary>
    private void ShowEntry()
    {
        divTarvellerEntryDetails.Visible = true;
        lblfeecat.Visible = fee_cate.Visible = fee_cate.Enabled = true;
        lblconcession.Visible = txtconcession.Visible = true;
    }

    /// <summary>
    /// A new traveller starts from a cleared form, so AllotId is 0 and Save inserts a new row.
    /// </summary>
    protected void btnAddTraveller_Click(object sender, EventArgs e)
    {
        ClearEntry();
        ShowEntry();
    }

    protected void Buttondelete_Click(object sender, EventArgs e)
    {
        ClearEntry();
    }

    private void SetTravellerType(bool student)
    {
        lblenqno.Text = student ? "Roll No" : "Staff Code";
        Label1.Text = student ? "Student Name" : "Staff Name";
        Label2.Text = student ? "Degree" : "Department";
        // Clears the person fields, so switching the type or the college drops a person found for
        // the other type.
        tbenqno.Text = tbpname.Text = tbdept.Text = "";
        photo.Visible = false;
    }

    protected void rbdirectapply_CheckedChanged(object sender, EventArgs e) { SetTravellerType(true); }
    protected void rbenquiry_CheckedChanged(object sender, EventArgs e) { SetTravellerType(false); }

    protected void ddlclgstud_Selected(object sender, EventArgs e)
    {
        // Changing the college re-applies the current type, which clears any person already found.
        SetTravellerType(IsStudent);
    }

    /// <summary>Fills the person from the roll no (staff code) or the name; false when none is found.</summary>
    private bool FillPerson(string field, string value)
    {
        // The field argument only chooses which fixed column to compare; the typed value and the
        // college are parameters. An empty college matches every college. Staff rows alias
        // Staff_Code as App_No and give '' as Course_Name, so the rest of the method reads both
        // kinds the same way.
        DataTable person = IsStudent
            ? Query("select r.App_No, r.Roll_No as Code, r.Stud_Name as Name, d.Course_Name, d.Dept_Name from Registration r left join Degree d on d.Degree_Code = r.course_id where r." + (field == "code" ? "Roll_No" : "Stud_Name") + " = @value and (@college = '' or r.college_code = @college)",
                "@value", value, "@college", ddlclgstud.SelectedValue)
            : Query("select Staff_Code as App_No, Staff_Code as Code, Staff_Name as Name, '' as Course_Name, Dept_Name from Staff where " + (field == "code" ? "Staff_Code" : "Staff_Name") + " = @value and (@college = '' or College_Code = @college)",
                "@value", value, "@college", ddlclgstud.SelectedValue);
        photo.Visible = false;
        if (person.Rows.Count == 0)
        {
            // A lookup by code clears the name and department, and a lookup by name clears the
            // code and department. The App_No is dropped so a save cannot use the previous
            // person's value.
            tbdept.Text = (field == "code" ? tbpname : tbenqno).Text = "";
            ViewState["AppNo"] = null;
            lbl_alert.Text = (IsStudent ? "Student" : "Staff") + " not found";
            imgAlert.Visible = true;
            return false;
        }
        // When several people match, as with a shared name, the first row returned is used.
        DataRow row = person.Rows[0];
        tbenqno.Text = Convert.ToString(row["Code"]);
        tbpname.Text = Convert.ToString(row["Name"]);
        tbdept.Text = Degree(row);
        ViewState["AppNo"] = Convert.ToString(row["App_No"]);
        // Takes the newest StdPhoto row by uploaded_Date. The query runs for staff too, but the
        // picture is shown only for students.
        DataTable picture = Query("select file_name from StdPhoto where app_no = @app order by uploaded_Date desc", "@app", row["App_No"]);
        if (IsStudent && picture.Rows.Count > 0)
        {
            photo.ImageUrl = "~/StudPhoto/" + picture.Rows[0][0];
            photo.Visible = true;
        }
        return true;
    }

    protected void tbenqno_TextChanged(object sender, EventArgs e) { FillPerson("code", tbenqno.Text.Trim()); }
    protected void tbpname_OnTextChanged(object sender, EventArgs e) { FillPerson("name", tbpname.Text.Trim()); }

    protected void enqbtn_Click(object sender, EventArgs e)
    {
        // Opening the student lookup runs the college handler, which refreshes the batch, degree
        // and branch lists in turn. The staff lookup fills departments and the staff grid the same
        // way.
        if (IsStudent)
        {
            Panellookup1.Visible = true;
            ddlcollegenew_SelectedIndexChanged(sender, e);
            // Resets the header list to its three choices each time the lookup opens.
            Items(ddlheader, "--Select--", "Roll No", "Name");
        }
        else
        {
            pnllookstaff.Visible = true;
            ddlcolleges_SelectedIndexChanged(sender, e);
        }
    }

    private static string[] Suggest(DataTable table, int count)
    {
        // Returns the first column of the first count rows; a count of 0 or less gives an empty
        // array.
        return table.Rows.Cast<DataRow>().Take(count).Select(r => Convert.ToString(r[0])).ToArray();
    }

    [WebMethod]
    public static string[] Getrno(string prefixText, int count)
    {
        // A trailing % is added to the prefix for LIKE, so a % or _ typed in the prefix also acts
        // as a wildcard.
        return Suggest(Query("select Roll_No from Registration where Roll_No like @prefix order by Roll_No", "@prefix", prefixText + "%"), count);
    }

    [WebMethod]
    public static string[] Getname(string prefixText, int count)
    {
        return Suggest(Query("select Stud_Name from Registration where Stud_Name like @prefix order by Stud_Name", "@prefix", prefixText + "%"), count);
    }

    [WebMethod]
    public static string[] GetListofCountries(string prefixText, int count)
    {
        // Returns stage names, used as boarding place suggestions.
        return Suggest(Query("select distinct Stage_Name from TransportRouteInfo where Stage_Name like @prefix order by Stage_Name", "@prefix", prefixText + "%"), count);
    }

    protected void ddlcollegenew_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each change rebinds the next list and calls its handler, so college, batch, degree and
        // branch stay in step. The degree list is filtered by college only.
        Bind(ddlbatch, Query("select distinct Batch_Year from Registration where college_code = @college order by Batch_Year desc", "@college", ddlcollegenew.SelectedValue), "Batch_Year", "Batch_Year", null);
        ddlbatch_SelectedIndexChanged(sender, e);
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        Bind(ddlDegree, Query("select distinct Course_Name from Degree where College_Code = @college order by Course_Name", "@college", ddlcollegenew.SelectedValue), "Course_Name", "Course_Name", null);
        ddlDegree_SelectedIndexChanged(sender, e);
    }

    protected void ddlDegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Branch values are Degree_Code, which btnlookupgo1_Click matches against r.course_id.
        Bind(ddlBranch1, Query("select Degree_Code, Dept_Name from Degree where College_Code = @college and Course_Name = @course order by Dept_Name", "@college", ddlcollegenew.SelectedValue, "@course", ddlDegree.SelectedValue), "Dept_Name", "Degree_Code", null);
    }

    protected void ddlBranch1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlheader_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The operator and value fields open only when a real header is chosen (index 0 is
        // --Select--). The operator list is filled once and then kept.
        bool chosen = ddlheader.SelectedIndex > 0;
        ddloperator.Enabled = tbvalue.Enabled = chosen;
        if (ddloperator.Items.Count == 0)
            Items(ddloperator, "Equal", "Like");
    }

    protected void ddloperator_SelectedIndexChanged(object sender, EventArgs e) { }
    protected void tbvalue_TextChanged(object sender, EventArgs e) { }

    /// <summary>Clears a grid and gives it its column captions.</summary>
    private static SheetView ResetGrid(FpSpread grid, params string[] captions)
    {
        // Empties the rows, sets the column count to the number of captions, and makes every
        // column visible.
        SheetView sheet = grid.Sheets[0];
        sheet.RowCount = 0;
        sheet.ColumnCount = captions.Length;
        for (int c = 0; c < captions.Length; c++)
        {
            sheet.ColumnHeader.Cells[0, c].Text = captions[c];
            sheet.Columns[c].Visible = true;
        }
        return sheet;
    }

    /// <summary>Lists a lookup's rows under a serial number, or says in its label that none were found.</summary>
    private static void ListLookup(FpSpread grid, Label none, DataTable rows, Func<DataRow, object[]> cells, params string[] captions)
    {
        // Adds an S.No column in front. Each row's number is read before AddRow grows the sheet,
        // so numbering starts at 1.
        SheetView sheet = ResetGrid(grid, new[] { "S.No" }.Concat(captions).ToArray());
        foreach (DataRow row in rows.Rows)
            AddRow(sheet, new object[] { sheet.RowCount + 1 }.Concat(cells(row)).ToArray());
        none.Text = "No Records Found";
        none.Visible = rows.Rows.Count == 0;
    }

    private static void AddRow(SheetView sheet, params object[] values)
    {
        // The post-increment returns the old count as the new row's index: with 3 rows, the values
        // go into row 3 and the count becomes 4.
        int row = sheet.RowCount++;
        for (int c = 0; c < values.Length; c++)
            sheet.Cells[row, c].Text = Convert.ToString(values[c]);
    }

    protected void btnlookupgo1_Click(object sender, EventArgs e)
    {
        // Name searches r.Stud_Name and any other choice searches r.Roll_No. Like wraps the text
        // in %, while Equal passes it bare, though it is still compared with LIKE. The text filter
        // is added only when a header is chosen and text is given; college, batch and branch
        // always filter.
        string field = ddlheader.SelectedValue == "Name" ? "r.Stud_Name" : "r.Roll_No";
        string value = ddloperator.SelectedValue == "Like" ? "%" + tbvalue.Text.Trim() + "%" : tbvalue.Text.Trim();
        DataTable students = Query("select r.Roll_No, r.Stud_Name, d.Course_Name, d.Dept_Name from Registration r left join Degree d on d.Degree_Code = r.course_id"
            + " where r.college_code = @college and r.Batch_Year = @batch and r.course_id = @degree"
            + (ddlheader.SelectedIndex > 0 && tbvalue.Text.Trim() != "" ? " and " + field + " like @value" : "") + " order by r.Roll_No",
            "@college", ddlcollegenew.SelectedValue, "@batch", ddlbatch.SelectedValue, "@degree", ddlBranch1.SelectedValue, "@value", value);
        // Roll No lands in column 1, after S.No, which is the column FpSpread1_CellClick reads.
        ListLookup(FpSpread1, lblerrefp1, students, row => new[] { row[0], row[1], Degree(row) }, "Roll No", "Name", "Degree");
    }

    protected void FpSpread1_CellClick(object sender, SpreadCommandEventArgs e)
    {
        // The lookup closes only when FillPerson finds the clicked roll number.
        if (FillPerson("code", FpSpread1.Sheets[0].Cells[e.Row, 1].Text))
            Panellookup1.Visible = false;
    }

    protected void FpSpread1_SelectedIndexChanged(object sender, EventArgs e) { }

    protected void ddlcolleges_SelectedIndexChanged(object sender, EventArgs e)
    {
        Bind(ddldepartment, Query("select distinct Dept_Name from Staff where College_Code = @college order by Dept_Name", "@college", ddlcolleges.SelectedValue), "Dept_Name", "Dept_Name", null);
        ddldepartment_SelectedIndexChanged(sender, e);
    }

    protected void ddldepartment_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataTable staff = Query("select Staff_Code, Staff_Name, Dept_Name from Staff where College_Code = @college and Dept_Name = @dept order by Staff_Name",
            "@college", ddlcolleges.SelectedValue, "@dept", ddldepartment.SelectedValue);
        // ItemArray gives Staff_Code, Staff_Name and Dept_Name in query order, matching the three
        // captions. FpSpread2_CellClick reads the code from column 1.
        ListLookup(FpSpread2, lblerrstaff, staff, row => row.ItemArray, "Staff Code", "Name", "Department");
    }

    protected void FpSpread2_CellClick(object sender, SpreadCommandEventArgs e)
    {
        // FillPerson searches by the current traveller type, which was staff when this panel
        // opened.
        if (FillPerson("code", FpSpread2.Sheets[0].Cells[e.Row, 1].Text))
            pnllookstaff.Visible = false;
    }

    protected void FpSpread2_SelectedIndexChanged(object sender, EventArgs e) { }

    /// <summary>Opens the route lookup with its place and route lists, the place typed chosen, and lists the stages.</summary>
    private void OpenRouteLookup(string place)
    {
        Panellookup.Visible = true;
        lblvehicletype.Visible = ddlserachby.Visible = lblrouteid.Visible = ddlrouteID.Visible = Button3.Visible = true;
        // Both lists start with "All" valued "", which btnMainGo1_Click's query reads as no filter
        // on that column.
        Bind(ddlserachby, Query("select distinct Stage_Name from TransportRouteInfo order by Stage_Name"), "Stage_Name", "Stage_Name", "All");
        Bind(ddlrouteID, Query("select distinct Route from TransportRouteInfo order by Route"), "Route", "Route", "All");
        // The typed place is selected only when it matches a stage exactly; otherwise All stays
        // selected.
        if (ddlserachby.Items.FindByValue(place) != null)
            ddlserachby.SelectedValue = place;
        // Runs the stage search immediately so the grid matches the lists.
        btnMainGo1_Click(this, EventArgs.Empty);
    }

    protected void routebtn_Click(object sender, EventArgs e) { OpenRouteLookup(tbborplace.Text.Trim()); }
    protected void tbborplace_clicked(object sender, EventArgs e) { OpenRouteLookup(tbborplace.Text.Trim()); }
    protected void ddlserachby_SelectedIndexChanged(object sender, EventArgs e) { btnMainGo1_Click(sender, e); }
    protected void ddlrouteID_SelectedIndexChanged(object sender, EventArgs e) { btnMainGo1_Click(sender, e); }

    protected void btnMainGo1_Click(object sender, EventArgs e)
    {
        // The grid's columns are S.No, Stage, Route, Vehicle ID and Cost, which
        // fpapplied_CellClick reads by index 1 to 4.
        DataTable stages = Query("select Stage_Name, Route, RouteVehicle, Stage_Cost from TransportRouteInfo where (@place = '' or Stage_Name = @place) and (@route = '' or Route = @route) order by Route, Stage_Name",
            "@place", ddlserachby.SelectedValue, "@route", ddlrouteID.SelectedValue);
        ListLookup(fpapplied, lbllerrorlook, stages, row => row.ItemArray, "Stage", "Route", "Vehicle ID", "Cost");
    }

    /// <summary>The vehicle's capacity, its seats allotted (other than the one opened) and those left.</summary>
    private void ShowSeats()
    {
        // A vehicle with no Vehicle_Details row counts as 0 seats. Only the vehicle's uncancelled
        // allotments other than the opened AllotId are counted, so a row being edited does not
        // count against itself; e.g. 40 seats with 35 others allotted leaves 5.
        DataTable seats = Query("select ISNULL(Total_Seats, 0) from Vehicle_Details where Vehicle_ID = @vehicle", "@vehicle", tbvehno.Text);
        int total = seats.Rows.Count > 0 ? Convert.ToInt32(seats.Rows[0][0]) : 0;
        int allotted = Convert.ToInt32(Query("select count(*) from Traveller_Allotment where Vehicle_ID = @vehicle and Cancelled = 0 and Allot_ID <> @id", "@vehicle", tbvehno.Text, "@id", AllotId).Rows[0][0]);
        lbltotalseat.Text = total.ToString();
        lblallotedSeat.Text = allotted.ToString();
        lblremaingSeat.Text = (total - allotted).ToString();
    }

    protected void fpapplied_CellClick(object sender, SpreadCommandEventArgs e)
    {
        SheetView sheet = fpapplied.Sheets[0];
        // Copies the clicked row's stage, route, vehicle and cost into the form, then refreshes
        // the seat counts for that vehicle.
        tbborplace.Text = sheet.Cells[e.Row, 1].Text;
        tbroute.Text = sheet.Cells[e.Row, 2].Text;
        tbvehno.Text = sheet.Cells[e.Row, 3].Text;
        lbl_cost.Text = sheet.Cells[e.Row, 4].Text;
        ShowSeats();
        Panellookup.Visible = false;
    }

    protected void fpapplied_SelectedIndexChanged(object sender, EventArgs e) { }

    /// <summary>Empty when the seat is free on the vehicle; else why it can't be had.</summary>
    private string SeatRefusal()
    {
        int seat;
        // Refusals are checked in this order: not a whole number or below 1; above the vehicle's
        // total; taken by another uncancelled allotment. e.g. seat 45 on a 40-seat vehicle gives
        // the second message, and every seat is refused on a vehicle with 0 seats.
        if (!int.TryParse(tbseatno.Text.Trim(), out seat) || seat < 1)
            return "Enter a valid seat number";
        // ShowSeats refreshes lbltotalseat, which the next line parses back.
        ShowSeats();
        if (seat > Convert.ToInt32(lbltotalseat.Text))
            return "Seat number exceeds the vehicle's " + lbltotalseat.Text + " seats";
        object taken = Query("select count(*) from Traveller_Allotment where Vehicle_ID = @vehicle and Seat_No = @seat and Cancelled = 0 and Allot_ID <> @id",
            "@vehicle", tbvehno.Text, "@seat", seat, "@id", AllotId).Rows[0][0];
        return Convert.ToInt32(taken) > 0 ? "Seat " + seat + " is already allotted" : "";
    }

    protected void tbseatno_TextChanged(object sender, EventArgs e)
    {
        string refusal = SeatRefusal();
        if (refusal != "")
        {
            // A refused seat is cleared so it cannot be saved as typed.
            tbseatno.Text = "";
            lbl_alert.Text = refusal;
            imgAlert.Visible = true;
        }
    }

    private bool DateIsValid()
    {
        DateTime date;
        // Requires exactly dd-MM-yyyy under the current culture, so a day or month without its
        // leading zero fails. Both error labels are set together.
        bool valid = DateTime.TryParseExact(tbdate.Text.Trim(), "dd-MM-yyyy", null, System.Globalization.DateTimeStyles.None, out date);
        lblerrdate.Text = Labelvalidationdate.Text = valid ? "" : "Enter the date as dd-MM-yyyy";
        lblerrdate.Visible = Labelvalidationdate.Visible = !valid;
        return valid;
    }

    protected void tbdate_TextChanged(object sender, EventArgs e) { DateIsValid(); }

    private void SetFeeType(bool monthly)
    {
        // Only the Monthly type shows the month table and its link.
        tablmnth.Visible = lnkMultipleMonth.Visible = monthly;
        ddlmonth.Enabled = ddlyear.Enabled = monthly;
        // Leaving Monthly after a breakdown was stored drops the breakdown and restores the
        // stage's own cost, or NA when the place and route match no stage. With no breakdown
        // stored, the cost is left alone.
        if (monthly || ViewState["FeeMonths"] == null)
            return;
        ViewState["FeeMonths"] = null;
        DataTable stage = Query("select Stage_Cost from TransportRouteInfo where Stage_Name = @place and Route = @route", "@place", tbborplace.Text, "@route", tbroute.Text);
        lbl_cost.Text = stage.Rows.Count > 0 ? Convert.ToString(stage.Rows[0][0]) : "NA";
    }

    protected void rbsemtype_Changed(object sender, EventArgs e) { SetFeeType(false); }
    protected void rbstutype_Changed(object sender, EventArgs e) { SetFeeType(false); }
    protected void rbtermtype_Changed(object sender, EventArgs e) { SetFeeType(false); }
    protected void rbtranfer_Changed(object sender, EventArgs e) { SetFeeType(true); }

    private string FeeType
    {
        // The radios are tried in this order; none checked gives "", which Buttonsave_Click
        // refuses.
        get { return rbsemtype.Checked ? "Sem" : rbstutype.Checked ? "Yearly" : rbtermtype.Checked ? "Term" : rbtranfer.Checked ? "Monthly" : ""; }
    }

    /// <summary>The months of the chosen year, each with its amount to edit.</summary>
    protected void lnkMultipleMonth_Clik(object sender, EventArgs e)
    {
        pnlupdate.Visible = true;
        // Adds one editable text row for each month in ddlmonth, labelled with the selected year
        // and starting at an amount of 0.
        SheetView sheet = ResetGrid(FpSpread3, "Month", "Amount");
        foreach (ListItem month in ddlmonth.Items)
        {
            AddRow(sheet, month.Text + " " + ddlyear.SelectedValue, "0");
            sheet.Cells[sheet.RowCount - 1, 1].CellType = new TextCellType();
        }
        lblTotalAmount.Text = "Total : 0";
    }

    private double MonthTotal()
    {
        // Amounts that don't parse are skipped: 500, abc and 300 total 800.
        double total = 0, amount;
        SheetView sheet = FpSpread3.Sheets[0];
        for (int r = 0; r < sheet.RowCount; r++)
            if (double.TryParse(sheet.Cells[r, 1].Text, out amount))
                total += amount;
        return total;
    }

    protected void FpSpread3_Command(object sender, SpreadCommandEventArgs e)
    {
        // Refreshes the displayed total from the current cell amounts.
        lblTotalAmount.Text = "Total : " + MonthTotal();
    }

    /// <summary>The months with an amount become the allotment's months, their sum its cost.</summary>
    protected void btnok_Click(object sender, EventArgs e)
    {
        // Only amounts above 0 are kept, each as "month year:amount", joined by commas. e.g. 500
        // in the first row and 300 in the third give two entries and a cost of 800. SetFeeType and
        // Buttonsave_Click later read this from ViewState.
        string months = "";
        double amount;
        SheetView sheet = FpSpread3.Sheets[0];
        for (int r = 0; r < sheet.RowCount; r++)
            if (double.TryParse(sheet.Cells[r, 1].Text, out amount) && amount > 0)
                months += (months == "" ? "" : ",") + sheet.Cells[r, 0].Text + ":" + amount;
        if (months == "")
        {
            lblErrorMsg.Text = "Enter the amount of at least one month";
            lblErrorMsg.Visible = true;
            return;
        }
        ViewState["FeeMonths"] = months;
        lbl_cost.Text = MonthTotal().ToString();
        lblErrorMsg.Visible = false;
        pnlupdate.Visible = false;
    }

    protected void btnfeeset_Click(object sender, EventArgs e)
    {
        double cost;
        // A cost of NA, meaning no stage chosen, is refused. An empty tick list returns below
        // without any message.
        if (!double.TryParse(lbl_cost.Text, out cost))
        {
            lbl_alert.Text = "Choose a route stage first";
            imgAlert.Visible = true;
            return;
        }
        Hashtable parameters = new Hashtable();
        string chosen = In("Fee_Code", chklsfeeset, parameters);
        if (chosen == "")
            return;
        parameters["@amount"] = cost;
        // The "where 1 = 1" lets In's clause, which begins with " and", be appended unchanged.
        // Every ticked Fee_Code gets the current cost.
        da.insert_method("update Fee_Category set Fee_Amount = @amount where 1 = 1" + chosen, parameters, "Text");
        lbl_alert.Text = "Fee amounts updated";
        imgAlert.Visible = true;
    }

    protected void Buttonsave_Click(object sender, EventArgs e)
    {
        // All of these fields and a fee type must be filled before any check against the database.
        if (tbenqno.Text.Trim() == "" || tbpname.Text.Trim() == "" || tbborplace.Text.Trim() == "" || tbroute.Text.Trim() == ""
            || tbvehno.Text.Trim() == "" || tbseatno.Text.Trim() == "" || tbdate.Text.Trim() == "" || FeeType == "")
        {
            Alert("Please fill all the details");
            return;
        }
        // The date is checked first, and only a valid date goes on to the seat checks, which also
        // refresh the seat labels.
        string refusal = DateIsValid() ? SeatRefusal() : "Enter the date as dd-MM-yyyy";
        if (refusal != "")
        {
            Alert(refusal);
            return;
        }
        double cost, concession;
        // A failed parse leaves 0, so an NA cost or an empty concession is saved as 0.
        double.TryParse(lbl_cost.Text, out cost);
        double.TryParse(txtconcession.Text, out concession);
        // App_No falls back to the typed code when no lookup stored one. For Monthly, Fee_Months
        // takes the stored breakdown or else the single month and year chosen; other fee types
        // store "". Parsing the seat cannot fail here, because SeatRefusal already parsed it.
        object[] values = { "@type", IsStudent ? "Student" : "Staff", "@roll", tbenqno.Text.Trim(), "@app", Convert.ToString(ViewState["AppNo"] ?? tbenqno.Text.Trim()),
            "@name", tbpname.Text.Trim(), "@college", ddlclgstud.SelectedValue, "@dept", tbdept.Text, "@place", tbborplace.Text.Trim(), "@route", tbroute.Text,
            "@vehicle", tbvehno.Text, "@seat", Convert.ToInt32(tbseatno.Text.Trim()), "@date", tbdate.Text.Trim(), "@fee", FeeType,
            "@months", FeeType == "Monthly" ? Convert.ToString(ViewState["FeeMonths"] ?? ddlmonth.SelectedItem.Text + " " + ddlyear.SelectedValue) : "",
            "@feecode", fee_cate.SelectedValue, "@concession", concession, "@cost", cost, "@id", AllotId };
        // An AllotId of 0 inserts an uncancelled row. Otherwise the opened row is updated in
        // place, and its Cancelled flag is kept.
        if (AllotId == 0)
            Execute("insert into Traveller_Allotment (Traveller_Type, Roll_No, App_No, Name, College_Code, Dept, Boarding_Place, Route, Vehicle_ID, Seat_No, Allot_Date, Fee_Type, Fee_Months, Fee_Code, Concession, Cost, Cancelled)"
                + " values (@type, @roll, @app, @name, @college, @dept, @place, @route, @vehicle, @seat, @date, @fee, @months, @feecode, @concession, @cost, 0)", values);
        else
            Execute("update Traveller_Allotment set Traveller_Type = @type, Roll_No = @roll, App_No = @app, Name = @name, College_Code = @college, Dept = @dept, Boarding_Place = @place, Route = @route,"
                + " Vehicle_ID = @vehicle, Seat_No = @seat, Allot_Date = @date, Fee_Type = @fee, Fee_Months = @months, Fee_Code = @feecode, Concession = @concession, Cost = @cost where Allot_ID = @id", values);
        // The message is chosen before ClearEntry resets AllotId to 0, so an update still reports
        // Updated.
        Alert(AllotId == 0 ? "Saved Successfully" : "Updated Successfully");
        ClearEntry();
    }

    /// <summary>Opens a saved allotment in the entry form for edit.</summary>
    private void OpenAllotment(int id)
    {
        // An unknown id leaves the form unchanged.
        DataTable found = Query("select * from Traveller_Allotment where Allot_ID = @id", "@id", id);
        if (found.Rows.Count == 0)
            return;
        DataRow row = found.Rows[0];
        // ClearEntry and SetTravellerType run before the fields are filled, because both blank
        // them.
        ClearEntry();
        ShowEntry();
        rbdirectapply.Checked = Convert.ToString(row["Traveller_Type"]) == "Student";
        rbenquiry.Checked = !rbdirectapply.Checked;
        SetTravellerType(rbdirectapply.Checked);
        if (ddlclgstud.Items.FindByValue(Convert.ToString(row["College_Code"])) != null)
            ddlclgstud.SelectedValue = Convert.ToString(row["College_Code"]);
        tbenqno.Text = Convert.ToString(row["Roll_No"]);
        tbpname.Text = Convert.ToString(row["Name"]);
        tbdept.Text = Convert.ToString(row["Dept"]);
        ViewState["AppNo"] = Convert.ToString(row["App_No"]);
        tbborplace.Text = Convert.ToString(row["Boarding_Place"]);
        tbroute.Text = Convert.ToString(row["Route"]);
        tbvehno.Text = Convert.ToString(row["Vehicle_ID"]);
        tbseatno.Text = Convert.ToString(row["Seat_No"]);
        tbdate.Text = Convert.ToString(row["Allot_Date"]);
        lbl_cost.Text = Convert.ToString(row["Cost"]);
        txtconcession.Text = Convert.ToString(row["Concession"]);
        if (fee_cate.Items.FindByValue(Convert.ToString(row["Fee_Code"])) != null)
            fee_cate.SelectedValue = Convert.ToString(row["Fee_Code"]);
        string fee = Convert.ToString(row["Fee_Type"]);
        rbsemtype.Checked = fee == "Sem";
        rbstutype.Checked = fee == "Yearly";
        rbtermtype.Checked = fee == "Term";
        rbtranfer.Checked = fee == "Monthly";
        // SetFeeType runs while FeeMonths is still null from ClearEntry, so it never replaces the
        // saved Cost with the stage's cost.
        SetFeeType(rbtranfer.Checked);
        ViewState["FeeMonths"] = row["Fee_Months"] == DBNull.Value || Convert.ToString(row["Fee_Months"]) == "" ? null : row["Fee_Months"];
        // AllotId is set before ShowSeats so that the opened row is left out of the allotted
        // count.
        AllotId = id;
        ShowSeats();
        Btn_Delete.Visible = btnCancel.Visible = btnDel.Visible = btnCan.Visible = true;
        Buttonsave.Text = "Update";
    }

    private void AskDelete()
    {
        // There is nothing to confirm until a saved allotment is open.
        if (AllotId == 0)
            return;
        lblDel.Text = "Do you want to delete this allotment?";
        divDel.Visible = btnOkDel.Visible = buttDelCEl.Visible = true;
    }

    protected void Btn_Delete_Click(object sender, EventArgs e) { AskDelete(); }
    protected void btnDel_Click(object sender, EventArgs e) { AskDelete(); }

    protected void btnOkDel_Click(object sender, EventArgs e)
    {
        // Delete removes the row outright; cancel, below, keeps the row and flags it.
        Execute("delete from Traveller_Allotment where Allot_ID = @id", "@id", AllotId);
        divDel.Visible = false;
        lbldisp.Text = "Deleted Successfully";
        Div1.Visible = true;
        ClearEntry();
    }

    private void AskCancel()
    {
        if (AllotId == 0)
            return;
        lblCan.Text = "Do you want to cancel this allotment?";
        divCan.Visible = true;
    }

    protected void btnCancel_Click(object sender, EventArgs e) { AskCancel(); }
    protected void btnCan_Click(object sender, EventArgs e) { AskCancel(); }

    protected void btnOkCan_Click(object sender, EventArgs e)
    {
        // A cancelled row stops counting in ShowSeats and SeatRefusal, and it is listed only when
        // cbcancel is ticked.
        Execute("update Traveller_Allotment set Cancelled = 1 where Allot_ID = @id", "@id", AllotId);
        divCan.Visible = false;
        lbldisp.Text = "Cancelled Successfully";
        Div1.Visible = true;
        ClearEntry();
    }

    #endregion Traveller entry

    #region Allotment list

    /// <summary>
    /// Rows per grid page, also used as the divisor for the page count.
    /// </summary>
    private const int ListPageSize = 10;

    /// <summary>The ticked columns of cblcolumnorder0 (their values), in the order they were ticked.</summary>
    private List<string> ColumnOrder
    {
        get
        {
            // The first read seeds the order from the ticked items in list order. After that it is
            // kept in ViewState and changed only by the handlers below.
            if (ViewState["ColumnOrder"] == null)
                ViewState["ColumnOrder"] = cblcolumnorder0.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList();
            return (List<string>)ViewState["ColumnOrder"];
        }
    }

    private void ShowColumnOrder()
    {
        List<string> order = ColumnOrder;
        // e.g. two columns captioned A and B, ticked in that order, show "A(1),B(2)".
        tborder0.Text = string.Join(",", order.Select((value, i) => cblcolumnorder0.Items.FindByValue(value).Text.Trim() + "(" + (i + 1) + ")"));
        // The summary box and its remove link show only when something is ticked, and Select All
        // is checked only when every column is ticked.
        tborder0.Visible = LinkButton8.Visible = order.Count > 0;
        CheckBox_column0.Checked = order.Count == cblcolumnorder0.Items.Count;
    }

    protected void cblcolumnorder0_SelectedIndexChanged(object sender, EventArgs e)
    {
        List<string> order = ColumnOrder;
        // Unticked values leave the order and newly ticked ones go to the end: with A, B and C
        // ticked, unticking B and ticking D gives A, C, D.
        order.RemoveAll(value => !cblcolumnorder0.Items.FindByValue(value).Selected);
        foreach (ListItem item in cblcolumnorder0.Items)
            if (item.Selected && !order.Contains(item.Value))
                order.Add(item.Value);
        ViewState["ColumnOrder"] = order;
        ShowColumnOrder();
    }

    protected void CheckBox_column0_CheckedChanged(object sender, EventArgs e)
    {
        foreach (ListItem item in cblcolumnorder0.Items)
            item.Selected = CheckBox_column0.Checked;
        // Resetting to null makes the next read take list order, so Select All discards the tick
        // order.
        ViewState["ColumnOrder"] = null;
        ShowColumnOrder();
    }

    protected void LinkButtonsremove0_Click(object sender, EventArgs e)
    {
        CheckBox_column0.Checked = false;
        // Unticks Select All and reuses its handler, which clears every tick and the order.
        CheckBox_column0_CheckedChanged(sender, e);
    }

    private void ShowTravellerFilters(bool students, bool staff)
    {
        // rbregular shows only the batch, degree and branch filters, rblateral only the staff
        // designation filter, and rbtransfer both. btnMainGo_Click applies the same split.
        Label7.Visible = UpdatePanel3.Visible = Label8.Visible = UpdatePanel1.Visible = Label9.Visible = UpdatePanel2.Visible = students;
        lblstaff.Visible = UpdatePanel6.Visible = staff;
    }

    protected void rbregular_CheckedChanged(object sender, EventArgs e) { ShowTravellerFilters(true, false); }
    protected void rblateral_CheckedChanged(object sender, EventArgs e) { ShowTravellerFilters(false, true); }
    protected void rbtransfer_CheckedChanged(object sender, EventArgs e) { ShowTravellerFilters(true, true); }

    /// <summary>A list column's caption and its value in a row of the Go query, by cblcolumnorder0's value.</summary>
    private static string ColumnValue(string column, DataRow row)
    {
        // Any value not listed here reads Parent_Mobile. year_of_study counts from the batch year,
        // so a batch two years back gives 3. fee_status joins the fee type and the cost, e.g.
        // "Monthly 800".
        switch (column.Trim())
        {
            case "Route": return Convert.ToString(row["Route"]);
            case "Vehicle_ID": return Convert.ToString(row["Vehicle_ID"]);
            case "Seat_No": return Convert.ToString(row["Seat_No"]);
            case "Start_Place": return Convert.ToString(row["Boarding_Place"]);
            case "Branch": return Convert.ToString(row["Dept"]);
            case "Photo": return row["Photo"] == DBNull.Value ? "" : "StudPhoto/" + row["Photo"];
            case "year_of_study": return row["Batch_Year"] == DBNull.Value ? "" : (DateTime.Now.Year - Convert.ToInt32(row["Batch_Year"]) + 1).ToString();
            case "fee_status": return Convert.ToString(row["Fee_Type"]) + " " + Convert.ToString(row["Cost"]);
            case "Student_Contact": return Convert.ToString(row["Student_Mobile"]);
            default: return Convert.ToString(row["Parent_Mobile"]);
        }
    }

    protected void btnMainGo_Click(object sender, EventArgs e)
    {
        Hashtable parameters = new Hashtable();
        // Lists either cancelled or live allotments, never both. A @type of "" (rbtransfer, or
        // neither radio ticked) lists students and staff together.
        parameters["@cancelled"] = cbcancel.Checked ? 1 : 0;
        parameters["@type"] = rbregular.Checked ? "Student" : rblateral.Checked ? "Staff" : "";
        // Students join Registration by roll number, and staff join Staff by the code saved in
        // Roll_No. Photo is the greatest file_name in text order among the person's StdPhoto rows.
        // A list with nothing ticked adds no clause, so it does not narrow the results.
        string query = "select a.*, r.Batch_Year, r.Student_Mobile, r.Parent_Mobile, (select max(file_name) from StdPhoto p where p.app_no = a.App_No) as Photo"
            + " from Traveller_Allotment a left join Registration r on a.Traveller_Type = 'Student' and r.Roll_No = a.Roll_No"
            + " left join Degree d on d.Degree_Code = r.course_id left join Staff s on a.Traveller_Type = 'Staff' and s.Staff_Code = a.Roll_No"
            + " where a.Cancelled = @cancelled and (@type = '' or a.Traveller_Type = @type)"
            + In("a.College_Code", cblclg, parameters) + In("a.Route", cbl_routeview, parameters) + In("a.Vehicle_ID", cbl_vehicletype, parameters)
            + In("a.Boarding_Place", cbl_stage, parameters) + (rblateral.Checked ? "" : In("r.Batch_Year", chklstbatch, parameters) + In("d.Course_Name", chklstdegree, parameters)
            + In("r.course_id", chklstbranch, parameters)) + (rbregular.Checked ? "" : In("s.Desig_Name", chklststaff, parameters)) + " order by a.Route, a.Vehicle_ID, a.Seat_No";
        DataTable rows = Query(query, parameters);
        bool found = rows.Rows.Count > 0;
        // The grid, paging, header and footer links and export controls show only when rows came
        // back.
        Fpload.Visible = lbl_pagecnt.Visible = lbl_totrecord.Visible = lb_header.Visible = lb_footer.Visible = found;
        lblrptname.Visible = txtexcelname.Visible = btn_excel.Visible = btnprintmaster.Visible = btndirectprint.Visible = found;
        lblerrmainapp.Text = "No Records Found";
        lblerrmainapp.Visible = !found;
        if (!found)
            return;
        List<string> order = ColumnOrder;
        // The columns are S.No, the chosen columns in tick order, and a last Select column that
        // holds the Edit button. With nothing chosen, only S.No and Select appear.
        SheetView sheet = ResetGrid(Fpload, new[] { "S.No" }.Concat(order.Select(v => cblcolumnorder0.Items.FindByValue(v).Text.Trim())).Concat(new[] { "Select" }).ToArray());
        foreach (DataRow row in rows.Rows)
        {
            AddRow(sheet, new object[] { sheet.RowCount + 1 }.Concat(order.Select(v => ColumnValue(v, row))).ToArray());
            // Allot_ID is stored in the S.No cell's Tag, which Fpload_OnButtonCommand reads to
            // open the row.
            sheet.Cells[sheet.RowCount - 1, 0].Tag = Convert.ToInt32(row["Allot_ID"]);
            sheet.Cells[sheet.RowCount - 1, order.Count + 1].CellType = new ButtonCellType { Text = "Edit" };
        }
        sheet.PageSize = ListPageSize;
        // The page count rounds up: 23 rows give (23 + 9) / 10 = 3.
        int pages = (rows.Rows.Count + ListPageSize - 1) / ListPageSize;
        lbl_totrecord.InnerText = "Total Records : " + rows.Rows.Count;
        lbl_pagecnt.InnerText = "Total Pages : " + pages;
        ddl_Txt_PageNo.Items.Clear();
        for (int page = 1; page <= pages; page++)
            ddl_Txt_PageNo.Items.Add(page.ToString());
        // Every Go starts on page 1. The page list holds 1 to the page count, and GoToPage uses it
        // as its bound.
        GoToPage(1);
    }

    protected void Fpload_OnButtonCommand(object sender, SpreadCommandEventArgs e)
    {
        // The clicked row's column 0 Tag is the Allot_ID that btnMainGo_Click set.
        OpenAllotment(Convert.ToInt32(Fpload.Sheets[0].Cells[e.Row, 0].Tag));
    }

    /// <summary>Shows the list's page (from 1); a page past the bounds is refused in lblpge.</summary>
    private void GoToPage(int page)
    {
        // A page out of range, e.g. 5 of 3, shows lblpge and leaves the grid where it was.
        int pages = ddl_Txt_PageNo.Items.Count;
        lblpge.Visible = page < 1 || page > pages;
        lblpge.Text = "Enter a page from 1 to " + pages;
        if (lblpge.Visible)
            return;
        Fpload.Sheets[0].CurrentPageIndex = page - 1;
        ddl_Txt_PageNo.SelectedValue = page.ToString();
        Txt_PageNo.Text = page.ToString();
    }

    protected void Txt_PageNo_TextChanged(object sender, EventArgs e)
    {
        int page;
        // Text that doesn't parse becomes page 0, which is refused.
        GoToPage(int.TryParse(Txt_PageNo.Text.Trim(), out page) ? page : 0);
    }

    protected void ddl_Txt_PageNo_SelectedIndexChanged(object sender, EventArgs e) { GoToPage(Convert.ToInt32(ddl_Txt_PageNo.SelectedValue)); }
    /// <summary>
    /// CurrentPageIndex is 0-based, so the previous page's number equals it: on page 3 (index 2),
    /// Previous asks for 2, with a floor of 1.
    /// </summary>
    protected void btn_Previous_Click(object sender, EventArgs e) { GoToPage(Math.Max(1, Fpload.Sheets[0].CurrentPageIndex)); }
    /// <summary>
    /// Next asks for index + 2, the page after the current one, capped at the last page.
    /// </summary>
    protected void btn_Next_Click(object sender, EventArgs e) { GoToPage(Math.Min(ddl_Txt_PageNo.Items.Count, Fpload.Sheets[0].CurrentPageIndex + 2)); }

    protected void btn_excel_Click(object sender, EventArgs e)
    {
        // An empty grid shows lbprint instead of exporting.
        if (Fpload.Sheets[0].RowCount == 0)
        {
            lbprint.Text = "No Reports found";
            lbprint.Visible = true;
            return;
        }
        da.printexcelreportgrid(Fpload, "Report Name:" + txtexcelname.Text + "@Traveller Allotment@");
    }

    /// <summary>
    /// The list as the print settings give it: the college's header name, the list's columns (not
    /// its row buttons) with every row, then the footer lines.
    /// </summary>
    private string PrintedList()
    {
        // The last column is left out because it holds the Edit buttons. Cell text is
        // HTML-encoded. With no header_setting row for the session college, the heading is empty
        // and no footers are added.
        SheetView sheet = Fpload.Sheets[0];
        DataTable setting = Query("select * from header_setting where University_Code = @college", "@college", getCollegecode);
        DataRow header = setting.Rows.Count > 0 ? setting.Rows[0] : null;
        System.Text.StringBuilder html = new System.Text.StringBuilder("<div class=\"printlist\"><h2>" + HttpUtility.HtmlEncode(header == null ? "" : Convert.ToString(header["HeaderName"])) + "</h2><table border=\"1\"><tr>");
        for (int c = 0; c < sheet.ColumnCount - 1; c++)
            html.Append("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, c].Text) + "</th>");
        html.Append("</tr>");
        for (int r = 0; r < sheet.RowCount; r++)
        {
            html.Append("<tr>");
            for (int c = 0; c < sheet.ColumnCount - 1; c++)
                html.Append("<td>" + HttpUtility.HtmlEncode(sheet.Cells[r, c].Text) + "</td>");
            html.Append("</tr>");
        }
        html.Append("</table>");
        // Footers 1 to 5 each get a paragraph, even when empty.
        for (int f = 1; header != null && f <= 5; f++)
            html.Append("<p>" + HttpUtility.HtmlEncode(Convert.ToString(header["Footer" + f])) + "</p>");
        return html.Append("</div>").ToString();
    }

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
        Printcontrol.Visible = true;
        // The added Print button calls window.print in the browser.
        Printcontrol.Controls.Add(new LiteralControl(PrintedList() + "<input type=\"button\" value=\"Print\" onclick=\"window.print()\" />"));
    }

    protected void btndirectprint_Click(object sender, EventArgs e)
    {
        Printcontrol.Visible = true;
        Printcontrol.Controls.Add(new LiteralControl(PrintedList()));
        // The startup script prints as soon as the returned page loads.
        ClientScript.RegisterStartupScript(GetType(), "print", "<script type=\"text/javascript\">window.print();</script>");
    }

    #endregion Allotment list

    #region Print and transport pass settings

    /// <summary>A settings style sample cell: the stored font, or Book Antiqua of the given size.</summary>
    private static void StyleSample(Cell cell, object name, object size, object bold, object color)
    {
        int points;
        // An empty name falls back to Book Antiqua, and a size that doesn't parse falls back to 12
        // points. The text is bold unless the stored value is exactly False, so a missing value is
        // bold. A missing, empty or 0 color is black; anything else goes through Color.FromName.
        cell.Font.Name = name == null || name == DBNull.Value || Convert.ToString(name) == "" ? "Book Antiqua" : Convert.ToString(name);
        cell.Font.Size = FontUnit.Point(int.TryParse(Convert.ToString(size), out points) ? points : 12);
        cell.Font.Bold = Convert.ToString(bold) != "False";
        cell.ForeColor = color == null || color == DBNull.Value || Convert.ToString(color) == "" || Convert.ToString(color) == "0" ? Color.Black : Color.FromName(Convert.ToString(color));
    }

    protected void lb_header_Click(object sender, EventArgs e)
    {
        popheader.Visible = true;
        // College list, with the session college chosen when it is present.
        Bind(ddl_collegename, Query("select college_code, collname from collinfo order by college_code"), "collname", "college_code", null);
        if (ddl_collegename.Items.FindByValue(getCollegecode) != null)
            ddl_collegename.SelectedValue = getCollegecode;
        DataTable header = Query("select HeaderName from header_setting where University_Code = @college", "@college", getCollegecode);
        txt_Headname.Text = header.Rows.Count > 0 ? Convert.ToString(header.Rows[0][0]) : "";
        DataTable stored = Query("select * from Print_Master_Setting where Company_Code = @college and Header_Color is not null", "@college", getCollegecode);
        // With no stored style, a new empty row makes every field DBNull, so StyleSample's
        // defaults apply.
        DataRow style = stored.Rows.Count > 0 ? stored.Rows[0] : stored.NewRow();
        // The header and table-header samples go into the first two cells of the first row of
        // FpSpread1 and of FpSpread2.
        foreach (FpSpread sample in new[] { FpSpread1, FpSpread2 })
        {
            sample.Sheets[0].Cells[0, 0].Text = txt_Headname.Text;
            StyleSample(sample.Sheets[0].Cells[0, 0], style["style"], style["size1"], style["style_bold1"], style["Header_Color"]);
            StyleSample(sample.Sheets[0].Cells[0, 1], style["style1"], style["size"], style["Style_Bold"], style["table_header_color"]);
        }
        // One column per cblcolumnorder0 item, tagged with its trimmed value and given the default
        // bold style, with one empty row under the headings.
        SheetView columns = ResetGrid(Fpgrid, cblcolumnorder0.Items.Cast<ListItem>().Select(i => i.Text.Trim()).ToArray());
        for (int c = 0; c < columns.ColumnCount; c++)
        {
            columns.ColumnHeader.Cells[0, c].Tag = cblcolumnorder0.Items[c].Value.Trim();
            StyleSample(columns.ColumnHeader.Cells[0, c], null, null, true, null);
        }
        columns.RowCount = 1;
        Items(ddlIssueType, "--Select--", "ID Card", "Transport Pass");
        Items(ddlIssueTypeNo, "1", "2", "3");
        Items(ddlPassType, "Student", "Staff");
        Bind(ddlRoute, Query("select distinct Route from TransportRouteInfo order by Route"), "Route", "Route", "--Select--");
        Bind(staffdiciplinecode, Query("select Stuff_Code, Description from Print_Stuffincharge order by Description"), "Description", "Stuff_Code", "--Select--");
        Bind(ddlstaff, Query("select Staff_Code, Staff_Name from Staff order by Staff_Name"), "Staff_Name", "Staff_Code", null);
        // The pass fields start out visible.
        LoadtypeVisibleReset(true);
    }

    protected void btnexithead_Click(object sender, EventArgs e) { popheader.Visible = false; }
    protected void btnpopalertclose_Click(object sender, EventArgs e) { alertpopwindow.Visible = false; }
    protected void ddlRoute_SelectedIndexChanged(object sender, EventArgs e) { LoadBusDetails(); }

    /// <summary>
    /// The chosen route's buses in FpBus, under a caption row: a check box each (column 1), the bus
    /// in column 2 (its Note), the route in 3 (its Tag), and its start and arrival times in 7 and 8.
    /// </summary>
    private void LoadBusDetails()
    {
        // One row per vehicle on the route, with its stage count, its earliest Start_Time and its
        // latest Arr_Time.
        DataTable buses = Query("select RouteVehicle, VehNum, VehicleType, count(*) as Stages, min(Start_Time) as Start_Time, max(Arr_Time) as Arr_Time from TransportRouteInfo where Route = @route group by RouteVehicle, VehNum, VehicleType order by RouteVehicle",
            "@route", ddlRoute.SelectedValue);
        // Keeps the bus table in Session under saveFpdetail after this request.
        Session["saveFpdetail"] = buses;
        SheetView sheet = ResetGrid(FpBus, "S.No", "Select", "Bus", "Route", "Vehicle No", "Vehicle Type", "Stages", "In Time", "Out Time");
        // The column header row is hidden and the captions are added as data row 0. Bus rows
        // therefore start at 1, and each S.No, read before AddRow grows the sheet, runs 1, 2, 3.
        sheet.ColumnHeader.RowCount = 0;
        AddRow(sheet, "S.No", "Select", "Bus", "Route", "Vehicle No", "Vehicle Type", "Stages", "In Time", "Out Time");
        foreach (DataRow bus in buses.Rows)
        {
            AddRow(sheet, sheet.RowCount, "", bus["RouteVehicle"], ddlRoute.SelectedValue, bus["VehNum"], bus["VehicleType"], bus["Stages"], bus["Start_Time"], bus["Arr_Time"]);
            // Column 1 becomes an unticked check box. The bus id is also kept in column 2's Note
            // and the route in column 3's Tag.
            sheet.Cells[sheet.RowCount - 1, 1].CellType = new CheckBoxCellType();
            sheet.Cells[sheet.RowCount - 1, 1].Value = false;
            sheet.Cells[sheet.RowCount - 1, 2].Note = Convert.ToString(bus["RouteVehicle"]);
            sheet.Cells[sheet.RowCount - 1, 3].Tag = ddlRoute.SelectedValue;
        }
        FpBus.Visible = buses.Rows.Count > 0;
    }

    /// <summary>Shows or hides the transport pass fields.</summary>
    private void LoadtypeVisibleReset(bool visible)
    {
        foreach (Control field in new Control[] { ddlIssueTypeNo, ddlPassType, txt_Frommonth, txt_tomonth, ddlRoute, staffdiciplinecode })
            field.Visible = visible;
    }

    protected void lb_footer_Click(object sender, EventArgs e)
    {
        popfooter.Visible = true;
        DataTable footer = Query("select Footer1, Footer2, Footer3, Footer4, Footer5 from header_setting where University_Code = @college", "@college", getCollegecode);
        TextBox[] boxes = { txtfoot0, txtfoot1, txtfoot2, txtfoot3, txtfoot4 };
        // The boxes map to Footer1 to Footer5 in order; with no setting row they are left empty.
        for (int f = 0; f < boxes.Length; f++)
            boxes[f].Text = footer.Rows.Count > 0 ? Convert.ToString(footer.Rows[0][f]) : "";
    }

    protected void btnsavefoot_Click(object sender, EventArgs e)
    {
        object[] values = { "@college", getCollegecode, "@f1", txtfoot0.Text, "@f2", txtfoot1.Text, "@f3", txtfoot2.Text, "@f4", txtfoot3.Text, "@f5", txtfoot4.Text };
        // Updates the college's footers. A result of 0 is read as no row, and a new header_setting
        // row is inserted holding only the code and the footers.
        if (Execute("update header_setting set Footer1 = @f1, Footer2 = @f2, Footer3 = @f3, Footer4 = @f4, Footer5 = @f5 where University_Code = @college", values) == 0)
            Execute("insert into header_setting (University_Code, Footer1, Footer2, Footer3, Footer4, Footer5) values (@college, @f1, @f2, @f3, @f4, @f5)", values);
        popfooter.Visible = false;
    }

    #endregion Print and transport pass settings

    [WebMethod]
    public static string[] GetColege()
    {
        // Returns GlobalVariables.SERVER_NAME split on semicolons, the same list GetServer gives.
        ArrayList dbnames = new ArrayList();
        {

            string[] getdbvalu = GlobalVariables.SERVER_NAME.Split(';');
            for (int getvalue = 0; getvalue < getdbvalu.Length; getvalue++)
            {
                dbnames.Add(getdbvalu[getvalue]);
            }
        }
        return (string[])dbnames.ToArray(typeof(string));
    }

    // The print-master control's web methods, reached through the page that holds it, as page methods are.
    [WebMethod]
    public static string[] GetServer()
    {
        // GetServer and GetUPLOADMODE forward without needing the session.
        return Usercontrols_PrintMaster.GetServer();
    }

    [WebMethod]
    public static string[] GetUPLOADMODE()
    {
        return Usercontrols_PrintMaster.GetUPLOADMODE();
    }

    [WebMethod(EnableSession = true)]
    public static string SaveFile(string str, string fname, string div, string val, string ftype, string dt, string deptid, string filename)
    {
        // EnableSession is needed because MultipleFileUpload reads Session["Upload_path"]. Without
        // it, that read throws inside the method's try, which returns null, and the file goes to
        // the StudPhoto fallback.
        return Usercontrols_PrintMaster.SaveFile(str, fname, div, val, ftype, dt, deptid, filename);
    }
}
