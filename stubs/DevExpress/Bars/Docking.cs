// Stand-in for DevExpress XtraBars.Docking: a dock manager, docked captioned panels and their control containers.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Side a dock panel is docked to.</summary>
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    /// <summary>
    /// Docks its root panels on Form. At EndInit the panels are put on Form when not there yet, and
    /// the controls whose type is named in TopZIndexControls are docked outside the panels.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        private readonly DockPanelCollection _RootPanels = new DockPanelCollection();
        private readonly StringCollection _TopZIndexControls = new StringCollection();
        private int _InitCount;

        public ContainerControl Form { get; set; }

        public DockPanelCollection RootPanels
        {
            get { return _RootPanels; }
        }

        /// <summary>Full type names of the controls kept outside (docked before) the panels.</summary>
        public StringCollection TopZIndexControls
        {
            get { return _TopZIndexControls; }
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
            if (_InitCount > 0 || Form == null)
            {
                return;
            }
            foreach (DockPanel panel in _RootPanels)
            {
                if (panel.Parent == null)
                {
                    Form.Controls.Add(panel);
                }
            }
            foreach (Control control in Form.Controls)
            {
                if (IsTopZIndexControl(control))
                {
                    // The last control in the collection is docked first, that is, outermost.
                    control.SendToBack();
                }
            }
        }

        private bool IsTopZIndexControl(Control control)
        {
            for (System.Type type = control.GetType(); type != null; type = type.BaseType)
            {
                if (_TopZIndexControls.Contains(type.FullName))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels)
            {
                Add(panel);
            }
        }
    }

    /// <summary>A docked panel with a caption bar showing Text; its ControlContainer fills the rest.</summary>
    [ToolboxItem(false)]
    public class DockPanel : Panel
    {
        private DockingStyle _Dock = DockingStyle.Float;

        public DockPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateCaptionPadding();
        }

        public System.Guid ID { get; set; }

        /// <summary>The size the panel had before it was docked (kept as a setting).</summary>
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get { return _Dock; }
            set
            {
                _Dock = value;
                switch (value)
                {
                    case DockingStyle.Top:
                        base.Dock = DockStyle.Top;
                        break;
                    case DockingStyle.Bottom:
                        base.Dock = DockStyle.Bottom;
                        break;
                    case DockingStyle.Left:
                        base.Dock = DockStyle.Left;
                        break;
                    case DockingStyle.Right:
                        base.Dock = DockStyle.Right;
                        break;
                    case DockingStyle.Fill:
                        base.Dock = DockStyle.Fill;
                        break;
                    default:
                        base.Dock = DockStyle.None;
                        break;
                }
            }
        }

        private int CaptionHeight
        {
            get { return Font.Height + 6; }
        }

        private void UpdateCaptionPadding()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateCaptionPadding();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(1, 1, Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(caption, -4, 0), SystemColors.ActiveCaptionText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>The area of a dock panel holding its controls.</summary>
    [ToolboxItem(false)]
    public class ControlContainer : Panel
    {
    }
}
