// Stand-in for DevExpress.XtraEditors value editors (DateEdit, TimeEdit, SpinEdit, CalcEdit, MemoEdit, CheckEdit, RadioGroup, PictureEdit, ProgressBarControl) on Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor: typed text is read as a date when the editor is left; the drop-down shows a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date (DateTime.MinValue when empty).</summary>
        [Browsable(false)]
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override bool ParseWhileTyping
        {
            get { return false; }
        }

        private string EditPattern
        {
            get
            {
                if (!Properties.Mask.IsEmpty) return Properties.Mask.EditMask;
                return Properties.EditFormat.FormatString;
            }
        }

        protected override string GetEditText(object value)
        {
            if (ContainsFocus && value is DateTime && !string.IsNullOrEmpty(EditPattern))
                return ((DateTime)value).ToString(EditPattern, CultureInfo.CurrentCulture);
            return base.GetEditText(value);
        }

        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (text.Trim().Length == 0) return Properties.AllowNullInput != DefaultBoolean.False;
            DateTime date;
            string pattern = EditPattern;
            if (!string.IsNullOrEmpty(pattern) && pattern.Length > 1
                && DateTime.TryParseExact(text, pattern, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
            {
                if (date < Properties.MinValue) date = Properties.MinValue;
                if (date > Properties.MaxValue) date = Properties.MaxValue;
                value = date;
                return true;
            }
            return false;
        }

        private bool EditsTime
        {
            get { return Properties.VistaEditTime == DefaultBoolean.True; }
        }

        protected override Control CreatePopupControl()
        {
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.Location = Point.Empty;
            calendar.DateSelected += delegate { if (!EditsTime) ClosePopup(); };
            calendar.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            panel.Controls.Add(calendar);
            DateTimePicker time = new DateTimePicker();
            time.Format = DateTimePickerFormat.Time;
            time.ShowUpDown = true;
            time.Location = new Point(2, calendar.Height + 2);
            time.Width = calendar.Width - 50;
            panel.Controls.Add(time);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Location = new Point(calendar.Width - 46, calendar.Height + 1);
            ok.Width = 44;
            ok.Click += delegate { ClosePopup(); };
            panel.Controls.Add(ok);
            panel.Size = new Size(calendar.Width + 2, calendar.Height + 2);
            return panel;
        }

        protected override void FillPopup(Control popup)
        {
            MonthCalendar calendar = (MonthCalendar)popup.Controls[0];
            DateTime value = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            calendar.SetDate(value.Date);
            popup.Controls[1].Visible = EditsTime;
            popup.Controls[2].Visible = EditsTime;
            if (EditsTime) ((DateTimePicker)popup.Controls[1]).Value = value;
        }

        protected override Size GetPopupSize(Control popup)
        {
            MonthCalendar calendar = (MonthCalendar)popup.Controls[0];
            return new Size(calendar.Width + 2, calendar.Height + (EditsTime ? 30 : 2));
        }

        protected override object GetPopupValue(Control popup)
        {
            DateTime date = ((MonthCalendar)popup.Controls[0]).SelectionStart.Date;
            if (EditsTime) return date + ((DateTimePicker)popup.Controls[1]).Value.TimeOfDay;
            if (EditValue is DateTime) return date + ((DateTime)EditValue).TimeOfDay;
            return date;
        }
    }

    /// <summary>Base of the spin editors: Up/Down keys, the mouse wheel and the spin buttons change the value.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "BaseSpinEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBaseSpinEdit Properties
        {
            get { return (RepositoryItemBaseSpinEdit)base.Properties; }
        }

        /// <summary>Steps the value up or down.</summary>
        protected virtual void OnSpin(bool up)
        {
        }

        private void Spin(bool up)
        {
            if (Properties.ReadOnly || !Enabled) return;
            DoValidate();
            OnSpin(up);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (!e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Spin(e.KeyCode == Keys.Up);
                e.Handled = true;
                return;
            }
            base.OnInnerKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ContainsFocus && e.Delta != 0) Spin(e.Delta > 0);
        }

        private static bool IsSpinButton(EditorButton button)
        {
            switch (button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                case ButtonPredefines.SpinUp:
                case ButtonPredefines.SpinDown:
                case ButtonPredefines.SpinLeft:
                case ButtonPredefines.SpinRight:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>A spin button is shown as an up and a down half.</summary>
        protected override Control CreateButtonControl(EditorButton button)
        {
            if (!IsSpinButton(button)) return base.CreateButtonControl(button);
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.RowCount = 2;
            panel.ColumnCount = 1;
            panel.Margin = Padding.Empty;
            panel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            panel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < 2; i++)
            {
                bool up = i == 0;
                Button half = new Button();
                half.FlatStyle = FlatStyle.Flat;
                half.Margin = Padding.Empty;
                half.Padding = Padding.Empty;
                half.Dock = DockStyle.Fill;
                half.TabStop = false;
                half.Font = new Font(FontFamily.GenericSansSerif, 5f);
                half.Text = up ? "\u25B2" : "\u25BC";
                half.Click += delegate
                {
                    Spin(up);
                    OnClickButton(new EditorButtonObjectInfoArgs(button));
                };
                panel.Controls.Add(half, 0, i);
            }
            return panel;
        }
    }

    /// <summary>A number editor: EditValue is a decimal kept within Properties' limits.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            InitEditValue(0m);
        }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        [Bindable(false)]
        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = Properties.CheckValue(value); }
        }

        internal static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return 0m;
            }
        }

        protected override bool TryParseText(string text, out object value)
        {
            decimal number;
            bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            value = number;
            return ok;
        }

        public override bool DoValidate()
        {
            // The result of the base validation is dropped, so this always reports success,
            // whereas DevExpress returns false when the value fails validation.
            base.DoValidate();
            if (!IsEditValueNull)
            {
                decimal checkedValue = Properties.CheckValue(Value);
                if (checkedValue != Value) EditValue = checkedValue;
            }
            return true;
        }

        protected override void OnSpin(bool up)
        {
            Value = Value + (up ? Properties.Increment : -Properties.Increment);
        }
    }

    /// <summary>A time editor: EditValue is a DateTime whose time is edited; the spin steps by a minute.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        public override string EditorTypeName
        {
            get { return "TimeEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        [Browsable(false)]
        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override bool ParseWhileTyping
        {
            get { return false; }
        }

        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (text.Trim().Length == 0) return true;
            DateTime time;
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out time)) return false;
            DateTime date = EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today;
            value = date + time.TimeOfDay;
            return true;
        }

        protected override void OnSpin(bool up)
        {
            // A spin always moves the time by one minute here, whereas the DevExpress TimeEdit
            // steps the hour, minute or second part under the caret.
            DateTime time = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            EditValue = time.AddMinutes(up ? 1 : -1);
        }
    }

    /// <summary>A number editor with a calculator in its drop-down window.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit()
        {
            InitEditValue(0m);
        }

        public override string EditorTypeName
        {
            get { return "CalcEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }

        [Bindable(false)]
        public decimal Value
        {
            get { return SpinEdit.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        protected override bool TryParseText(string text, out object value)
        {
            decimal number;
            bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            value = number;
            return ok;
        }

        protected override bool IsPopupButton(EditorButton button)
        {
            return true;
        }

        protected override Control CreatePopupControl()
        {
            return new CalculatorPanel(this);
        }

        protected override void FillPopup(Control popup)
        {
            ((CalculatorPanel)popup).Start(Value);
        }

        protected override object GetPopupValue(Control popup)
        {
            return decimal.Round(((CalculatorPanel)popup).Result, Math.Max(0, Math.Min(28, Properties.Precision)));
        }

        /// <summary>A four-function calculator; "=" or Enter puts the result into the editor.</summary>
        private sealed class CalculatorPanel : Panel
        {
            /// <summary>
            /// The keypad offers only digits, the point, the four operators, C and =, whereas the
            /// DevExpress calculator also has memory, backspace, square root, percent and
            /// reciprocal keys.
            /// </summary>
            private static readonly string[] Keys = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "C", "+", "=" };
            private readonly CalcEdit owner;
            private readonly TextBox display = new TextBox();
            private decimal accumulator;
            private string pending;
            private bool entering;

            public CalculatorPanel(CalcEdit owner)
            {
                this.owner = owner;
                BorderStyle = BorderStyle.FixedSingle;
                Size = new Size(4 * 32 + 6, 6 * 28 + 6);
                display.ReadOnly = true;
                display.TextAlign = HorizontalAlignment.Right;
                display.SetBounds(2, 2, 4 * 32, 24);
                Controls.Add(display);
                for (int i = 0; i < Keys.Length; i++)
                {
                    string key = Keys[i];
                    Button button = new Button();
                    button.Text = key;
                    button.TabStop = false;
                    button.SetBounds(2 + (i % 4) * 32, 28 + (i / 4) * 28, key == "=" ? 4 * 32 : 32, 28);
                    button.Click += delegate { Press(key); };
                    Controls.Add(button);
                }
            }

            public decimal Result { get; private set; }

            public void Start(decimal value)
            {
                accumulator = 0m;
                pending = null;
                entering = false;
                Result = value;
                display.Text = value.ToString(CultureInfo.InvariantCulture);
            }

            private decimal Shown
            {
                get
                {
                    decimal value;
                    return decimal.TryParse(display.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
                }
            }

            private void Press(string key)
            {
                if (char.IsDigit(key[0]) || key == ".")
                {
                    if (!entering) display.Text = key == "." ? "0" : string.Empty;
                    if (key != "." || display.Text.IndexOf('.') < 0) display.Text += key;
                    entering = true;
                    return;
                }
                if (key == "C")
                {
                    Start(0m);
                    return;
                }
                decimal value = Apply();
                display.Text = value.ToString(CultureInfo.InvariantCulture);
                Result = value;
                entering = false;
                if (key == "=")
                {
                    pending = null;
                    owner.ClosePopup();
                    return;
                }
                accumulator = value;
                pending = key;
            }

            private decimal Apply()
            {
                decimal shown = Shown;
                try
                {
                    switch (pending)
                    {
                        case "+": return accumulator + shown;
                        case "-": return accumulator - shown;
                        case "*": return accumulator * shown;
                        case "/": return shown == 0m ? 0m : accumulator / shown;
                        default: return shown;
                    }
                }
                catch (OverflowException)
                {
                    return 0m;
                }
            }

            protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
            {
                if (keyData == System.Windows.Forms.Keys.Enter)
                {
                    Press("=");
                    return true;
                }
                if (keyData == System.Windows.Forms.Keys.Escape)
                {
                    owner.CancelPopup();
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }
    }

    /// <summary>A multi-line text editor; Enter starts a new line.</summary>
    public class MemoEdit : TextEdit
    {
        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        internal override TextBox CreateTextBox()
        {
            TextBox box = base.CreateTextBox();
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            return box;
        }

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Properties.AcceptsReturn && !e.Control)
            {
                OnKeyDown(e);
                return;
            }
            base.OnInnerKeyDown(e);
        }
    }

    /// <summary>The CheckBox inside a CheckEdit (it takes Enter as its own key, the editor checks on click).</summary>
    internal class EditorCheckBox : CheckBox
    {
        public EditorCheckBox()
        {
            AutoCheck = false;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter) return true;
            return base.IsInputKey(keyData);
        }
    }

    /// <summary>A check box editor: EditValue is ValueChecked/ValueUnchecked/ValueGrayed of Properties (true/false/null by default).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly EditorCheckBox checkBox = new EditorCheckBox();
        private CheckState lastState = CheckState.Indeterminate;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEdit()
        {
            SetInnerControl(checkBox);
            checkBox.Click += delegate { Toggle(); };
        }

        protected override Size DefaultSize
        {
            get { return new Size(75, 19); }
        }

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        [Bindable(true)]
        [DefaultValue(false)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        [Bindable(true)]
        public CheckState CheckState
        {
            get { return Properties.GetStateByValue(EditValue); }
            set { EditValue = Properties.GetValueByState(value); }
        }

        /// <summary>The caption.</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        /// <summary>A click checks or unchecks (a radio-grouped editor only checks and unchecks its group).</summary>
        private void Toggle()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (Properties.RadioGroupIndex >= 0)
            {
                if (Checked) return;
                Checked = true;
                return;
            }
            switch (CheckState)
            {
                case CheckState.Checked: CheckState = CheckState.Unchecked; break;
                case CheckState.Unchecked: CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Checked; break;
                default: CheckState = CheckState.Checked; break;
            }
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl && Parent != null)
            {
                e.Handled = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void ApplyProperties()
        {
            checkBox.Text = Properties.Caption;
            checkBox.Appearance = System.Windows.Forms.Appearance.Normal;
            Properties.Appearance.ApplyTo(checkBox);
        }

        protected override void RefreshDisplay()
        {
            CheckState state = CheckState;
            if (state == CheckState.Indeterminate && IsEditValueNull && Properties.NullStyle != StyleIndeterminate.Grayed)
                state = CheckState.Unchecked;
            checkBox.CheckState = state;
        }

        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckEdit other = sibling as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                        other.Checked = false;
                }
            }
            base.OnEditValueChanged();
            CheckState state = CheckState;
            if (state != lastState)
            {
                bool checkedChanged = (state == CheckState.Checked) != (lastState == CheckState.Checked);
                lastState = state;
                if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
                if (checkedChanged && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A group of radio buttons, one per item; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        private int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = true;
            Controls.Add(panel);
        }

        public override string EditorTypeName
        {
            get { return "RadioGroup"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void ApplyProperties()
        {
            panel.SuspendLayout();
            try
            {
                while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
                int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    RadioGroupItem item = Properties.Items[i];
                    RadioButton radio = new RadioButton();
                    radio.AutoCheck = false;
                    radio.Text = item.Description;
                    radio.Enabled = item.Enabled;
                    radio.Width = Math.Max(20, (Width - 8) / columns);
                    radio.Margin = new Padding(2);
                    radio.Tag = item;
                    radio.Click += delegate
                    {
                        if (!Properties.ReadOnly) EditValue = item.Value;
                        OnClick(EventArgs.Empty);
                    };
                    panel.Controls.Add(radio);
                }
            }
            finally
            {
                panel.ResumeLayout();
            }
        }

        protected override void RefreshDisplay()
        {
            int index = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            int index = Math.Max(0, SelectedIndex);
            if (index < panel.Controls.Count) panel.Controls[index].Focus();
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
    }

    /// <summary>An image editor on a PictureBox: EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox = new PictureBox();
        private Image shownImage;

        public PictureEdit()
        {
            SetInnerControl(pictureBox);
        }

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        [Browsable(false)]
        public Image Image
        {
            get { return shownImage; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: pictureBox.SizeMode = PictureBoxSizeMode.CenterImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze is mapped to Zoom here, so a small image is enlarged to fill the box,
                // whereas DevExpress Squeeze shows an image that fits at its own size and only
                // shrinks larger ones.
                case PictureSizeMode.Squeeze: pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
            }
            pictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            SetStyle(ControlStyles.Selectable, Properties.AllowFocused);
            Properties.Appearance.ApplyTo(pictureBox);
        }

        protected override void RefreshDisplay()
        {
            object value = EditValue;
            Image image = value as Image;
            byte[] bytes = value as byte[];
            if (image == null && bytes != null && bytes.Length > 0)
            {
                try
                {
                    image = Image.FromStream(new MemoryStream(bytes));
                }
                catch (ArgumentException)
                {
                    image = null;
                }
            }
            shownImage = image;
            pictureBox.Image = image;
        }
    }

    /// <summary>A progress bar: EditValue is the position between Properties.Minimum and Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            InitEditValue(0);
            SetInnerControl(bar);
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 18); }
        }

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        public int Position
        {
            get { return IsEditValueNull ? 0 : Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        public void Increment(int value)
        {
            Position += value;
        }

        protected override void ApplyProperties()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }

        protected override void RefreshDisplay()
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}
