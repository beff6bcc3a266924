#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// transportmod_traveller_newpage_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class transportmod_traveller_newpage_aspx : global::Default6, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// rbstutype control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbstutype() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbstutype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbstutype";
            @__ctrl.Text = "Yearly";
            @__ctrl.AutoPostBack = true;
            @__ctrl.GroupName = "typestu";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.rbstutype_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// rbtermtype control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbtermtype() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbtermtype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbtermtype";
            @__ctrl.Text = "Term";
            @__ctrl.AutoPostBack = true;
            @__ctrl.GroupName = "typestu";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.rbtermtype_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// rbtranfer control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbtranfer() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbtranfer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbtranfer";
            @__ctrl.Text = "Monthly";
            @__ctrl.AutoPostBack = true;
            @__ctrl.GroupName = "typestu";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.rbtranfer_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label11 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Text = "Total Seats     :";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// lbltotalseat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbltotalseat() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbltotalseat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbltotalseat";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Text = "0";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 9px; position: absolute; left: 80px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label12 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;
            @__ctrl.Text = "Allocated Seats:";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// lblallotedSeat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblallotedSeat() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblallotedSeat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblallotedSeat";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;
            @__ctrl.Text = "0";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 9px; position: absolute; left: 208px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label14 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "Remaining Seats:";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// lblremaingSeat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblremaingSeat() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblremaingSeat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblremaingSeat";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 9px; position: absolute; left: 344px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label15 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "Fee Category";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 10px; position: absolute; left: 10px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// txtfeeset control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtfeeset() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtfeeset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfeeset";
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 6px; left: 95px; height: 20px; position: absolute;\r\n                                                font-family: 'Book Antiqua';");
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "Book Antiqua";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }
        
        /// <summary>
        /// chkfeeset control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkfeeset() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkfeeset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkfeeset";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "Book Antiqua";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkfeeset_CheckedChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// chklsfeeset control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchklsfeeset() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.chklsfeeset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklsfeeset";
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "Book Antiqua";
            __fontInfo.Names = __fontNames;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.chkfeeset_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// pfeeset control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpfeeset() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pfeeset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pfeeset";
            @__ctrl.CssClass = "multxtpanel multxtpanleheight";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBox chkfeeset1;
            chkfeeset1 = this.__BuildControlchkfeeset();
            @__parser.AddParsedSubObject(chkfeeset1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBoxList chklsfeeset1;
            chklsfeeset1 = this.__BuildControlchklsfeeset();
            @__parser.AddParsedSubObject(chklsfeeset1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// PUCE1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPUCE1() {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            this.PUCE1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PUCE1";
            @__ctrl.TargetControlID = "txtfeeset";
            @__ctrl.PopupControlID = "pfeeset";
            @__ctrl.Position = global::AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox txtfeeset1;
            txtfeeset1 = this.__BuildControltxtfeeset();
            @__parser.AddParsedSubObject(txtfeeset1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Panel pfeeset1;
            pfeeset1 = this.__BuildControlpfeeset();
            @__parser.AddParsedSubObject(pfeeset1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::AjaxControlToolkit.PopupControlExtender PUCE11;
            PUCE11 = this.__BuildControlPUCE1();
            @__parser.AddParsedSubObject(PUCE11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// UPD5 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUPD5() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UPD5 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66));
            @__ctrl.ID = "UPD5";
            return @__ctrl;
        }
        
        /// <summary>
        /// btnfeeset control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnfeeset() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnfeeset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnfeeset";
            @__ctrl.Text = "Update Fess";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "top: 5px;\r\n                                        position: absolute; left: 245px; height: 25px;");
            @__ctrl.Click += new global::System.EventHandler(this.btnfeeset_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblfeecat control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblfeecat() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblfeecat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfeecat";
            @__ctrl.Text = "Fee Category";
            @__ctrl.CssClass = "font";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// fee_cate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlfee_cate() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.fee_cate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fee_cate";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// lblconcession control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblconcession() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblconcession = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblconcession";
            @__ctrl.Text = "Concession";
            @__ctrl.CssClass = "font";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// txtconcession control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtconcession() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtconcession = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtconcession";
            @__ctrl.CssClass = "font";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 5;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// FilteredTextBoxExtender56 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender56() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender56 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender56";
            @__ctrl.TargetControlID = "txtconcession";
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Numbers;
            return @__ctrl;
        }
        
        /// <summary>
        /// Buttondelete control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButtondelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Buttondelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Buttondelete";
            @__ctrl.Text = "New";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = true;
            @__ctrl.Click += new global::System.EventHandler(this.Buttondelete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Buttonsave control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButtonsave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Buttonsave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Buttonsave";
            @__ctrl.Text = "Save";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new global::System.EventHandler(this.Buttonsave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Btn_Delete control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlBtn_Delete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Btn_Delete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Btn_Delete";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Delete";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new global::System.EventHandler(this.Btn_Delete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// btnCancel control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Cancel";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Black;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new global::System.EventHandler(this.btnCancel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblerrdate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblerrdate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblerrdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerrdate";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "";
            global::System.Web.UI.WebControls.FontInfo __fontInfo;
            __fontInfo = @__ctrl.Font;
            string[] __fontNames;
            __fontNames = new string[1];
            __fontNames[0] = "MS Sans Serif";
            __fontInfo.Names = __fontNames;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: absolute; top: 493px; left: 139px;");
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
