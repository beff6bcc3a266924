/*
 * Server handlers behind the settings overlay: saving header and column print styles, saving
 * transport pass settings with their buses, and adding a staff in charge. The header saves read
 * fonts, colours and alignment from FpSpread1, FpSpread2 and the column headers of Fpgrid. They
 * build SQL text by concatenation, doubling apostrophes in most values through SqlLiteral.
 * btnSave_Click1 checks the pass fields and rejects a date range that overlaps one stored for the
 * same issue type, issue number and route. It then inserts a master row followed by detail rows
 * for the ticked buses in FpBus. Messages go to lblalerterr in alertpopwindow.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DravanoDataAccess;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Imaging;
using FarPoint.Web.Spread;
using System.Web.Services;
using System.Net.NetworkInformation;


public partial class Default6 : System.Web.UI.Page
{
    #region Fields

    /// <summary>
    /// Connection behind btnAdd_Click's parameterized insert; that handler opens it.
    /// </summary>
    SqlConnection con;
    SqlTransaction trans;
    Boolean boolvalue;
    string sql = string.Empty;
    string query;
    string sqlquery;
    /// <summary>
    /// Shared DataSet that btn_saveset_Click clears and then replaces.
    /// </summary>
    DataSet ds = new DataSet();
    DataSet ds1;
    DataSet ds2;
    DataSet dsprint;
    string batch = string.Empty;
    string settings = string.Empty;
    string settingsvalue = string.Empty;
    string courseid = string.Empty;
    string batchval = string.Empty;
    string batchvalue = string.Empty;
    string collegecode = string.Empty;
    int count = 0;
    Boolean contchk = false;


    Hashtable hstable = new Hashtable();
    DAccess2 dacces = new DAccess2();


    string degreecode1 = string.Empty;
    string semester1 = string.Empty;
    string batchyear1 = string.Empty;
    string PrintMasterQuery = string.Empty;

    #endregion Fields

    #region Methods

    /// <summary>
    /// Doubles every apostrophe so a value can sit inside single quotes in the SQL text built
    /// below, turning it's into it''s. Convert.ToString turns null into an empty string, so a
    /// missing value ends up as ''.
    /// </summary>
    private static string SqlLiteral(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>Tells the user, in the settings alert, that a save failed.</summary>
    private void SettingsFailed(Exception ex)
    {
        // Shows the exception's message in red. alertpopwindow sits inside popheader, so the alert
        // appears only while that overlay is visible.
        lblalerterr.Text = ex.Message;
        lblalerterr.Visible = true;
        lblalerterr.ForeColor = Color.Red;
        alertpopwindow.Visible = true;
    }

    /// <summary>
    /// Save handler for the header settings. It writes the header name and, from FpSpread2, the
    /// header and table-header styles. It then inserts or updates one Print_Master_Setting row for
    /// each Fpgrid column, using that column header's style.
    /// </summary>
    protected void btn_saveset_Click(object sender, EventArgs e)
    {
        string header = "";
        string footer = "";
        string header1 = "";
        string footer1 = "";
        header = FpSpread1.Sheets[0].Cells[0, 0].Text;
        footer = FpSpread1.Sheets[0].Cells[0, 0].Text;
        DataTable sac = new DataTable();
        DataRow dr;
        sac.Columns.Add("HColor");
        sac.Columns.Add("HName");
        sac.Columns.Add("HSize");
        sac.Columns.Add("HStyle");
        sac.Columns.Add("Halignment");
        sac.Columns.Add("Hfalignment");

        sac.Columns.Add("FColor");
        sac.Columns.Add("FName");
        sac.Columns.Add("FSize");
        sac.Columns.Add("FStyle");
        sac.Columns.Add("Falignment");
        sac.Columns.Add("Ffalignment");
        dr = sac.NewRow();
        dr["HColor"] = FpSpread1.Sheets[0].Cells[0, 0].ForeColor.Name;
        dr["HName"] = FpSpread1.Sheets[0].Cells[0, 0].Font.Name;
        // The size text drops pt before parsing, so 12pt gives 12. A fractional size such as
        // 10.5pt makes Convert.ToInt16 throw a FormatException, which here ends the handler before
        // any SQL is sent.
        dr["HSize"] = Convert.ToString(Convert.ToInt16(FpSpread1.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", "")));
        dr["HStyle"] = Convert.ToString(FpSpread1.Sheets[0].Cells[0, 0].Font.Bold);
        dr["Halignment"] = FpSpread1.Sheets[0].Cells[0, 0].HorizontalAlign.ToString();
        dr["Hfalignment"] = FpSpread1.Sheets[0].Cells[0, 0].VerticalAlign.ToString();

        dr["FColor"] = FpSpread1.Sheets[0].Cells[0, 1].ForeColor.Name;
        dr["FName"] = FpSpread1.Sheets[0].Cells[0, 1].Font.Name;
        dr["FSize"] = Convert.ToString(Convert.ToInt16(FpSpread1.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", "")));
        dr["FStyle"] = Convert.ToString(FpSpread1.Sheets[0].Cells[0, 1].Font.Bold);
        dr["Falignment"] = FpSpread1.Sheets[0].Cells[0, 1].HorizontalAlign.ToString();
        dr["Ffalignment"] = FpSpread1.Sheets[0].Cells[0, 1].VerticalAlign.ToString();
        sac.Rows.Add(dr);
        DataTable acc = new DataTable();
        DataRow dr1;
        acc.Columns.Add("HColor");
        acc.Columns.Add("HName");
        acc.Columns.Add("HSize");
        acc.Columns.Add("HStyle");
        acc.Columns.Add("Halignment");
        acc.Columns.Add("Hfalignment");

        acc.Columns.Add("FColor");
        acc.Columns.Add("FName");
        acc.Columns.Add("FSize");
        acc.Columns.Add("FStyle");
        acc.Columns.Add("Falignment");
        acc.Columns.Add("Ffalignment");
        dr1 = acc.NewRow();
        dr1["HColor"] = FpSpread2.Sheets[0].Cells[0, 0].ForeColor.Name;
        dr1["HName"] = FpSpread2.Sheets[0].Cells[0, 0].Font.Name;
        dr1["HSize"] = Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", "")));
        dr1["HStyle"] = Convert.ToString(FpSpread2.Sheets[0].Cells[0, 0].Font.Bold);
        dr1["Halignment"] = FpSpread2.Sheets[0].Cells[0, 0].HorizontalAlign.ToString();
        dr1["Hfalignment"] = FpSpread2.Sheets[0].Cells[0, 0].VerticalAlign.ToString();
        dr1["FColor"] = FpSpread2.Sheets[0].Cells[0, 1].ForeColor.Name;
        dr1["FName"] = FpSpread2.Sheets[0].Cells[0, 1].Font.Name;
        dr1["FSize"] = Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", "")));
        dr1["FStyle"] = Convert.ToString(FpSpread2.Sheets[0].Cells[0, 1].Font.Bold);
        dr1["Falignment"] = FpSpread2.Sheets[0].Cells[0, 1].HorizontalAlign.ToString();
        dr1["Ffalignment"] = FpSpread2.Sheets[0].Cells[0, 1].VerticalAlign.ToString();
        acc.Rows.Add(dr1);
        int splogins = 0;

        DataRow staffset;
        for (int set = 0; set <= 1; set++)
        {
            if (set == 0)
            {
                header1 = FpSpread2.Sheets[0].Cells[0, 0].Text;
                footer1 = FpSpread2.Sheets[0].Cells[0, 0].Text;
                staffset = acc.Rows[0];
            }
            else
            {
                header1 = FpSpread1.Sheets[0].Cells[0, 0].Text;
                footer1 = FpSpread1.Sheets[0].Cells[0, 0].Text;
                staffset = sac.Rows[0];
            }

            double fsizeh = 0;
            double cap = math.MathExtension.mobilenumbercapturecal(header);
            double cap1h = 0;
            if ((pnl.Controls.Count - 1) <= 5)
            {
                fsizeh = cap / 2;
            }
            else
            {
                cap1h = cap + pnl.Controls.Count;
                fsizeh = cap1h / pnl.Controls.Count;
            }
            double sizecre = math.MathExtension.capitaltextsizecal(fsizeh);

            ds.Clear();
            ds = da.select_method("select * from Print_Master_Setting where company_Code ='" + Convert.ToString(Session["Collegecode"]) + "'", hat, "Text");
            size++;
            // SelectedItem is null when ddl_collegename has no items, so the list needs an entry
            // before saving.
            Session["StaffcodeSession"] = ddl_collegename.SelectedItem.Value;
            // The header name goes into header_setting for the session's college code, with
            // apostrophes doubled.
            string update_head1 = "update header_setting set HeaderName='" + txt_Headname.Text.Replace("'", "''") + "' where University_Code ='" + Session["Collegecode"] + "'";
            int a = da.sudentboinsert(update_head1, "");
            // The table-header style from cell (0,1) of FpSpread2 fills table_header_color,
            // style1, size, style_bold, falignment1 and alignment1. The if exists guard means
            // nothing is written when the session's college has no Print_Master_Setting row;
            // unlike the column statement below, this one never inserts.
            string update_txt2 = "if exists(select * from Print_Master_Setting where company_Code ='" + Convert.ToString(Session["Collegecode"]) + "') Update Print_Master_Setting set table_header_color='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 1].ForeColor.Name) + "',style1='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 1].Font.Name) + "',size='" + Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", ""))) + "',style_bold='" + Convert.ToString(FpSpread2.Sheets[0].Cells[0, 1].Font.Bold) + "',falignment1='" + FpSpread2.Sheets[0].Cells[0, 1].VerticalAlign.ToString() + "',alignment1='" + FpSpread2.Sheets[0].Cells[0, 1].HorizontalAlign.ToString() + "' where company_Code='" + getCollegecode + "'";

            int ar = da.sudentboinsert(update_txt2, "");
            // The header style from cell (0,0) fills Header_Color, style, size1, style_bold1,
            // falignment and alignment. The suffixes cross over: the header writes style but
            // size1, while the table header writes style1 but size.
            string update_txt = "if exists(select * from Print_Master_Setting where company_Code ='" + Convert.ToString(Session["Collegecode"]) + "') Update Print_Master_Setting set Header_Color='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 0].ForeColor.Name) + "',style='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 0].Font.Name) + "',size1='" + Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", ""))) + "',style_bold1='" + Convert.ToString(FpSpread2.Sheets[0].Cells[0, 0].Font.Bold) + "',falignment='" + FpSpread2.Sheets[0].Cells[0, 0].VerticalAlign.ToString() + "',alignment='" + FpSpread2.Sheets[0].Cells[0, 0].HorizontalAlign.ToString() + "' where company_Code='" + getCollegecode + "'";

            int ar1 = da.sudentboinsert(update_txt, "");


            // One statement for each Fpgrid column, keyed by the header caption, the header cell's
            // Tag and the college code.
            for (int col = 0; col < Fpgrid.Sheets[0].ColumnCount; col++)
            {
                string expn = Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Text;
                string table_className = Convert.ToString(Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Tag);


                int splogin = 0;
                try
                {
                    FarPoint.Web.Spread.StyleInfo st = Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Font.GetStyle();
                    // The stored size is one point above the header cell's font, so an 11-point
                    // header is saved as 12. Convert.ToInt32 rounds halves to even, so 10.5
                    // becomes 10 and is saved as 11.
                    int fsize = Convert.ToInt32(st.Font.Size.Point);
                    fsize++;

                    string font_name = st.Font.Name;
                    string font_color = st.ForeColor.Name;
                    string font_bold = st.Font.Bold.ToString();
                    string HorizontalAlign = st.HorizontalAlign.ToString();
                    string VerticalAlign = st.VerticalAlign.ToString();
                    // If a row already exists for this caption, tag and college, its style is
                    // updated; otherwise a new row is inserted with Print set to 1.
                    string update_txt1 = "if exists (select * from Print_Master_Setting where caption='" + SqlLiteral(expn) + "' and company_code='" + getCollegecode + "' and tag='" + SqlLiteral(table_className) + "')update Print_Master_Setting set Align='" + HorizontalAlign + "',Style_Name='" + SqlLiteral(font_name) + "',Style_Font='" + SqlLiteral(font_color) + "',Style_Size='" + fsize + "',Style_Bold='" + font_bold + "',falign='" + VerticalAlign + "' where Caption='" + SqlLiteral(expn) + "' and tag='" + SqlLiteral(table_className) + "'  and company_code='" + getCollegecode + "' else INSERT INTO Print_Master_Setting (Company_Code, align,Print,Caption,Style_Name,Style_Font,Style_Size,Style_Bold,falign,tag) VALUES ('" + getCollegecode + "','" + HorizontalAlign + "','1','" + SqlLiteral(expn) + "','" + SqlLiteral(font_name) + "', '" + SqlLiteral(font_color) + "', '" + fsize + "', '" + font_bold + "', '" + VerticalAlign + "','" + SqlLiteral(table_className) + "')";

                    int ar2 = da.sudentboinsert(update_txt1, "");
                }
                catch (Exception ex)
                {
                    // When a column fails, its error is shown and the loop goes on with the next
                    // column. Statements already sent are not undone here.
                    SettingsFailed(ex);
                }
            }

            return;
        }
        string reportname = "transportheadset";
        if (reportname != null && reportname.Trim() != "")
        {
            string url = "../Reports/print.aspx?reportname=" + reportname;
            string sb = "<script language='javascript'>javascript:window.open('" + url + "',target = '_blank');</script>";
            //for opening new webpage
            if (!ClientScript.IsStartupScriptRegistered("print"))
            {
                Type csType = Page.GetType();
                ClientScriptManager cs = Page.ClientScript;
                cs.RegisterStartupScript(csType, "print", sb);
            }
        }
    }
    /// <summary>
    /// Saves transport pass settings. It acts only when the Issue Type entry at index 2 is
    /// selected; with any other choice it returns without a message.
    /// </summary>
    protected void btnSave_Click1(object sender, EventArgs e)
    {
        if (ddlIssueType.SelectedIndex == 2)
        {
            // Edit mode, requested with mode=edit in the query string, updates the row named by
            // the sno query value instead of inserting.
            if (Request.QueryString["mode"] != null && Request.QueryString["mode"].ToString() == "edit")
            {
                // In this branch the dates are stored exactly as typed, without being parsed.
                string update_query = "update headermasterSettingsTransPort set issueType='" + SqlLiteral(ddlIssueType.SelectedValue) + "',issueTypeno='" + SqlLiteral(ddlIssueTypeNo.SelectedValue) + "',passType='" + SqlLiteral(ddlPassType.SelectedValue) + "',frdate='" + txt_Frommonth.Text.Replace("'", "''") + "',todate='" + txt_tomonth.Text.Replace("'", "''") + "',routeNo='" + SqlLiteral(ddlRoute.SelectedValue) + "',serialnoStaff='" + SqlLiteral(staffdiciplinecode.SelectedValue) + "' where Sno='" + Convert.ToString(Request.QueryString["sno"]).Replace("'", "''") + "'";
                int a = da.update_method_wo_parameter(update_query, "Text");
                // A message appears only when the update changed at least one row.
                if (a > 0)
                {
                    lblalerterr.Text = "Details Updated Successfully!";
                    lblalerterr.Visible = true;
                    lblalerterr.ForeColor = Color.Green;
                    alertpopwindow.Visible = true;
                }
            }
            else if (txt_Frommonth.Text != "" && txt_tomonth.Text != "" && FpBus.Sheets[0].Rows.Count > 0 && Session["saveFpdetail"] != null)
            {
                DataTable fpData = (DataTable)Session["saveFpdetail"];
                // The session table is checked for rows, but the bus details are read from FpBus,
                // not from it.
                if (fpData != null && fpData.Rows.Count > 0)
                {
                    string insQry = string.Empty;
                    // Finds a stored pass with the same issue type, issue number and route whose
                    // range overlaps the new one: its start lies in the new range, its end does,
                    // or the new start lies inside it. Stored dates are dd/mm/yyyy text, converted
                    // with style 103. A stored range from the 1st to the 30th clashes with a new
                    // one from the 15th to the next month's 15th, because the stored end falls
                    // inside the new range. In the yyyy/MM/dd format, / stands for the culture's
                    // date separator.
                    string selectrouteno = "select * from  headermasterSettingsTransPort where ISNULL(issueType,'')='" + SqlLiteral(ddlIssueType.SelectedValue) + "' AND ISNULL(issueTypeno,'')='" + SqlLiteral(ddlIssueTypeNo.SelectedValue) + "' and ISNULL(routeNo,'')='" + SqlLiteral(ddlRoute.SelectedValue) + "' and (convert(date,frdate,103) between '" + Convert.ToDateTime(txt_Frommonth.Text).ToString("yyyy/MM/dd") + "' and '" + Convert.ToDateTime(txt_tomonth.Text).ToString("yyyy/MM/dd") + "' or convert(date,todate,103) between '" + Convert.ToDateTime(txt_Frommonth.Text).ToString("yyyy/MM/dd") + "' and '" + Convert.ToDateTime(txt_tomonth.Text).ToString("yyyy/MM/dd") + "' or '" + Convert.ToDateTime(txt_Frommonth.Text).ToString("yyyy/MM/dd") + "' between convert(date,frdate,103) and convert(date,todate,103))";
                    DataSet DsselectRouteno = da.select_method(selectrouteno, hat, "Text");
                    // No result set, or a result with no rows, means there is no clash.
                    if (DsselectRouteno.Tables.Count == 0 || DsselectRouteno.Tables[0].Rows.Count == 0)
                    {
                        // Inserts the master row, again with the dates as typed.
                        insQry = "INSERT INTO headermasterSettingsTransPort(issueType,issueTypeno,passType,frdate,todate,serialnoStaff,routeNo)values('" + SqlLiteral(ddlIssueType.SelectedValue) + "'," +
                            "'" + SqlLiteral(ddlIssueTypeNo.SelectedValue) + "','" + SqlLiteral(ddlPassType.SelectedValue) + "','" + txt_Frommonth.Text.Replace("'", "''") + "','" + txt_tomonth.Text.Replace("'", "''") + "','" + SqlLiteral(staffdiciplinecode.SelectedValue) + "','" + SqlLiteral(ddlRoute.SelectedValue) + "')";
                        int a = da.update_method_wo_parameter(insQry, "Text");
                        if (a > 0)
                        {
                            // The new row's key is taken as the highest Sno in the table after the
                            // insert.
                            string getsno = da.GetFunction("select max(Sno) from headermasterSettingsTransPort");
                            if (getsno != null)
                            {
                                // Row 0 of FpBus is skipped. With a single row the loop never
                                // runs, so no detail rows are written and neither the success
                                // message nor the reset below happens.
                                for (int i = 1; i < FpBus.Sheets[0].Rows.Count; i++)
                                {
                                    // A row counts as chosen when column 1 holds TRUE or 1, in any
                                    // letter case and with spaces trimmed.
                                    if (fpData != null && fpData.Rows.Count > 0 && FpBus.Sheets[0].Cells[i, 1].Value != null && (FpBus.Sheets[0].Cells[i, 1].Value.ToString().ToUpper().Trim() == "TRUE" || FpBus.Sheets[0].Cells[i, 1].Value.ToString().ToUpper().Trim() == "1"))
                                    {
                                        // The bus number is read from the Note of column 2, the
                                        // route id from the Tag of column 3, and the in and out
                                        // times from the text of columns 7 and 8.
                                        string busno = Convert.ToString(FpBus.Sheets[0].Cells[i, 2].Note);
                                        if (busno != null)
                                        {
                                            string routeid = FpBus.Sheets[0].Cells[i, 3].Tag.ToString();
                                            if (routeid != null)
                                            {
                                                string intime = FpBus.Sheets[0].Cells[i, 7].Text.Replace("'", "''");
                                                string outtime = FpBus.Sheets[0].Cells[i, 8].Text.Replace("'", "''");
                                                // Each chosen bus becomes one detail row, linked to
                                                // the master row through Hmasterfk.
                                                string inqry = "INSERT INTO printmaster_setting_transportSettings(Hmasterfk,routeId,busno,intime,outtime)values('" + SqlLiteral(getsno) + "','" + SqlLiteral(routeid) + "','" + SqlLiteral(busno) + "','" + intime + "','" + outtime + "')";
                                                int a1 = da.insert_method(inqry, hat, "Text");
                                            }
                                        }
                                    }
                                    // After the last row, the session table is cleared, success is
                                    // reported, and LoadBusDetails and LoadtypeVisibleReset(true)
                                    // are called.
                                    if (i == FpBus.Sheets[0].Rows.Count - 1)
                                    {
                                        Session["saveFpdetail"] = null;
                                        lblalerterr.Text = "Details Saved Successfully!";
                                        lblalerterr.Visible = true;
                                        lblalerterr.ForeColor = Color.Green;
                                        alertpopwindow.Visible = true;
                                        LoadBusDetails();
                                        LoadtypeVisibleReset(true);

                                        // The reset returns Issue Type to its first entry and
                                        // empties the dependent lists and both dates, so the next
                                        // save starts with nothing chosen.
                                        ddlIssueType.SelectedIndex = 0;
                                        ddlIssueTypeNo.Items.Clear();
                                        ddlRoute.Items.Clear();
                                        ddlPassType.Items.Clear();
                                        txt_Frommonth.Text = "";
                                        txt_tomonth.Text = "";
                                        FpBus.Visible = false;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // An overlapping range blocks the insert, and nothing is written.
                        lblalerterr.Text = "Date already exists";
                        lblalerterr.Visible = true;
                        lblalerterr.ForeColor = Color.Red;
                        alertpopwindow.Visible = true;
                    }
                }


            }
            else
            {
                lblalerterr.Text = "Please Fill All The Details";
                lblalerterr.Visible = true;
                lblalerterr.ForeColor = Color.Red;
                alertpopwindow.Visible = true;
            }
        }
    }
    /// <summary>
    /// Performs the same writes as btn_saveset_Click, but only when Fpgrid has at least one row.
    /// Every error, including a failed size parse, is caught and shown through SettingsFailed.
    /// </summary>
    protected void btnsaveexit_Click(object sender, EventArgs e)
    {
        try
        {
            if (Fpgrid.Sheets[0].Rows.Count != 0)
            {
                string header = "";
                string header1 = "";
                header = FpSpread1.Sheets[0].Cells[0, 0].Text;
                header1 = FpSpread2.Sheets[0].Cells[0, 0].Text;
                DataTable sac = new DataTable();
                DataRow dr;
                sac.Columns.Add("HColor");
                sac.Columns.Add("HName");
                sac.Columns.Add("HSize");
                sac.Columns.Add("HStyle");
                sac.Columns.Add("Halignment");
                sac.Columns.Add("Hfalignment");

                sac.Columns.Add("FColor");
                sac.Columns.Add("FName");
                sac.Columns.Add("FSize");
                sac.Columns.Add("FStyle");

                sac.Columns.Add("Falignment");
                sac.Columns.Add("Ffalignment");
                dr = sac.NewRow();
                dr["HColor"] = FpSpread1.Sheets[0].Cells[0, 0].ForeColor.Name;
                dr["HName"] = FpSpread1.Sheets[0].Cells[0, 0].Font.Name;
                // As above, a size such as 12pt is parsed as 12; here a parse failure lands in the
                // outer catch.
                dr["HSize"] = Convert.ToString(Convert.ToInt16(FpSpread1.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", "")));
                dr["HStyle"] = Convert.ToString(FpSpread1.Sheets[0].Cells[0, 0].Font.Bold);
                dr["Halignment"] = FpSpread1.Sheets[0].Cells[0, 0].HorizontalAlign.ToString();
                dr["Hfalignment"] = FpSpread1.Sheets[0].Cells[0, 0].VerticalAlign.ToString();
                dr["FColor"] = FpSpread1.Sheets[0].Cells[0, 1].ForeColor.Name;
                dr["FName"] = FpSpread1.Sheets[0].Cells[0, 1].Font.Name;
                dr["FSize"] = Convert.ToString(Convert.ToInt16(FpSpread1.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", "")));
                dr["FStyle"] = Convert.ToString(FpSpread1.Sheets[0].Cells[0, 1].Font.Bold);
                dr["Falignment"] = FpSpread1.Sheets[0].Cells[0, 1].HorizontalAlign.ToString();
                dr["Ffalignment"] = FpSpread1.Sheets[0].Cells[0, 1].VerticalAlign.ToString();
                sac.Rows.Add(dr);
                DataTable acc = new DataTable();
                DataRow dr1;
                acc.Columns.Add("HColor");
                acc.Columns.Add("HName");
                acc.Columns.Add("HSize");
                acc.Columns.Add("HStyle");
                acc.Columns.Add("Halignment");
                acc.Columns.Add("Hfalignment");

                acc.Columns.Add("FColor");
                acc.Columns.Add("FName");
                acc.Columns.Add("FSize");
                acc.Columns.Add("FStyle");
                acc.Columns.Add("Falignment");
                acc.Columns.Add("Ffalignment");
                dr1 = acc.NewRow();
                dr1["HColor"] = FpSpread2.Sheets[0].Cells[0, 0].ForeColor.Name;
                dr1["HName"] = FpSpread2.Sheets[0].Cells[0, 0].Font.Name;
                dr1["HSize"] = Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", "")));
                dr1["HStyle"] = Convert.ToString(FpSpread2.Sheets[0].Cells[0, 0].Font.Bold);
                dr1["Halignment"] = FpSpread2.Sheets[0].Cells[0, 0].HorizontalAlign.ToString();
                dr1["Hfalignment"] = FpSpread2.Sheets[0].Cells[0, 0].VerticalAlign.ToString();
                dr1["FColor"] = FpSpread2.Sheets[0].Cells[0, 1].ForeColor.Name;
                dr1["FName"] = FpSpread2.Sheets[0].Cells[0, 1].Font.Name;
                dr1["FSize"] = Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", "")));
                dr1["FStyle"] = Convert.ToString(FpSpread2.Sheets[0].Cells[0, 1].Font.Bold);
                dr1["Falignment"] = FpSpread2.Sheets[0].Cells[0, 1].HorizontalAlign.ToString();
                dr1["Ffalignment"] = FpSpread2.Sheets[0].Cells[0, 1].VerticalAlign.ToString();
                acc.Rows.Add(dr1);
                int splogins = 0;
                DataSet ds = new DataSet();
                DataRow staffset;
                for (int set = 0; set <= 1; set++)
                {
                    if (set == 0)
                    {
                        header = FpSpread1.Sheets[0].Cells[0, 0].Text;
                        staffset = sac.Rows[0];
                    }
                    else
                    {
                        header = FpSpread2.Sheets[0].Cells[0, 0].Text;
                        staffset = acc.Rows[0];
                    }

                    double fsizeh = 0;
                    double cap = math.MathExtension.mobilenumbercapturecal(header);
                    double cap1h = 0;
                    if ((pnl.Controls.Count - 1) <= 5)
                    {
                        fsizeh = cap / 2;
                    }
                    else
                    {
                        cap1h = cap + pnl.Controls.Count;
                        fsizeh = cap1h / pnl.Controls.Count;
                    }
                    double sizecre = math.MathExtension.capitaltextsizecal(fsizeh);

                    // Needs a selected college, as in btn_saveset_Click; otherwise the outer catch
                    // reports the NullReferenceException.
                    Session["StaffcodeSession"] = ddl_collegename.SelectedItem.Value;
                    string update_head1 = "update header_setting set HeaderName='" + txt_Headname.Text.Replace("'", "''") + "' where University_Code ='" + Session["Collegecode"] + "'";
                    int a = da.sudentboinsert(update_head1, "");
                    // The same two Print_Master_Setting updates as in btn_saveset_Click, each
                    // guarded by the session college having a row.
                    string update_txt2 = "if exists(select * from Print_Master_Setting where company_Code ='" + Convert.ToString(Session["Collegecode"]) + "') Update Print_Master_Setting set table_header_color='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 1].ForeColor.Name) + "',style1='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 1].Font.Name) + "',size='" + Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 1].Font.Size.ToString().Replace("pt", ""))) + "',style_bold='" + Convert.ToString(FpSpread2.Sheets[0].Cells[0, 1].Font.Bold) + "',falignment1='" + FpSpread2.Sheets[0].Cells[0, 1].VerticalAlign.ToString() + "',alignment1='" + FpSpread2.Sheets[0].Cells[0, 1].HorizontalAlign.ToString() + "' where company_Code='" + getCollegecode + "'";

                    int a1 = da.sudentboinsert(update_txt2, "");
                    string update_txt = "if exists(select * from Print_Master_Setting where company_Code ='" + Convert.ToString(Session["Collegecode"]) + "') Update Print_Master_Setting set Header_Color='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 0].ForeColor.Name) + "',style='" + SqlLiteral(FpSpread2.Sheets[0].Cells[0, 0].Font.Name) + "',size1='" + Convert.ToString(Convert.ToInt16(FpSpread2.Sheets[0].Cells[0, 0].Font.Size.ToString().Replace("pt", ""))) + "',style_bold1='" + Convert.ToString(FpSpread2.Sheets[0].Cells[0, 0].Font.Bold) + "',falignment='" + FpSpread2.Sheets[0].Cells[0, 0].VerticalAlign.ToString() + "',alignment='" + FpSpread2.Sheets[0].Cells[0, 0].HorizontalAlign.ToString() + "' where company_Code='" + getCollegecode + "'";

                    int ar = da.sudentboinsert(update_txt, "");


                    // Inserts or updates a row for each column, keyed by caption, tag and college.
                    // Each column has its own catch, so one failure does not stop the rest.
                    for (int col = 0; col < Fpgrid.Sheets[0].ColumnCount; col++)
                    {
                        string expn = Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Text;
                        string table_className = Convert.ToString(Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Tag);
                        int splogin = 0;
                        try
                        {
                            FarPoint.Web.Spread.StyleInfo st = Fpgrid.Sheets[0].ColumnHeader.Cells[0, col].Font.GetStyle();
                            int fsize = Convert.ToInt32(st.Font.Size.Point);
                            // The stored size is the header font's point size plus one.
                            fsize++;

                            string font_name = st.Font.Name;
                            string font_color = st.ForeColor.Name;
                            string font_bold = st.Font.Bold.ToString();
                            string HorizontalAlign = st.HorizontalAlign.ToString();
                            string VerticalAlign = st.VerticalAlign.ToString();
                            string update_txt1 = "if exists (select * from Print_Master_Setting where caption='" + SqlLiteral(expn) + "' and company_code='" + getCollegecode + "' and tag='" + SqlLiteral(table_className) + "' )update Print_Master_Setting set Align='" + HorizontalAlign + "',Style_Name='" + SqlLiteral(font_name) + "',Style_Font='" + SqlLiteral(font_color) + "',Style_Size='" + fsize + "',Style_Bold='" + font_bold + "',Falign='" + VerticalAlign + "'  where Caption='" + SqlLiteral(expn) + "' and tag='" + SqlLiteral(table_className) + "' and company_code='" + getCollegecode + "' else INSERT INTO Print_Master_Setting (Company_Code, align,Print ,Caption,Style_Name,Style_Font,Style_Size,Style_Bold,falign,tag) VALUES" +
                            " ('" + getCollegecode + "','" + HorizontalAlign + "','1','" + SqlLiteral(expn) + "','" + SqlLiteral(font_name) + "', '" + SqlLiteral(font_color) + "', '" + fsize + "', '" + font_bold + "', '" + VerticalAlign + "','" + SqlLiteral(table_className) + "')";
                            int ar2 = da.sudentboinsert(update_txt1, "");
                        }
                        catch (Exception ex)
                        {
                            SettingsFailed(ex);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SettingsFailed(ex);
        }
    }

    /// <summary>
    /// Opens the staff-code section: shows divstaffdisciCode, clears the code list selection by
    /// setting index -1, empties the code text and moves focus to that text box.
    /// </summary>
    protected void btnstaffupdate_Click(object sender, EventArgs e)
    {
        divstaffdisciCode.Visible = true;
        staffdiciplinecode.SelectedIndex = -1;
        staffdiciplinetext.Text = "";
        staffdiciplinetext.Focus();
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // When a staff-in-charge entry after the first is selected, the header Save and Save and
        // Exit buttons are disabled; otherwise they are enabled. This happens before the insert,
        // whatever its outcome.
        if (staffdiciplinecode.SelectedIndex > 0)
        {
            Button.Enabled = false;
            btnsetexit.Enabled = false;

        }
        else
        {
            Button.Enabled = true;
            btnsetexit.Enabled = true;
        }
        // The date is kept as yyyy/MM/dd text, where / becomes the current culture's date
        // separator.
        string currentdate = DateTime.Now.ToString("yyyy/MM/dd");
        SqlCommand cmd = con.CreateCommand();
        try
        {
            con.Open();
            // Values go in as parameters, so no apostrophe doubling is needed here;
            // ModeratorClosed is fixed at 1.
            cmd.CommandText = "insert into Print_Stuffincharge( Stuff_Code, Description, Collegecode, ModeratorClosed, ModeratorClosedDate)" + " " + "values(@staffCode,@description,@collegeCode,'1',@closedDate)";
            cmd.Parameters.AddWithValue("@staffCode", ddlstaff.SelectedValue);
            // SelectedItem is null when ddlstaff is empty, and the exception then reaches the
            // catch below.
            cmd.Parameters.AddWithValue("@description", ddlstaff.SelectedItem.Text);
            cmd.Parameters.AddWithValue("@collegeCode", collegecode);
            cmd.Parameters.AddWithValue("@closedDate", currentdate);
            cmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            // A failure to open the connection or to insert is shown in the settings alert.
            SettingsFailed(ex);
        }

    }

    #endregion Methods
}
