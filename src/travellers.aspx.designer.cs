//------------------------------------------------------------------------------
// The controls that travellers.aspx declares.
//------------------------------------------------------------------------------

public partial class travellers {

    protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::System.Web.UI.WebControls.Panel Panel5;
    protected global::System.Web.UI.WebControls.Label lblvehicleid;
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::System.Web.UI.WebControls.TextBox Vehicleid;
    protected global::System.Web.UI.WebControls.Panel vehiclpan;
    protected global::System.Web.UI.WebControls.CheckBox vehiclecheck;
    protected global::System.Web.UI.WebControls.CheckBoxList vehiclechecklist;
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender3;
    protected global::System.Web.UI.WebControls.Label lblrouteid;
    protected global::System.Web.UI.UpdatePanel UpdatePanel4;
    protected global::System.Web.UI.WebControls.TextBox txt_route;
    protected global::System.Web.UI.WebControls.Panel routeid;
    protected global::System.Web.UI.WebControls.CheckBox checkro;
    protected global::System.Web.UI.WebControls.CheckBoxList checkrolist;
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender4;
    protected global::System.Web.UI.UpdatePanel btngoUpdatePanel;
    protected global::System.Web.UI.WebControls.Button btnMainGo;
    protected global::System.Web.UI.WebControls.Label lblpages;
    protected global::System.Web.UI.WebControls.DropDownList ddlpagecount;
    protected global::System.Web.UI.WebControls.Label lblerror;
    protected global::System.Web.UI.UpdatePanel UpdatePanel5;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel6;
    protected global::FarPoint.Web.Spread.FpSpread FpSpread1;
    protected global::System.Web.UI.WebControls.Label lblrptname;
    protected global::System.Web.UI.WebControls.TextBox txtexcelname;
    protected global::System.Web.UI.WebControls.Button btn_excel;
    protected global::System.Web.UI.WebControls.Label lblerror1;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
}
