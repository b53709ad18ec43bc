// Stand-in for DevExpress.XtraEditors button and popup editors (ButtonEdit, ComboBoxEdit, ImageComboBoxEdit, CheckedComboBoxEdit, LookUpEdit, PopupContainerEdit, MemoExEdit) on TextBox, Button and ToolStripDropDown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>The button an editor was clicked on.</summary>
    public class EditorButtonObjectInfoArgs : EventArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with buttons (Windows Forms buttons at its side) that raise ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Control> buttonControls = new List<Control>();
        private readonly List<EditorButton> shownButtons = new List<EditorButton>();

        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        /// <summary>A button was clicked: raises ButtonClick.</summary>
        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            Properties.RaiseButtonClick(new ButtonPressedEventArgs(buttonInfo.Button));
        }

        /// <summary>A button was pressed down: raises ButtonPressed.</summary>
        protected virtual void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            Properties.RaiseButtonPressed(new ButtonPressedEventArgs(buttonInfo.Button));
        }

        /// <summary>Clicks a button as if the user did.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            EditorButtonObjectInfoArgs args = new EditorButtonObjectInfoArgs(button);
            OnPressButton(args);
            OnClickButton(args);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RepositoryItemButtonEdit p = Properties;
            MaskBox.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
            UpdateButtons(p.Buttons);
        }

        private void UpdateButtons(EditorButtonCollection buttons)
        {
            bool same = shownButtons.Count == buttons.Count;
            for (int i = 0; same && i < buttons.Count; i++) same = shownButtons[i] == buttons[i];
            if (same && buttonControls.Count == buttons.Count)
            {
                for (int i = 0; i < buttons.Count; i++) UpdateButtonControl(buttonControls[i], buttons[i]);
                return;
            }
            foreach (Control control in buttonControls)
            {
                Controls.Remove(control);
                control.Dispose();
            }
            buttonControls.Clear();
            shownButtons.Clear();
            foreach (EditorButton button in buttons)
            {
                Control control = CreateButtonControl(button);
                control.TabStop = false;
                control.Dock = DockStyle.Right;
                buttonControls.Add(control);
                shownButtons.Add(button);
                Controls.Add(control);
                UpdateButtonControl(control, button);
            }
            MaskBox.BringToFront();
        }

        private static void UpdateButtonControl(Control control, EditorButton button)
        {
            control.Visible = button.Visible;
            control.Enabled = button.Enabled;
            control.Width = button.Width > 0 ? button.Width : 18;
            Button plain = control as Button;
            if (plain != null)
            {
                plain.Text = button.Image != null && button.Caption.Length == 0 ? string.Empty : button.DisplayText;
                plain.Image = button.Image;
            }
        }

        /// <summary>Makes the Windows Forms control for a button.</summary>
        protected virtual Control CreateButtonControl(EditorButton button)
        {
            // Each editor button becomes a real Windows Forms Button, docked to the right of the
            // text box by UpdateButtons and drawn with a fixed small font. The library paints its
            // buttons inside the editor itself and uses no child controls, so focus, tab order and
            // child-control counts differ from the library.
            Button control = new Button();
            control.FlatStyle = FlatStyle.Flat;
            control.Margin = Padding.Empty;
            control.Padding = Padding.Empty;
            control.Font = new Font(FontFamily.GenericSansSerif, 6.5f);
            control.MouseDown += delegate (object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left) OnPressButton(new EditorButtonObjectInfoArgs(button));
            };
            control.Click += delegate { OnClickButton(new EditorButtonObjectInfoArgs(button)); };
            return control;
        }
    }

    /// <summary>A button editor with a drop-down window (a ToolStripDropDown) that shows a control made by the editor.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private Control popupControl;
        private bool closing;

        /// <summary>
        /// CloseUp is the only popup event in this stub. The library also raises QueryPopUp, Popup,
        /// QueryCloseUp and Closed, so code that cancels opening or closing through those events
        /// has no effect here.
        /// </summary>
        public event CloseUpEventHandler CloseUp;

        public override string EditorTypeName
        {
            get { return "PopupBaseEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        /// <summary>The control made for the drop-down window (null before it first opens).</summary>
        protected Control PopupControl
        {
            get { return popupControl; }
        }

        [Browsable(false)]
        public bool IsPopupOpen
        {
            get { return dropDown != null && dropDown.Visible; }
        }

        /// <summary>Opens the drop-down window (not when read-only).</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            if (popupControl == null || popupControl.IsDisposed) popupControl = CreatePopupControl();
            if (popupControl == null) return;
            Size size = GetPopupSize(popupControl);
            popupControl.Size = size;
            if (dropDown == null)
            {
                // The drop-down window is a ToolStripDropDown hosting the popup control. The
                // library shows its own popup form instead, with its own sizing, so behaviour tied
                // to that form is not reproduced.
                dropDown = new ToolStripDropDown();
                dropDown.Padding = Padding.Empty;
            }
            dropDown.Items.Clear();
            ToolStripControlHost host = new ToolStripControlHost(popupControl);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = size;
            dropDown.Items.Add(host);
            FillPopup(popupControl);
            dropDown.Show(this, new Point(0, Height));
            popupControl.Focus();
        }

        /// <summary>Closes the drop-down window and takes the value chosen in it.</summary>
        public void ClosePopup()
        {
            ClosePopup(true);
        }

        /// <summary>Closes the drop-down window and keeps the value.</summary>
        public void CancelPopup()
        {
            ClosePopup(false);
        }

        private void ClosePopup(bool accept)
        {
            if (!IsPopupOpen || closing) return;
            closing = true;
            try
            {
                CloseUpEventArgs args = new CloseUpEventArgs(accept ? GetPopupValue(popupControl) : EditValue, accept);
                if (CloseUp != null) CloseUp(this, args);
                dropDown.Close(ToolStripDropDownCloseReason.CloseCalled);
                if (args.AcceptValue) EditValue = args.Value;
                Focus();
            }
            finally
            {
                closing = false;
            }
        }

        /// <summary>Makes the control shown in the drop-down window.</summary>
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        /// <summary>Shows the current value in the drop-down control.</summary>
        protected virtual void FillPopup(Control popup)
        {
        }

        /// <summary>The value chosen in the drop-down control.</summary>
        protected virtual object GetPopupValue(Control popup)
        {
            return EditValue;
        }

        protected virtual Size GetPopupSize(Control popup)
        {
            Size size = Properties.PopupFormSize;
            int width = size.Width > 0 ? size.Width : Math.Max(Width, Properties.PopupWidth);
            int height = size.Height > 0 ? size.Height : Math.Max(popup.Height, 60);
            return new Size(width, height);
        }

        /// <summary>The drop-down button (or a click on the text when typing is off) opens the window.</summary>
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (IsPopupButton(buttonInfo.Button))
            {
                if (IsPopupOpen) CancelPopup();
                else ShowPopup();
            }
            base.OnClickButton(buttonInfo);
        }

        protected virtual bool IsPopupButton(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && !IsPopupOpen) ShowPopup();
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.None || e.KeyCode == Keys.Down && e.Alt)
            {
                if (IsPopupOpen) CancelPopup();
                else ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnInnerKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dropDown != null) dropDown.Dispose();
                if (popupControl != null && !(popupControl is PopupContainerControl)) popupControl.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Drop-down list of text items; the value is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        [Browsable(false)]
        public virtual int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly && Properties.Items.Count > 0)
            {
                int index = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, index));
                e.Handled = true;
                return;
            }
            base.OnInnerKeyDown(e);
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.BorderStyle = BorderStyle.FixedSingle;
            list.Click += delegate { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            return list;
        }

        protected override void FillPopup(Control popup)
        {
            ListBox list = (ListBox)popup;
            list.Items.Clear();
            foreach (object item in Properties.Items) list.Items.Add(GetItemText(item));
            list.SelectedIndex = SelectedIndex;
        }

        /// <summary>The text shown for an item in the list.</summary>
        protected virtual string GetItemText(object item)
        {
            return Convert.ToString(item);
        }

        protected override object GetPopupValue(Control popup)
        {
            int index = ((ListBox)popup).SelectedIndex;
            return index >= 0 && index < Properties.Items.Count ? GetItemValue(Properties.Items[index]) : EditValue;
        }

        /// <summary>The value an item stands for.</summary>
        protected virtual object GetItemValue(object item)
        {
            return item;
        }

        protected override Size GetPopupSize(Control popup)
        {
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count));
            Size size = base.GetPopupSize(popup);
            if (Properties.PopupFormSize.Height <= 0) size.Height = rows * ((ListBox)popup).ItemHeight + 4;
            return size;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (IsPopupOpen) FillPopup(PopupControl);
        }
    }

    /// <summary>Drop-down list of items that show a description (and an image) for a value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public override string EditorTypeName
        {
            get { return "ImageComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        public override int SelectedIndex
        {
            get { return Properties.Items.IndexOf(Properties.Items.GetItem(EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override string GetItemText(object item)
        {
            ImageComboBoxItem imageItem = item as ImageComboBoxItem;
            return imageItem != null ? imageItem.Description : base.GetItemText(item);
        }

        protected override object GetItemValue(object item)
        {
            ImageComboBoxItem imageItem = item as ImageComboBoxItem;
            return imageItem != null ? imageItem.Value : item;
        }

        /// <summary>Typing picks the item whose description matches.</summary>
        protected override bool TryParseText(string text, out object value)
        {
            foreach (ImageComboBoxItem item in Properties.Items)
            {
                if (string.Equals(item.Description, text, StringComparison.CurrentCultureIgnoreCase))
                {
                    value = item.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }
    }

    /// <summary>Drop-down check list; the value is the checked items' values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        protected override bool TryParseText(string text, out object value)
        {
            value = text;
            return false;
        }

        protected override void RefreshDisplay()
        {
            Properties.SetCheckedByValue(EditValue);
            base.RefreshDisplay();
        }

        protected override Control CreatePopupControl()
        {
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.IntegralHeight = false;
            list.Dock = DockStyle.Fill;
            // The drop-down has only an OK button, which accepts the checked items. The library's
            // check list shows both OK and Cancel by default, so closing without accepting here
            // needs Escape, a click outside or CancelPopup.
            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate { ClosePopup(); };
            panel.Controls.Add(list);
            panel.Controls.Add(ok);
            panel.Height = Math.Max(80, Math.Min(Properties.DropDownRows, Math.Max(1, Properties.Items.Count)) * 18 + 30);
            return panel;
        }

        private static CheckedListBox GetList(Control popup)
        {
            return (CheckedListBox)popup.Controls[0];
        }

        protected override void FillPopup(Control popup)
        {
            CheckedListBox list = GetList(popup);
            list.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items)
                list.Items.Add(item.ToString(), item.CheckState);
        }

        protected override object GetPopupValue(Control popup)
        {
            CheckedListBox list = GetList(popup);
            for (int i = 0; i < list.Items.Count && i < Properties.Items.Count; i++)
                Properties.Items[i].CheckState = list.GetItemCheckState(i);
            return Properties.GetCheckedValuesText();
        }
    }

    /// <summary>Base of the lookup editors: the value is a key (ValueMember) of a data source row, the text its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public override string EditorTypeName
        {
            get { return "LookUpEditBase"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        protected override bool ParseWhileTyping
        {
            get { return false; }
        }

        /// <summary>Typed text picks the row whose display text matches (or starts with it); empty text clears the value.</summary>
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (text.Length == 0) return true;
            if (text == Properties.GetDisplayText(EditValue)) return false;
            int index = Properties.FindRowByDisplayText(text);
            if (index < 0) return false;
            value = Properties.GetKeyValue(index);
            return true;
        }

        protected override bool IsPopupButton(EditorButton button)
        {
            return base.IsPopupButton(button) || button.Kind == ButtonPredefines.Ellipsis;
        }
    }

    /// <summary>A lookup editor whose drop-down lists the data source rows in columns.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override Control CreatePopupControl()
        {
            ListView view = new ListView();
            view.View = View.Details;
            view.FullRowSelect = true;
            view.MultiSelect = false;
            view.HideSelection = false;
            view.Click += delegate { if (view.SelectedIndices.Count > 0) ClosePopup(); };
            view.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            return view;
        }

        /// <summary>The shown columns: the visible column infos, else the display member.</summary>
        private List<LookUpColumnInfo> GetShownColumns()
        {
            List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo column in Properties.Columns)
                if (column.Visible) columns.Add(column);
            if (columns.Count == 0) columns.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember, 100));
            return columns;
        }

        protected override void FillPopup(Control popup)
        {
            ListView view = (ListView)popup;
            view.BeginUpdate();
            try
            {
                view.Items.Clear();
                view.Columns.Clear();
                List<LookUpColumnInfo> columns = GetShownColumns();
                int totalWidth = 0;
                foreach (LookUpColumnInfo column in columns) totalWidth += Math.Max(column.Width, 1);
                foreach (LookUpColumnInfo column in columns)
                {
                    ColumnHeader header = view.Columns.Add(string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption);
                    header.Width = Math.Max(20, (view.Width - 4) * Math.Max(column.Width, 1) / Math.Max(totalWidth, 1));
                    header.TextAlign = column.Alignment == DevExpress.Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                        : column.Alignment == DevExpress.Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                }
                view.HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
                int count = Properties.DataSourceRowCount;
                for (int row = 0; row < count; row++)
                {
                    ListViewItem item = null;
                    foreach (LookUpColumnInfo column in columns)
                    {
                        string text = column.GetDisplayText(Properties.GetDataSourceValue(column.FieldName, row));
                        if (item == null) item = new ListViewItem(text);
                        else item.SubItems.Add(text);
                    }
                    view.Items.Add(item);
                }
                int selected = Properties.GetRowIndexByKeyValue(EditValue);
                if (selected >= 0 && selected < view.Items.Count)
                {
                    view.Items[selected].Selected = true;
                    view.Items[selected].Focused = true;
                    view.EnsureVisible(selected);
                }
            }
            finally
            {
                view.EndUpdate();
            }
        }

        protected override object GetPopupValue(Control popup)
        {
            ListView view = (ListView)popup;
            if (view.SelectedIndices.Count == 0) return EditValue;
            return Properties.GetKeyValue(view.SelectedIndices[0]);
        }

        protected override Size GetPopupSize(Control popup)
        {
            Size size = base.GetPopupSize(popup);
            if (Properties.PopupFormSize.Height <= 0)
            {
                int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Properties.DataSourceRowCount));
                size.Height = rows * 18 + (Properties.ShowHeader ? 26 : 6);
            }
            return size;
        }
    }

    /// <summary>The panel a PopupContainerEdit shows in its drop-down window.</summary>
    [ToolboxItem(true)]
    public class PopupContainerControl : PanelControl
    {
        /// <summary>The editor whose drop-down window shows this panel.</summary>
        [Browsable(false)]
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>An editor whose drop-down window shows any panel (Properties.PopupControl); QueryResultValue gives the value taken.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public event QueryResultValueEventHandler QueryResultValue;

        public override string EditorTypeName
        {
            get { return "PopupContainerEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        protected override Control CreatePopupControl()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control != null)
            {
                if (control.Parent != null) control.Parent.Controls.Remove(control);
                control.OwnerEdit = this;
                control.Visible = true;
            }
            return control;
        }

        protected override Size GetPopupSize(Control popup)
        {
            return Properties.PopupFormSize.Width > 0 ? Properties.PopupFormSize : popup.Size;
        }

        protected override object GetPopupValue(Control popup)
        {
            QueryResultValueEventArgs args = new QueryResultValueEventArgs();
            args.Value = EditValue;
            if (QueryResultValue != null) QueryResultValue(this, args);
            return args.Value;
        }

        protected override bool TryParseText(string text, out object value)
        {
            value = text;
            return Properties.TextEditStyle == TextEditStyles.Standard;
        }

        protected override bool IsPopupButton(EditorButton button)
        {
            return true;
        }
    }

    /// <summary>Multi-line text edited in a drop-down window; the box shows the first line.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        public override string EditorTypeName
        {
            get { return "MemoExEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoExEdit Properties
        {
            get { return (RepositoryItemMemoExEdit)base.Properties; }
        }

        protected override string GetEditText(object value)
        {
            string text = base.GetEditText(value);
            int end = text.IndexOfAny(new[] { '\r', '\n' });
            return end >= 0 ? text.Substring(0, end) : text;
        }

        protected override bool TryParseText(string text, out object value)
        {
            value = text;
            return false;
        }

        protected override bool IsPopupButton(EditorButton button)
        {
            return true;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            MaskBox.ReadOnly = true;
        }

        protected override Control CreatePopupControl()
        {
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Size = new Size(Math.Max(Width, 200), 120);
            TextBox memo = new TextBox();
            memo.Multiline = true;
            memo.AcceptsReturn = true;
            memo.ScrollBars = ScrollBars.Vertical;
            memo.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 28;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.Click += delegate { CancelPopup(); };
            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += delegate { ClosePopup(); };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            panel.Controls.Add(memo);
            panel.Controls.Add(buttons);
            return panel;
        }

        protected override void FillPopup(Control popup)
        {
            TextBox memo = (TextBox)popup.Controls[0];
            // A MaxLength of 0 puts a 32767-character limit on the memo here, while in the library
            // 0 means the length is not limited.
            memo.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            memo.ReadOnly = Properties.ReadOnly;
            memo.Text = Convert.ToString(EditValue);
        }

        protected override object GetPopupValue(Control popup)
        {
            return ((TextBox)popup.Controls[0]).Text;
        }
    }
}
