// Stand-in for DevExpress XtraTabbedMdi: shows the MDI children of a form maximized, with a strip of tabs to switch between them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Each MDI child of MdiParent gets a tab (a button in a strip along the top of the parent's MDI
    /// area); clicking a tab activates its child, and the header's close button closes the active one.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _MdiParent;
        private ToolStrip _Header;
        private ToolStripButton _CloseButton;
        private readonly Dictionary<Form, ToolStripButton> _Tabs = new Dictionary<Form, ToolStripButton>();
        private TabButtons _HeaderButtons = TabButtons.Default;
        private TabButtonShowMode _HeaderButtonsShowMode = TabButtonShowMode.Always;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>The MDI parent whose children are shown as tabs.</summary>
        public Form MdiParent
        {
            get { return _MdiParent; }
            set
            {
                if (_MdiParent != null)
                {
                    _MdiParent.MdiChildActivate -= OnMdiChildActivate;
                    _MdiParent.Controls.Remove(_Header);
                }
                _MdiParent = value;
                if (_MdiParent != null)
                {
                    if (_Header == null)
                    {
                        CreateHeader();
                    }
                    _MdiParent.Controls.Add(_Header);
                    _MdiParent.MdiChildActivate += OnMdiChildActivate;
                }
            }
        }

        /// <summary>Buttons shown in the header (None hides the close button).</summary>
        public TabButtons HeaderButtons
        {
            get { return _HeaderButtons; }
            set { _HeaderButtons = value; UpdateHeader(); }
        }

        public TabButtonShowMode HeaderButtonsShowMode
        {
            get { return _HeaderButtonsShowMode; }
            set { _HeaderButtonsShowMode = value; UpdateHeader(); }
        }

        /// <summary>Where page close buttons are shown (kept as a setting).</summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void CreateHeader()
        {
            _Header = new ToolStrip();
            _Header.Dock = DockStyle.Top;
            _Header.GripStyle = ToolStripGripStyle.Hidden;
            _Header.Visible = false;
            _CloseButton = new ToolStripButton("×");
            _CloseButton.Alignment = ToolStripItemAlignment.Right;
            _CloseButton.Click += delegate
            {
                if (_MdiParent != null && _MdiParent.ActiveMdiChild != null)
                {
                    _MdiParent.ActiveMdiChild.Close();
                }
            };
            _Header.Items.Add(_CloseButton);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = _MdiParent.ActiveMdiChild;
            if (child != null && !_Tabs.ContainsKey(child))
            {
                ToolStripButton tab = new ToolStripButton(child.Text);
                tab.Click += delegate { child.Activate(); };
                child.TextChanged += delegate { tab.Text = child.Text; };
                child.FormClosed += delegate
                {
                    _Tabs.Remove(child);
                    _Header.Items.Remove(tab);
                    tab.Dispose();
                    UpdateHeader();
                };
                _Tabs.Add(child, tab);
                _Header.Items.Add(tab);
                child.WindowState = FormWindowState.Maximized;
            }
            UpdateHeader();
        }

        private void UpdateHeader()
        {
            if (_Header == null)
            {
                return;
            }
            Form active = _MdiParent != null ? _MdiParent.ActiveMdiChild : null;
            foreach (KeyValuePair<Form, ToolStripButton> pair in _Tabs)
            {
                pair.Value.Checked = pair.Key == active;
            }
            _CloseButton.Available = _HeaderButtons != TabButtons.None && _HeaderButtonsShowMode != TabButtonShowMode.Never;
            _Header.Visible = _Tabs.Count > 0;
        }
    }
}
