/*
 * Builds the Traveller_NewPage control tree in code. FrameworkInitialize calls __BuildControlTree,
 * which sets the master page and registers the head and MainContent templates that lead to the
 * builder methods. Each builder creates a control, stores it in the field of the same name before
 * configuring it, and wires its events to handlers named after that control, which reach the
 * controls through those fields. The filters share one shape: a read-only text box, a panel with a
 * Select All box above a check box list, and a PopupControlExtender that drops the panel under the
 * box, all placed in one UpdatePanel template container. The settings overlay is built hidden.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class transportmod_traveller_newpage_aspx : global::Default6, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Select All box of the batch popup. With AutoPostBack, ticking or clearing it posts the
        /// page at once and chkbatch_CheckedChanged runs. The field is assigned before setup, as
        /// the other builders do, so handlers can reach the control as chkbatch.
        /// </summary>
        private CheckBox __BuildControlchkbatch()
        {
            CheckBox checkBox = new CheckBox();
            chkbatch = checkBox;
            checkBox.ID = "chkbatch";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(chkbatch_CheckedChanged);
            return checkBox;
        }

        /// <summary>
        /// The batch check box list, built with no items, so anything it lists must be added by
        /// server code. Any change to its ticks posts back to chklstbatch_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlchklstbatch()
        {
            CheckBoxList checkList = new CheckBoxList();
            chklstbatch = checkList;
            checkList.ID = "chklstbatch";
            checkList.Font.Size = FontUnit.Medium;
            checkList.AutoPostBack = true;
            checkList.Font.Bold = true;
            checkList.Font.Names = new string[] { "Book Antiqua" };
            checkList.SelectedIndexChanged += new EventHandler(chklstbatch_SelectedIndexChanged);
            return checkList;
        }

        /// <summary>
        /// Popup body of the batch filter, 110 pixels wide. The Select All box is added before the
        /// list, so it renders above it, and pbatch is the ID string that PopupControlExtender2
        /// looks up.
        /// </summary>
        private Panel __BuildControlpbatch()
        {
            Panel panel = new Panel();
            pbatch = panel;
            panel.ID = "pbatch";
            panel.Width = Unit.Pixel(110);
            panel.CssClass = "multxtpanel multxtpanleheight";
            panel.Controls.Add(__BuildControlchkbatch());
            panel.Controls.Add(__BuildControlchklstbatch());
            return panel;
        }

        /// <summary>
        /// Links txtbatch and pbatch by their ID strings and shows the panel directly below the
        /// box. Renaming either control means changing the string here too. All three controls must
        /// share a naming container, which BuildBatchTemplate provides by adding them to one
        /// container.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender2()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender2 = extender;
            extender.ID = "PopupControlExtender2";
            extender.TargetControlID = "txtbatch";
            extender.PopupControlID = "pbatch";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body of UpdatePanel3, which puts the box, the popup panel and the extender into
        /// one container. Each run builds new controls and overwrites txtbatch, pbatch and
        /// PopupControlExtender2, so the fields name the last instance built.
        /// </summary>
        private void BuildBatchTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtbatch());
            container.Controls.Add(__BuildControlpbatch());
            container.Controls.Add(__BuildControlPopupControlExtender2());
        }

        /// <summary>
        /// Only the template is attached here. BuildBatchTemplate runs when the panel instantiates
        /// its content, so txtbatch and its partners do not exist yet when this method returns.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel3()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel3 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildBatchTemplate);
            updatePanel.ID = "UpdatePanel3";
            return updatePanel;
        }

        /// <summary>
        /// Degree caption in the same bold Book Antiqua as the filter boxes, with a fixed 100-pixel
        /// width.
        /// </summary>
        private Label __BuildControlLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ID = "Label8";
            label.Text = "Degree";
            label.Font.Bold = true;
            label.ForeColor = Color.Black;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Font.Size = FontUnit.Medium;
            label.Width = Unit.Pixel(100);
            return label;
        }

        /// <summary>
        /// Display box of the degree filter. The server ignores any posted value for a read-only
        /// TextBox, so its text keeps what server code last set, starting at ---Select---, and view
        /// state carries it between postbacks. The same holds for every read-only filter box on the
        /// page.
        /// </summary>
        private TextBox __BuildControltxtdegree()
        {
            TextBox textBox = new TextBox();
            txtdegree = textBox;
            textBox.ID = "txtdegree";
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(100);
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            textBox.Text = "---Select---";
            return textBox;
        }

        /// <summary>
        /// Select All for the degree popup. Each change posts back to chkdegree_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchkdegree()
        {
            CheckBox checkBox = new CheckBox();
            chkdegree = checkBox;
            checkBox.ID = "chkdegree";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(chkdegree_CheckedChanged);
            return checkBox;
        }

        /// <summary>
        /// Degree list, 58 pixels high. Its Style attribute repeats the font settings and adds left
        /// text alignment.
        /// </summary>
        private CheckBoxList __BuildControlchklstdegree()
        {
            CheckBoxList checkList = new CheckBoxList();
            chklstdegree = checkList;
            checkList.ID = "chklstdegree";
            checkList.Attributes["Style"] = "font-family: Book Antiqua;\r\n                                                    font-size: medium; font-weight: bold; text-align: left;";
            checkList.Font.Size = FontUnit.Medium;
            checkList.AutoPostBack = true;
            checkList.Height = Unit.Pixel(58);
            checkList.Font.Bold = true;
            checkList.Font.Names = new string[] { "Book Antiqua" };
            checkList.SelectedIndexChanged += new EventHandler(chklstdegree_SelectedIndexChanged);
            return checkList;
        }

        /// <summary>
        /// Degree popup panel, 300 pixels wide and left-aligned, with chkdegree above chklstdegree.
        /// PopupControlExtender1 finds it by the ID pdegree1.
        /// </summary>
        private Panel __BuildControlpdegree1()
        {
            Panel panel = new Panel();
            pdegree1 = panel;
            panel.ID = "pdegree1";
            panel.Width = Unit.Pixel(300);
            panel.Attributes["Style"] = "text-align: left;";
            panel.CssClass = "multxtpanel multxtpanleheight";
            panel.Controls.Add(__BuildControlchkdegree());
            panel.Controls.Add(__BuildControlchklstdegree());
            return panel;
        }

        /// <summary>
        /// Shows pdegree1 below txtdegree. The same ID and container rules apply as for the batch
        /// extender.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender1()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender1 = extender;
            extender.ID = "PopupControlExtender1";
            extender.TargetControlID = "txtdegree";
            extender.PopupControlID = "pdegree1";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Content of UpdatePanel1. It rebuilds txtdegree, pdegree1 and PopupControlExtender1 and
        /// resets their fields.
        /// </summary>
        private void BuildDegreeTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtdegree());
            container.Controls.Add(__BuildControlpdegree1());
            container.Controls.Add(__BuildControlPopupControlExtender1());
        }

        /// <summary>
        /// Attaches the degree template. As with UpdatePanel3, the controls appear when the panel
        /// instantiates the template.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel1 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildDegreeTemplate);
            updatePanel.ID = "UpdatePanel1";
            return updatePanel;
        }

        /// <summary>
        /// Branch caption, 90 pixels wide.
        /// </summary>
        private Label __BuildControlLabel9()
        {
            Label label = new Label();
            Label9 = label;
            label.ID = "Label9";
            label.Text = "Branch";
            label.Width = Unit.Pixel(90);
            label.Font.Bold = true;
            label.ForeColor = Color.Black;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Font.Size = FontUnit.Medium;
            return label;
        }

        /// <summary>
        /// Branch display box, 110 pixels wide, starting at ---Select---.
        /// </summary>
        private TextBox __BuildControltxtbranch()
        {
            TextBox textBox = new TextBox();
            txtbranch = textBox;
            textBox.ID = "txtbranch";
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(110);
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            textBox.Text = "---Select---";
            return textBox;
        }

        /// <summary>
        /// Select All for the branch popup, posting back to chkbranch_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchkbranch()
        {
            CheckBox checkBox = new CheckBox();
            chkbranch = checkBox;
            checkBox.ID = "chkbranch";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(chkbranch_CheckedChanged);
            return checkBox;
        }

        /// <summary>
        /// Branch list. Its Style text names the font in quotes as 'Book Antiqua', and ticks post
        /// back to chklstbranch_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlchklstbranch()
        {
            CheckBoxList checkList = new CheckBoxList();
            chklstbranch = checkList;
            checkList.ID = "chklstbranch";
            checkList.Font.Size = FontUnit.Medium;
            checkList.AutoPostBack = true;
            checkList.Attributes["Style"] = "font-family: 'Book Antiqua';\r\n                                                    text-align: left;";
            checkList.Font.Bold = true;
            checkList.Font.Names = new string[] { "Book Antiqua" };
            checkList.Height = Unit.Pixel(58);
            checkList.SelectedIndexChanged += new EventHandler(chklstbranch_SelectedIndexChanged);
            return checkList;
        }

        /// <summary>
        /// Branch popup, at 350 pixels the widest of the filter panels built here.
        /// </summary>
        private Panel __BuildControlpbranch()
        {
            Panel panel = new Panel();
            pbranch = panel;
            panel.ID = "pbranch";
            panel.Width = Unit.Pixel(350);
            panel.Attributes["Style"] = "text-align: left;";
            panel.CssClass = "multxtpanel multxtpanleheight";
            panel.Controls.Add(__BuildControlchkbranch());
            panel.Controls.Add(__BuildControlchklstbranch());
            return panel;
        }

        /// <summary>
        /// Shows pbranch below txtbranch.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender3()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender3 = extender;
            extender.ID = "PopupControlExtender3";
            extender.TargetControlID = "txtbranch";
            extender.PopupControlID = "pbranch";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Content of UpdatePanel2 for the branch filter.
        /// </summary>
        private void BuildBranchTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtbranch());
            container.Controls.Add(__BuildControlpbranch());
            container.Controls.Add(__BuildControlPopupControlExtender3());
        }

        private UpdatePanel __BuildControlUpdatePanel2()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel2 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildBranchTemplate);
            updatePanel.ID = "UpdatePanel2";
            return updatePanel;
        }

        /// <summary>
        /// First of three radio buttons in the group StudentType; a shared group name lets the
        /// browser keep one of them checked at a time. The ID is rbregular but the text shown is
        /// Student, and the handler follows the ID, not the caption.
        /// </summary>
        private RadioButton __BuildControlrbregular()
        {
            RadioButton radioButton = new RadioButton();
            rbregular = radioButton;
            radioButton.ID = "rbregular";
            radioButton.Text = "Student";
            radioButton.AutoPostBack = true;
            radioButton.GroupName = "StudentType";
            radioButton.Font.Names = new string[] { "MS Sans Serif" };
            radioButton.Font.Size = FontUnit.Small;
            radioButton.CheckedChanged += new EventHandler(rbregular_CheckedChanged);
            return radioButton;
        }

        /// <summary>
        /// Second StudentType choice, ID rblateral, shown as Staff. A change posts back to
        /// rblateral_CheckedChanged.
        /// </summary>
        private RadioButton __BuildControlrblateral()
        {
            RadioButton radioButton = new RadioButton();
            rblateral = radioButton;
            radioButton.ID = "rblateral";
            radioButton.Text = "Staff";
            radioButton.AutoPostBack = true;
            radioButton.GroupName = "StudentType";
            radioButton.Font.Names = new string[] { "MS Sans Serif" };
            radioButton.Font.Size = FontUnit.Small;
            radioButton.CheckedChanged += new EventHandler(rblateral_CheckedChanged);
            return radioButton;
        }

        /// <summary>
        /// Third StudentType choice, ID rbtransfer, shown as Both. Checking it posts back to
        /// rbtransfer_CheckedChanged.
        /// </summary>
        private RadioButton __BuildControlrbtransfer()
        {
            RadioButton radioButton = new RadioButton();
            rbtransfer = radioButton;
            radioButton.ID = "rbtransfer";
            radioButton.Text = "Both";
            radioButton.AutoPostBack = true;
            radioButton.GroupName = "StudentType";
            radioButton.Font.Names = new string[] { "MS Sans Serif" };
            radioButton.Font.Size = FontUnit.Small;
            radioButton.CheckedChanged += new EventHandler(rbtransfer_CheckedChanged);
            return radioButton;
        }

        /// <summary>
        /// Header Settings link, hidden from the start. A control with Visible false renders
        /// nothing, so the link cannot be clicked until server code shows it. Its click goes to
        /// lb_header_Click.
        /// </summary>
        private LinkButton __BuildControllb_header()
        {
            LinkButton linkButton = new LinkButton();
            lb_header = linkButton;
            linkButton.ID = "lb_header";
            linkButton.Font.Size = FontUnit.Large;
            linkButton.Text = "Header Settings";
            linkButton.Visible = false;
            linkButton.Click += new EventHandler(lb_header_Click);
            return linkButton;
        }

        /// <summary>
        /// Footer Settings link, hidden the same way and handled by lb_footer_Click.
        /// </summary>
        private LinkButton __BuildControllb_footer()
        {
            LinkButton linkButton = new LinkButton();
            lb_footer = linkButton;
            linkButton.ID = "lb_footer";
            linkButton.Font.Size = FontUnit.Large;
            linkButton.Text = "Footer Settings";
            linkButton.Visible = false;
            linkButton.Click += new EventHandler(lb_footer_Click);
            return linkButton;
        }

        /// <summary>
        /// Caption of the staff filter, with the text Designation.
        /// </summary>
        private Label __BuildControllblstaff()
        {
            Label label = new Label();
            lblstaff = label;
            label.ID = "lblstaff";
            label.Text = "Designation";
            label.Font.Bold = true;
            label.ForeColor = Color.Black;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Font.Size = FontUnit.Medium;
            return label;
        }

        /// <summary>
        /// Staff display box, 110 pixels wide, starting at ---Select---.
        /// </summary>
        private TextBox __BuildControltxtstaff()
        {
            TextBox textBox = new TextBox();
            txtstaff = textBox;
            textBox.ID = "txtstaff";
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(110);
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            textBox.Text = "---Select---";
            return textBox;
        }

        /// <summary>
        /// Select All for the staff popup. The ID, the field and the handler
        /// chksatff_CheckedChanged all use the spelling chksatff, so a rename must change all
        /// three.
        /// </summary>
        private CheckBox __BuildControlchksatff()
        {
            CheckBox checkBox = new CheckBox();
            chksatff = checkBox;
            checkBox.ID = "chksatff";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(chksatff_CheckedChanged);
            return checkBox;
        }

        /// <summary>
        /// Staff list, 58 pixels high, posting changes to chklststaff_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlchklststaff()
        {
            CheckBoxList checkList = new CheckBoxList();
            chklststaff = checkList;
            checkList.ID = "chklststaff";
            checkList.Font.Size = FontUnit.Medium;
            checkList.AutoPostBack = true;
            checkList.Attributes["Style"] = "font-family: 'Book Antiqua'";
            checkList.Font.Bold = true;
            checkList.Font.Names = new string[] { "Book Antiqua" };
            checkList.Height = Unit.Pixel(58);
            checkList.SelectedIndexChanged += new EventHandler(chklststaff_SelectedIndexChanged);
            return checkList;
        }

        /// <summary>
        /// Staff popup, 241 pixels wide, with a fixed height of 400 pixels. The route, vehicle and
        /// stage panels use a height of 250 pixels and the other filter panels set none.
        /// </summary>
        private Panel __BuildControlpstaff()
        {
            Panel panel = new Panel();
            pstaff = panel;
            panel.ID = "pstaff";
            panel.Height = Unit.Pixel(400);
            panel.Width = Unit.Pixel(241);
            panel.Attributes["Style"] = "text-align: left;";
            panel.CssClass = "multxtpanel multxtpanleheight";
            panel.Controls.Add(__BuildControlchksatff());
            panel.Controls.Add(__BuildControlchklststaff());
            return panel;
        }

        /// <summary>
        /// Shows pstaff below txtstaff.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender6()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender6 = extender;
            extender.ID = "PopupControlExtender6";
            extender.TargetControlID = "txtstaff";
            extender.PopupControlID = "pstaff";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Content of UpdatePanel6, the staff filter's panel.
        /// </summary>
        private void BuildStaffTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtstaff());
            container.Controls.Add(__BuildControlpstaff());
            container.Controls.Add(__BuildControlPopupControlExtender6());
        }

        private UpdatePanel __BuildControlUpdatePanel6()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel6 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildStaffTemplate);
            updatePanel.ID = "UpdatePanel6";
            return updatePanel;
        }

        /// <summary>
        /// Department caption. The top and left values in its Style attribute move it only if other
        /// CSS positions the element.
        /// </summary>
        private Label __BuildControllblstaffDept()
        {
            Label label = new Label();
            lblstaffDept = label;
            label.ID = "lblstaffDept";
            label.Text = "Department";
            label.Font.Bold = true;
            label.ForeColor = Color.Black;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Font.Size = FontUnit.Medium;
            label.Attributes["Style"] = "top: 269px; left: 480px;";
            return label;
        }

        /// <summary>
        /// Sets the page's app-relative path, which the page uses to resolve ~ and relative paths
        /// such as the master page file.
        /// </summary>
        public transportmod_traveller_newpage_aspx()
        {
            AppRelativeVirtualPath = "~/TransportMod/Traveller_NewPage.aspx";
        }

        /// <summary>
        /// Base initialization runs first, then the tree is built. FrameworkInitialize runs before
        /// PreInit, so the MasterPageFile set during it arrives in time for the master to be
        /// applied.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }

        private void __BuildControlTree(transportmod_traveller_newpage_aspx page)
        {
            page.Title = "";
            // Reads enableEventValidation from the pages section of the configuration on every
            // request, so the page follows the site setting instead of fixing its own value.
            page.EnableEventValidation = ((System.Web.Configuration.PagesSection)System.Web.Configuration.WebConfigurationManager.GetSection("system.web/pages")).EnableEventValidation;
            page.MasterPageFile = "~/TransportMod/TransportSubSiteMaster.master";
            // The master looks these templates up by key, so head and MainContent must match
            // ContentPlaceHolder IDs in TransportSubSiteMaster.master.
            AddContentTemplate("head", new CompiledTemplateBuilder(__BuildControlContent1));
            AddContentTemplate("MainContent", new CompiledTemplateBuilder(__BuildControlContent2));
        }

        /// <summary>
        /// Head content: three stylesheet links, written out exactly as this literal text into the
        /// master's head placeholder.
        /// </summary>
        private void __BuildControlContent1(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n    <link href=\"~/Styles/css/Registration.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n    <link href=\"~/Styles/css/Commoncss.css\" rel=\"Stylesheet\" type=\"text/css\" />\r\n    <link href=\"~/Styles/css/Style.css\" rel=\"Stylesheet\" type=\"text/css\" />\r\n"));
        }

        /// <summary>
        /// Renders each child of the container in order with the given writer and adds no markup of
        /// its own.
        /// </summary>
        private void __RenderContent2(HtmlTextWriter writer, Control container)
        {
            foreach (Control child in container.Controls)
                child.RenderControl(writer);
        }

        /// <summary>
        /// EnablePageMethods lets browser script call the page's static methods marked [WebMethod]
        /// through the proxy that the script manager generates.
        /// </summary>
        private ToolkitScriptManager __BuildControlToolkitScriptManager1()
        {
            ToolkitScriptManager manager = new ToolkitScriptManager();
            ToolkitScriptManager1 = manager;
            manager.ID = "ToolkitScriptManager1";
            manager.EnablePageMethods = true;
            // Mono's partial rendering sends the panels nested in a hidden part as panels of their
            // own, which the browser can't find, so every postback here renders the whole page.
            manager.EnablePartialRendering = false;
            return manager;
        }

        /// <summary>
        /// Main error label in red with CSS class font; it stays empty until code sets its text.
        /// </summary>
        private Label __BuildControllblMainError()
        {
            Label label = new Label();
            lblMainError = label;
            label.ID = "lblMainError";
            label.CssClass = "font";
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// Date error label in 5-point red text. It is hidden, so it stays out of the output until
        /// server code makes it visible.
        /// </summary>
        private Label __BuildControllblerrordate()
        {
            Label label = new Label();
            lblerrordate = label;
            label.ID = "lblerrordate";
            label.ForeColor = Color.Red;
            label.Text = "";
            label.Font.Names = new string[] { "MS Sans Serif" };
            label.Font.Size = FontUnit.Point(5);
            label.Visible = false;
            return label;
        }

        /// <summary>
        /// Bold College caption using CSS class font.
        /// </summary>
        private Label __BuildControlLabel16()
        {
            Label label = new Label();
            Label16 = label;
            label.ID = "Label16";
            label.Font.Bold = true;
            label.CssClass = "font";
            label.Text = "College";
            return label;
        }

        /// <summary>
        /// College display box, at 160 pixels the widest of the filter boxes.
        /// </summary>
        private TextBox __BuildControltxtclg()
        {
            TextBox textBox = new TextBox();
            txtclg = textBox;
            textBox.ID = "txtclg";
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(160);
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            textBox.Text = "---Select---";
            return textBox;
        }

        /// <summary>
        /// Select All for the college popup, posting to cbclg_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlcbclg()
        {
            CheckBox checkBox = new CheckBox();
            cbclg = checkBox;
            checkBox.ID = "cbclg";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(cbclg_CheckedChanged);
            return checkBox;
        }

        /// <summary>
        /// College list; ticks post to cblclg_SelectedIndexChanged.
        /// </summary>
        private CheckBoxList __BuildControlcblclg()
        {
            CheckBoxList checkList = new CheckBoxList();
            cblclg = checkList;
            checkList.ID = "cblclg";
            checkList.Font.Size = FontUnit.Medium;
            checkList.AutoPostBack = true;
            checkList.Font.Bold = true;
            checkList.Font.Names = new string[] { "Book Antiqua" };
            checkList.SelectedIndexChanged += new EventHandler(cblclg_SelectedIndexChanged);
            return checkList;
        }

        /// <summary>
        /// College popup panel, 280 pixels wide, with the ID Panel4 that PopupControlExtender5
        /// expects.
        /// </summary>
        private Panel __BuildControlPanel4()
        {
            Panel panel = new Panel();
            Panel4 = panel;
            panel.ID = "Panel4";
            panel.Width = Unit.Pixel(280);
            panel.CssClass = "multxtpanel multxtpanleheight";
            panel.Controls.Add(__BuildControlcbclg());
            panel.Controls.Add(__BuildControlcblclg());
            return panel;
        }

        /// <summary>
        /// Shows Panel4 below txtclg.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender5()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender5 = extender;
            extender.ID = "PopupControlExtender5";
            extender.TargetControlID = "txtclg";
            extender.PopupControlID = "Panel4";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Content of UpdatePanel5 for the college filter.
        /// </summary>
        private void BuildCollegeTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtclg());
            container.Controls.Add(__BuildControlPanel4());
            container.Controls.Add(__BuildControlPopupControlExtender5());
        }

        private UpdatePanel __BuildControlUpdatePanel5()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel5 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildCollegeTemplate);
            updatePanel.ID = "UpdatePanel5";
            return updatePanel;
        }

        /// <summary>
        /// Route ID caption, 90 pixels wide.
        /// </summary>
        private Label __BuildControllblroute()
        {
            Label label = new Label();
            lblroute = label;
            label.ID = "lblroute";
            label.Font.Bold = true;
            label.CssClass = "font";
            label.Text = "Route ID";
            label.Width = Unit.Pixel(90);
            return label;
        }

        /// <summary>The read-only box, the panel with Select All and the list, and the popup, as the markup's filters have them.</summary>
        private void BuildFilterTemplate(Control container, TextBox textBox, Panel panel, CheckBox checkBox, CheckBoxList checkList, PopupControlExtender extender)
        {
            // Sets what the route, vehicle and stage filters share. Callers create the controls
            // with their IDs and wire their events before calling.
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            // The Style attribute repeats the 20-pixel height and adds a 100-pixel width. No Width
            // property is set, so the width comes from this text alone.
            textBox.Attributes["Style"] = "height: 20px; width: 100px; font-family: 'Book Antiqua'";
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            // The placeholder is -- Select--, spelled differently from the ---Select--- of the
            // other filter boxes. Code that compares against the placeholder must use the right
            // spelling.
            textBox.Text = "-- Select--";
            // The panel's class leaves out multxtpanleheight, so its size comes from the 123-pixel
            // Style width and the 250-pixel Height.
            panel.CssClass = "multxtpanel";
            panel.Attributes["Style"] = "width: 123px;";
            panel.Height = Unit.Pixel(250);
            checkBox.Text = "Select All";
            // AutoPostBack is switched on here, while the CheckedChanged and SelectedIndexChanged
            // handlers come from the caller.
            checkBox.AutoPostBack = true;
            checkList.AutoPostBack = true;
            // Select All first, then the list, as in the other popups.
            panel.Controls.Add(checkBox);
            panel.Controls.Add(checkList);
            // The extender takes the IDs from the controls themselves, so each ID must be set
            // before this call.
            extender.TargetControlID = textBox.ID;
            extender.PopupControlID = panel.ID;
            extender.Position = PopupControlPopupPosition.Bottom;
            // All three controls go into the caller's container, which keeps the extender in the
            // same naming container as its target and popup.
            container.Controls.Add(textBox);
            container.Controls.Add(panel);
            container.Controls.Add(extender);
        }

        /// <summary>
        /// Creates the route filter's controls and assigns their fields and handlers, then lets
        /// BuildFilterTemplate configure and place them. The ID strings set here are the ones the
        /// extender will reference.
        /// </summary>
        private void BuildRouteTemplate(Control container)
        {
            txt_routeview = new TextBox { ID = "txt_routeview" };
            Panel6 = new Panel { ID = "Panel6" };
            cb_routeview = new CheckBox { ID = "cb_routeview" };
            cb_routeview.CheckedChanged += new EventHandler(cb_routeview_checkedchanged);
            cbl_routeview = new CheckBoxList { ID = "cbl_routeview" };
            cbl_routeview.SelectedIndexChanged += new EventHandler(cbl_routeview_SelectedIndexChanged);
            PopupControlExtender8 = new PopupControlExtender { ID = "PopupControlExtender8" };
            BuildFilterTemplate(container, txt_routeview, Panel6, cb_routeview, cbl_routeview, PopupControlExtender8);
        }

        /// <summary>
        /// Attaches the route template to UpdatePanel9.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel9()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel9 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildRouteTemplate);
            updatePanel.ID = "UpdatePanel9";
            return updatePanel;
        }

        /// <summary>
        /// Vehicle ID caption, 100 pixels wide.
        /// </summary>
        private Label __BuildControllbltypeview()
        {
            Label label = new Label();
            lbltypeview = label;
            label.ID = "lbltypeview";
            label.Font.Bold = true;
            label.CssClass = "font";
            label.Text = "Vehicle ID";
            label.Width = Unit.Pixel(100);
            return label;
        }

        /// <summary>
        /// Same steps as BuildRouteTemplate, for the vehicle filter: txt_vehicletype, Panel5,
        /// cb_vehicletype, cbl_vehicletype and PopupControlExtender7.
        /// </summary>
        private void BuildVehicleTemplate(Control container)
        {
            txt_vehicletype = new TextBox { ID = "txt_vehicletype" };
            Panel5 = new Panel { ID = "Panel5" };
            cb_vehicletype = new CheckBox { ID = "cb_vehicletype" };
            cb_vehicletype.CheckedChanged += new EventHandler(cb_vehicletype_checkedchanged);
            cbl_vehicletype = new CheckBoxList { ID = "cbl_vehicletype" };
            cbl_vehicletype.SelectedIndexChanged += new EventHandler(cbl_vehicletype_SelectedIndexChanged);
            PopupControlExtender7 = new PopupControlExtender { ID = "PopupControlExtender7" };
            BuildFilterTemplate(container, txt_vehicletype, Panel5, cb_vehicletype, cbl_vehicletype, PopupControlExtender7);
        }

        private UpdatePanel __BuildControlUpdatePanel8()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel8 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildVehicleTemplate);
            updatePanel.ID = "UpdatePanel8";
            return updatePanel;
        }

        /// <summary>
        /// Bold Stage caption with CSS class font.
        /// </summary>
        private Label __BuildControllblstage()
        {
            Label label = new Label();
            lblstage = label;
            label.ID = "lblstage";
            label.Font.Bold = true;
            label.CssClass = "font";
            label.Text = "Stage";
            return label;
        }

        /// <summary>
        /// Stage filter built through BuildFilterTemplate; its extender is PopupControlExtender18.
        /// </summary>
        private void BuildStageTemplate(Control container)
        {
            txt_stage = new TextBox { ID = "txt_stage" };
            Panel7 = new Panel { ID = "Panel7" };
            cb_stage = new CheckBox { ID = "cb_stage" };
            cb_stage.CheckedChanged += new EventHandler(cb_stage_checkedchanged);
            cbl_stage = new CheckBoxList { ID = "cbl_stage" };
            cbl_stage.SelectedIndexChanged += new EventHandler(cbl_stage_SelectedIndexChanged);
            PopupControlExtender18 = new PopupControlExtender { ID = "PopupControlExtender18" };
            BuildFilterTemplate(container, txt_stage, Panel7, cb_stage, cbl_stage, PopupControlExtender18);
        }

        private UpdatePanel __BuildControlUpdatePanel7()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel7 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildStageTemplate);
            updatePanel.ID = "UpdatePanel7";
            return updatePanel;
        }

        /// <summary>
        /// Batch caption, with the same 100-pixel width as txtbatch.
        /// </summary>
        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ID = "Label7";
            label.Text = "Batch";
            label.Width = Unit.Pixel(100);
            label.Font.Bold = true;
            label.ForeColor = Color.Black;
            label.Font.Size = FontUnit.Medium;
            label.Font.Names = new string[] { "Book Antiqua" };
            return label;
        }

        /// <summary>
        /// Batch display box, created from BuildBatchTemplate and 100 pixels wide.
        /// </summary>
        private TextBox __BuildControltxtbatch()
        {
            TextBox textBox = new TextBox();
            txtbatch = textBox;
            textBox.ID = "txtbatch";
            textBox.Height = Unit.Pixel(20);
            textBox.CssClass = "Dropdown_Txt_Box";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(100);
            textBox.Font.Bold = true;
            textBox.Font.Names = new string[] { "Book Antiqua" };
            textBox.Font.Size = FontUnit.Medium;
            textBox.Text = "---Select---";
            return textBox;
        }

        /// <summary>The Department cell's panel; no filter of the page reads a department, so it holds nothing.</summary>
        private UpdatePanel __BuildControlUpdatePanel4()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel4 = updatePanel;
            updatePanel.ID = "UpdatePanel4";
            return updatePanel;
        }

        /// <summary>
        /// A check box with no text, no AutoPostBack and no handler. Its state reaches the server
        /// with a postback that another control starts.
        /// </summary>
        private CheckBox __BuildControlcbcancel()
        {
            CheckBox checkBox = new CheckBox();
            cbcancel = checkBox;
            checkBox.ID = "cbcancel";
            return checkBox;
        }

        /// <summary>
        /// Caption for the page-number box.
        /// </summary>
        private Label __BuildControlLabel17()
        {
            Label label = new Label();
            Label17 = label;
            label.ID = "Label17";
            label.Text = "Page";
            label.Font.Bold = true;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Font.Size = FontUnit.Medium;
            return label;
        }

        /// <summary>
        /// Page number entry. AutoPostBack posts when the text has changed and the box loses focus,
        /// and Txt_PageNo_TextChanged runs then.
        /// </summary>
        private TextBox __BuildControlTxt_PageNo()
        {
            TextBox textBox = new TextBox();
            Txt_PageNo = textBox;
            textBox.ID = "Txt_PageNo";
            textBox.Width = Unit.Pixel(40);
            textBox.AutoPostBack = true;
            textBox.TextChanged += new EventHandler(Txt_PageNo_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Red label beside the page controls, empty until code sets it.
        /// </summary>
        private Label __BuildControllblpge()
        {
            Label label = new Label();
            lblpge = label;
            label.ID = "lblpge";
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// Previous-page button with the text &lt;, handled by btn_Previous_Click.
        /// </summary>
        private Button __BuildControlbtn_Previous()
        {
            Button button = new Button();
            btn_Previous = button;
            button.ID = "btn_Previous";
            button.Text = "<";
            button.Click += new EventHandler(btn_Previous_Click);
            return button;
        }

        /// <summary>
        /// Page-number dropdown, built with no items. A new selection posts back to
        /// ddl_Txt_PageNo_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControlddl_Txt_PageNo()
        {
            DropDownList list = new DropDownList();
            ddl_Txt_PageNo = list;
            list.ID = "ddl_Txt_PageNo";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(ddl_Txt_PageNo_SelectedIndexChanged);
            return list;
        }

        /// <summary>
        /// Next-page button with the text &gt;, handled by btn_Next_Click.
        /// </summary>
        private Button __BuildControlbtn_Next()
        {
            Button button = new Button();
            btn_Next = button;
            button.ID = "btn_Next";
            button.Text = ">";
            button.Click += new EventHandler(btn_Next_Click);
            return button;
        }

        /// <summary>
        /// Go button of the main filter row; btnMainGo_Click runs on click.
        /// </summary>
        private Button __BuildControlbtnMainGo()
        {
            Button button = new Button();
            btnMainGo = button;
            button.ID = "btnMainGo";
            button.Text = "Go";
            button.Font.Bold = true;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.Font.Size = FontUnit.Medium;
            button.Click += new EventHandler(btnMainGo_Click);
            return button;
        }

        /// <summary>
        /// Content of btngoUpdatePanel, which holds the Go button alone.
        /// </summary>
        private void BuildGoTemplate(Control container)
        {
            container.Controls.Add(__BuildControlbtnMainGo());
        }

        private UpdatePanel __BuildControlbtngoUpdatePanel()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            btngoUpdatePanel = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildGoTemplate);
            updatePanel.ID = "btngoUpdatePanel";
            return updatePanel;
        }

        /// <summary>
        /// Add button, wired to btnAddTraveller_Click. Default6.btnAdd_Click serves btnAddStaff in
        /// the settings overlay, not this button.
        /// </summary>
        private Button __BuildControlbtnAdd()
        {
            Button button = new Button();
            btnAdd = button;
            button.ID = "btnAdd";
            button.Text = "Add";
            button.Font.Bold = true;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.Font.Size = FontUnit.Medium;
            button.Click += new EventHandler(btnAddTraveller_Click);
            return button;
        }

        /// <summary>
        /// Empty panel with only its ID set.
        /// </summary>
        private Panel __BuildControlPanel3()
        {
            Panel panel = new Panel();
            Panel3 = panel;
            panel.ID = "Panel3";
            return panel;
        }

        /// <summary>
        /// Hidden bold red error label; server code must make it visible before it shows anything.
        /// </summary>
        private Label __BuildControllblerrmainapp()
        {
            Label label = new Label();
            lblerrmainapp = label;
            label.ID = "lblerrmainapp";
            label.ForeColor = Color.Red;
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Medium;
            label.Visible = false;
            return label;
        }

        /// <summary>
        /// Writes the caption as raw literal text between a line break and indentation. Callers
        /// pass HTML such as &lt;center&gt; and &lt;br /&gt;, and markup in the caption goes out
        /// unencoded.
        /// </summary>
        private static void AddCaption(Control container, string caption)
        {
            container.Controls.Add(new LiteralControl("\r\n                            " + caption + "\r\n                            "));
        }

        /// <summary>
        /// Makes an overlay button with the shared textbox textbox1 btn2 classes and attaches its
        /// click handler; the caller places the button. Each ID must be unique within its naming
        /// container.
        /// </summary>
        private static Button BuildSettingsButton(string id, string text, EventHandler click)
        {
            Button button = new Button();
            button.ID = id;
            button.CssClass = "textbox textbox1 btn2";
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The header-settings overlay, shaped like popfooter: the print header (college, header
        /// name, the list's column captions in Fpgrid) with Save and Save and Exit, then the
        /// transport pass settings (issue type, numbers, pass type, dates, route and its buses in
        /// FpBus, the staff in charge) with their Save, and the alert that those saves show.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopheader()
        {
            // Outer overlay div. With Visible false, it and every control inside it stay out of
            // the output, so the overlay's buttons and alertpopwindow appear only after server
            // code sets popheader.Visible to true.
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            popheader = div;
            div.ID = "popheader";
            div.Visible = false;
            // Inline style: absolute at the top left, full width, 50em high, z-index 1000, over a
            // translucent dark backdrop.
            div.Attributes["style"] = "height: 50em; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0;";
            System.Web.UI.HtmlControls.HtmlGenericControl box = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // White 900-pixel box, centred by auto margins, that holds all of the overlay's
            // fields.
            box.Attributes["style"] = "background-color: White; width: 900px; margin: 20px auto; border: 5px solid #0CA6CA; border-radius: 10px; padding: 10px;";
            div.Controls.Add(box);
            AddCaption(box, "<center><b>Header Settings</b></center>");
            // pnl holds the college list and the header name box with their two captions, four
            // controls in all.
            pnl = new Panel { ID = "pnl" };
            AddCaption(pnl, "College");
            ddl_collegename = new DropDownList { ID = "ddl_collegename" };
            pnl.Controls.Add(ddl_collegename);
            AddCaption(pnl, "Header Name");
            // Header name box; btn_saveset_Click writes its text to header_setting.
            txt_Headname = new TextBox { ID = "txt_Headname", Width = Unit.Pixel(400) };
            pnl.Controls.Add(txt_Headname);
            box.Controls.Add(pnl);
            // Fpgrid starts with one empty sheet named Sheet1. The save handlers read Sheets[0]
            // and its column header cells, so columns must be added before saving.
            Fpgrid = new FarPoint.Web.Spread.FpSpread { ID = "Fpgrid" };
            Fpgrid.Sheets.Add(new FarPoint.Web.Spread.SheetView { SheetName = "Sheet1" });
            box.Controls.Add(Fpgrid);
            // The Save button goes into a field named Button. btnAdd_Click enables and disables it
            // together with btnsetexit.
            Button = BuildSettingsButton("Button", "Save", btn_saveset_Click);
            box.Controls.Add(Button);
            btnsetexit = BuildSettingsButton("btnsetexit", "Save and Exit", btnsaveexit_Click);
            box.Controls.Add(btnsetexit);
            // The Exit button is kept in no field; its click runs btnexithead_Click.
            box.Controls.Add(BuildSettingsButton("btnexithead", "Exit", btnexithead_Click));
            // From here on, the box holds the pass settings that btnSave_Click1 reads.
            AddCaption(box, "<hr /><b>Transport Pass Settings</b><br />Issue Type");
            ddlIssueType = new DropDownList { ID = "ddlIssueType" };
            box.Controls.Add(ddlIssueType);
            AddCaption(box, "Issue No");
            ddlIssueTypeNo = new DropDownList { ID = "ddlIssueTypeNo" };
            box.Controls.Add(ddlIssueTypeNo);
            AddCaption(box, "Pass Type");
            ddlPassType = new DropDownList { ID = "ddlPassType" };
            box.Controls.Add(ddlPassType);
            AddCaption(box, "<br />From (dd/mm/yyyy)");
            // From date, entered as text. btnSave_Click1 parses it with Convert.ToDateTime, so the
            // text must be a date the server's culture can read.
            txt_Frommonth = new TextBox { ID = "txt_Frommonth" };
            box.Controls.Add(txt_Frommonth);
            AddCaption(box, "To");
            txt_tomonth = new TextBox { ID = "txt_tomonth" };
            box.Controls.Add(txt_tomonth);
            AddCaption(box, "Route");
            // The route list posts back on every change so that ddlRoute_SelectedIndexChanged can
            // run.
            ddlRoute = new DropDownList { ID = "ddlRoute", AutoPostBack = true };
            ddlRoute.SelectedIndexChanged += new EventHandler(ddlRoute_SelectedIndexChanged);
            box.Controls.Add(ddlRoute);
            AddCaption(box, "<br />Staff In Charge");
            staffdiciplinecode = new DropDownList { ID = "staffdiciplinecode" };
            box.Controls.Add(staffdiciplinecode);
            // The + button opens divstaffdisciCode through btnstaffupdate_Click.
            box.Controls.Add(BuildSettingsButton("btnstaffupdate", "+", btnstaffupdate_Click));
            // Staff code section, hidden until btnstaffupdate_Click shows it.
            divstaffdisciCode = new System.Web.UI.HtmlControls.HtmlGenericControl("div") { ID = "divstaffdisciCode", Visible = false };
            AddCaption(divstaffdisciCode, "Code");
            staffdiciplinetext = new TextBox { ID = "staffdiciplinetext" };
            divstaffdisciCode.Controls.Add(staffdiciplinetext);
            AddCaption(divstaffdisciCode, "Staff");
            ddlstaff = new DropDownList { ID = "ddlstaff" };
            divstaffdisciCode.Controls.Add(ddlstaff);
            // Add button inside the hidden section, handled by btnAdd_Click, which inserts the
            // chosen ddlstaff entry.
            divstaffdisciCode.Controls.Add(BuildSettingsButton("btnAddStaff", "Add", btnAdd_Click));
            box.Controls.Add(divstaffdisciCode);
            // FpBus starts hidden. btnSave_Click1 reads its rows and hides it again after a
            // completed save.
            FpBus = new FarPoint.Web.Spread.FpSpread { ID = "FpBus", Visible = false };
            FpBus.Sheets.Add(new FarPoint.Web.Spread.SheetView { SheetName = "Sheet1" });
            box.Controls.Add(FpBus);
            // Save Pass Settings runs btnSave_Click1.
            box.Controls.Add(BuildSettingsButton("btnSave", "Save Pass Settings", btnSave_Click1));
            // Alert area used by SettingsFailed and the save handlers. It lies inside popheader,
            // so it shows only while the overlay does.
            alertpopwindow = new System.Web.UI.HtmlControls.HtmlGenericControl("div") { ID = "alertpopwindow", Visible = false };
            lblalerterr = new Label { ID = "lblalerterr" };
            alertpopwindow.Controls.Add(lblalerterr);
            // OK button of the alert, handled by btnpopalertclose_Click.
            alertpopwindow.Controls.Add(BuildSettingsButton("btnpopalertclose", "OK", btnpopalertclose_Click));
            box.Controls.Add(alertpopwindow);
            return div;
        }

        /// <summary>
        /// Close image button, 40 by 40 pixels. An ImageButton click uses ImageClickEventHandler,
        /// which passes the click coordinates, and it goes to btnexitfoot_Click.
        /// </summary>
        private ImageButton __BuildControlImageButton1()
        {
            ImageButton imageButton = new ImageButton();
            ImageButton1 = imageButton;
            imageButton.ID = "ImageButton1";
            imageButton.ImageUrl = "~/images/close.png";
            imageButton.AlternateText = "Close";
            imageButton.Width = Unit.Pixel(40);
            imageButton.Height = Unit.Pixel(40);
            imageButton.Click += new ImageClickEventHandler(btnexitfoot_Click);
            return imageButton;
        }
    }
}
