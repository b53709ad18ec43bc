// Stand-in for DevExpress XtraBars: a bar (shown as a MenuStrip, StatusStrip or ToolStrip), its links and its dock controls.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A bar of item links. When its manager is set up, the manager's main menu becomes a MenuStrip,
    /// its status bar a StatusStrip and any other bar a ToolStrip, placed in the dock control of its side.
    /// </summary>
    public class Bar
    {
        private readonly LinksInfo _LinksPersistInfo = new LinksInfo();
        private readonly OptionsBar _OptionsBar = new OptionsBar();
        private bool _Visible = true;
        private string _Text;

        public Bar()
        {
            DockStyle = BarDockStyle.Top;
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public LinksInfo LinksPersistInfo
        {
            get { return _LinksPersistInfo; }
        }

        public OptionsBar OptionsBar
        {
            get { return _OptionsBar; }
        }

        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                if (ToolStrip != null)
                {
                    ToolStrip.Text = value;
                }
            }
        }

        public bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                if (ToolStrip != null)
                {
                    ToolStrip.Visible = value;
                    BarDockControl dock = ToolStrip.Parent as BarDockControl;
                    if (dock != null)
                    {
                        dock.UpdateSize();
                    }
                }
            }
        }

        /// <summary>The strip showing this bar, once the manager has built it (null before).</summary>
        public ToolStrip ToolStrip { get; private set; }

        /// <summary>Read by reflection in the project: the bar's bounds on the manager's form.</summary>
        internal BarControlViewInfo ViewInfo
        {
            get
            {
                Rectangle bounds = Rectangle.Empty;
                if (ToolStrip != null)
                {
                    bounds = ToolStrip.Bounds;
                    if (Manager != null && Manager.Form != null && ToolStrip.IsHandleCreated && Manager.Form.IsHandleCreated)
                    {
                        bounds = Manager.Form.RectangleToClient(ToolStrip.RectangleToScreen(ToolStrip.ClientRectangle));
                    }
                }
                return new BarControlViewInfo(bounds);
            }
        }

        internal ToolStrip CreateToolStrip()
        {
            bool isMenu = Manager != null && Manager.MainMenu == this;
            bool isStatus = Manager != null && Manager.StatusBar == this;
            ToolStrip strip = isMenu ? new MenuStrip() : isStatus ? new StatusStrip() : new ToolStrip();
            strip.Name = BarName;
            strip.Tag = this;
            strip.Text = Text;
            if (!isMenu && !isStatus && !_OptionsBar.DrawDragBorder)
            {
                strip.GripStyle = ToolStripGripStyle.Hidden;
            }
            foreach (LinkPersistInfo link in _LinksPersistInfo)
            {
                link.Item.AddLink(strip.Items, link, isMenu, isStatus);
            }
            strip.Visible = _Visible;
            ToolStrip = strip;
            return strip;
        }
    }

    /// <summary>Behaviour options of a bar (kept as settings; the drag border decides the strip's grip).</summary>
    public class OptionsBar
    {
        public OptionsBar()
        {
            DrawDragBorder = true;
        }

        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>A link of an item in a bar or sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            PaintStyle = BarItemPaintStyle.Standard;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object tag, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }

        /// <summary>A separator goes before this link.</summary>
        public bool BeginGroup { get; set; }

        public BarLinkUserDefines UserDefine { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>The links of a bar or sub menu.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
            {
                Add(link);
            }
        }
    }

    /// <summary>
    /// The area along one side of the manager's form that holds the bars docked there; it takes the
    /// height (or width) of its visible bars.
    /// </summary>
    [ToolboxItem(false)]
    public class BarDockControl : Control
    {
        internal void UpdateSize()
        {
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int total = 0;
            foreach (Control c in Controls)
            {
                ToolStrip strip = c as ToolStrip;
                if (strip != null && IsShown(strip))
                {
                    total += horizontal ? strip.Height : strip.Width;
                }
            }
            if (horizontal)
            {
                Height = total;
            }
            else
            {
                Width = total;
            }
        }

        private static bool IsShown(ToolStrip strip)
        {
            // Visible reads false while the form is not shown yet, so the bar's own setting decides.
            return strip.Tag is Bar ? ((Bar)strip.Tag).Visible : strip.Visible;
        }
    }
}
