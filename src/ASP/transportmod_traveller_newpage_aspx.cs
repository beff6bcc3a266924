using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class transportmod_traveller_newpage_aspx : global::Default6, System.Web.IHttpHandler
    {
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

        private void BuildBatchTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtbatch());
            container.Controls.Add(__BuildControlpbatch());
            container.Controls.Add(__BuildControlPopupControlExtender2());
        }

        private UpdatePanel __BuildControlUpdatePanel3()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel3 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildBatchTemplate);
            updatePanel.ID = "UpdatePanel3";
            return updatePanel;
        }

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

        private void BuildDegreeTemplate(Control container)
        {
            container.Controls.Add(__BuildControltxtdegree());
            container.Controls.Add(__BuildControlpdegree1());
            container.Controls.Add(__BuildControlPopupControlExtender1());
        }

        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel1 = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildDegreeTemplate);
            updatePanel.ID = "UpdatePanel1";
            return updatePanel;
        }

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
    }
}
