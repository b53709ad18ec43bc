// Stand-in for DevExpress XtraLayout: layout items and groups (their geometry, captions and visibility), with the layout enums.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Inner spacing of a layout item.</summary>
    public class Padding
    {
        public Padding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }

    /// <summary>Whether a layout item is shown.</summary>
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}

namespace DevExpress.XtraLayout.Customization
{
    // Imported by the project but no type of it is used.
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Order in which focus moves through the controls of a layout control.</summary>
    public enum MoveFocusDirection
    {
        AcrossThenDown,
        DownThenAcross
    }

    /// <summary>Whether an item's MinSize and MaxSize apply (kept as a setting).</summary>
    public enum SizeConstraintsType
    {
        Default,
        Custom
    }

    /// <summary>
    /// Base of the layout items: a rectangle (Location within its group, Size) with a caption. A change
    /// of geometry or visibility makes the owning layout control place its controls again.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _Text = string.Empty;
        private Point _Location;
        private Size _Size;
        private LayoutVisibility _Visibility = LayoutVisibility.Always;
        private bool _TextVisible = true;
        private Size _TextSize;
        private Locations _TextLocation = Locations.Default;
        private int _TextToControlDistance = 5;

        public string Name { get; set; }

        public string CustomizationFormText { get; set; }

        public string Text
        {
            get { return _Text; }
            set { _Text = value ?? string.Empty; Changed(); }
        }

        /// <summary>Position within the parent group.</summary>
        public Point Location
        {
            get { return _Location; }
            set { _Location = value; Changed(); }
        }

        public Size Size
        {
            get { return _Size; }
            set { _Size = value; Changed(); }
        }

        public LayoutVisibility Visibility
        {
            get { return _Visibility; }
            set { _Visibility = value; Changed(); }
        }

        public bool TextVisible
        {
            get { return _TextVisible; }
            set { _TextVisible = value; Changed(); }
        }

        /// <summary>Size of the caption area.</summary>
        public Size TextSize
        {
            get { return _TextSize; }
            set { _TextSize = value; Changed(); }
        }

        /// <summary>Side of the control the caption is on (Top, otherwise left).</summary>
        public Locations TextLocation
        {
            get { return _TextLocation; }
            set { _TextLocation = value; Changed(); }
        }

        public int TextToControlDistance
        {
            get { return _TextToControlDistance; }
            set { _TextToControlDistance = value; Changed(); }
        }

        /// <summary>Inner and outer spacing (kept as settings; the designer's control bounds already include them).</summary>
        public Utils.Padding Padding { get; set; }

        public Utils.Padding Spacing { get; set; }

        /// <summary>The group (or tabbed group) holding this item.</summary>
        internal BaseLayoutItem ParentItem { get; set; }

        internal LayoutControl Owner { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.OnItemChanged();
            }
        }

        internal virtual System.Collections.Generic.IEnumerable<BaseLayoutItem> Children
        {
            get { return new BaseLayoutItem[0]; }
        }
    }

    /// <summary>An item showing a control with its caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _Control;

        public Control Control
        {
            get { return _Control; }
            set
            {
                _Control = value;
                if (Owner != null)
                {
                    Owner.OnItemControlSet(this);
                }
            }
        }

        public Size MaxSize { get; set; }

        public Size MinSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    /// <summary>An empty area.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>A group of items, drawn with a frame and its caption when GroupBordersVisible is set.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly LayoutItemCollection _Items;
        private bool _GroupBordersVisible = true;

        public LayoutControlGroup()
        {
            _Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items
        {
            get { return _Items; }
        }

        /// <summary>Number of items directly in the group.</summary>
        public int Count
        {
            get { return _Items.Count; }
        }

        public BaseLayoutItem this[int index]
        {
            get { return _Items[index]; }
        }

        public bool GroupBordersVisible
        {
            get { return _GroupBordersVisible; }
            set { _GroupBordersVisible = value; Changed(); }
        }

        /// <summary>Whether the group keeps its indents without borders (kept as a setting).</summary>
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal override System.Collections.Generic.IEnumerable<BaseLayoutItem> Children
        {
            get { return _Items; }
        }
    }

    /// <summary>A group showing one of its pages (groups) at a time, chosen by tabs.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private readonly LayoutItemCollection _TabPages;
        private LayoutControlGroup _SelectedTabPage;
        private int _SelectedTabPageIndex = -1;

        public TabbedControlGroup()
        {
            _TabPages = new LayoutItemCollection(this);
        }

        public LayoutItemCollection TabPages
        {
            get { return _TabPages; }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get
            {
                if (_SelectedTabPage != null && _TabPages.Contains(_SelectedTabPage))
                {
                    return _SelectedTabPage;
                }
                int index = _SelectedTabPageIndex >= 0 && _SelectedTabPageIndex < _TabPages.Count ? _SelectedTabPageIndex : 0;
                return _TabPages.Count > 0 ? _TabPages[index] as LayoutControlGroup : null;
            }
            set
            {
                _SelectedTabPage = value;
                _SelectedTabPageIndex = _TabPages.IndexOf(value);
                Changed();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage != null ? _TabPages.IndexOf(SelectedTabPage) : _SelectedTabPageIndex; }
            set
            {
                _SelectedTabPageIndex = value;
                _SelectedTabPage = value >= 0 && value < _TabPages.Count ? _TabPages[value] as LayoutControlGroup : null;
                Changed();
            }
        }

        internal override System.Collections.Generic.IEnumerable<BaseLayoutItem> Children
        {
            get { return _TabPages; }
        }
    }

    /// <summary>The items of a group, or the pages of a tabbed group, or a layout control's hidden items.</summary>
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly BaseLayoutItem _Parent;
        private readonly LayoutControl _Control;

        internal LayoutItemCollection(BaseLayoutItem parent)
        {
            _Parent = parent;
        }

        internal LayoutItemCollection(LayoutControl control)
        {
            _Control = control;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.ParentItem = _Parent;
            LayoutControl owner = _Control ?? _Parent.Owner;
            if (owner != null)
            {
                owner.Adopt(item);
            }
            item.Changed();
        }
    }
}
