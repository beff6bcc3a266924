// Stand-in for the FarPoint.Web.Spread grid control (not the vendor's library): a WebControl that
// renders its first sheet as an HTML table (header rows, then the current page of rows), keeps its
// cells in view state across postbacks, takes edits of its check box and unlocked text cells, and
// raises CellClick, ButtonCommand (button cells) and UpdateCommand (edits) on postback. Only the
// members that the transport module calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    public class SpreadCommandEventArgs : CommandEventArgs
    {
        public SpreadCommandEventArgs(string commandName, int row, int column)
            : base(commandName, row + "," + column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class FpSpread : WebControl, IPostBackEventHandler, IPostBackDataHandler
    {
        private readonly SheetViewCollection sheets = new SheetViewCollection();
        private readonly CommandBarInfo commandBar = new CommandBarInfo();

        public FpSpread() : base(HtmlTextWriterTag.Div) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SheetViewCollection Sheets { get { return sheets; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public CommandBarInfo CommandBar { get { return commandBar; } }

        public bool AutoPostBack { get; set; }
        public bool ClientAutoCalculation { get; set; }
        public bool ShowHeaderSelection { get; set; }

        public event SpreadCommandEventHandler CellClick;
        public event SpreadCommandEventHandler ButtonCommand;
        public event SpreadCommandEventHandler UpdateCommand;

        /// <summary>Cells are kept as they are set, so there is nothing pending to commit.</summary>
        public void SaveChanges() { }

        /// <summary>
        /// Only the values saved in SheetView.SaveState survive a postback here. Row header, sheet
        /// corner, frozen counts, styles other than DefaultStyle.Locked, column alignment,
        /// column-header columns and command bar settings fall back to their defaults, while the
        /// real grid keeps its whole model across postbacks.
        /// </summary>
        protected override object SaveViewState()
        {
            ArrayList state = new ArrayList();
            foreach (SheetView sheet in sheets)
                state.Add(sheet.SaveState());
            return new Pair(base.SaveViewState(), state);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair pair = (Pair)savedState;
            base.LoadViewState(pair.First);
            ArrayList state = (ArrayList)pair.Second;
            for (int i = 0; i < state.Count; i++)
            {
                if (i >= sheets.Count)
                    sheets.Add(new SheetView());
                sheets[i].LoadState((object[])state[i]);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
                Page.RegisterRequiresPostBack(this);
        }

        /// <summary>
        /// Takes the edits of the shown page's editable cells (check boxes, unlocked text cells):
        /// a check box's cell holds true or false, a text cell the text. True when one changed.
        /// </summary>
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            // Edits are read only from the first sheet's shown page, and only when the hidden
            // field written by RenderContents comes back in the post.
            if (sheets.Count == 0 || postCollection[UniqueID + "$shown"] == null)
                return false;
            SheetView sheet = sheets[0];
            bool changed = false;
            for (int r = sheet.FirstShownRow; r < sheet.LastShownRow; r++)
            {
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    Cell cell = sheet.Cells[r, c];
                    string posted = postCollection[UniqueID + "$" + r + "$" + c];
                    if (cell.CellType is CheckBoxCellType)
                    {
                        bool isChecked = posted != null;
                        changed |= !Equals(cell.Value, isChecked);
                        cell.Value = isChecked;
                    }
                    else if (sheet.IsEditable(r, c) && posted != null && posted != cell.Text)
                    {
                        cell.Text = posted;
                        changed = true;
                    }
                }
            }
            return changed;
        }

        /// <summary>Edited cells raise UpdateCommand, as the grid's Update does.</summary>
        public void RaisePostDataChangedEvent()
        {
            // All edits together raise one UpdateCommand with row and column -1, so a handler
            // cannot tell which row changed, unlike the real grid, whose update event names the
            // edited row.
            if (UpdateCommand != null)
                UpdateCommand(this, new SpreadCommandEventArgs("Update", -1, -1));
        }

        /// <summary>The argument is "Name,row,column"; the event of that name is raised.</summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            string[] parts = eventArgument.Split(',');
            SpreadCommandEventArgs args = new SpreadCommandEventArgs(parts[0], int.Parse(parts[1]), int.Parse(parts[2]));
            SpreadCommandEventHandler handler = parts[0] == "CellClick" ? CellClick : parts[0] == "ButtonCommand" ? ButtonCommand : UpdateCommand;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Only the first sheet is drawn, as a bare bordered table. The command bar, row headers
        /// and sheet tabs of the real grid are not rendered, and fonts, colours, alignment, widths,
        /// frozen rows and columns and grid line colour are stored but never applied.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (sheets.Count == 0)
                return;
            SheetView sheet = sheets[0];
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$shown");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            for (int r = 0; r < sheet.ColumnHeader.RowCount; r++)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    if (!sheet.Columns[c].Visible)
                        continue;
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText(sheet.ColumnHeader.Cells[r, c].Text ?? "");
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            // Nothing on the page lets the user change CurrentPageIndex here, unlike the real
            // grid's paging buttons, so only server code can move to another page.
            for (int r = sheet.FirstShownRow; r < sheet.LastShownRow; r++)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    if (!sheet.Columns[c].Visible)
                        continue;
                    if (CellClick != null && Page != null)
                        writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, "CellClick," + r + "," + c));
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    RenderCell(writer, sheet, r, c);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void RenderCell(HtmlTextWriter writer, SheetView sheet, int r, int c)
        {
            Cell cell = sheet.Cells[r, c];
            string name = UniqueID + "$" + r + "$" + c;
            ButtonCellType button = cell.CellType as ButtonCellType;
            if (button != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, button.Text ?? "");
                if (Page != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, "ButtonCommand," + r + "," + c));
            }
            else if (cell.CellType is CheckBoxCellType)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
                if (Equals(cell.Value, true))
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            }
            else if (sheet.IsEditable(r, c))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, cell.Text ?? "");
            }
            else
            {
                writer.WriteEncodedText(cell.Text ?? "");
                return;
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }

    public class SheetViewCollection : Collection<SheetView>
    {
    }

    public enum ButtonType { PushButton, LinkButton, ImageButton }

    public class CommandBarInfo
    {
        public CommandBarInfo() { Visible = true; }

        public bool Visible { get; set; }
        public Color BackColor { get; set; }
        public Color ButtonFaceColor { get; set; }
        public Color ButtonHighlightColor { get; set; }
        public Color ButtonShadowColor { get; set; }
        public ButtonType ButtonType { get; set; }
    }

    public class SheetView
    {
        private readonly Cells cells = new Cells();
        private readonly Columns columns = new Columns();
        private int rowCount;

        public SheetView()
        {
            columns.Count = () => ColumnCount;
            ColumnHeader = new ColumnHeader();
            RowHeader = new RowHeader();
            SheetCorner = new SheetCorner();
            Rows = new Rows(this);
            DefaultStyle = new StyleInfo();
            FrameStyle = new StyleInfo();
        }

        public string SheetName { get; set; }
        public Cells Cells { get { return cells; } }
        public Columns Columns { get { return columns; } }
        public Rows Rows { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public SheetCorner SheetCorner { get; private set; }
        public StyleInfo DefaultStyle { get; set; }
        public StyleInfo FrameStyle { get; set; }
        public bool AutoPostBack { get; set; }
        public Color GridLineColor { get; set; }
        public int PageSize { get; set; }
        public int CurrentPageIndex { get; set; }
        public int FrozenRowCount { get; set; }
        public int FrozenColumnCount { get; set; }
        public int ColumnCount { get; set; }

        /// <summary>Lowering the count drops the cells of the rows past it.</summary>
        public int RowCount
        {
            get { return rowCount; }
            set { cells.DropRowsFrom(value); rowCount = value; }
        }

        internal int FirstShownRow { get { return PageSize > 0 ? Math.Min(CurrentPageIndex * PageSize, rowCount) : 0; } }
        internal int LastShownRow { get { return PageSize > 0 ? Math.Min(rowCount, FirstShownRow + PageSize) : rowCount; } }

        /// <summary>A text cell takes typing when neither it, its column nor the sheet's default style is locked.</summary>
        internal bool IsEditable(int row, int column)
        {
            Cell cell = cells[row, column];
            // Only unlocked TextCellType cells take typing here. A cell with no CellType set shows
            // as plain text, whereas the real grid treats such a cell as editable text unless it
            // is locked.
            return cell.CellType is TextCellType && !cell.Locked && !columns[column].Locked && !DefaultStyle.Locked;
        }

        internal object[] SaveState()
        {
            return new object[] { SheetName, rowCount, ColumnCount, PageSize, CurrentPageIndex, ColumnHeader.RowCount, DefaultStyle.Locked,
                cells.SaveState(), ColumnHeader.Cells.SaveState(), columns.SaveState() };
        }

        internal void LoadState(object[] state)
        {
            SheetName = (string)state[0];
            rowCount = (int)state[1];
            ColumnCount = (int)state[2];
            PageSize = (int)state[3];
            CurrentPageIndex = (int)state[4];
            ColumnHeader.RowCount = (int)state[5];
            DefaultStyle.Locked = (bool)state[6];
            cells.LoadState((Hashtable)state[7]);
            ColumnHeader.Cells.LoadState((Hashtable)state[8]);
            columns.LoadState((Hashtable)state[9]);
        }
    }

    public class Rows
    {
        private readonly SheetView sheet;
        internal Rows(SheetView sheet) { this.sheet = sheet; }
        public int Count { get { return sheet.RowCount; } set { sheet.RowCount = value; } }
    }

    public class ColumnHeader
    {
        public ColumnHeader() { RowCount = 1; Cells = new Cells(); Columns = new Columns(); }
        public int RowCount { get; set; }
        public Cells Cells { get; private set; }
        public Columns Columns { get; private set; }
    }

    public class RowHeader
    {
        public RowHeader() { Visible = true; Rows = new HeaderRows(); }
        public bool Visible { get; set; }
        public HeaderRows Rows { get; private set; }
    }

    public class HeaderRows
    {
        public int Count { get; set; }
    }

    public class SheetCorner
    {
        public int ColumnCount { get; set; }
    }

    /// <summary>Cells are made on first use, so any row and column can be read or set.</summary>
    public class Cells
    {
        private readonly Dictionary<long, Cell> items = new Dictionary<long, Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 32) | (uint)column;
                Cell cell;
                if (!items.TryGetValue(key, out cell))
                    items[key] = cell = new Cell();
                return cell;
            }
        }

        internal void DropRowsFrom(int row)
        {
            List<long> gone = new List<long>();
            foreach (long key in items.Keys)
                if ((int)(key >> 32) >= row)
                    gone.Add(key);
            foreach (long key in gone)
                items.Remove(key);
        }

        internal Hashtable SaveState()
        {
            Hashtable state = new Hashtable();
            foreach (KeyValuePair<long, Cell> item in items)
                state[item.Key] = item.Value.SaveState();
            return state;
        }

        internal void LoadState(Hashtable state)
        {
            items.Clear();
            foreach (DictionaryEntry entry in state)
            {
                Cell cell = new Cell();
                cell.LoadState((object[])entry.Value);
                items[(long)entry.Key] = cell;
            }
        }
    }

    /// <summary>A sheet's columns: an index past its column count is out of range.</summary>
    public class Columns
    {
        private readonly Dictionary<int, Column> items = new Dictionary<int, Column>();

        /// <summary>The sheet's column count; none for a column header's columns.</summary>
        internal Func<int> Count;

        public Column this[int column]
        {
            get
            {
                if (Count != null && (column < 0 || column >= Count()))
                    throw new ArgumentOutOfRangeException("column");
                Column item;
                if (!items.TryGetValue(column, out item))
                    items[column] = item = new Column();
                return item;
            }
        }

        internal Hashtable SaveState()
        {
            Hashtable state = new Hashtable();
            foreach (KeyValuePair<int, Column> item in items)
                state[item.Key] = new object[] { item.Value.Width, item.Value.Visible, item.Value.Locked };
            return state;
        }

        internal void LoadState(Hashtable state)
        {
            items.Clear();
            foreach (DictionaryEntry entry in state)
            {
                object[] values = (object[])entry.Value;
                items[(int)entry.Key] = new Column { Width = (int)values[0], Visible = (bool)values[1], Locked = (bool)values[2] };
            }
        }
    }

    public class Column
    {
        public Column() { Visible = true; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public bool Locked { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
    }

    public class Cell
    {
        private string text;
        private object value;

        public Cell() { Font = new SpreadFont(this); }

        /// <summary>Text and Value are one content: setting either replaces it.</summary>
        public string Text
        {
            get { return text ?? Convert.ToString(value); }
            set { text = value; this.value = null; }
        }

        public object Value
        {
            get { return value ?? text; }
            set { this.value = value; text = null; }
        }

        public object Tag { get; set; }
        public string Note { get; set; }
        public CellTypeBase CellType { get; set; }
        public bool Locked { get; set; }
        public SpreadFont Font { get; private set; }
        public Color ForeColor { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }

        private static object Keep(object item)
        {
            return item == null || item is string || item.GetType().IsPrimitive ? item : Convert.ToString(item);
        }

        internal object[] SaveState()
        {
            return new object[] { text, Keep(value), Keep(Tag), Note, Locked, Font.Name, Font.Bold, Font.Size.ToString(),
                ForeColor.IsEmpty ? null : ColorTranslator.ToHtml(ForeColor), (int)HorizontalAlign, (int)VerticalAlign,
                CellType == null ? null : CellType is ButtonCellType ? "B" + ((ButtonCellType)CellType).Text : CellType is CheckBoxCellType ? "C" : "T" };
        }

        internal void LoadState(object[] state)
        {
            text = (string)state[0];
            value = state[1];
            Tag = state[2];
            Note = (string)state[3];
            Locked = (bool)state[4];
            Font.Name = (string)state[5];
            Font.Bold = (bool)state[6];
            Font.Size = FontUnit.Parse((string)state[7]);
            ForeColor = state[8] == null ? Color.Empty : ColorTranslator.FromHtml((string)state[8]);
            HorizontalAlign = (HorizontalAlign)state[9];
            VerticalAlign = (VerticalAlign)state[10];
            string type = (string)state[11];
            CellType = type == null ? null : type[0] == 'B' ? new ButtonCellType { Text = type.Substring(1) } : type == "C" ? (CellTypeBase)new CheckBoxCellType() : new TextCellType();
        }
    }

    /// <summary>A cell's or a style's font; a font size that converts from FontUnit.</summary>
    public class SpreadFont
    {
        private readonly Cell cell;
        internal SpreadFont(Cell cell) { this.cell = cell; }

        public string Name { get; set; }
        public bool Bold { get; set; }
        public SpreadFontSize Size { get; set; }

        /// <summary>The style the cell shows: its font, colour and alignment.</summary>
        public StyleInfo GetStyle()
        {
            StyleInfo style = new StyleInfo();
            style.Font.Name = Name;
            style.Font.Bold = Bold;
            style.Font.Size = Size;
            if (cell != null)
            {
                style.ForeColor = cell.ForeColor;
                style.HorizontalAlign = cell.HorizontalAlign;
                style.VerticalAlign = cell.VerticalAlign;
            }
            return style;
        }
    }

    public struct SpreadFontSize
    {
        private readonly FontUnit unit;
        private SpreadFontSize(FontUnit unit) { this.unit = unit; }

        public static implicit operator SpreadFontSize(FontUnit unit) { return new SpreadFontSize(unit); }

        /// <summary>The size in points; the named sizes take the points that CSS gives them.</summary>
        public double Point
        {
            get
            {
                if (unit.Type == FontSize.AsUnit)
                    return unit.Unit.Type == UnitType.Pixel ? unit.Unit.Value * 0.75 : unit.Unit.Value;
                switch (unit.Type)
                {
                    case FontSize.XXSmall: return 7;
                    case FontSize.XSmall: return 7.5;
                    case FontSize.Small: case FontSize.Smaller: return 10;
                    case FontSize.Large: case FontSize.Larger: return 13.5;
                    case FontSize.XLarge: return 18;
                    case FontSize.XXLarge: return 24;
                    default: return 12;
                }
            }
        }

        public override string ToString() { return unit.ToString(); }
    }

    public class StyleInfo
    {
        public StyleInfo() { Font = new SpreadFont(null); Border = new Border(); }
        public SpreadFont Font { get; private set; }
        public bool Locked { get; set; }
        public Color ForeColor { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
        public Border Border { get; private set; }
    }

    public class Border
    {
        public Color BorderColor { get; set; }
    }

    public abstract class CellTypeBase
    {
    }

    public class TextCellType : CellTypeBase
    {
    }

    public class CheckBoxCellType : CellTypeBase
    {
    }

    public class ButtonCellType : CellTypeBase
    {
        public string Text { get; set; }
    }
}
