namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class transportmod_traveller_newpage_aspx : global::Default6, System.Web.IHttpHandler {

        /// <summary>
        /// The value goes into the control's attribute collection exactly as given, including the
        /// line breaks and indentation inside the style strings.
        /// </summary>
        private static void SetMarkupAttribute(IAttributeAccessor control, string name, string value) {
            control.SetAttribute(name, value);
        }

        /// <summary>
        /// Each call appends one LiteralControl, so the rendered order matches the order of the
        /// calls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string text) {
            parser.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// This builds the main entry panel by alternating static literals and child controls. The
        /// literal fragments close and open table cells and rows around each control, so the tag
        /// structure depends on this exact call sequence. Reordering two calls moves a control into
        /// another cell or breaks the nesting.
        /// </summary>
        private Panel __BuildControlPanel1() {
            Panel panel = new Panel();
            Panel1 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            SetMarkupAttribute(panel, "Style", " border-color: Gray; border-style: solid;\r\n                        width: 670px; height: 386px; margin-top:100px; margin-bottom: 0px; margin-right: 58px; margin-left: 0px;");

            // The four fragments differ in what they close and open. nextRowCell ends the current
            // row and starts a new one whose first cell has class style5. nextOptionCell and
            // nextCell only move to the next cell in the same row, and nextButtonCell does the
            // same at a shallower indentation.
            string nextRowCell = "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"style5\">\r\n                                        ";
            string nextOptionCell = "\r\n                                    </td>\r\n                                    <td>\r\n                                        ";
            string nextCell = "\r\n                                </td>\r\n                                <td>\r\n                                    ";
            string nextButtonCell = "\r\n                            </td>\r\n                            <td>\r\n                                ";

            IParserAccessor parser = panel;
            // The resource spans in this panel follow one another with no gap. 20470 + 436 =
            // 20906, where the next span starts, and the chain continues up to 27451 + 474 =
            // 27925. Changing the length of any span shifts the offset of every span after it.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(20470, 436, true));
            parser.AddParsedSubObject(__BuildControllblenqno());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(20906, 258, true));
            parser.AddParsedSubObject(__BuildControltbenqno());
            AddLiteral(parser, "\r\n                                        ");
            // The extender is added in the same cell, directly after tbenqno.
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender3());
            AddLiteral(parser, nextOptionCell);
            parser.AddParsedSubObject(__BuildControlenqbtn());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(21164, 383, true));
            parser.AddParsedSubObject(__BuildControlddlclgstud());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(21547, 541, true));
            parser.AddParsedSubObject(__BuildControlrbdirectapply());
            AddLiteral(parser, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            parser.AddParsedSubObject(__BuildControlrbenquiry());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(22088, 542, true));
            parser.AddParsedSubObject(__BuildControlphoto());
            AddLiteral(parser, "\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                ");
            parser.AddParsedSubObject(__BuildControllblStageCost());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(22630, 320, true));
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(22950, 320, true));
            parser.AddParsedSubObject(__BuildControltbpname());
            AddLiteral(parser, "\r\n                                        ");
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender1());
            AddLiteral(parser, nextRowCell);
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(23270, 320, true));
            parser.AddParsedSubObject(__BuildControltbdept());
            AddLiteral(parser, nextRowCell);
            parser.AddParsedSubObject(__BuildControlLabel4());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(23590, 320, true));
            parser.AddParsedSubObject(__BuildControltbborplace());
            AddLiteral(parser, "\r\n                                        \r\n                                        ");
            parser.AddParsedSubObject(__BuildControlAutoCompleteExtender2());
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    ");
            parser.AddParsedSubObject(__BuildControlLblplace_Value());
            AddLiteral(parser, "\r\n                                    <td>\r\n                                        ");
            parser.AddParsedSubObject(__BuildControlbtnroute());
            AddLiteral(parser, nextRowCell);
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(23910, 320, true));
            parser.AddParsedSubObject(__BuildControltbvehno());
            AddLiteral(parser, nextRowCell);
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(24230, 272, true));
            parser.AddParsedSubObject(__BuildControltbroute());
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <td class=\"style5\">\r\n                                    ");
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(24502, 282, true));
            parser.AddParsedSubObject(__BuildControltbseatno());
            AddLiteral(parser, "\r\n                                </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            parser.AddParsedSubObject(__BuildControlLabel13());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(24784, 319, true));
            parser.AddParsedSubObject(__BuildControllbl_cost());
            AddLiteral(parser, nextRowCell);
            parser.AddParsedSubObject(__BuildControllbldate());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(25103, 320, true));
            parser.AddParsedSubObject(__BuildControltbdate());
            AddLiteral(parser, "\r\n                                        ");
            // The calendar extender shares tbdate's cell and follows it.
            parser.AddParsedSubObject(__BuildControlCalendarExtender1());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(25423, 577, true));
            parser.AddParsedSubObject(__BuildControlrbsemtype());
            AddLiteral(parser, nextOptionCell);
            parser.AddParsedSubObject(__BuildControlrbstutype());
            AddLiteral(parser, nextOptionCell);
            parser.AddParsedSubObject(__BuildControlrbtermtype());
            AddLiteral(parser, nextOptionCell);
            parser.AddParsedSubObject(__BuildControlrbtranfer());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(26000, 504, true));
            parser.AddParsedSubObject(__BuildControlLabel11());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControllbltotalseat());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControlLabel12());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControllblallotedSeat());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControlLabel14());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControllblremaingSeat());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(26504, 492, true));
            parser.AddParsedSubObject(__BuildControlLabel15());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControlUPD5());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControlbtnfeeset());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(26996, 455, true));
            parser.AddParsedSubObject(__BuildControllblfeecat());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControlfee_cate());
            AddLiteral(parser, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            parser.AddParsedSubObject(__BuildControllblconcession());
            AddLiteral(parser, nextCell);
            parser.AddParsedSubObject(__BuildControltxtconcession());
            AddLiteral(parser, "\r\n                                    ");
            parser.AddParsedSubObject(__BuildControlFilteredTextBoxExtender56());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(27451, 474, true));
            parser.AddParsedSubObject(__BuildControlButtondelete());
            // The four buttons each get their own cell in one row, in this order: Buttondelete,
            // Buttonsave, Btn_Delete, btnCancel.
            AddLiteral(parser, nextButtonCell);
            parser.AddParsedSubObject(__BuildControlButtonsave());
            AddLiteral(parser, nextButtonCell);
            parser.AddParsedSubObject(__BuildControlBtn_Delete());
            AddLiteral(parser, nextButtonCell);
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            AddLiteral(parser, "\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    </center>\r\n                        ");
            parser.AddParsedSubObject(__BuildControllblerrdate());
            AddLiteral(parser, "\r\n                    ");
            return panel;
        }

        /// <summary>
        /// The label starts hidden and empty. Its absolute position places it over the layout
        /// without pushing other content.
        /// </summary>
        private Label __BuildControlLabelvalidationdate() {
            Label label = new Label();
            Labelvalidationdate = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Labelvalidationdate";
            label.ForeColor = System.Drawing.Color.Red;
            label.Text = "";
            label.Font.Names = new string[] { "MS Sans Serif" };
            label.Font.Size = new FontUnit(Unit.Point(3));
            label.Visible = false;
            SetMarkupAttribute(label, "Style", "position: absolute; top: 121px; left: 114px;");
            return label;
        }

        private Button __BuildControlbtnExit() {
            Button button = new Button();
            btnExit = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnExit";
            button.Text = "Exit";
            button.Font.Bold = true;
            button.Font.Names = new string[] { "MS Sans Serif" };
            button.Font.Size = FontUnit.Small;
            button.Font.Underline = false;
            button.ForeColor = System.Drawing.Color.Black;
            button.Width = Unit.Pixel(60);
            button.Height = Unit.Pixel(25);
            button.Click += btnExit_Click;
            return button;
        }

        /// <summary>
        /// Each call creates a new cell, so no cell is shared between rows.
        /// </summary>
        private static HtmlTableCell BuildTextCell(string text) {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddLiteral(cell, text);
            return cell;
        }

        /// <summary>
        /// The whitespace literals on either side of the child collapse in the browser, so only the
        /// child shows.
        /// </summary>
        private static HtmlTableCell BuildControlCell(Control child) {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddLiteral(cell, "\r\n                                ");
            ((IParserAccessor)cell).AddParsedSubObject(child);
            AddLiteral(cell, "\r\n                            ");
            return cell;
        }

        private DropDownList __BuildControlddlmonth() {
            DropDownList list = new DropDownList();
            ddlmonth = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlmonth";
            list.CssClass = "textbox3 textbox1";
            // A disabled select is not submitted by the browser, so no month value arrives on
            // postback until Enabled is set to true.
            list.Enabled = false;
            SetMarkupAttribute(list, "Style", "width: 80px; height: 28px;");
            SetMarkupAttribute(list, "onfocus", "myFunction(this)");
            return list;
        }

        private DropDownList __BuildControlddlyear() {
            DropDownList list = new DropDownList();
            ddlyear = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlyear";
            list.CssClass = "textbox3 textbox1";
            list.Enabled = false;
            SetMarkupAttribute(list, "onfocus", "myFunction(this)");
            SetMarkupAttribute(list, "Style", "width: 100px; height: 28px;");
            return list;
        }

        private LinkButton __BuildControllnkMultipleMonth() {
            LinkButton link = new LinkButton();
            lnkMultipleMonth = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkMultipleMonth";
            link.Visible = false;
            link.Text = "Allot Multiple Month";
            link.Click += lnkMultipleMonth_Clik;
            return link;
        }

        /// <summary>
        /// The row has five cells in this order: Month caption, ddlmonth, Year caption, ddlyear,
        /// and the multiple-month link.
        /// </summary>
        private HtmlTableRow BuildMonthSelectionRow() {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(BuildTextCell("\r\n                                Month\r\n                            "));
            row.Cells.Add(BuildControlCell(__BuildControlddlmonth()));
            row.Cells.Add(BuildTextCell("\r\n                                Year\r\n                            "));
            row.Cells.Add(BuildControlCell(__BuildControlddlyear()));
            row.Cells.Add(BuildControlCell(__BuildControllnkMultipleMonth()));
            return row;
        }

        private HtmlTable __BuildControltablmnth() {
            HtmlTable table = new HtmlTable();
            tablmnth = table;
            table.ID = "tablmnth";
            // While Visible is false, the table and the dropdowns and link inside it are not
            // rendered at all.
            table.Visible = false;
            SetMarkupAttribute(table, "class", "tablfont");
            // An absolute top of 541px with a margin-top of -80px puts the table's top edge at
            // 461px.
            SetMarkupAttribute(table, "style", "top: 541px;\r\n                        margin-top: -80px; left: 139px; position: absolute; width: 425px; height: 37px;\r\n                        border-color: Gray;");
            table.Rows.Add(BuildMonthSelectionRow());
            return table;
        }

        private HiddenField __BuildControlhfdegree() {
            HiddenField field = new HiddenField();
            hfdegree = field;
            field.ID = "hfdegree";
            return field;
        }

        private HiddenField __BuildControlhfapplydegree() {
            HiddenField field = new HiddenField();
            hfapplydegree = field;
            field.ID = "hfapplydegree";
            return field;
        }

        private Label __BuildControllblmonthwise() {
            Label label = new Label();
            lblmonthwise = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblmonthwise";
            label.Visible = true;
            label.Text = "Monthwise Allotment";
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Large;
            label.Font.Names = new string[] { "Book Antiqua" };
            SetMarkupAttribute(label, "Style", "margin-left: 6px;");
            return label;
        }

        private Label __BuildControllblTotalAmount() {
            Label label = new Label();
            lblTotalAmount = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTotalAmount";
            label.Visible = true;
            label.Text = "Monthwise Allotment";
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Large;
            label.Font.Names = new string[] { "Book Antiqua" };
            SetMarkupAttribute(label, "Style", "margin-left: 20px;");
            return label;
        }

        /// <summary>
        /// Each call returns a new sheet, so the spread never shares a sheet instance.
        /// </summary>
        private static FarPoint.Web.Spread.SheetView BuildAllotmentSheet() {
            FarPoint.Web.Spread.SheetView sheet = new FarPoint.Web.Spread.SheetView();
            sheet.SheetName = "Sheet1";
            sheet.AutoPostBack = true;
            sheet.GridLineColor = System.Drawing.Color.Black;
            return sheet;
        }

        private FarPoint.Web.Spread.FpSpread __BuildControlFpSpread3() {
            FarPoint.Web.Spread.FpSpread spread = new FarPoint.Web.Spread.FpSpread();
            FpSpread3 = spread;
            spread.ApplyStyleSheetSkin(this);
            spread.ID = "FpSpread3";
            spread.BorderColor = System.Drawing.Color.Black;
            spread.BorderStyle = BorderStyle.Solid;
            spread.BorderWidth = Unit.Pixel(0);
            SetMarkupAttribute(spread, "autopostback", "true");
            spread.ClientAutoCalculation = true;
            spread.ShowHeaderSelection = false;
            spread.Sheets.Add(BuildAllotmentSheet());
            // Updates from the spread are routed to FpSpread3_Command.
            spread.UpdateCommand += FpSpread3_Command;
            return spread;
        }

        private Panel __BuildControlPanel20() {
            Panel panel = new Panel();
            Panel20 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel20";
            // The panel is fixed at 330 by 334 pixels, absolutely placed 48px from the top and 4px
            // from the left.
            SetMarkupAttribute(panel, "Style", "top: 48px; border-color: Black; background-color: lightyellow;\r\n                            border-style: solid; border-width: 0.5px; left: 4px; position: absolute; width: 330px;\r\n                            height: 334px;");
            IParserAccessor parser = panel;
            AddLiteral(parser, "\r\n                            ");
            parser.AddParsedSubObject(__BuildControlFpSpread3());
            AddLiteral(parser, "\r\n\r\n                        ");
            return panel;
        }

        private Label __BuildControllblErrorMsg() {
            Label label = new Label();
            lblErrorMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrorMsg";
            label.ForeColor = System.Drawing.Color.Red;
            label.Text = "";
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Large;
            label.Visible = false;
            label.Font.Names = new string[] { "Book Antiqua" };
            // The buttons above sit at a top of 411px and are 27px tall, ending at 438px. This
            // label at 443px therefore starts 5px below them.
            SetMarkupAttribute(label, "Style", "top: 443px;\r\n                            left: 10px; position: absolute;");
            return label;
        }

        private Button __BuildControlbtnok() {
            Button button = new Button();
            btnok = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnok";
            button.Text = "Ok";
            // Ok spans 58 + 88 = 146px from the left. Exit starts at 155px, so there is a 9px gap
            // between the two buttons.
            SetMarkupAttribute(button, "Style", "top: 411px;\r\n                            left: 58px; position: absolute; height: 27px; width: 88px");
            button.Font.Bold = true;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.Font.Size = FontUnit.Medium;
            button.Click += btnok_Click;
            return button;
        }

        private Button __BuildControlbtnexi() {
            Button button = new Button();
            btnexi = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnexi";
            button.Text = "Exit";
            SetMarkupAttribute(button, "Style", "top: 411px;\r\n                            left: 155px; position: absolute; height: 27px; width: 88px");
            button.Font.Bold = true;
            button.Font.Names = new string[] { "Book Antiqua" };
            button.Font.Size = FontUnit.Medium;
            button.Click += btnexi_Click;
            return button;
        }
    }
}
