/*
 * Builds part of the control tree for the traveller page. The tree holds a filter panel of
 * captioned inputs, paging controls, a spreadsheet grid, report and print controls, and two hidden
 * overlay dialogs. Each builder method creates one control and stores it in the matching page
 * field before setting its ID, style and event handlers, then returns it. Parent builders call
 * their child builders in markup order and put literal HTML between the children with
 * IParserAccessor.AddParsedSubObject, so the order of those calls is the order the page renders
 * in. UpdatePanel content is passed as a CompiledTemplateBuilder, so a content builder runs only
 * when the panel instantiates its template, not when the panel object is created.
 */
namespace ASP {
    
    public partial class transportmod_traveller_newpage_aspx : Default6, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates a new SheetView named "Sheet1" on each call. Nothing else is configured on it,
        /// so row and column counts and data come from whatever code later fills the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView __BuildControl__control61() {
            FarPoint.Web.Spread.SheetView __ctrl;
            __ctrl = new FarPoint.Web.Spread.SheetView();
            __ctrl.SheetName = "Sheet1";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds exactly one sheet to the collection passed in. Fpload's builder passes its own
        /// Sheets collection, so Fpload starts with a single sheet at index 0. Code that uses
        /// Sheets[0] depends on this call running during construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(FarPoint.Web.Spread.SheetViewCollection __ctrl) {
            FarPoint.Web.Spread.SheetView __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the Fpload spreadsheet grid shown in the centre of Panel2. The field is assigned
        /// in the same statement that creates the control, so this.Fpload already points at this
        /// instance while the rest of the method configures it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlFpload() {
            FarPoint.Web.Spread.FpSpread __ctrl;
            this.Fpload = __ctrl = new FarPoint.Web.Spread.FpSpread();
            // The theme skin is applied before ID, border and width are set, so those explicit
            // values override any matching skin values rather than being overwritten by them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Fpload";
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // The width is fixed at 930 pixels. The inline style set next adds overflow: auto, so
            // wider sheet content scrolls inside the grid instead of stretching the page.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(930D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "overflow: auto; border: 0px solid #999999;\r\n                                border-radius: 10px; background-color: White; box-shadow: 0px 0px 8px #999999;");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "spreadborder");
            // The single default sheet is added before the handler is attached. The grid therefore
            // has a sheet to raise ButtonCommand from as soon as it is in the tree.
            this.__BuildControl__control60(__ctrl.Sheets);
            // Command buttons inside the grid's cells raise ButtonCommand, which this wires to
            // Fpload_OnButtonCommand. Removing this line would make those buttons post back with
            // no server-side reaction.
            __ctrl.ButtonCommand += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.Fpload_OnButtonCommand);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbl_pagecnt as a raw HTML label element. Visible is false, so ASP.NET renders no
        /// markup for it at all, not even a hidden element, until server code sets Visible to true.
        /// Its only child is a whitespace literal, so any text it shows must be added later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllbl_pagecnt() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.lbl_pagecnt = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "lbl_pagecnt";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: Green");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbl_totrecord in the same way as lbl_pagecnt: a label element with a green
        /// background, not rendered until Visible is set to true, and holding only whitespace at
        /// first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllbl_totrecord() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.lbl_totrecord = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "lbl_totrecord";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: Green");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel14's content container with the two count labels, each wrapped in
        /// whitespace literals. This runs only when UpdatePanel14 instantiates its template. Until
        /// then the lbl_pagecnt and lbl_totrecord fields stay unassigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControllbl_pagecnt();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControllbl_totrecord();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the two count labels in UpdatePanel14, so an asynchronous postback can refresh
        /// them without reloading the whole page. The content builder is passed as a delegate
        /// rather than called here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel14() {
            System.Web.UI.UpdatePanel __ctrl;
            this.UpdatePanel14 = __ctrl = new System.Web.UI.UpdatePanel();
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62));
            __ctrl.ID = "UpdatePanel14";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Panel2, the main work area. Its children appear in this order: a filter table of
        /// caption labels, each followed by an UpdatePanel holding its input; a paging row; action
        /// buttons and panels; hidden header and footer popups; filter and column-order panels; the
        /// Fpload grid; and the count labels. Moving a builder call moves that control in the
        /// rendered HTML, because the literal strings between calls carry the table tags that
        /// surround each control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel __ctrl;
            this.Panel2 = __ctrl = new System.Web.UI.WebControls.Panel();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Panel2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-style: solid; border-width: thin;\r\n                        border-color: Black; background: White;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the three-row filter table. The cells and rows are closed by the literals that
            // follow later builder calls, so each literal must stay paired with the control it
            // surrounds.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table  class=""maintablestyle"">
                        <tr>
                            <td>
                                Type View
                            </td>
                            <td>
                                "));
            // First row of the filter table: Label16 with its UpdatePanel5, lblroute with
            // UpdatePanel9, lbltypeview with UpdatePanel8, and lblstage with UpdatePanel7. Each
            // label sits in the cell after a fixed caption.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel5();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                From Stage\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblroute();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlUpdatePanel9();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                Traveller Type\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllbltypeview();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl6 = this.__BuildControlUpdatePanel8();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                To Stage\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblstage();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl8 = this.__BuildControlUpdatePanel7();
            __parser.AddParsedSubObject(__ctrl8);
            // The literal closes the first table row and starts the second, whose first fixed
            // caption is Arrival Date, followed by Label7 and UpdatePanel3.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                Arrival Date\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl10 = this.__BuildControlUpdatePanel3();
            __parser.AddParsedSubObject(__ctrl10);
            // Departure Date uses Label8 and UpdatePanel1. Traveller Ref No uses Label9 and
            // UpdatePanel2, following the same label-then-panel pattern.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                Departure Date\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl12 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                Traveller Ref No\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl14 = this.__BuildControlUpdatePanel2();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            // The three radio buttons rbregular, rblateral and rbtransfer share one cell, with
            // only whitespace between them. Whether they are mutually exclusive depends on the
            // GroupName each builder sets.
            System.Web.UI.WebControls.RadioButton __ctrl15 = this.__BuildControlrbregular();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.RadioButton __ctrl16 = this.__BuildControlrblateral();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.RadioButton __ctrl17 = this.__BuildControlrbtransfer();
            __parser.AddParsedSubObject(__ctrl17);
            // The third row starts with the caption Mess, then the lb_header and lb_footer link
            // buttons, separated by two non-breaking spaces.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                Mess\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl18 = this.__BuildControllb_header();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp; &nbsp;\r\n\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl19 = this.__BuildControllb_footer();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            // lblstaff and UpdatePanel6 come next, then the Department caption with lblstaffDept
            // and UpdatePanel4.
            System.Web.UI.WebControls.Label __ctrl20 = this.__BuildControllblstaff();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl21 = this.__BuildControlUpdatePanel6();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                Department\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControllblstaffDept();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl23 = this.__BuildControlUpdatePanel4();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            // The cbcancel checkbox goes in its own cell. Its "Cancel" caption is a separate
            // following cell rather than the checkbox's own Text, so clicking the caption does not
            // toggle the box.
            System.Web.UI.WebControls.CheckBox __ctrl24 = this.__BuildControlcbcancel();
            __parser.AddParsedSubObject(__ctrl24);
            // This literal closes the filter table and opens a second, one-row table for the
            // paging controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            <td>\r\n                                Cancel\r\n                            </td>\r\n                            <td>\r\n                                </td>\r\n                        </tr>\r\n                        \r\n                    </table>\r\n                    <table>\r\n                        <tr>\r\n                        <td>\r\n                            "));
            // The paging row, left to right: Label17, the Txt_PageNo text box, lblpge, the
            // Previous button, the ddl_Txt_PageNo drop-down and the Next button, each in its own
            // cell.
            System.Web.UI.WebControls.Label __ctrl25 = this.__BuildControlLabel17();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    \r\n                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl26 = this.__BuildControlTxt_PageNo();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControllblpge();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    \r\n                                                            "));
            System.Web.UI.WebControls.Button __ctrl28 = this.__BuildControlbtn_Previous();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                </td>\r\n                                                <td>\r\n                                                            "));
            System.Web.UI.WebControls.DropDownList __ctrl29 = this.__BuildControlddl_Txt_PageNo();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    \r\n                                                            "));
            System.Web.UI.WebControls.Button __ctrl30 = this.__BuildControlbtn_Next();
            __parser.AddParsedSubObject(__ctrl30);
            // This literal closes the paging table and adds two line breaks before the action
            // controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                </td>\r\n                                              \r\n                                            </tr>\r\n                                   \r\n                    </table>\r\n                    <br />\r\n                    <br />\r\n                        "));
            // btngoUpdatePanel, btnAdd and Panel3 come after the paging table, followed by the
            // lblerrmainapp error label.
            System.Web.UI.UpdatePanel __ctrl31 = this.__BuildControlbtngoUpdatePanel();
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             "));
            System.Web.UI.WebControls.Button __ctrl32 = this.__BuildControlbtnAdd();
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Panel __ctrl33 = this.__BuildControlPanel3();
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         \r\n                        "));
            System.Web.UI.WebControls.Label __ctrl34 = this.__BuildControllblerrmainapp();
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n\r\n\r\n                                             \r\n                 "));
            // The popheader and popfooter elements and imgdiv2 come next in the tree. How they are
            // shown or positioned is set in their own builders.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl35 = this.__BuildControlpopheader();
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl36 = this.__BuildControlpopfooter();
            __parser.AddParsedSubObject(__ctrl36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl37 = this.__BuildControlimgdiv2();
            __parser.AddParsedSubObject(__ctrl37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                           \r\n                           \r\n                        \r\n                        "));
            // btnDel and btnCan are placed one after another, with only whitespace between them,
            // after the popup elements.
            System.Web.UI.WebControls.Button __ctrl38 = this.__BuildControlbtnDel();
            __parser.AddParsedSubObject(__ctrl38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl39 = this.__BuildControlbtnCan();
            __parser.AddParsedSubObject(__ctrl39);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                         \r\n                                   <div>\r\n                        <center>\r\n                            "));
            // The pheaderfilter0 panel is centred inside a plain div and followed by a line break.
            System.Web.UI.WebControls.Panel __ctrl40 = this.__BuildControlpheaderfilter0();
            __parser.AddParsedSubObject(__ctrl40);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                        <br />\r\n                    </div>\r\n                    "));
            // pcolumnorder0 is added before cpecolumnorder0, the CollapsiblePanelExtender, so both
            // sit in the same container. The extender locates the panels it controls by their ID
            // settings.
            System.Web.UI.WebControls.Panel __ctrl41 = this.__BuildControlpcolumnorder0();
            __parser.AddParsedSubObject(__ctrl41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.CollapsiblePanelExtender __ctrl42 = this.__BuildControlcpecolumnorder0();
            __parser.AddParsedSubObject(__ctrl42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n\r\n                     \r\n                        \r\n                        \r\n                        <br />\r\n                        <br />\r\n                        <center>\r\n                            "));
            // The Fpload grid is centred below the filter and column-order panels.
            FarPoint.Web.Spread.FpSpread __ctrl43 = this.__BuildControlFpload();
            __parser.AddParsedSubObject(__ctrl43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n\r\n                        <br />\r\n                                    "));
            // UpdatePanel14, which holds the page-count and total-record labels, is placed below
            // the grid, followed by two line breaks.
            System.Web.UI.UpdatePanel __ctrl44 = this.__BuildControlUpdatePanel14();
            __parser.AddParsedSubObject(__ctrl44);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <br />\r\n                            "));
            // Returns Panel2 with every child already attached. The caller only has to add this
            // one control to place the whole work area.
            return __ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel10's content: lblMainError, lblerrordate, then Panel2. Panel2 and
        /// everything under it are built from here, so fields such as Panel2 and Fpload are set
        /// only when UpdatePanel10 instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The leading literal holds a line break and a "<Content>" tag text that is emitted to
            // the browser exactly as written.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    \r\n\r\n\r\n\r\n\r\n     \r\n    \r\n <Content>\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblMainError();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblerrordate();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // Panel2 comes after both error labels, so those messages render above the filter
            // table.
            System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlPanel2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         "));
        }
        
        /// <summary>
        /// Builds UpdatePanel10 around the main content. Controls in Panel2 that post back
        /// asynchronously can refresh this region without a full page reload. TemplateControl is
        /// set to the page before the template is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel10() {
            System.Web.UI.UpdatePanel __ctrl;
            this.UpdatePanel10 = __ctrl = new System.Web.UI.UpdatePanel();
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "UpdatePanel10";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbprint, a red label that is not rendered until server code sets Visible to true.
        /// It has no initial text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbprint() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lbprint = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbprint";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "color: Red;");
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblrptname, a static caption reading "Report Name" in bold, medium Book Antiqua.
        /// It is the text placed beside the txtexcelname input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblrptname() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblrptname = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblrptname";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            __ctrl.Text = "Report Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtexcelname, a 180 by 20 pixel text box. Each keypress calls the client-side
        /// function keyvalue(this). Because the attribute returns that function's result, a false
        /// result cancels the keystroke in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtexcelname() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtexcelname = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtexcelname";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeypress", "return keyvalue(this)");
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btn_excel, labelled "Export Excel", and routes its Click to btn_excel_Click. The
        /// button holds no reference to txtexcelname, so any link between them is made inside the
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_excel() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btn_excel = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btn_excel";
            __ctrl.Text = "Export Excel";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            __ctrl.Click += new System.EventHandler(this.btn_excel_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnprintmaster, labelled "Print", and routes its Click to btnprintmaster_Click.
        /// It is styled the same way as btndirectprint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnprintmaster() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnprintmaster = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnprintmaster";
            __ctrl.Text = "Print";
            __ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            __ctrl.Font.Bold = true;
            __ctrl.Click += new System.EventHandler(this.btnprintmaster_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btndirectprint, labelled "Direct Print", and routes its Click to
        /// btndirectprint_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtndirectprint() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btndirectprint = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btndirectprint";
            __ctrl.Text = "Direct Print";
            __ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            __ctrl.Font.Bold = true;
            __ctrl.Click += new System.EventHandler(this.btndirectprint_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Printcontrol user control. InitializeAsUserControl(this.Page) attaches it to
        /// the page so it can run its own child-control setup before the ID is set. Visible is
        /// false, so the control renders nothing until server code shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_printmaster_ascx __BuildControlPrintcontrol() {
            usercontrols_printmaster_ascx __ctrl;
            this.Printcontrol = __ctrl = new usercontrols_printmaster_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Printcontrol";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbldisp, the message label inside the Div2 dialog. Its text starts empty, so the
        /// dialog shows no message unless code assigns Text before making Div1 visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbldisp() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lbldisp = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbldisp";
            __ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "color: Red;");
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btndelclose, the "ok" button of the Div2 dialog, with a fixed size of 28 by 65
        /// pixels. Its Click goes to btndelclose_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtndelclose() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btndelclose = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btndelclose";
            __ctrl.CssClass = " textbox textbox1 btn1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            __ctrl.Text = "ok";
            __ctrl.Click += new System.EventHandler(this.btndelclose_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Div2, the white 238 by 120 pixel dialog box with a thick coloured top border and
        /// a 200 pixel top margin. A two-row table holds lbldisp above btndelclose. Div2 has no
        /// Visible setting of its own; it appears or disappears with its parent Div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv2() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.Div2 = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.ID = "Div2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                                    width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                                    border-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table >\r\n                               \r\n                                <tr>\r\n                               \r\n                                    <td style=\"padding: 7px;\">\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbldisp();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                               \r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtndelclose();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                </table>\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Div1, a full-width overlay placed at the page's top-left with z-index 1000 and a
        /// translucent background, centring Div2 inside it. Visible is false, and ASP.NET does not
        /// render children of an invisible control. Setting Div1.Visible to true is enough to show
        /// the dialog, the message and the ok button together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.Div1 = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Div1";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 100em; z-index: 1000;\r\n                            width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                            left: 0px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlDiv2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </center>\r\n                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblCan, the red, bold message label of the Div4 dialog. Its text starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCan() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblCan = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCan";
            __ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "color: Red;");
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnOkCan, the "ok" button of the Div4 dialog, routed to btnOkCan_Click. Its size
        /// and CSS classes match btndelclose.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnOkCan() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnOkCan = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnOkCan";
            __ctrl.CssClass = " textbox textbox1 btn1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            __ctrl.Text = "ok";
            __ctrl.Click += new System.EventHandler(this.btnOkCan_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds buttCanCEl, the "Cancel" button next to btnOkCan, routed to buttCanCEl_Click. The
        /// two handlers let the dialog's confirm and dismiss paths act differently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbuttCanCEl() {
            System.Web.UI.WebControls.Button __ctrl;
            this.buttCanCEl = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "buttCanCEl";
            __ctrl.CssClass = " textbox textbox1 btn1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            __ctrl.Text = "Cancel";
            __ctrl.Click += new System.EventHandler(this.buttCanCEl_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Div4, laid out like Div2, but its second row holds two buttons, btnOkCan and then
        /// buttCanCEl, instead of one. It is shown or hidden only through divCan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv4() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.Div4 = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.ID = "Div4";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                                    width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                                    border-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table >\r\n                                \r\n                                <tr>\r\n                                \r\n                                    <td style=\"padding: 7px;\">\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblCan();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                \r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnOkCan();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbuttCanCEl();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                </table>\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds divCan, a second hidden full-page overlay with the same style as Div1, centring
        /// Div4. Div1 and divCan both use z-index 1000, so if both were visible the one later in
        /// the tree would be drawn on top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCan() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            this.divCan = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "divCan";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 100em; z-index: 1000;\r\n                            width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                            left: 0px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlDiv4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </center>\r\n                        "));
            return __ctrl;
        }
    }
}
