// Stand-in for DevExpress XtraTab: a tab control and tab page on TabControl/TabPage, and the tab header button enums.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>A tab control.</summary>
    public class XtraTabControl : TabControl
    {
    }

    /// <summary>A page of an XtraTabControl.</summary>
    [ToolboxItem(false)]
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>Buttons of a tab header.</summary>
    [Flags]
    public enum TabButtons
    {
        None = 0,
        Default = 1
    }

    /// <summary>When the tab header buttons are shown.</summary>
    public enum TabButtonShowMode
    {
        Always,
        Never
    }

    /// <summary>Where close buttons for tab pages are shown.</summary>
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPagesAndTabControlHeader
    }
}
