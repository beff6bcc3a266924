// Stand-in for the AjaxControlToolkit assembly (not the real toolkit): the script manager is
// ASP.NET's own ScriptManager, and each extender is a plain control that holds the properties the
// pages set and renders nothing, so the controls it would decorate show as they are.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>
    /// Extenders here render nothing and attach no script, unlike the toolkit's, which add client
    /// behaviour to the control named by TargetControlID. Popups, filters, calendars and completion
    /// lists therefore do nothing in the browser.
    /// </summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }
        public bool Enabled { get; set; }
    }

    public enum PopupControlPopupPosition { Center, Top, Left, Bottom, Right }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
    }

    public class CollapsiblePanelExtender : ExtenderControlBase
    {
        public string CollapseControlID { get; set; }
        public string ExpandControlID { get; set; }
        public bool Collapsed { get; set; }
        public string TextLabelID { get; set; }
        public int CollapsedSize { get; set; }
        public string ImageControlID { get; set; }
        public string CollapsedImage { get; set; }
        public string ExpandedImage { get; set; }
    }

    [System.Flags]
    public enum FilterTypes { Custom = 1, Numbers = 2, UppercaseLetters = 4, LowercaseLetters = 8 }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
    }

    public class AutoCompleteExtender : ExtenderControlBase
    {
        public string DelimiterCharacters { get; set; }
        public string ServiceMethod { get; set; }
        public string ServicePath { get; set; }
        public int MinimumPrefixLength { get; set; }
        public int CompletionInterval { get; set; }
        public bool EnableCaching { get; set; }
        public int CompletionSetCount { get; set; }
        public string CompletionListCssClass { get; set; }
        public string CompletionListHighlightedItemCssClass { get; set; }
        public string CompletionListItemCssClass { get; set; }
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }
    }
}
