// Stand-in for DevExpress XtraBars: bar items, each shown as the ToolStrip items made for its links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Base of the bar items. An item may be linked in several bars or menus; every link becomes a
    /// ToolStrip item, and the item's caption, enabled state and visibility are kept on all of them.
    /// </summary>
    public class BarItem : Component
    {
        private string _Caption = string.Empty;
        private bool _Enabled = true;
        private BarItemVisibility _Visibility = BarItemVisibility.Always;
        private int _ImageIndex = -1;
        internal readonly List<ToolStripItem> StripItems = new List<ToolStripItem>();

        public string Name { get; set; }

        public int Id { get; set; }

        public int MergeOrder { get; set; }

        /// <summary>The manager holding this item (set when it is added to the manager's Items).</summary>
        public BarManager Manager { get; internal set; }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value ?? string.Empty; ApplyToStripItems(); }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; ApplyToStripItems(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _Visibility; }
            set { _Visibility = value; ApplyToStripItems(); }
        }

        /// <summary>Index of the item's image in the manager's Images.</summary>
        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; ApplyToStripItems(); }
        }

        /// <summary>Raised when the item is clicked.</summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would.</summary>
        public void PerformClick()
        {
            OnClick();
        }

        internal virtual void OnClick()
        {
            RaiseItemClick();
        }

        internal void RaiseItemClick()
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>Makes the ToolStrip items for one link; inMenu tells a menu from a tool or status bar.</summary>
        internal virtual ToolStripItem[] CreateStripItems(bool inMenu, bool inStatusBar)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            return new ToolStripItem[] { t };
        }

        internal void AddLink(ToolStripItemCollection target, LinkPersistInfo link, bool inMenu, bool inStatusBar)
        {
            if (link.BeginGroup && target.Count > 0)
            {
                target.Add(new ToolStripSeparator());
            }
            foreach (ToolStripItem t in CreateStripItems(inMenu, inStatusBar))
            {
                if (!inMenu && !(t is ToolStripControlHost))
                {
                    t.Tag = link.PaintStyle;
                }
                if (!(t is ToolStripControlHost))
                {
                    t.Click += delegate
                    {
                        // A link picked from the bar's overflow drop-down closes it, as a menu closes on a pick.
                        if (t.IsOnOverflow)
                        {
                            t.Owner.OverflowButton.HideDropDown();
                        }
                        OnClick();
                    };
                }
                StripItems.Add(t);
                ApplyState(t);
                target.Add(t);
            }
        }

        internal void ApplyToStripItems()
        {
            foreach (ToolStripItem t in StripItems)
            {
                ApplyState(t);
            }
        }

        internal virtual void ApplyState(ToolStripItem t)
        {
            if (!(t is ToolStripControlHost))
            {
                t.Text = Caption;
            }
            t.Enabled = Enabled;
            t.Available = Visibility != BarItemVisibility.Never;
            Image image = Manager != null ? Manager.GetImage(ImageIndex) : null;
            t.Image = image;
            if (t.Tag is BarItemPaintStyle)
            {
                // On a tool bar a standard link shows only its image when it has one; CaptionGlyph shows both.
                t.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
                    : (BarItemPaintStyle)t.Tag == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            }
        }
    }

    /// <summary>A command item.</summary>
    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// An item with a check state. Items sharing a non-zero GroupIndex act as radio items: checking
    /// one unchecks the others (without raising their CheckedChanged).
    /// </summary>
    public class BarCheckItem : BarItem
    {
        private bool _Checked;

        public BarCheckItem()
        {
        }

        /// <summary>Creates an item added to the manager's items, with the given check state.</summary>
        public BarCheckItem(BarManager manager, bool check)
        {
            manager.Items.Add(this);
            Checked = check;
        }

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value)
                {
                    return;
                }
                _Checked = value;
                if (value && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarCheckItem other = item as BarCheckItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex && other._Checked)
                        {
                            other._Checked = false;
                            other.ApplyToStripItems();
                        }
                    }
                }
                ApplyToStripItems();
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, new ItemClickEventArgs(this));
                }
            }
        }

        /// <summary>Raised when Checked changes.</summary>
        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick()
        {
            Checked = GroupIndex != 0 ? true : !Checked;
            RaiseItemClick();
        }

        internal override void ApplyState(ToolStripItem t)
        {
            base.ApplyState(t);
            if (t is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)t).Checked = Checked;
            }
            else if (t is ToolStripButton)
            {
                ((ToolStripButton)t).Checked = Checked;
            }
        }
    }

    /// <summary>A sub menu holding the items of its links.</summary>
    public class BarSubItem : BarItem
    {
        private readonly LinksInfo _LinksPersistInfo = new LinksInfo();

        public LinksInfo LinksPersistInfo
        {
            get { return _LinksPersistInfo; }
        }

        public BarMenuMerge MergeType { get; set; }

        /// <summary>Adds a link to the item, also to the menus already shown.</summary>
        public void AddItem(BarItem item)
        {
            LinkPersistInfo link = new LinkPersistInfo(item);
            _LinksPersistInfo.Add(link);
            foreach (ToolStripItem t in StripItems)
            {
                ToolStripDropDownItem dropDown = t as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    item.AddLink(dropDown.DropDownItems, link, true, false);
                }
            }
        }

        internal override ToolStripItem[] CreateStripItems(bool inMenu, bool inStatusBar)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in _LinksPersistInfo)
            {
                link.Item.AddLink(t.DropDownItems, link, true, false);
            }
            return new ToolStripItem[] { t };
        }
    }

    /// <summary>A text item (a label; on a status bar a status label taking the free width).</summary>
    public class BarStaticItem : BarItem
    {
        private StringAlignment _TextAlignment = StringAlignment.Center;

        public BorderStyles Border { get; set; }

        public StringAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set { _TextAlignment = value; ApplyToStripItems(); }
        }

        internal override ToolStripItem[] CreateStripItems(bool inMenu, bool inStatusBar)
        {
            ToolStripLabel t = inStatusBar ? new ToolStripStatusLabel() { Spring = true } : new ToolStripLabel();
            return new ToolStripItem[] { t };
        }

        internal override void ApplyState(ToolStripItem t)
        {
            base.ApplyState(t);
            t.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>
    /// An editor in a bar: its caption as a label, then a text box showing EditValue; with a lookup
    /// repository item, a drop-down list of the lookup's display texts whose pick sets EditValue to the
    /// row's key. The list is read from the lookup's data source each time it drops down.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object _EditValue;
        private bool _Updating;

        /// <summary>The repository item describing the editor.</summary>
        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                _EditValue = value;
                _Updating = true;
                try
                {
                    ApplyToStripItems();
                }
                finally
                {
                    _Updating = false;
                }
            }
        }

        internal override ToolStripItem[] CreateStripItems(bool inMenu, bool inStatusBar)
        {
            RepositoryItemLookUpEditBase lookUp = Edit as RepositoryItemLookUpEditBase;
            if (lookUp != null)
            {
                ToolStripComboBox list = new ToolStripComboBox();
                list.DropDownStyle = ComboBoxStyle.DropDownList;
                list.DropDown += delegate { ShowList(list, lookUp); };
                list.SelectedIndexChanged += delegate
                {
                    if (!_Updating)
                    {
                        _EditValue = list.SelectedIndex >= 0 ? lookUp.GetKeyValue(list.SelectedIndex) : null;
                    }
                };
                return new ToolStripItem[] { new ToolStripLabel(), list };
            }
            ToolStripTextBox box = new EditBox();
            box.TextChanged += delegate
            {
                if (!_Updating)
                {
                    _EditValue = box.Text;
                }
            };
            return new ToolStripItem[] { new ToolStripLabel(), box };
        }

        /// <summary>Fills the list with the lookup's rows and selects the row of EditValue.</summary>
        private void ShowList(ToolStripComboBox list, RepositoryItemLookUpEditBase lookUp)
        {
            bool updating = _Updating;
            _Updating = true;
            try
            {
                list.Items.Clear();
                for (int i = 0; i < lookUp.DataSourceRowCount; i++)
                {
                    list.Items.Add(Convert.ToString(lookUp.GetDisplayValue(i)));
                }
                list.SelectedIndex = lookUp.GetRowIndexByKeyValue(_EditValue);
            }
            finally
            {
                _Updating = updating;
            }
        }

        internal override void ApplyState(ToolStripItem t)
        {
            base.ApplyState(t);
            if (t is ToolStripComboBox)
            {
                t.ToolTipText = Caption;
                ShowList((ToolStripComboBox)t, (RepositoryItemLookUpEditBase)Edit);
            }
            if (t is ToolStripTextBox)
            {
                t.ToolTipText = Caption;
                string text = Convert.ToString(_EditValue);
                if (t.Text != text)
                {
                    t.Text = text;
                }
            }
        }
    }

    /// <summary>The text box of a bar edit item: at least 100 pixels wide, whatever its text.</summary>
    internal sealed class EditBox : ToolStripTextBox
    {
        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = base.GetPreferredSize(constrainingSize);
            return new Size(Math.Max(size.Width, 100), size.Height);
        }
    }

    /// <summary>A menu listing the open MDI children of the manager's form; clicking one activates it.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        public BarMenuMerge MergeType { get; set; }

        internal override ToolStripItem[] CreateStripItems(bool inMenu, bool inStatusBar)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += delegate { RefreshList(null); };
            return new ToolStripItem[] { t };
        }

        /// <summary>Rebuilds the child list; closing is a child being closed, left out.</summary>
        internal void RefreshList(Form closing)
        {
            Form parent = Manager != null ? Manager.Form as Form : null;
            foreach (ToolStripItem t in StripItems)
            {
                ToolStripDropDownItem dropDown = t as ToolStripDropDownItem;
                if (dropDown == null)
                {
                    continue;
                }
                dropDown.DropDownItems.Clear();
                if (parent == null || !parent.IsMdiContainer)
                {
                    continue;
                }
                foreach (Form child in parent.MdiChildren)
                {
                    if (child == closing || child.IsDisposed || !child.Visible)
                    {
                        continue;
                    }
                    Form target = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
                    entry.Checked = child == parent.ActiveMdiChild;
                    entry.Click += delegate { target.Activate(); };
                    dropDown.DropDownItems.Add(entry);
                }
            }
        }
    }
}
