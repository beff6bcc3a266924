using System;
using System.Collections;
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

public partial class Default6 : System.Web.UI.Page
{
    int size;

    DAccess2 da { get { return dacces; } }

    Hashtable hat { get { return hstable; } }

    string getCollegecode { get { return Convert.ToString(Session["collegecode"]); } }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMainError.Text = "";
        if (!IsPostBack)
        {
            // As on the Travellers Photo List, the sign-in's session values are read on the first load.
            collegecode = Session["collegecode"].ToString();
            string usercode = Session["usercode"].ToString();
            string singleuser = Session["InternalUser"].ToString();
            string group_user = Session["group_code"].ToString().Split(';')[0];
            Fill(cblclg, "select college_code, collname from collinfo order by college_code", "collname", "college_code");
            Fill(ddlclgstud, "select college_code, collname from collinfo order by college_code", "collname", "college_code");
            Fill(ddlcollegenew, "select college_code, collname from collinfo order by college_code", "collname", "college_code");
            Fill(ddlcolleges, "select college_code, collname from collinfo order by college_code", "collname", "college_code");
            Fill(cbl_routeview, "select distinct Route from TransportRouteInfo order by Route", "Route", "Route");
            Fill(cbl_vehicletype, "select Vehicle_ID from Vehicle_Details order by Vehicle_ID", "Vehicle_ID", "Vehicle_ID");
            Fill(cbl_stage, "select distinct Stage_Name from TransportRouteInfo order by Stage_Name", "Stage_Name", "Stage_Name");
            Fill(chklstbatch, "select distinct Batch_Year from Registration order by Batch_Year desc", "Batch_Year", "Batch_Year");
            Fill(ddlbatch, "select distinct Batch_Year from Registration order by Batch_Year desc", "Batch_Year", "Batch_Year");
            Fill(chklstdegree, "select distinct Course_Name from Degree order by Course_Name", "Course_Name", "Course_Name");
            Fill(chklstbranch, "select Degree_Code, Dept_Name from Degree order by Dept_Name", "Dept_Name", "Degree_Code");
            Fill(chklststaff, "select distinct Desig_Name from Staff order by Desig_Name", "Desig_Name", "Desig_Name");
            Fill(chklsfeeset, "select Fee_Code, Fee_Name from Fee_Category order by Fee_Name", "Fee_Name", "Fee_Code");
            Fill(fee_cate, "select Fee_Code, Fee_Name from Fee_Category order by Fee_Name", "Fee_Name", "Fee_Code");
            for (int month = 1; month <= 12; month++)
                ddlmonth.Items.Add(new ListItem(new DateTime(2000, month, 1).ToString("MMMM"), month.ToString()));
            for (int year = DateTime.Now.Year - 1; year <= DateTime.Now.Year + 1; year++)
                ddlyear.Items.Add(year.ToString());
            ddlyear.SelectedValue = DateTime.Now.Year.ToString();
        }
    }

    /// <summary>Fills a list from a query, emptying it first; no rows leave it empty.</summary>
    private void Fill(ListControl list, string query, string textField, string valueField)
    {
        list.Items.Clear();
        DataSet ds = da.select_method_wo_parameter(query, "Text");
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            list.DataSource = ds;
            list.DataTextField = textField;
            list.DataValueField = valueField;
            list.DataBind();
        }
    }

    /// <summary>A Select All box, as travellers.aspx's vehicle one: all or none, and "Caption(n)" or "--Select--".</summary>
    private static void SelectAll(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
        foreach (ListItem item in list.Items)
            item.Selected = all.Checked;
        box.Text = all.Checked ? caption + "(" + list.Items.Count + ")" : "--Select--";
    }

    /// <summary>
    /// A list's summary, as travellers.aspx's vehicle one: all selected ticks Select All and shows
    /// the count, a single one shows its text, others the count, none "--Select--".
    /// </summary>
    private static void Summarize(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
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
        all.Checked = count > 0 && count == list.Items.Count;
        if (count == 0)
            box.Text = "--Select--";
        else if (count == 1 && !all.Checked)
            box.Text = caption + "(" + single + ")";
        else
            box.Text = caption + "(" + count + ")";
    }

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

    private void LoadBusDetails()
    {
    }

    private void LoadtypeVisibleReset(bool reset)
    {
    }

    protected void Btn_Delete_Click(object sender, EventArgs e)
    {
    }

    protected void Buttondelete_Click(object sender, EventArgs e)
    {
    }

    protected void Buttonsave_Click(object sender, EventArgs e)
    {
    }

    protected void CheckBox_column0_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void FpSpread1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void FpSpread2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void LinkButtonsremove0_Click(object sender, EventArgs e)
    {
    }

    protected void btnCan_Click(object sender, EventArgs e)
    {
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
    }

    protected void btnDel_Click(object sender, EventArgs e)
    {
    }

    protected void btnMainGo_Click(object sender, EventArgs e)
    {
    }

    protected void btnMainGo1_Click(object sender, EventArgs e)
    {
    }

    protected void btnOkCan_Click(object sender, EventArgs e)
    {
    }

    protected void btnOkDel_Click(object sender, EventArgs e)
    {
    }

    protected void btn_excel_Click(object sender, EventArgs e)
    {
    }

    protected void btndirectprint_Click(object sender, EventArgs e)
    {
    }

    protected void btnfeeset_Click(object sender, EventArgs e)
    {
    }

    protected void btnlookupgo1_Click(object sender, EventArgs e)
    {
    }

    protected void btnok_Click(object sender, EventArgs e)
    {
    }

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
    }

    protected void btnsavefoot_Click(object sender, EventArgs e)
    {
    }

    protected void cblcolumnorder0_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlBranch1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlDegree_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlclgstud_Selected(object sender, EventArgs e)
    {
    }

    protected void ddlcollegenew_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlcolleges_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddldepartment_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlheader_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddloperator_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlrouteID_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlserachby_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void enqbtn_Click(object sender, EventArgs e)
    {
    }

    protected void fpapplied_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void lb_footer_Click(object sender, EventArgs e)
    {
    }

    protected void lb_header_Click(object sender, EventArgs e)
    {
    }

    protected void lnkMultipleMonth_Clik(object sender, EventArgs e)
    {
    }

    protected void rbdirectapply_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void rbenquiry_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void rblateral_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void rbregular_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void rbsemtype_Changed(object sender, EventArgs e)
    {
    }

    protected void rbstutype_Changed(object sender, EventArgs e)
    {
    }

    protected void rbtermtype_Changed(object sender, EventArgs e)
    {
    }

    protected void rbtranfer_Changed(object sender, EventArgs e)
    {
    }

    protected void rbtransfer_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void routebtn_Click(object sender, EventArgs e)
    {
    }

    protected void tbborplace_clicked(object sender, EventArgs e)
    {
    }

    protected void tbdate_TextChanged(object sender, EventArgs e)
    {
    }

    protected void tbenqno_TextChanged(object sender, EventArgs e)
    {
    }

    protected void tbpname_OnTextChanged(object sender, EventArgs e)
    {
    }

    protected void tbseatno_TextChanged(object sender, EventArgs e)
    {
    }

    protected void tbvalue_TextChanged(object sender, EventArgs e)
    {
    }

    protected void FpSpread1_CellClick(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void FpSpread2_CellClick(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void fpapplied_CellClick(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void Fpload_OnButtonCommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void FpSpread3_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    [WebMethod]
    public static string[] GetColege()
    {
        ArrayList dbnames = new ArrayList();
        {

            string[] getdbvalu = GlobalVariables.SERVER_NAME.Split(';');
            for (int getvalue = 0; getvalue < getdbvalu.Length; getvalue++)
            {
                dbnames.Add(getdbvalu[getvalue]).ToString();
            }
        }
        return (string[])dbnames.ToArray(typeof(string));
    }

    // The print-master control's web methods, reached through the page that holds it, as page methods are.
    [WebMethod]
    public static string[] GetServer()
    {
        return Usercontrols_PrintMaster.GetServer();
    }

    [WebMethod]
    public static string[] GetUPLOADMODE()
    {
        return Usercontrols_PrintMaster.GetUPLOADMODE();
    }

    [WebMethod]
    public static string SaveFile(string str, string fname, string div, string val, string ftype, string dt, string deptid, string filename)
    {
        return Usercontrols_PrintMaster.SaveFile(str, fname, div, val, ftype, dt, deptid, filename);
    }
    protected void Txt_PageNo_TextChanged(object sender, EventArgs e)
    {
    }

    protected void btn_Previous_Click(object sender, EventArgs e)
    {
    }

    protected void ddl_Txt_PageNo_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void btn_Next_Click(object sender, EventArgs e)
    {
    }

}
