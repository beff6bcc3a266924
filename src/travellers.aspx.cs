/*
 * Reports transport routes and their vehicles in a FarPoint spread grid and exports that grid. On
 * the first load it reads the user's session values and fills a vehicle check list and a route
 * check list from the database. Each list has a select-all box and a summary text box, and change
 * handlers keep the two in step. The Go button turns the selections into quoted SQL IN lists,
 * checks coltext for a matching report entry, queries TransportRouteInfo and writes one grid row
 * per result row. The page-count list sets rows per page, and the export button passes the grid
 * and a header string to printexcelreportgrid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DravanoDataAccess;
using FarPoint.Web.Spread;
using System.Drawing;
using System.Web.Services;
using System.Web.Configuration;
using System.Security.Cryptography;



public partial class travellers : System.Web.UI.Page
{
    /// <summary>
    /// These values are read from Session only in the first-load branch of Page_Load. ASP.NET
    /// builds a new page object for each request, so on every postback they are null again, and
    /// handlers cannot rely on them.
    /// </summary>
    string collegecode;
    string usercode;
    string singleuser;
    string group_user;
    string strquery;
    /// <summary>
    /// Rebuilt by excel() as one comma-joined string of the selected vehicle values followed by the
    /// selected route values.
    /// </summary>
    string isonumber;
    DataSet ds = new DataSet();
    DAccess2 d2 = new DAccess2();
    DataSet ds2 = new DataSet();
    DAccess2 d2Ins = new DAccess2();

    /// <summary>
    /// Shared result of insedetail. Each call clears this object before replacing it, so a DataSet
    /// handed out by an earlier call loses its rows.
    /// </summary>
    DataSet dsInstu = new DataSet();
    string collCode;

    ReuasableMethods rs = new ReuasableMethods();
    /// <summary>
    /// Runs on every request. The error label is hidden first so a message from an earlier postback
    /// does not linger. The lists are built only on the first load, because Page_Load runs before
    /// the control events, and rebuilding the lists would clear the user's selections before the
    /// handlers read them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblerror.Visible = false;
        if (!IsPostBack)
        {
            // Each session value is read with ToString, so a missing key (for example after the
            // session expires) throws NullReferenceException here, and nothing in this method
            // catches it.
            collegecode = Session["collegecode"].ToString();
            usercode = Session["usercode"].ToString();
            singleuser = Session["InternalUser"].ToString();
            group_user = Session["group_code"].ToString();
            // group_code may hold several codes separated by semicolons, and only the first is
            // kept, so "12;15" becomes "12".
            if (group_user.Contains(";"))
            {
                string[] group_semi = group_user.Split(';');
                group_user = group_semi[0];
            }
            // hide runs first so the grid and export controls start hidden. The lists are then
            // bound, and excel builds isonumber from them as bound.
            hide();
            Buildvalue();
            Buildtranroute();
            excel();
        }
        // Runs on every request, including the first. Convert.ToInt32 throws FormatException if
        // the page-count list's selected value is not a whole number, and there is no catch here.
        if (Convert.ToInt32(ddlpagecount.SelectedValue) != 0)
        {
            lblpages.Visible = true;
            ddlpagecount.Visible = true;
        }
        else
        {
            lblpages.Visible = true;
            ddlpagecount.Visible = true;
        }

    }
    /// <summary>
    /// Hides the grid and every control tied to it (report name label, file name box, export
    /// button, export message). btnMainGo_Click calls it before a new report is built, so a stale
    /// report is not left on screen.
    /// </summary>
    public void hide()
    {
        FpSpread1.Visible = false;
        lblrptname.Visible = false;
        txtexcelname.Visible = false;
        lblerror1.Visible = false;
        btn_excel.Visible = false;
    }
    /// <summary>
    /// Binds the vehicle check list to Vehicle_ID values in ascending order, with the ID as both
    /// text and value so a selection can be quoted straight into the report query. The items are
    /// cleared first, so an empty result leaves the list empty rather than keeping old entries.
    /// </summary>
    public void Buildvalue()
    {
        string qry = "select Vehicle_ID from Vehicle_Details order by Vehicle_ID asc";
        vehiclechecklist.Items.Clear();
        DataSet ds = d2.select_method_wo_parameter(qry, "Text");
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            vehiclechecklist.DataSource = ds;
            vehiclechecklist.DataTextField = "Vehicle_ID";
            vehiclechecklist.DataValueField = "Vehicle_ID";
            vehiclechecklist.DataBind();
        }
    }

    /// <summary>
    /// Select-all box for vehicles. Checking it selects every item and shows the total, so 8
    /// vehicles give "Vehicle(8)". Unchecking it clears every item and restores "--Select--". Any
    /// exception is shown as full text in lblerror.
    /// </summary>
    protected void vehiclecheck_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (vehiclecheck.Checked == true)
            {
                for (int i = 0; i < vehiclechecklist.Items.Count; i++)
                {
                    vehiclechecklist.Items[i].Selected = true;
                }
                Vehicleid.Text = "Vehicle(" + (vehiclechecklist.Items.Count) + ")";
            }
            else
            {
                for (int i = 0; i < vehiclechecklist.Items.Count; i++)
                {
                    vehiclechecklist.Items[i].Selected = false;
                }
                Vehicleid.Text = "--Select--";
            }
        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            lblerror.Text = ex.ToString();
        }
    }
    /// <summary>
    /// Recounts the selection after each change and keeps the select-all box and the summary text
    /// in step with it. The box is unchecked first and is checked again only when every item is
    /// selected.
    /// </summary>
    protected void vehiclechecklist_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            int cout = 0;
            Vehicleid.Text = "--Select--";
            vehiclecheck.Checked = false;
            for (int i = 0; i < vehiclechecklist.Items.Count; i++)
            {
                if (vehiclechecklist.Items[i].Selected == true)
                {
                    cout = cout + 1;

                }
            }
            // With 5 vehicles: 5 selected ticks the select-all box and shows "Vehicle(5)", 1
            // selected shows that vehicle's own text, and 3 selected shows "Vehicle(3)". The
            // all-selected test comes first, so a list with exactly one item shows "Vehicle(1)"
            // rather than its name.
            if (cout > 0)
            {
                if (cout == vehiclechecklist.Items.Count)
                {
                    vehiclecheck.Checked = true;
                    Vehicleid.Text = "Vehicle(" + cout + ")";
                }
                else if (cout == 1)
                {
                    for (int i = 0; i < vehiclechecklist.Items.Count; i++)
                    {
                        if (vehiclechecklist.Items[i].Selected == true)
                        {
                            Vehicleid.Text = "Vehicle(" + (vehiclechecklist.Items[i].Text) + ")";
                        }
                    }
                }
                else
                {
                    Vehicleid.Text = "Vehicle(" + cout + ")";
                }
            }
            else
            {
                Vehicleid.Text = "--Select--";
                vehiclecheck.Checked = false;
            }
        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            lblerror.Text = ex.ToString();
        }
    }
    /// <summary>
    /// Same pattern as Buildvalue, but for routes. distinct keeps one entry per Route value even
    /// when several rows share it.
    /// </summary>
    public void Buildtranroute()
    {
        string qry = "select distinct Route from TransportRouteInfo order by Route asc";
        checkrolist.Items.Clear();
        DataSet ds = d2.select_method_wo_parameter(qry, "Text");
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            checkrolist.DataSource = ds;
            checkrolist.DataTextField = "Route";
            checkrolist.DataValueField = "Route";
            checkrolist.DataBind();
        }
    }
    /// <summary>
    /// Route counterpart of vehiclecheck_CheckedChanged, with the summary in txt_route. Unlike the
    /// vehicle handlers it has no try/catch, so an exception here is not caught by this handler.
    /// </summary>
    protected void checkro_CheckedChanged(object sender, EventArgs e)
    {
        if (checkro.Checked == true)
        {
            for (int i = 0; i < checkrolist.Items.Count; i++)
            {
                checkrolist.Items[i].Selected = true;
            }
            txt_route.Text = "Route(" + (checkrolist.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < checkrolist.Items.Count; i++)
            {
                checkrolist.Items[i].Selected = false;
            }
            txt_route.Text = "--Select--";
        }
    }
    /// <summary>
    /// Route counterpart of vehiclechecklist_SelectedIndexChanged and follows the same rules,
    /// including a one-item list showing "Route(1)".
    /// </summary>
    protected void checkrolist_SelectedIndexChanged(object sender, EventArgs e)
    {
        int cout = 0;
        txt_route.Text = "--Select--";

        checkro.Checked = false;
        for (int i = 0; i < checkrolist.Items.Count; i++)
        {
            if (checkrolist.Items[i].Selected == true)
            {
                cout = cout + 1;

            }
        }
        if (cout > 0)
        {
            if (cout == checkrolist.Items.Count)
            {
                checkro.Checked = true;
                txt_route.Text = "Route(" + cout + ")";
            }
            else if (cout == 1)
            {
                for (int i = 0; i < checkrolist.Items.Count; i++)
                {
                    if (checkrolist.Items[i].Selected == true)
                    {

                        txt_route.Text = "Route(" + (checkrolist.Items[i].Text) + ")";
                    }
                }
            }
            else
            {
                txt_route.Text = "Route(" + cout + ")";
            }
        }
        else
        {
            txt_route.Text = "--Select--";
            checkro.Checked = false;
        }
    }
    /// <summary>
    /// A selected value of 0 changes nothing. Otherwise a page holds 15 rows per unit, so a value
    /// of 2 gives 30 rows per page, and the grid and export controls are shown.
    /// </summary>
    protected void ddlpagecount_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToInt32(ddlpagecount.SelectedValue) == 0)
            {

            }
            else
            {
                FpSpread1.Sheets[0].PageSize = 15 * Convert.ToInt32(ddlpagecount.SelectedValue);
                FpSpread1.Width = 610;
                FpSpread1.Visible = true;
                lblrptname.Visible = true;
                txtexcelname.Visible = true;
                btn_excel.Visible = true;
            }
        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            lblerror.Text = ex.ToString();
        }
    }
    /// <summary>
    /// Only clears the export message and rebuilds isonumber. Selected vehicle values come first,
    /// then selected route values, comma-joined without quotes, so vehicles V1 and V2 with route R1
    /// give "V1,V2,R1".
    /// </summary>
    public void excel()
    {
        lblerror1.Visible = false;
        isonumber = "";
        for (int i = 0; i < vehiclechecklist.Items.Count; i++)
        {
            if (vehiclechecklist.Items[i].Selected == true)
            {
                string value = vehiclechecklist.Items[i].Value;
                if (isonumber == "")
                {
                    isonumber = value;
                }
                else
                {
                    isonumber = isonumber + ',' + value;
                }
            }
        }
        for (int i = 0; i < checkrolist.Items.Count; i++)
        {
            if (checkrolist.Items[i].Selected == true)
            {
                string value = checkrolist.Items[i].Value;
                if (isonumber == "")
                {
                    isonumber = value;
                }
                else
                {
                    isonumber = isonumber + ',' + value;
                }
            }
        }
    }
    /// <summary>
    /// Builds and shows the report. Everything is hidden first, so the grid and export controls
    /// reappear only once the coltext check and the route query both return rows. Any exception's
    /// full text goes to lblerror.
    /// </summary>
    protected void btnMainGo_Click(object sender, EventArgs e)
    {
        try
        {
            excel();
            hide();
            DataSet ds = new DataSet();
            string path = "";
            Double total = 0;
            Double totalcalc = 0;
            Double totalmodel = 0;
            Double totalseatcap = 0;
            string query = "";
            string selectQ = "";
            int cout = 0;
            string val = "";
            string coun = "";
            lblerror.Visible = false;
            lblerror1.Visible = false;
            FpSpread1.Visible = false;
            lblrptname.Visible = false;
            txtexcelname.Visible = false;
            btn_excel.Visible = false;
            // Builds a SQL IN list from the selected vehicles and doubles any single quote inside
            // a value so it stays one literal: values A and O'B give 'A','O''B'. cout counts the
            // selected items.
            for (int i = 0; i < vehiclechecklist.Items.Count; i++)
            {
                if (vehiclechecklist.Items[i].Selected == true)
                {
                    val = vehiclechecklist.Items[i].Value;
                    cout = cout + 1;
                    if (coun == "")
                    {
                        coun = "'" + val.Replace("'", "''") + "'";
                    }
                    else
                    {
                        coun = coun + ",'" + val.Replace("'", "''") + "'";
                    }
                }
            }
            string val2 = "";
            string routeck = "";
            // Same quoting for routes, giving for example 'R1','R2'.
            for (int i = 0; i < checkrolist.Items.Count; i++)
            {
                if (checkrolist.Items[i].Selected == true)
                {
                    val2 = checkrolist.Items[i].Value;
                    if (routeck == "")
                    {
                        routeck = "'" + val2.Replace("'", "''") + "'";
                    }
                    else
                    {
                        routeck = routeck + ",'" + val2.Replace("'", "''") + "'";
                    }
                }
            }
            // With no route chosen, every route is taken, as every vehicle is with no vehicle chosen.
            if (routeck == "")
                routeck = "select Route from TransportRouteInfo";

            // The report goes ahead only if coltext has a row whose redrptname equals the text
            // shown in the page-count list and whose reportflag is '1'. Tables[0] is read without
            // checking Tables.Count, so a result with no table throws and lands in the catch.
            query = "select columnfield from coltext where redrptname ='" + ddlpagecount.SelectedItem.Text.Replace("'", "''") + "' and reportflag='1'";
            ds.Clear();
            ds = d2.select_method_wo_parameter(query, "Text");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // With no vehicle selected, rows are filtered by route alone. Otherwise a row must
                // match both a selected vehicle and a chosen route. Rows come back ordered by
                // Route, and that order fixes the serial numbers below.
                if (coun == "")
                {
                    selectQ = "select * from TransportRouteInfo tr where  Route in(" + routeck + ") order by Route asc";
                }
                else
                {
                    selectQ = "select * from TransportRouteInfo tr where RouteVehicle in(" + coun + ") and  Route in(" + routeck + ") order by Route asc";
                }
                ds = d2.select_method_wo_parameter(selectQ, "Text");
                int count = 0;
                int SNo = 0;

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    FpSpread1.Visible = true;
                    lblrptname.Visible = true;
                    txtexcelname.Visible = true;
                    btn_excel.Visible = true;
                    // Sheet default style: bold, medium-size Book Antiqua, with cells locked.
                    FarPoint.Web.Spread.StyleInfo style = new FarPoint.Web.Spread.StyleInfo();
                    style.Font.Name = "Book Antiqua";
                    style.Font.Bold = true;
                    style.Font.Size = FontUnit.Medium;
                    style.Locked = true;
                    FpSpread1.Sheets[0].DefaultStyle = style;
                    FarPoint.Web.Spread.TextCellType txtcell = new FarPoint.Web.Spread.TextCellType();
                    FarPoint.Web.Spread.StyleInfo style8 = new FarPoint.Web.Spread.StyleInfo();

                    // Resets the sheet before filling it: one header row, no row header, the
                    // column count set to 0 and then to 13, and zero rows. Rows from an earlier
                    // report therefore do not carry over.
                    FpSpread1.Sheets[0].ColumnHeader.RowCount = 1;


                    FpSpread1.Sheets[0].RowHeader.Rows.Count = 0;
                    FpSpread1.Sheets[0].ColumnCount = 0;

                    FpSpread1.Sheets[0].AutoPostBack = false;
                    FpSpread1.Sheets[0].RowHeader.Visible = false;
                    FpSpread1.CommandBar.Visible = false;

                    FpSpread1.Width = 500;
                    FpSpread1.Height = 350;
                    FpSpread1.Sheets[0].ColumnCount = 13;
                    FpSpread1.Sheets[0].RowCount = 0;


                    FpSpread1.Sheets[0].SheetCorner.ColumnCount = 0;
                    FpSpread1.Sheets[0].Columns[0].Locked = true;
                    FpSpread1.Visible = false;


                    // Only columns 0 to 8 get headers. Columns 9 to 12 are hidden inside the row
                    // loop below.
                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 0].Text = "S.NO";
                    FpSpread1.Sheets[0].Columns[0].Width = 40;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Vehicle ID";
                    FpSpread1.Sheets[0].Columns[1].Width = 150;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Vehicle Type";
                    FpSpread1.Sheets[0].Columns[2].Width = 150;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 3].Text = "Vehicle Number";
                    FpSpread1.Sheets[0].Columns[3].Width = 150;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 4].Text = "Vehicle Model";
                    FpSpread1.Sheets[0].Columns[4].Width = 120;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 5].Text = "Route";
                    FpSpread1.Sheets[0].Columns[5].Width = 120;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 6].Text = "Start Time";
                    FpSpread1.Sheets[0].Columns[6].Width = 120;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 7].Text = "Arr Time";
                    FpSpread1.Sheets[0].Columns[7].Width = 120;

                    FpSpread1.Sheets[0].ColumnHeader.Cells[0, 8].Text = "Boarding Point";
                    FpSpread1.Sheets[0].Columns[8].Width = 150;

                    

                    FpSpread1.Sheets[0].ColumnHeader.Columns[0].HorizontalAlign = HorizontalAlign.Center;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[1].HorizontalAlign = HorizontalAlign.Center;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[2].HorizontalAlign = HorizontalAlign.Center;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[3].HorizontalAlign = HorizontalAlign.Center;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[4].HorizontalAlign = HorizontalAlign.Center;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[5].HorizontalAlign = HorizontalAlign.Left;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[6].HorizontalAlign = HorizontalAlign.Left;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[7].HorizontalAlign = HorizontalAlign.Left;
                    FpSpread1.Sheets[0].ColumnHeader.Columns[8].HorizontalAlign = HorizontalAlign.Left;

                    count = ds.Tables[0].Rows.Count * Convert.ToInt32(ddlpagecount.SelectedValue);

                    // Adds one grid row per result row. After each increment the new row's index
                    // is RowCount - 1, and SNo numbers the rows from 1 in Route order. Each row
                    // gets its serial number, vehicle ID, vehicle type and vehicle number.
                    for (int stu = 0; stu < ds.Tables[0].Rows.Count; stu++)
                    {
                        SNo = SNo + 1;
                        FpSpread1.Sheets[0].RowCount++;

                        FpSpread1.Sheets[0].Cells[FpSpread1.Sheets[0].RowCount - 1, 0].Text = Convert.ToString(SNo);

                        FpSpread1.Sheets[0].Cells[FpSpread1.Sheets[0].RowCount - 1, 1].Text = ds.Tables[0].Rows[stu]["RouteVehicle"].ToString();

                        FpSpread1.Sheets[0].Cells[FpSpread1.Sheets[0].RowCount - 1, 2].Text = ds.Tables[0].Rows[stu]["VehicleType"].ToString();

                        FpSpread1.Sheets[0].Cells[FpSpread1.Sheets[0].RowCount - 1, 3].Text = ds.Tables[0].Rows[stu]["VehNum"].ToString();

                        FpSpread1.Sheets[0].Columns[9].Visible = false;
                        FpSpread1.Sheets[0].Columns[10].Visible = false;
                        FpSpread1.Sheets[0].Columns[11].Visible = false;
                        FpSpread1.Sheets[0].Columns[12].Visible = false;
                    }
                    FpSpread1.SaveChanges();
                    FpSpread1.AutoPostBack = false;
                    // The second PageSize assignment is the one that stays: 15 rows per unit of
                    // the page-count list, so 3 gives 45, and a value of 0 gives a page size of 0.
                    FpSpread1.Sheets[0].PageSize = 100;
                    FpSpread1.Sheets[0].PageSize = 15 * Convert.ToInt32(ddlpagecount.SelectedValue);
                    FpSpread1.Width = 610;

                    FpSpread1.Height = 500;

                    FpSpread1.Visible = true;
                    // Freezes the first sheet row and the first two columns (S.NO and Vehicle ID)
                    // so they stay in view while scrolling.
                    FpSpread1.Sheets[0].FrozenRowCount = 1;
                    FpSpread1.Sheets[0].FrozenColumnCount = 2;
                    FpSpread1.CommandBar.Visible = false;
                    FpSpread1.Visible = true;
                    lblrptname.Visible = true;
                    txtexcelname.Visible = true;
                    btn_excel.Visible = true;

                    FpSpread1.Sheets[0].FrameStyle.Border.BorderColor = Color.Black;
                }
            }

        }
        catch (Exception ex)
        {
            lblerror.Visible = true;
            lblerror.Text = ex.ToString();
        }
    }
    /// <summary>
    /// Fetches the collinfo row for a college code, with single quotes doubled in the code. The
    /// result replaces the shared dsInstu, and that same object is returned, so the caller holds
    /// the field rather than a separate set.
    /// </summary>
    public DataSet insedetail(string instcode)
    {
        string instqry = "select * from collinfo where college_code='" + instcode.Replace("'", "''") + "'";
        dsInstu.Clear();
        dsInstu.Dispose();

        dsInstu = d2Ins.select_method_wo_parameter(instqry, "Text");
        return dsInstu;
    }
    protected void btn_excel_Click(object sender, EventArgs e)
    {
        try
        {
            string result = "";
            string result1 = "Report Name:" + lblrptname.Text + "@Vehicle ID:" + vehiclechecklist.Text + "@" + "@Route:" + checkrolist.Text + "@";


            result = "Report Name:" + lblrptname.Text + '\r' + "Vehicle ID:" + vehiclechecklist.Text + "\r\n" + "Route:" + checkrolist.Text;



            if (result.Trim() != "")
            {
                d2.printexcelreportgrid(FpSpread1, result1);
                lblerror1.Visible = false;
            }
            else
            {
                lblerror1.Visible = true;
                lblerror1.Text = "No Reports found";
            }
        }
        catch (Exception ex)
        {
            // A long exception text is split in half. For a 300-character text, strlength is 150.
            // strsub becomes the first half cut at its last "at", or its first 145 characters if
            // "at" is not found after index 0. strresult becomes characters 150 to the end. The
            // label is set to strsub and then to strresult, so it ends up showing the second half.
            // A text of 100 characters or fewer leaves both strings empty.
            string str = ex.ToString();
            string strresult = string.Empty;
            string strsub = string.Empty;
            int strlength = 0;
            int intex = 0;
            if (str.Length > 100)
            {
                strlength = str.Length / 2;
                strresult = str.Substring(0, strlength);
                intex = strresult.LastIndexOf("at");
                if (intex > 0)
                    strsub = strresult.Substring(0, intex);
                if (intex <= 0)
                {
                    strsub = strresult.Substring(0, strlength - 5);
                }
                strresult = str.Substring(strlength);
            }
            lblerror1.Text = strsub;
            lblerror1.Visible = true;
            lblerror1.Text = strresult;
        }
    }
}
