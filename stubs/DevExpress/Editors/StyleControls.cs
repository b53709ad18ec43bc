// Stand-in for DevExpress.XtraEditors plain controls (LabelControl, SimpleButton, PanelControl, GroupControl, the list boxes, XtraMessageBox) on Windows Forms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A caption on a Label; Appearance gives its colours, font and alignment.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += delegate { ApplyAppearance(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>
        /// StyleController is only stored by this stub and changes nothing on screen, whereas
        /// DevExpress applies the controller's appearance and border settings to the control.
        /// </summary>
        [DefaultValue(null)]
        public IStyleController StyleController { get; set; }

        private void ApplyAppearance()
        {
            appearance.ApplyTo(this);
            bool right = appearance.TextOptions.HAlignment == HorzAlignment.Far;
            bool center = appearance.TextOptions.HAlignment == HorzAlignment.Center;
            // Only the horizontal alignment is taken over and the text is always centred
            // vertically, whereas the DevExpress label also honours TextOptions.VAlignment.
            TextAlign = right ? ContentAlignment.MiddleRight : center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A push button on a Windows Forms Button.</summary>
    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public SimpleButton()
        {
            // Mono drops the caption of a low button (22 px, as layout items size them) in the default
            // Overlay layout; with no image, TextBeforeImage draws the same caption without that loss.
            TextImageRelation = TextImageRelation.TextBeforeImage;
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        [DefaultValue(null)]
        public IStyleController StyleController { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

    }

    /// <summary>A panel with a border that follows the look and feel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;
        private readonly AppearanceObject appearance = new AppearanceObject();

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        [DefaultValue(BorderStyles.Default)]
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Default, Simple and every other value except NoBorder and Style3D give a plain
                // single line here, whereas DevExpress draws Default with the border of the
                // current look and feel or skin.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    /// <summary>A panel with its Text as a caption bar at the top.</summary>
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption bar is a fixed 20 pixels here, whereas the DevExpress group caption takes
        /// its height from the skin and the caption font.
        /// </summary>
        private const int CaptionHeight = 20;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush brush = new SolidBrush(ControlPaint.Dark(BackColor, 0.05f)))
                e.Graphics.FillRectangle(brush, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, caption.Width - 8, CaptionHeight), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Base of the list boxes: a Windows Forms list box showing Items or a data source.</summary>
    public class BaseListBoxControl : Control
    {
        private readonly ListBox listBox;
        private readonly ListBoxItemCollection items;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private bool filling;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public BaseListBoxControl()
        {
            items = CreateItemCollection();
            items.CollectionChanged += delegate { FillItems(); };
            listBox = CreateListBox();
            listBox.Dock = DockStyle.Fill;
            listBox.IntegralHeight = false;
            Controls.Add(listBox);
            listBox.SelectedIndexChanged += delegate { if (!filling) OnSelectedIndexChanged(EventArgs.Empty); };
            listBox.SelectedValueChanged += delegate { if (!filling) OnSelectedValueChanged(EventArgs.Empty); };
            listBox.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            listBox.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            listBox.Click += delegate (object s, EventArgs e) { OnClick(e); };
            listBox.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            listBox.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            listBox.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            appearance.Changed += delegate { appearance.ApplyTo(listBox); };
        }

        protected override Size DefaultSize
        {
            get { return new Size(120, 95); }
        }

        internal virtual ListBox CreateListBox()
        {
            return new ListBox();
        }

        internal virtual ListBoxItemCollection CreateItemCollection()
        {
            return new ListBoxItemCollection();
        }

        internal ListBox ListBox
        {
            get { return listBox; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBoxItemCollection Items
        {
            get { return items; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        public object DataSource
        {
            get { return listBox.DataSource; }
            set { listBox.DataSource = value; if (value == null) FillItems(); }
        }

        [DefaultValue("")]
        public string DisplayMember
        {
            get { return listBox.DisplayMember; }
            set { listBox.DisplayMember = value; }
        }

        [DefaultValue("")]
        public string ValueMember
        {
            get { return listBox.ValueMember; }
            set { listBox.ValueMember = value; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return listBox.SelectedIndex; }
            set { listBox.SelectedIndex = value >= -1 && value < listBox.Items.Count ? value : -1; }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? GetItem(i) : null; }
            set { SelectedIndex = DataSource == null ? items.IndexOf(value) : listBox.Items.IndexOf(value); }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get { int i = SelectedIndex; return i >= 0 ? GetItemValue(i) : null; }
            set
            {
                for (int i = 0; i < ItemCount; i++)
                {
                    if (Equals(GetItemValue(i), value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        [Browsable(false)]
        public int ItemCount
        {
            get { return listBox.Items.Count; }
        }

        /// <summary>The item (or data source row) at an index.</summary>
        public object GetItem(int index)
        {
            if (index < 0 || index >= ItemCount) return null;
            return DataSource == null ? items[index] : listBox.Items[index];
        }

        public string GetItemText(int index)
        {
            return index >= 0 && index < ItemCount ? listBox.GetItemText(listBox.Items[index]) : string.Empty;
        }

        public virtual object GetItemValue(int index)
        {
            if (index < 0 || index >= ItemCount) return null;
            if (DataSource == null) return items[index];
            object row = listBox.Items[index];
            if (string.IsNullOrEmpty(ValueMember)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(ValueMember, true);
            return property != null ? property.GetValue(row) : row;
        }

        /// <summary>The item as the inner list box holds it.</summary>
        internal virtual object ToListItem(object item)
        {
            return item;
        }

        internal void FillItems()
        {
            if (listBox.DataSource != null) return;
            filling = true;
            try
            {
                int selected = listBox.SelectedIndex;
                listBox.BeginUpdate();
                listBox.Items.Clear();
                foreach (object item in items) listBox.Items.Add(ToListItem(item));
                listBox.EndUpdate();
                if (selected < listBox.Items.Count) listBox.SelectedIndex = selected;
                AfterFill();
            }
            finally
            {
                filling = false;
            }
        }

        internal virtual void AfterFill()
        {
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
        }

        protected virtual void OnSelectedValueChanged(EventArgs e)
        {
            if (SelectedValueChanged != null) SelectedValueChanged(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (!listBox.Focused && listBox.CanSelect) listBox.Focus();
            else base.OnGotFocus(e);
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            listBox.TabStop = TabStop;
            base.OnTabStopChanged(e);
        }
    }

    /// <summary>A list box of plain items.</summary>
    public class ListBoxControl : BaseListBoxControl
    {
    }

    /// <summary>A check list on a CheckedListBox; the items keep their check states.</summary>
    public class BaseCheckedListBoxControl : ListBoxControl
    {
        private bool syncing;

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        internal override ListBox CreateListBox()
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.ItemCheck += OnInnerItemCheck;
            return list;
        }

        internal override ListBoxItemCollection CreateItemCollection()
        {
            return new CheckedListBoxItemCollection();
        }

        private CheckedListBox CheckedList
        {
            get { return (CheckedListBox)ListBox; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CheckedListBoxItemCollection Items
        {
            get { return (CheckedListBoxItemCollection)base.Items; }
        }

        [DefaultValue(true)]
        public bool CheckOnClick
        {
            get { return CheckedList.CheckOnClick; }
            set { CheckedList.CheckOnClick = value; }
        }

        internal override object ToListItem(object item)
        {
            return item.ToString();
        }

        internal override void AfterFill()
        {
            syncing = true;
            try
            {
                for (int i = 0; i < Items.Count && i < CheckedList.Items.Count; i++) CheckedList.SetItemCheckState(i, Items[i].CheckState);
            }
            finally
            {
                syncing = false;
            }
        }

        public override object GetItemValue(int index)
        {
            if (DataSource == null && index >= 0 && index < Items.Count) return Items[index].Value;
            return base.GetItemValue(index);
        }

        private void OnInnerItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (syncing) return;
            if (DataSource == null && e.Index < Items.Count)
            {
                if (!Items[e.Index].Enabled)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
                Items[e.Index].CheckState = e.NewValue;
            }
            if (ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }

        public bool GetItemChecked(int index)
        {
            return CheckedList.GetItemChecked(index);
        }

        public void SetItemChecked(int index, bool value)
        {
            CheckedList.SetItemChecked(index, value);
        }

        /// <summary>The indices of the checked items.</summary>
        [Browsable(false)]
        public CheckedListBox.CheckedIndexCollection CheckedIndices
        {
            get { return CheckedList.CheckedIndices; }
        }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl
    {
    }

    /// <summary>A list box whose items show an image from ImageList before their text.</summary>
    public class ImageListBoxControl : ListBoxControl
    {
        private object imageList;

        internal override ListBox CreateListBox()
        {
            ListBox list = new ListBox();
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.ItemHeight = 18;
            list.DrawItem += OnDrawItem;
            return list;
        }

        internal override ListBoxItemCollection CreateItemCollection()
        {
            return new ImageListBoxItemCollection();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ImageListBoxItemCollection Items
        {
            get { return (ImageListBoxItemCollection)base.Items; }
        }

        /// <summary>The images (an ImageList or an ImageCollection).</summary>
        [DefaultValue(null)]
        public object ImageList
        {
            get { return imageList; }
            set { imageList = value; ListBox.Invalidate(); }
        }

        public override object GetItemValue(int index)
        {
            if (DataSource == null && index >= 0 && index < Items.Count) return Items[index].Value;
            return base.GetItemValue(index);
        }

        private Image GetImage(int imageIndex)
        {
            if (imageIndex < 0) return null;
            ImageList list = imageList as ImageList;
            if (list != null) return imageIndex < list.Images.Count ? list.Images[imageIndex] : null;
            ImageCollection collection = imageList as ImageCollection;
            return collection != null ? collection.Images[imageIndex] : null;
        }

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            ListBox list = (ListBox)sender;
            // With a data source set, no row shows an image in this stub, whereas the DevExpress
            // image list box can take each row's image index from its ImageIndexMember field.
            int imageIndex = DataSource == null && e.Index < Items.Count ? Items[e.Index].ImageIndex : -1;
            Image image = GetImage(imageIndex);
            int textLeft = e.Bounds.Left + 2;
            if (image != null)
            {
                e.Graphics.DrawImage(image, new Rectangle(e.Bounds.Left + 1, e.Bounds.Top + 1, e.Bounds.Height - 2, e.Bounds.Height - 2));
                textLeft += e.Bounds.Height;
            }
            TextRenderer.DrawText(e.Graphics, list.GetItemText(list.Items[e.Index]), e.Font,
                new Rectangle(textLeft, e.Bounds.Top, e.Bounds.Right - textLeft, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>Message boxes (shown by the Windows Forms MessageBox).</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Both overloads show the standard Windows Forms dialog, whereas DevExpress shows its own
        /// skinned message form.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
