// Stand-in for DevExpress XtraLayout: LayoutControl, placing each item's control where its item puts it, with the item's caption beside it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Lays out the controls of the items under Root. The designer's control bounds are taken as the
    /// placement at the items' design geometry (at EndInit); from then on a control follows its item:
    /// it moves with the item's position in its groups, grows with the item where it fills it, and
    /// items along the right or bottom edge of Root grow with the layout control. Captions, group frames
    /// and tab headers are drawn by the layout control. Hidden items, items set to Never and the pages
    /// of tabbed groups that are not selected have their controls hidden.
    /// </summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        private sealed class Placement
        {
            public LayoutControlItem Item;
            public Point DesignLocation;
            public Size DesignSize;
            public Rectangle DesignBounds;
            public bool FillsWidth;
            public bool FillsHeight;
            public bool? Shown;
        }

        private sealed class TabHeader
        {
            public TabbedControlGroup Group;
            public List<Rectangle> Tabs = new List<Rectangle>();
        }

        private LayoutControlGroup _Root;
        private readonly LayoutItemCollection _HiddenItems;
        private readonly OptionsFocus _OptionsFocus = new OptionsFocus();
        private readonly OptionsCustomizationForm _OptionsCustomizationForm = new OptionsCustomizationForm();
        private readonly List<Placement> _Placements = new List<Placement>();
        private readonly List<KeyValuePair<string, Rectangle>> _Captions = new List<KeyValuePair<string, Rectangle>>();
        private readonly List<KeyValuePair<string, Rectangle>> _Frames = new List<KeyValuePair<string, Rectangle>>();
        private readonly List<TabHeader> _TabHeaders = new List<TabHeader>();
        private Size _DesignSize;
        private bool _Placed;
        private int _InitCount;
        private int _UpdateCount;

        public LayoutControl()
        {
            _HiddenItems = new LayoutItemCollection(this);
            // Nothing in this stub reads AllowCustomizationMenu and no customization menu is ever
            // opened, unlike DevExpress, whose LayoutControl offers one on right-click when this
            // is true.
            AllowCustomizationMenu = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>The top group of the layout.</summary>
        public LayoutControlGroup Root
        {
            get { return _Root; }
            set
            {
                _Root = value;
                if (value != null)
                {
                    Adopt(value);
                }
                _Placed = false;
                UpdateLayout();
            }
        }

        /// <summary>Items kept out of the layout; their controls are hidden.</summary>
        public LayoutItemCollection HiddenItems
        {
            get { return _HiddenItems; }
        }

        public OptionsFocus OptionsFocus
        {
            get { return _OptionsFocus; }
        }

        public OptionsCustomizationForm OptionsCustomizationForm
        {
            get { return _OptionsCustomizationForm; }
        }

        /// <summary>Whether users may open the customization menu (kept as a setting).</summary>
        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit()
        {
            _InitCount++;
        }

        public void EndInit()
        {
            if (_InitCount > 0)
            {
                _InitCount--;
            }
            UpdateLayout();
        }

        /// <summary>Holds back the placement of controls until EndUpdate.</summary>
        public void BeginUpdate()
        {
            _UpdateCount++;
        }

        public void EndUpdate()
        {
            if (_UpdateCount > 0)
            {
                _UpdateCount--;
            }
            UpdateLayout();
        }

        /// <summary>Writes the items' names, positions, sizes, visibility and selected tabs as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // The XML is this stub's own small format: a LayoutControl element with one Item
            // element per named item, giving only position, size, visibility and selected tab. It
            // is not the serialized layout DevExpress writes, so layouts saved by DevExpress and
            // by this stub cannot be read by each other.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("LayoutControl");
                foreach (BaseLayoutItem item in AllItems())
                {
                    if (string.IsNullOrEmpty(item.Name))
                    {
                        continue;
                    }
                    writer.WriteStartElement("Item");
                    writer.WriteAttributeString("Name", item.Name);
                    writer.WriteAttributeString("X", XmlConvert.ToString(item.Location.X));
                    writer.WriteAttributeString("Y", XmlConvert.ToString(item.Location.Y));
                    writer.WriteAttributeString("Width", XmlConvert.ToString(item.Size.Width));
                    writer.WriteAttributeString("Height", XmlConvert.ToString(item.Size.Height));
                    writer.WriteAttributeString("Visibility", item.Visibility.ToString());
                    TabbedControlGroup tabbed = item as TabbedControlGroup;
                    if (tabbed != null)
                    {
                        writer.WriteAttributeString("SelectedTabPageIndex", XmlConvert.ToString(tabbed.SelectedTabPageIndex));
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>Reads what SaveLayoutToStream wrote; entries naming no item of this control are skipped.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            Dictionary<string, BaseLayoutItem> items = new Dictionary<string, BaseLayoutItem>();
            foreach (BaseLayoutItem item in AllItems())
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    items[item.Name] = item;
                }
            }
            BeginUpdate();
            try
            {
                foreach (XmlNode node in document.SelectNodes("/LayoutControl/Item"))
                {
                    XmlElement element = (XmlElement)node;
                    BaseLayoutItem item;
                    if (!items.TryGetValue(element.GetAttribute("Name"), out item))
                    {
                        continue;
                    }
                    item.Location = new Point(XmlConvert.ToInt32(element.GetAttribute("X")), XmlConvert.ToInt32(element.GetAttribute("Y")));
                    item.Size = new Size(XmlConvert.ToInt32(element.GetAttribute("Width")), XmlConvert.ToInt32(element.GetAttribute("Height")));
                    item.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), element.GetAttribute("Visibility"));
                    TabbedControlGroup tabbed = item as TabbedControlGroup;
                    if (tabbed != null && element.HasAttribute("SelectedTabPageIndex"))
                    {
                        tabbed.SelectedTabPageIndex = XmlConvert.ToInt32(element.GetAttribute("SelectedTabPageIndex"));
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>Makes an item (and the items under it) belong to this control.</summary>
        internal void Adopt(BaseLayoutItem item)
        {
            item.Owner = this;
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (controlItem != null)
            {
                OnItemControlSet(controlItem);
            }
            foreach (BaseLayoutItem child in item.Children)
            {
                Adopt(child);
            }
        }

        internal void OnItemControlSet(LayoutControlItem item)
        {
            if (item.Control != null && item.Control.Parent == null)
            {
                Controls.Add(item.Control);
            }
            _Placed = false;
            UpdateLayout();
        }

        internal void OnItemChanged()
        {
            UpdateLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateLayout();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (TabHeader header in _TabHeaders)
            {
                for (int i = 0; i < header.Tabs.Count; i++)
                {
                    if (header.Tabs[i].Contains(e.Location))
                    {
                        header.Group.SelectedTabPageIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Frames, caption bands and tab headers are drawn here with plain system colors and
        /// borders, where DevExpress paints them with its skins.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int captionHeight = Font.Height + 4;
            foreach (KeyValuePair<string, Rectangle> frame in _Frames)
            {
                Rectangle r = frame.Value;
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (frame.Key != null)
                {
                    Rectangle band = new Rectangle(r.Left + 1, r.Top + 1, r.Width - 2, captionHeight);
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, band);
                    TextRenderer.DrawText(e.Graphics, frame.Key, new Font(Font, FontStyle.Bold), Rectangle.Inflate(band, -4, 0), ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }
            }
            foreach (TabHeader header in _TabHeaders)
            {
                int selected = header.Group.SelectedTabPageIndex;
                for (int i = 0; i < header.Tabs.Count; i++)
                {
                    Rectangle tab = header.Tabs[i];
                    e.Graphics.FillRectangle(i == selected ? SystemBrushes.Window : SystemBrushes.ControlLight, tab);
                    ControlPaint.DrawBorder(e.Graphics, tab, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    TextRenderer.DrawText(e.Graphics, header.Group.TabPages[i].Text, Font, tab, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
            foreach (KeyValuePair<string, Rectangle> caption in _Captions)
            {
                TextRenderer.DrawText(e.Graphics, caption.Key, Font, caption.Value, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
            }
        }

        private IEnumerable<BaseLayoutItem> AllItems()
        {
            List<BaseLayoutItem> list = new List<BaseLayoutItem>();
            if (_Root != null)
            {
                Collect(_Root, list);
            }
            foreach (BaseLayoutItem item in _HiddenItems)
            {
                Collect(item, list);
            }
            return list;
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            list.Add(item);
            foreach (BaseLayoutItem child in item.Children)
            {
                Collect(child, list);
            }
        }

        /// <summary>An item's position in Root's coordinates (the sum of the locations up its groups).</summary>
        private static Point AbsoluteLocation(BaseLayoutItem item)
        {
            Point p = Point.Empty;
            for (BaseLayoutItem i = item; i != null; i = i.ParentItem)
            {
                p.Offset(i.Location);
            }
            return p;
        }

        /// <summary>Whether an item reaches the right (or bottom) edge of Root through all its groups.</summary>
        private bool ReachesEdge(BaseLayoutItem item, bool right)
        {
            if (item == _Root)
            {
                return true;
            }
            BaseLayoutItem parent = item.ParentItem;
            if (parent == null)
            {
                return false;
            }
            if (!(parent is TabbedControlGroup))
            {
                int end = right ? item.Location.X + item.Size.Width : item.Location.Y + item.Size.Height;
                foreach (BaseLayoutItem sibling in parent.Children)
                {
                    int siblingEnd = right ? sibling.Location.X + sibling.Size.Width : sibling.Location.Y + sibling.Size.Height;
                    if (siblingEnd > end)
                    {
                        return false;
                    }
                }
            }
            return ReachesEdge(parent, right);
        }

        /// <summary>Takes the designer's control bounds as the placement at the items' present geometry.</summary>
        private void TakePlacements()
        {
            _Placements.Clear();
            _DesignSize = _Root.Size.IsEmpty ? ClientSize : _Root.Size;
            foreach (BaseLayoutItem item in AllItems())
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem.Control == null)
                {
                    continue;
                }
                Placement p = new Placement();
                p.Item = controlItem;
                p.DesignLocation = AbsoluteLocation(controlItem);
                p.DesignSize = controlItem.Size;
                p.DesignBounds = controlItem.Control.Bounds;
                Size caption = CaptionSize(controlItem);
                bool top = controlItem.TextLocation == Locations.Top;
                int width = controlItem.Size.Width - (top ? 0 : caption.Width);
                int height = controlItem.Size.Height - (top ? caption.Height : 0);
                // Unlike DevExpress, which sizes each control to its item's free area, the stub
                // keeps the designer's control bounds. A control is stretched with its item only
                // where, at design time, its width or height came within 12 pixels of the item's
                // size less the caption.
                p.FillsWidth = p.DesignBounds.Width >= width - 12;
                p.FillsHeight = p.DesignBounds.Height >= height - 12;
                _Placements.Add(p);
            }
            if (_OptionsFocus.EnableAutoTabOrder)
            {
                List<Placement> order = new List<Placement>(_Placements);
                bool down = _OptionsFocus.MoveFocusDirection == MoveFocusDirection.DownThenAcross;
                order.Sort(delegate (Placement a, Placement b)
                {
                    int first = down ? a.DesignBounds.X.CompareTo(b.DesignBounds.X) : a.DesignBounds.Y.CompareTo(b.DesignBounds.Y);
                    return first != 0 ? first : down ? a.DesignBounds.Y.CompareTo(b.DesignBounds.Y) : a.DesignBounds.X.CompareTo(b.DesignBounds.X);
                });
                for (int i = 0; i < order.Count; i++)
                {
                    order[i].Item.Control.TabIndex = i;
                }
            }
            _Placed = true;
        }

        /// <summary>Caption width (for a left caption) or height (for a top caption) with its distance.</summary>
        private Size CaptionSize(LayoutControlItem item)
        {
            if (!item.TextVisible || item.Text.Length == 0)
            {
                return Size.Empty;
            }
            Size text = item.TextSize;
            if (text.Width <= 0 || text.Height <= 0)
            {
                text = TextRenderer.MeasureText(item.Text, Font);
            }
            return new Size(text.Width + item.TextToControlDistance, text.Height + item.TextToControlDistance);
        }

        private void CollectShown(BaseLayoutItem item, bool shown, HashSet<BaseLayoutItem> set)
        {
            shown = shown && item.Visibility != LayoutVisibility.Never;
            if (shown)
            {
                set.Add(item);
            }
            TabbedControlGroup tabbed = item as TabbedControlGroup;
            foreach (BaseLayoutItem child in item.Children)
            {
                CollectShown(child, shown && (tabbed == null || child == tabbed.SelectedTabPage), set);
            }
        }

        /// <summary>Places the controls, shows or hides them, and works out captions, frames and tab headers.</summary>
        private void UpdateLayout()
        {
            if (_InitCount > 0 || _UpdateCount > 0 || _Root == null)
            {
                return;
            }
            if (!_Placed)
            {
                TakePlacements();
            }
            HashSet<BaseLayoutItem> shown = new HashSet<BaseLayoutItem>();
            CollectShown(_Root, true, shown);
            int dx = ClientSize.Width - _DesignSize.Width;
            int dy = ClientSize.Height - _DesignSize.Height;
            Dictionary<BaseLayoutItem, Rectangle> placed = new Dictionary<BaseLayoutItem, Rectangle>();
            _Captions.Clear();
            SuspendLayout();
            foreach (Placement p in _Placements)
            {
                Control control = p.Item.Control;
                if (control == null)
                {
                    continue;
                }
                Rectangle r = p.DesignBounds;
                Point now = AbsoluteLocation(p.Item);
                r.Offset(now.X - p.DesignLocation.X, now.Y - p.DesignLocation.Y);
                if (p.FillsWidth)
                {
                    r.Width += p.Item.Size.Width - p.DesignSize.Width + (ReachesEdge(p.Item, true) ? dx : 0);
                }
                if (p.FillsHeight)
                {
                    r.Height += p.Item.Size.Height - p.DesignSize.Height + (ReachesEdge(p.Item, false) ? dy : 0);
                }
                r.Width = Math.Max(r.Width, 16);
                r.Height = Math.Max(r.Height, 8);
                control.Bounds = r;
                placed[p.Item] = r;
                bool isShown = shown.Contains(p.Item);
                if (p.Shown != isShown)
                {
                    control.Visible = isShown;
                    p.Shown = isShown;
                }
                if (isShown)
                {
                    AddCaption(p.Item, r);
                }
            }
            ResumeLayout(false);
            _Frames.Clear();
            _TabHeaders.Clear();
            AddFrames(_Root, shown, placed);
            Invalidate();
        }

        private void AddCaption(LayoutControlItem item, Rectangle control)
        {
            Size size = CaptionSize(item);
            if (size.IsEmpty)
            {
                return;
            }
            int width = Math.Max(size.Width - item.TextToControlDistance, TextRenderer.MeasureText(item.Text, Font).Width);
            int height = size.Height - item.TextToControlDistance;
            Rectangle r = item.TextLocation == Locations.Top
                ? new Rectangle(control.Left, control.Top - size.Height, Math.Max(width, control.Width), height)
                : new Rectangle(control.Left - item.TextToControlDistance - width, control.Top + Math.Max(0, (Math.Min(control.Height, 24) - height) / 2), width, height);
            _Captions.Add(new KeyValuePair<string, Rectangle>(item.Text, r));
        }

        /// <summary>Works out the frame of each bordered group and the tabs of each tabbed group from the controls under them.</summary>
        private Rectangle AddFrames(BaseLayoutItem item, HashSet<BaseLayoutItem> shown, Dictionary<BaseLayoutItem, Rectangle> placed)
        {
            Rectangle bounds = Rectangle.Empty;
            Rectangle r;
            if (placed.TryGetValue(item, out r) && shown.Contains(item))
            {
                Size caption = CaptionSize((LayoutControlItem)item);
                bounds = ((LayoutControlItem)item).TextLocation == Locations.Top
                    ? Rectangle.FromLTRB(r.Left, r.Top - caption.Height, r.Right, r.Bottom)
                    : Rectangle.FromLTRB(r.Left - caption.Width, r.Top, r.Right, r.Bottom);
            }
            TabbedControlGroup tabbed = item as TabbedControlGroup;
            Rectangle allPages = Rectangle.Empty;
            foreach (BaseLayoutItem child in item.Children)
            {
                Rectangle childBounds = AddFrames(child, shown, placed);
                if (tabbed != null)
                {
                    childBounds = PlacedBounds(child, placed);
                    allPages = Union(allPages, childBounds);
                }
                else
                {
                    bounds = Union(bounds, childBounds);
                }
            }
            int captionHeight = Font.Height + 4;
            if (tabbed != null && shown.Contains(tabbed) && !allPages.IsEmpty)
            {
                TabHeader header = new TabHeader();
                header.Group = tabbed;
                int x = allPages.Left - 4;
                int top = Math.Max(0, allPages.Top - captionHeight - 8);
                foreach (BaseLayoutItem page in tabbed.TabPages)
                {
                    int width = TextRenderer.MeasureText(page.Text, Font).Width + 16;
                    header.Tabs.Add(new Rectangle(x, top, width, captionHeight + 2));
                    x += width;
                }
                _TabHeaders.Add(header);
                Rectangle frame = Rectangle.FromLTRB(allPages.Left - 4, top + captionHeight + 2, allPages.Right + 4, allPages.Bottom + 4);
                _Frames.Add(new KeyValuePair<string, Rectangle>(null, frame));
                bounds = Rectangle.FromLTRB(frame.Left, top, frame.Right, frame.Bottom);
            }
            LayoutControlGroup group = item as LayoutControlGroup;
            if (group != null && group != _Root && group.GroupBordersVisible && !(group.ParentItem is TabbedControlGroup)
                && shown.Contains(group) && !bounds.IsEmpty)
            {
                int band = group.TextVisible ? captionHeight + 2 : 0;
                Rectangle frame = Rectangle.FromLTRB(bounds.Left - 4, Math.Max(0, bounds.Top - band - 4), bounds.Right + 4, bounds.Bottom + 4);
                _Frames.Insert(0, new KeyValuePair<string, Rectangle>(group.TextVisible ? group.Text : null, frame));
                bounds = frame;
            }
            return bounds;
        }

        /// <summary>Bounds of all the controls under an item, shown or not.</summary>
        private static Rectangle PlacedBounds(BaseLayoutItem item, Dictionary<BaseLayoutItem, Rectangle> placed)
        {
            Rectangle r;
            Rectangle bounds = placed.TryGetValue(item, out r) ? r : Rectangle.Empty;
            foreach (BaseLayoutItem child in item.Children)
            {
                bounds = Union(bounds, PlacedBounds(child, placed));
            }
            return bounds;
        }

        private static Rectangle Union(Rectangle a, Rectangle b)
        {
            if (a.IsEmpty)
            {
                return b;
            }
            return b.IsEmpty ? a : Rectangle.Union(a, b);
        }
    }

    /// <summary>Focus options of a layout control.</summary>
    public class OptionsFocus
    {
        public OptionsFocus()
        {
            EnableAutoTabOrder = true;
        }

        /// <summary>When set, the tab order follows the controls' places in MoveFocusDirection.</summary>
        public bool EnableAutoTabOrder { get; set; }

        public MoveFocusDirection MoveFocusDirection { get; set; }
    }

    /// <summary>Options of the customization form (kept as settings).</summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
