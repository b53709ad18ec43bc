// Stand-in for DevExpress XtraBars: the bar enums, the item-click arguments and the empty imported-only namespaces.
using System;

namespace DevExpress.XtraBars
{
    /// <summary>Side of the bar manager's form a bar is docked to.</summary>
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>Sides a bar may be docked to.</summary>
    [Flags]
    public enum BarCanDockStyle
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8
    }

    /// <summary>How a link shows its item: text only where no image exists, or text with image.</summary>
    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    /// <summary>Whether an item's links are shown.</summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>Which link settings override the item's own.</summary>
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        PaintStyle = 1
    }

    /// <summary>How a menu item merges with an MDI child's menu (kept as a plain setting).</summary>
    public enum BarMenuMerge
    {
        Add,
        MergeItems
    }

    /// <summary>Arguments of an item's click and check-change events.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        /// <summary>The item clicked.</summary>
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Helpers
{
    // Imported by the project but no type of it is used.
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    // Imported by the project (ribbon types are named only inside strings).
    internal static class NamespaceHolder
    {
    }
}
