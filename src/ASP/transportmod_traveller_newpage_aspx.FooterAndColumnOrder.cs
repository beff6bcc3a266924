/*
 * Builds the server controls for two parts of the traveller page: a hidden footer-editing popup
 * and a collapsible column-order panel, plus a hidden alert box and hidden Delete and Cancel
 * buttons. Each builder creates one control, stores it in the page field of the same name, sets
 * its properties and event handlers, and returns it to the builder above it. That parent appends
 * it between literal markup, either through AddParsedSubObject or through a Cells, Rows or Items
 * collection. The popup nests Table1's five caption-and-textbox rows with Save and Exit buttons.
 * The column-order panel holds a select-all checkbox, a remove link, a read-only order textbox and
 * a ten-item CheckBoxList, and an AJAX extender finds it by ID string to collapse and expand it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using FarPoint.Web.Spread;
    using System.Xml.Schema;
    
    
    public partial class transportmod_traveller_newpage_aspx : Default6, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Fills the second footer row's cells: the Footer2 caption cell goes in first, then the
        /// cell holding txtfoot1, so the caption renders to the left of its input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            @__ctrl1 = this.__BuildControl__control35();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl2 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Creates the first footer row, pairing Footer1 with txtfoot0. The row exists before
        /// control30 fills its Cells collection, so the cells are added straight into the row that
        /// is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Adds row one's two cells in order. Swapping the two Add calls would put the textbox
        /// before its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            @__ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl2 = this.__BuildControl__control32();
            __ctrl.Add(@__ctrl2);
        }

        #line hidden
        /// <summary>
        /// Caption cell for row one. The text Footer1 is wrapped in a line break and indentation,
        /// which the browser collapses into ordinary whitespace around the word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Footer1\r\n                                    "));
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Creates the first footer input and keeps it in the txtfoot0 field, so that page handlers
        /// can read its Text directly after a postback without searching the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfoot0() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfoot0 = @__ctrl;
            // The theme skin is applied before ID and CssClass are set, so these explicit values
            // override anything the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfoot0";
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Input cell for row one. Its children are, in order, a whitespace literal, txtfoot0 and a
        /// closing whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            @__ctrl1 = this.__BuildControltxtfoot0();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Caption cell for the second footer row; it is used only through control34, which places
        /// it first in that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Footer2\r\n                                    "));
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Second footer input, kept in txtfoot1. Its ID must stay distinct from the other txtfoot
        /// IDs, or the page would have duplicate control IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfoot1() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfoot1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfoot1";
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Input cell for row two. It wraps txtfoot1 in whitespace literals, the same way the
        /// row-one cell wraps txtfoot0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            @__ctrl1 = this.__BuildControltxtfoot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the second footer row and lets control34 add the Footer2 and txtfoot1 cells to
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control34(__ctrl.Cells);
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption cell showing Footer3, which control38 pairs with txtfoot2 in the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Footer3\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Third footer input, kept in txtfoot2. It shares the textbox, textbox1 and txtheight5 CSS
        /// classes with the other four footer inputs, so all five render at the same size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfoot2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfoot2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfoot2";
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Input cell for row three. It holds txtfoot2 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            @__ctrl1 = this.__BuildControltxtfoot2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the third row's cells: control39, the caption, first and control40, the input,
        /// second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            @__ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl2 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Creates the third footer row, which is filled with the Footer3 caption and the txtfoot2
        /// input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption cell showing Footer4 for the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Footer4\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fourth footer input, kept in txtfoot3. The input number is always one less than the
        /// caption number, so Footer4 maps to txtfoot3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfoot3() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfoot3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfoot3";
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Input cell for row four. It wraps txtfoot3 in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            @__ctrl1 = this.__BuildControltxtfoot3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the fourth row's cells in caption-then-input order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            @__ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl2 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Creates the fourth footer row, which carries Footer4 and txtfoot3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption cell showing Footer5 for the last footer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Footer5\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fifth and last footer input, kept in txtfoot4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtfoot4() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfoot4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtfoot4";
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Input cell for row five. It holds txtfoot4 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            @__ctrl1 = this.__BuildControltxtfoot4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the fifth row's cells: the Footer5 caption first, then the txtfoot4 input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            @__ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Creates the fifth footer row, which holds Footer5 and txtfoot4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Appends the five footer rows top to bottom in the order control29, 33, 37, 41, 45. Row
        /// N, counted from 1, shows caption FooterN beside textbox txtfoot(N-1). For example,
        /// Rows[2] is the third row and pairs Footer3 with txtfoot2. Changing the order here
        /// changes only which caption sits beside which input, not the fields the inputs are stored
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            @__ctrl2 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            @__ctrl3 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            @__ctrl4 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            @__ctrl5 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl5);
        }
        
        #line hidden
        /// <summary>
        /// Creates Table1 with a fixed inline width of 330px and fills its Rows collection with the
        /// five footer rows. Table1 is an HtmlTable, so each row and cell is also a server-side
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is assigned before any properties are set, so Table1 points to this
            // instance from the moment it is built.
            this.Table1 = @__ctrl;
            @__ctrl.Attributes["style"] = "width: 330px;";
            @__ctrl.ID = "Table1";
            this.__BuildControl__control28(@__ctrl.Rows);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Save button of the footer popup. A click posts the page back and runs btnsavefoot_Click.
        /// The button sits after Table1, not inside it, so a handler reaches the five inputs
        /// through the txtfoot fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnsavefoot() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnsavefoot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnsavefoot";
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnsavefoot_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Exit button of the footer popup. It shares the Save button's CSS classes and posts back
        /// to btnexitfoot_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnexitfoot() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnexitfoot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnexitfoot";
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Text = "Exit";
            @__ctrl.Click += new System.EventHandler(this.btnexitfoot_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Overlay div for footer editing. It is absolutely positioned at the top-left corner, 100%
        /// wide and 50em high, with z-index 1000 and a translucent background, so it sits over the
        /// page. Because Visible is false on the server, neither the div nor any of its children
        /// render until some code sets popfooter.Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopfooter() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popfooter = @__ctrl;
            @__ctrl.ID = "popfooter";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["style"] = "height: 50em; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            // The ImageButton is added first, then a literal block, then Table1, so in the
            // rendered markup the image button comes before the footer table.
            @__ctrl1 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds a literal control made by CreateResourceBasedLiteralControl, which carries the
            // static markup between the image button and Table1.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7284, 381, true));
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            @__ctrl2 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // A line break separates the table from the Save and Exit buttons that follow it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl3;
            @__ctrl3 = this.__BuildControlbtnsavefoot();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl4;
            @__ctrl4 = this.__BuildControlbtnexitfoot();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The closing center and div tags arrive here as raw text. Any edit to the literal
            // blocks around Table1 must keep the opening and closing tags balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Alert message label. Its Text starts empty, so the alert box shows no message until Text
        /// is assigned. It renders in bold, red and medium size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_alert1() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_alert1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_alert1";
            @__ctrl.Text = "";
            // The color is set through the raw Style attribute and not through ForeColor, so a
            // skin's ForeColor would not replace the red.
            @__ctrl.Attributes["Style"] = "color: Red;";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// OK button inside the alert box. A click posts back to btn_errorclose_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_errorclose() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_errorclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_errorclose";
            @__ctrl.CssClass = "textbox textbox1 btn1";
            @__ctrl.Text = "OK";
            @__ctrl.Click += new System.EventHandler(this.btn_errorclose_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Alert box: a white 238px-by-120px div with a thick cyan border, a 25px top border that
        /// forms a title strip, and a 200px top margin. Its children are, in order, a literal
        /// block, lbl_alert1, a second literal block, the OK button and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv3() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div3 = @__ctrl;
            @__ctrl.ID = "Div3";
            @__ctrl.Attributes["class"] = "table";
            @__ctrl.Attributes["style"] = "background-color: White; height: 120px;\r\n                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                            border-radius: 10px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7665, 263, true));
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl1 = this.__BuildControllbl_alert1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7928, 282, true));
            System.Web.UI.WebControls.Button __ctrl2;
            @__ctrl2 = this.__BuildControlbtn_errorclose();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This literal closes the td, tr, table and center tags that the two literal blocks
            // opened, so those three literal blocks must be edited together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Overlay for the alert. It covers the full page at z-index 1000 and centers Div3. Because
        /// Div3 is its child, setting imgdiv2.Visible hides or shows the whole alert, and the
        /// overlay starts hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv2() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv2 = @__ctrl;
            @__ctrl.ID = "imgdiv2";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            @__ctrl1 = this.__BuildControlDiv3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Delete button. It is hidden at first and absolutely positioned at left 760px, top 200px.
        /// A click posts back to btnDel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnDel() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDel";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["Style"] = "left: 760px; top: 200px;\r\n                            width: 47px; position: absolute;";
            @__ctrl.Text = "Delete";
            @__ctrl.Font.Bold = true;
            // The Width property is set as well as the inline style width. Both size the button,
            // so change them together when resizing it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Click += new System.EventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Cancel button. It sits at left 807px, which is 807 - 760 = 47px to the right of btnDel
        /// and matches the 47px width in btnDel's style, so the two buttons line up side by side.
        /// It is hidden at first and posts back to btnCan_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCan() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCan";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["Style"] = "left: 807px; top: 200px;\r\n                            width: 47px; position: absolute;";
            @__ctrl.Text = "Cancel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Click += new System.EventHandler(this.btnCan_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Title text of the column-order header bar. The extender below names it as its
        /// TextLabelID, so the extender also refers to this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_st() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_st = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_st";
            @__ctrl.Text = "Column Order";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Attributes["Style"] = "margin-left: 0%;";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Arrow image on the header bar. It starts as right.jpeg, the same file as the extender's
        /// CollapsedImage, so the first picture matches the panel's initial collapsed state. On
        /// expand the extender swaps the image to down.jpeg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage7() {
            System.Web.UI.WebControls.Image __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image7";
            @__ctrl.CssClass = "cpimage";
            @__ctrl.ImageUrl = "right.jpeg";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Right;
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Header bar of the column-order section, 850px by 22px. It holds lbl_st and Image7, and
        /// the extender uses it as both the expand and the collapse trigger, so a click anywhere on
        /// the bar toggles the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpheaderfilter0() {
            System.Web.UI.WebControls.Panel __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pheaderfilter0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pheaderfilter0";
            @__ctrl.CssClass = "maintablestyle";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "margin-top: -0.1%;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl1 = this.__BuildControllbl_st();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Image __ctrl2;
            @__ctrl2 = this.__BuildControlImage7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Select All checkbox. AutoPostBack is on, so each tick or untick posts back at once and
        /// raises CheckBox_column0_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlCheckBox_column0() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.CheckBox_column0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CheckBox_column0";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.CheckBox_column0_CheckedChanged);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Remove All link. It is hidden at first, 111px wide, and pushed 599px left by a negative
        /// margin. Its Click is wired to LinkButtonsremove0_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton8() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton8";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\'; font-weight: 700; font-size: small; margin-left: -599px;";
            @__ctrl.Visible = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(111D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link's visible text comes from this literal child, with two spaces between the
            // words, and not from the Text property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Remove  All"));
            @__ctrl.Click += new System.EventHandler(this.LinkButtonsremove0_Click);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Multiline textbox, 840px wide, for the column order. It is hidden and disabled, so the
        /// user cannot type into it and any content must be set from code. AutoPostBack is also
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltborder0() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tborder0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tborder0";
            @__ctrl.Visible = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(840D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.CssClass = "style1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// First column option. Route is both its Value and its displayed Text, apart from the line
        /// break in Text. Selected is true, so it starts ticked on first load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Route";
            @__ctrl.Text = "Route\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Second option: Value Vehicle_ID is what a handler reads back, and Vehicle ID is the
        /// label the user sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Vehicle_ID";
            @__ctrl.Text = "Vehicle ID\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Third option: Value Seat_No, shown as Seat No, ticked at first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control52() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Seat_No";
            @__ctrl.Text = "Seat No\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fourth option: Start Place. Here Value holds the exact string assigned, line break
        /// included, so any code that compares this Value must use that same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control53() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Start_Place\r\n";
            @__ctrl.Text = "Start Place\r\n\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fifth option: Branch. As with Start Place, its Value is stored exactly as written above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control54() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Branch\r\n";
            @__ctrl.Text = "Branch\r\n\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Sixth option: Photo. It is ticked at first, like every item in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control55() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Photo\r\n";
            @__ctrl.Text = "Photo\r\n\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seventh option: Value year_of_study, shown as Year Of Study.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control56() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "year_of_study";
            @__ctrl.Text = "Year Of Study\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Eighth option: Value fee_status, shown as Fee Status.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control57() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "fee_status";
            @__ctrl.Text = "Fee Status";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Ninth option: Student Contact, with Value and Text each stored as the literal strings
        /// given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control58() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Student_Contact\r\n";
            @__ctrl.Text = "Student Contact\r\n";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Tenth and last option: Value parents_contact, shown as Parents Contact.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control59() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "parents_contact";
            @__ctrl.Text = "Parents Contact";
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the ten options, and the order of the calls fixes their index in Items. For
        /// example, Items[0] is Route, Items[7] is fee_status and Items[9] is parents_contact.
        /// Inserting an option shifts the index of every option after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            @__ctrl2 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            @__ctrl3 = this.__BuildControl__control52();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            @__ctrl4 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            @__ctrl5 = this.__BuildControl__control54();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            @__ctrl6 = this.__BuildControl__control55();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7;
            @__ctrl7 = this.__BuildControl__control56();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8;
            @__ctrl8 = this.__BuildControl__control57();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9;
            @__ctrl9 = this.__BuildControl__control58();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10;
            @__ctrl10 = this.__BuildControl__control59();
            __ctrl.Add(@__ctrl10);
        }
        
        #line hidden
        /// <summary>
        /// Column checklist. With RepeatColumns 5, horizontal layout and ten items, it renders two
        /// rows of five: Route, Vehicle ID, Seat No, Start Place, Branch on the first row, and
        /// Photo, Year Of Study, Fee Status, Student Contact, Parents Contact on the second.
        /// AutoPostBack makes every tick post back and raise cblcolumnorder0_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcblcolumnorder0() {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblcolumnorder0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cblcolumnorder0";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(43D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\'; font-weight: 700; font-size: medium;";
            @__ctrl.RepeatColumns = 5;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // The items are loaded before the handler is attached, so filling the list does not
            // depend on the handler. All ten items begin selected.
            this.__BuildControl__control49(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cblcolumnorder0_SelectedIndexChanged);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Collapsible body of the column-order section, 850px wide. A literal HTML table lays it
        /// out in three rows: Select All beside Remove All, then tborder0, then the column
        /// checklist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpcolumnorder0() {
            System.Web.UI.WebControls.Panel __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pcolumnorder0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pcolumnorder0";
            @__ctrl.CssClass = "maintablestyle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            @__ctrl1 = this.__BuildControlCheckBox_column0();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl2;
            @__ctrl2 = this.__BuildControlLinkButton8();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The non-breaking space keeps the second row from collapsing while tborder0 is
            // hidden.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    &nbsp;\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            @__ctrl3 = this.__BuildControltborder0();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.CheckBoxList __ctrl4;
            @__ctrl4 = this.__BuildControlcblcolumnorder0();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// AJAX extender that collapses and expands pcolumnorder0 when pheaderfilter0 is clicked.
        /// It links the controls only by ID strings, so renaming any of pcolumnorder0,
        /// pheaderfilter0, lbl_st or Image7 means changing these values too. Collapsed true with
        /// CollapsedSize 0 makes the panel start fully closed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CollapsiblePanelExtender __BuildControlcpecolumnorder0() {
            AjaxControlToolkit.CollapsiblePanelExtender __ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.cpecolumnorder0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cpecolumnorder0";
            @__ctrl.TargetControlID = "pcolumnorder0";
            @__ctrl.CollapseControlID = "pheaderfilter0";
            @__ctrl.ExpandControlID = "pheaderfilter0";
            @__ctrl.Collapsed = true;
            @__ctrl.TextLabelID = "lbl_st";
            @__ctrl.CollapsedSize = 0;
            @__ctrl.ImageControlID = "Image7";
            @__ctrl.CollapsedImage = "right.jpeg";
            @__ctrl.ExpandedImage = "down.jpeg";
            return @__ctrl;
        }
    }
}
