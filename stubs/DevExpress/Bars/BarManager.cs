// Stand-in for DevExpress XtraBars: BarManager, which builds its bars as strips on its form (or panel) and follows its MDI children.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Holds the bars and items of a form or panel (Form). At EndInit each bar becomes a strip placed
    /// in the BarDockControl of its side (or on Form itself when it has none).
    /// </summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private readonly BarCollection _Bars;
        private readonly BarItemCollection _Items;
        private readonly BarDockControlCollection _DockControls = new BarDockControlCollection();
        private readonly BarRepositoryItemCollection _RepositoryItems = new BarRepositoryItemCollection();
        private BarManagerHelpers _Helper;
        private Control _Form;
        private int _InitCount;
        private bool _Built;
        private readonly List<Form> _WatchedChildren = new List<Form>();

        public BarManager()
        {
            _Bars = new BarCollection(this);
            _Items = new BarItemCollection(this);
        }

        /// <summary>The form or control the bars are shown on.</summary>
        public Control Form
        {
            get { return _Form; }
            set
            {
                Form oldForm = _Form as Form;
                if (oldForm != null)
                {
                    oldForm.MdiChildActivate -= OnMdiChildActivate;
                }
                _Form = value;
                Form newForm = _Form as Form;
                if (newForm != null)
                {
                    newForm.MdiChildActivate += OnMdiChildActivate;
                }
                if (_InitCount == 0)
                {
                    Build();
                }
            }
        }

        public BarCollection Bars
        {
            get { return _Bars; }
        }

        public BarItemCollection Items
        {
            get { return _Items; }
        }

        public BarDockControlCollection DockControls
        {
            get { return _DockControls; }
        }

        public BarRepositoryItemCollection RepositoryItems
        {
            get { return _RepositoryItems; }
        }

        /// <summary>The bar shown as the menu strip.</summary>
        public Bar MainMenu { get; set; }

        /// <summary>The bar shown as the status strip.</summary>
        public Bar StatusBar { get; set; }

        /// <summary>Images of the items, by their ImageIndex.</summary>
        public ImageCollection Images { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>
        /// Only stored in this stub, as is MaxItemId: no bar here gets a quick customization
        /// button, while in DevExpress this setting shows or hides that button on the bars.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }

        /// <summary>Helper objects of the manager; the MDI helper comes from here.</summary>
        protected virtual BarManagerHelpers Helper
        {
            get
            {
                if (_Helper == null)
                {
                    _Helper = new BarManagerHelpers(this);
                }
                return _Helper;
            }
        }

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
            if (_InitCount == 0)
            {
                Build();
            }
        }

        internal Image GetImage(int index)
        {
            if (Images == null || index < 0 || index >= Images.Images.Count)
            {
                return null;
            }
            return Images.Images[index];
        }

        /// <summary>Makes the strips of all bars and places them on Form.</summary>
        private void Build()
        {
            // Build runs at most once per manager because of _Built, so a bar added to Bars after
            // the first build is never shown here, while DevExpress shows a bar added at run time.
            if (_Built || _Form == null)
            {
                return;
            }
            _Built = true;
            BarDockStyle[] sides = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            foreach (BarDockStyle side in sides)
            {
                DockStyle dock = ToDockStyle(side);
                BarDockControl dockControl = null;
                foreach (BarDockControl candidate in _DockControls)
                {
                    if (candidate.Dock == dock)
                    {
                        dockControl = candidate;
                    }
                }
                List<Bar> bars = new List<Bar>();
                foreach (Bar bar in _Bars)
                {
                    if ((bar.DockStyle == BarDockStyle.None ? BarDockStyle.Top : bar.DockStyle) == side)
                    {
                        bars.Add(bar);
                    }
                }
                // The last control added is docked first (outermost), so the first row goes in last.
                bars.Sort(delegate (Bar a, Bar b) { return b.DockRow.CompareTo(a.DockRow); });
                Control host = dockControl != null ? (Control)dockControl : _Form;
                foreach (Bar bar in bars)
                {
                    // Each bar becomes a WinForms ToolStrip in this stub, whereas DevExpress
                    // paints bars with its own bar controls.
                    ToolStrip strip = bar.CreateToolStrip();
                    // Inside a dock control the strips are stacked from its top (or left) edge.
                    strip.Dock = dockControl == null ? dock : dock == DockStyle.Top || dock == DockStyle.Bottom ? DockStyle.Top : DockStyle.Left;
                    host.Controls.Add(strip);
                    if (dockControl != null)
                    {
                        BarDockControl target = dockControl;
                        strip.SizeChanged += delegate { target.UpdateSize(); };
                    }
                }
                if (dockControl != null)
                {
                    dockControl.UpdateSize();
                }
            }
        }

        private static DockStyle ToDockStyle(BarDockStyle side)
        {
            switch (side)
            {
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                default:
                    return DockStyle.Top;
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = ((Form)_Form).ActiveMdiChild;
            if (child != null)
            {
                if (!_WatchedChildren.Contains(child))
                {
                    _WatchedChildren.Add(child);
                    child.FormClosed += OnMdiChildClosed;
                }
                Helper.MdiHelper.ChildActivated(child);
            }
            RefreshMdiLists(null);
        }

        private void OnMdiChildClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            child.FormClosed -= OnMdiChildClosed;
            _WatchedChildren.Remove(child);
            RefreshMdiLists(child);
        }

        private void RefreshMdiLists(Form closing)
        {
            foreach (BarItem item in _Items)
            {
                BarMdiChildrenListItem list = item as BarMdiChildrenListItem;
                if (list != null)
                {
                    list.RefreshList(closing);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Form form = _Form as Form;
                if (form != null)
                {
                    form.MdiChildActivate -= OnMdiChildActivate;
                }
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Helper objects of a bar manager.</summary>
    public class BarManagerHelpers
    {
        private BarMdiHelper _MdiHelper;

        public BarManagerHelpers(BarManager manager)
        {
            Manager = manager;
        }

        public BarManager Manager { get; private set; }

        /// <summary>The helper that adds the MDI child's system menu to the main menu.</summary>
        public virtual BarMdiHelper MdiHelper
        {
            get
            {
                if (_MdiHelper == null)
                {
                    _MdiHelper = new BarMdiHelper(Manager);
                }
                return _MdiHelper;
            }
        }
    }

    public class BarCollection : Collection<Bar>
    {
        private readonly BarManager _Manager;

        internal BarCollection(BarManager manager)
        {
            _Manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            item.Manager = _Manager;
            base.InsertItem(index, item);
        }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        private readonly BarManager _Manager;

        internal BarItemCollection(BarManager manager)
        {
            _Manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = _Manager;
            base.InsertItem(index, item);
        }
    }

    public class BarDockControlCollection : Collection<BarDockControl>
    {
    }

    public class BarRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }
}

namespace DevExpress.XtraBars.Utils
{
    /// <summary>
    /// Gives a maximized MDI child a system menu at the start of the manager's main menu (restore and
    /// close); subclasses may leave it out by overriding CreateMdiChildSystemMenu.
    /// </summary>
    public class BarMdiHelper
    {
        private ToolStripMenuItem _SystemMenu;

        public BarMdiHelper(BarManager manager)
        {
            Manager = manager;
        }

        public BarManager Manager { get; private set; }

        internal void ChildActivated(Form childForm)
        {
            if (_SystemMenu != null)
            {
                _SystemMenu.Dispose();
                _SystemMenu = null;
            }
            CreateMdiChildSystemMenu(childForm);
        }

        protected virtual void CreateMdiChildSystemMenu(Form childForm)
        {
            if (Manager.MainMenu == null || Manager.MainMenu.ToolStrip == null || childForm.WindowState != FormWindowState.Maximized)
            {
                return;
            }
            _SystemMenu = new ToolStripMenuItem(childForm.Text);
            _SystemMenu.DropDownItems.Add("Restore", null, delegate { childForm.WindowState = FormWindowState.Normal; });
            _SystemMenu.DropDownItems.Add("Close", null, delegate { childForm.Close(); });
            Manager.MainMenu.ToolStrip.Items.Insert(0, _SystemMenu);
        }
    }
}

namespace DevExpress.XtraBars.ViewInfo
{
    /// <summary>Drawing information of a bar: its bounds.</summary>
    public class BarControlViewInfo
    {
        internal BarControlViewInfo(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; private set; }
    }
}
