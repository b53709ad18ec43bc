// Stand-in for DevExpress.XtraEditors.Repository: the settings classes (repository items) of the editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a ButtonEdit: its buttons and the ButtonClick / ButtonPressed events.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private ButtonPressedEventHandler buttonClick;
        private ButtonPressedEventHandler buttonPressed;

        public RepositoryItemButtonEdit()
        {
            buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditorButtonCollection Buttons
        {
            get { return buttons; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { buttonClick += value; }
            remove { buttonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { buttonPressed += value; }
            remove { buttonPressed -= value; }
        }

        /// <summary>Raises ButtonClick with the editor (or, for a kept item, the item) as sender.</summary>
        public void RaiseButtonClick(ButtonPressedEventArgs e)
        {
            if (buttonClick != null) buttonClick((object)OwnerEdit ?? this, e);
        }

        public void RaiseButtonPressed(ButtonPressedEventArgs e)
        {
            if (buttonPressed != null) buttonPressed((object)OwnerEdit ?? this, e);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
                if (source == null) return;
                buttons.Assign(source.buttons);
                buttonClick = source.buttonClick;
                buttonPressed = source.buttonPressed;
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Settings of an editor with a drop-down window.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        private int popupWidth;
        private Size popupFormSize = Size.Empty;

        public override string EditorTypeName
        {
            get { return "PopupBaseEdit"; }
        }

        /// <summary>The width of the drop-down window (0: the editor's width).</summary>
        [DefaultValue(0)]
        public int PopupWidth
        {
            get { return popupWidth; }
            set { popupWidth = value; }
        }

        public Size PopupFormSize
        {
            get { return popupFormSize; }
            set { popupFormSize = value; }
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupBase source = item as RepositoryItemPopupBase;
            if (source == null) return;
            popupWidth = source.popupWidth;
            popupFormSize = source.popupFormSize;
        }
    }

    /// <summary>Settings of a ComboBoxEdit: its items.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items;

        public RepositoryItemComboBox()
        {
            DropDownRows = 7;
            items = CreateItemCollection();
            items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        protected virtual ComboBoxItemCollection CreateItemCollection()
        {
            return new ComboBoxItemCollection();
        }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBoxItemCollection Items
        {
            get { return items; }
        }

        [DefaultValue(7)]
        public int DropDownRows { get; set; }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemComboBox source = item as RepositoryItemComboBox;
                if (source == null) return;
                items.Assign(source.items);
                DropDownRows = source.DropDownRows;
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Settings of an ImageComboBoxEdit: items with a description and an image for each value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItemCollection()
        {
            return new ImageComboBoxItemCollection();
        }

        public override string EditorTypeName
        {
            get { return "ImageComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ImageComboBoxItemCollection Items
        {
            get { return (ImageComboBoxItemCollection)base.Items; }
        }

        /// <summary>The images of the items (an ImageList or an ImageCollection).</summary>
        public object SmallImages { get; set; }

        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemImageComboBox source = item as RepositoryItemImageComboBox;
            if (source != null) SmallImages = source.SmallImages;
        }
    }

    /// <summary>Settings of a CheckedComboBoxEdit: check items and the separator of the value text.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();

        public RepositoryItemCheckedComboBoxEdit()
        {
            SeparatorChar = ',';
            DropDownRows = 7;
            items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckedListBoxItemCollection Items
        {
            get { return items; }
        }

        [DefaultValue(',')]
        public char SeparatorChar { get; set; }

        [DefaultValue(7)]
        public int DropDownRows { get; set; }

        private string[] SplitValue(object editValue)
        {
            string text = Convert.ToString(editValue);
            if (text.Length == 0) return new string[0];
            string[] parts = text.Split(SeparatorChar);
            for (int i = 0; i < parts.Length; i++) parts[i] = parts[i].Trim();
            return parts;
        }

        /// <summary>Checks the items whose values are in the value text.</summary>
        internal void SetCheckedByValue(object editValue)
        {
            string[] values = SplitValue(editValue);
            foreach (CheckedListBoxItem item in items)
                item.CheckState = Array.IndexOf(values, Convert.ToString(item.Value)) >= 0 ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>The checked items' values joined by the separator.</summary>
        internal string GetCheckedValuesText()
        {
            StringBuilder text = new StringBuilder();
            foreach (CheckedListBoxItem item in items)
            {
                if (item.CheckState != CheckState.Checked) continue;
                if (text.Length > 0) text.Append(SeparatorChar).Append(' ');
                text.Append(Convert.ToString(item.Value));
            }
            return text.ToString();
        }

        /// <summary>The descriptions of the checked values.</summary>
        public override string GetDisplayText(object editValue)
        {
            StringBuilder text = new StringBuilder();
            foreach (string value in SplitValue(editValue))
            {
                string shown = value;
                foreach (CheckedListBoxItem item in items)
                    if (Convert.ToString(item.Value) == value) shown = item.ToString();
                if (text.Length > 0) text.Append(SeparatorChar).Append(' ');
                text.Append(shown);
            }
            return text.ToString();
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCheckedComboBoxEdit source = item as RepositoryItemCheckedComboBoxEdit;
                if (source == null) return;
                items.Clear();
                foreach (CheckedListBoxItem i in source.items) items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled));
                SeparatorChar = source.SeparatorChar;
                DropDownRows = source.DropDownRows;
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Settings of a lookup editor: the data source and its value and display members, with access to the rows.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private IBindingList boundList;

        public RepositoryItemLookUpEditBase()
        {
            DropDownRows = 7;
        }

        public override string EditorTypeName
        {
            get { return "LookUpEditBase"; }
        }

        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnDataSourceListChanged;
                dataSource = value;
                boundList = GetList() as IBindingList;
                if (boundList != null) boundList.ListChanged += OnDataSourceListChanged;
                OnPropertiesChanged();
            }
        }

        [DefaultValue("")]
        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        [DefaultValue("")]
        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        [DefaultValue(7)]
        public int DropDownRows { get; set; }

        private void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertiesChanged();
        }

        private IList GetList()
        {
            if (dataSource == null) return null;
            return ListBindingHelper.GetList(dataSource, null) as IList;
        }

        [Browsable(false)]
        public int DataSourceRowCount
        {
            get { IList list = GetList(); return list != null ? list.Count : 0; }
        }

        /// <summary>The row object (a DataRowView for a table) at an index.</summary>
        public object GetDataSourceRow(int rowIndex)
        {
            IList list = GetList();
            return list != null && rowIndex >= 0 && rowIndex < list.Count ? list[rowIndex] : null;
        }

        /// <summary>A field of a row (the row itself when no field is named).</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            object row = GetDataSourceRow(rowIndex);
            if (row == null || string.IsNullOrEmpty(fieldName)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property != null ? property.GetValue(row) : null;
        }

        /// <summary>The key (ValueMember) of a row.</summary>
        public object GetKeyValue(int rowIndex)
        {
            return GetDataSourceValue(valueMember, rowIndex);
        }

        /// <summary>The display value (DisplayMember) of a row.</summary>
        public object GetDisplayValue(int rowIndex)
        {
            return GetDataSourceValue(displayMember, rowIndex);
        }

        /// <summary>The index of the row with a key, or -1.</summary>
        public int GetRowIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            int count = DataSourceRowCount;
            for (int i = 0; i < count; i++)
                if (KeyEquals(GetKeyValue(i), keyValue)) return i;
            return -1;
        }

        private static bool KeyEquals(object a, object b)
        {
            if (a == null || a is DBNull) return false;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>The row whose display text is the text (else the first that starts with it), or -1.</summary>
        internal int FindRowByDisplayText(string text)
        {
            int count = DataSourceRowCount;
            for (int i = 0; i < count; i++)
                if (string.Equals(Convert.ToString(GetDisplayValue(i)), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            for (int i = 0; i < count; i++)
                if (Convert.ToString(GetDisplayValue(i)).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        /// <summary>The display member of the row with the key; without a data source, the value itself.</summary>
        public override string GetDisplayText(object editValue)
        {
            if (dataSource == null) return base.GetDisplayText(editValue);
            int index = GetRowIndexByKeyValue(editValue);
            return index >= 0 ? DisplayFormat.GetDisplayText(GetDisplayValue(index)) : string.Empty;
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemLookUpEditBase source = item as RepositoryItemLookUpEditBase;
                if (source == null) return;
                DataSource = source.dataSource;
                displayMember = source.displayMember;
                valueMember = source.valueMember;
                DropDownRows = source.DropDownRows;
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) boundList.ListChanged -= OnDataSourceListChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>Settings of a LookUpEdit: the columns of its drop-down list.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public RepositoryItemLookUpEdit()
        {
            ShowHeader = true;
        }

        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LookUpColumnInfoCollection Columns
        {
            get { return columns; }
        }

        [DefaultValue(true)]
        public bool ShowHeader { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEdit source = item as RepositoryItemLookUpEdit;
            if (source == null) return;
            columns.Assign(source.columns);
            ShowHeader = source.ShowHeader;
        }
    }

    /// <summary>Settings of a PopupContainerEdit: the panel shown in its drop-down window.</summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName
        {
            get { return "PopupContainerEdit"; }
        }

        [DefaultValue(null)]
        public PopupContainerControl PopupControl { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupContainerEdit source = item as RepositoryItemPopupContainerEdit;
            if (source != null) PopupControl = source.PopupControl;
        }
    }

    /// <summary>
    /// This stub gives only the editor type name, unlike the DevExpress class, which also has its
    /// own settings for the pop-up memo, such as ScrollBars and WordWrap.
    /// </summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName
        {
            get { return "MemoExEdit"; }
        }
    }

    /// <summary>Settings of a DateEdit: date formats, null input and the time part.</summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
            AllowNullInput = DefaultBoolean.Default;
            VistaEditTime = DefaultBoolean.Default;
            MinValue = DateTime.MinValue;
            MaxValue = DateTime.MaxValue;
        }

        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        /// <summary>Settings of the time part edited under the calendar.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTimeEdit VistaTimeProperties
        {
            get { return vistaTimeProperties; }
        }

        /// <summary>True: the calendar also edits the time.</summary>
        public DefaultBoolean VistaEditTime { get; set; }

        /// <summary>False: emptying the text does not clear the date.</summary>
        public DefaultBoolean AllowNullInput { get; set; }

        public DateTime MinValue { get; set; }

        public DateTime MaxValue { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemDateEdit source = item as RepositoryItemDateEdit;
            if (source == null) return;
            vistaTimeProperties.Assign(source.vistaTimeProperties);
            VistaEditTime = source.VistaEditTime;
            AllowNullInput = source.AllowNullInput;
            MinValue = source.MinValue;
            MaxValue = source.MaxValue;
        }
    }

    /// <summary>Settings of the spin editors.</summary>
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "BaseSpinEdit"; }
        }
    }

    /// <summary>Settings of a SpinEdit: limits (both 0: none), step and whether decimals are kept.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit()
        {
            Increment = 1m;
            IsFloatValue = true;
        }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public decimal Increment { get; set; }

        [DefaultValue(true)]
        public bool IsFloatValue { get; set; }

        /// <summary>The value kept within the limits (and whole when not IsFloatValue).</summary>
        public decimal CheckValue(decimal value)
        {
            if (!IsFloatValue) value = decimal.Round(value);
            if (MinValue != 0m || MaxValue != 0m)
            {
                if (value < MinValue) value = MinValue;
                if (value > MaxValue) value = MaxValue;
            }
            return value;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemSpinEdit source = item as RepositoryItemSpinEdit;
            if (source == null) return;
            MinValue = source.MinValue;
            MaxValue = source.MaxValue;
            Increment = source.Increment;
            IsFloatValue = source.IsFloatValue;
        }
    }

    /// <summary>Settings of a TimeEdit.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "T";
        }

        public override string EditorTypeName
        {
            get { return "TimeEdit"; }
        }
    }

    /// <summary>Settings of a CalcEdit: the decimals kept.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit()
        {
            Precision = 6;
        }

        public override string EditorTypeName
        {
            get { return "CalcEdit"; }
        }

        [DefaultValue(6)]
        public int Precision { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCalcEdit source = item as RepositoryItemCalcEdit;
            if (source != null) Precision = source.Precision;
        }
    }

    /// <summary>Settings of a MemoEdit.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        public RepositoryItemMemoEdit()
        {
            AcceptsReturn = true;
        }

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        [DefaultValue(ScrollBars.Vertical)]
        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnPropertiesChanged(); }
        }

        [DefaultValue(true)]
        public bool WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; OnPropertiesChanged(); }
        }

        [DefaultValue(true)]
        public bool AcceptsReturn { get; set; }

        public bool AcceptsTab { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemMemoEdit source = item as RepositoryItemMemoEdit;
            if (source == null) return;
            scrollBars = source.scrollBars;
            wordWrap = source.wordWrap;
            AcceptsReturn = source.AcceptsReturn;
            AcceptsTab = source.AcceptsTab;
        }
    }

    /// <summary>Settings of a CheckEdit: caption, the values for checked/unchecked/grayed, and radio grouping.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
            ValueGrayed = null;
            RadioGroupIndex = -1;
            NullStyle = StyleIndeterminate.Grayed;
        }

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle { get; set; }

        /// <summary>How a null value is shown: Inactive/Unchecked as unchecked, Grayed as indeterminate.</summary>
        public StyleIndeterminate NullStyle { get; set; }

        /// <summary>Check editors of one parent with the same index (not -1) act as radio buttons.</summary>
        [DefaultValue(-1)]
        public int RadioGroupIndex { get; set; }

        [DefaultValue(false)]
        public bool AllowGrayed { get; set; }

        [TypeConverter(typeof(StringConverter))]
        public object ValueChecked { get; set; }

        [TypeConverter(typeof(StringConverter))]
        public object ValueUnchecked { get; set; }

        [TypeConverter(typeof(StringConverter))]
        public object ValueGrayed { get; set; }

        /// <summary>The check state a value stands for.</summary>
        public CheckState GetStateByValue(object value)
        {
            if (IsValue(value, ValueChecked)) return CheckState.Checked;
            if (IsValue(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            return CheckState.Indeterminate;
        }

        /// <summary>The value a check state stands for.</summary>
        public object GetValueByState(CheckState state)
        {
            switch (state)
            {
                case CheckState.Checked: return ValueChecked;
                case CheckState.Unchecked: return ValueUnchecked;
                default: return ValueGrayed;
            }
        }

        private static bool IsValue(object value, object stateValue)
        {
            if (value == null || value is DBNull) return stateValue == null || stateValue is DBNull;
            if (stateValue == null) return false;
            if (value.Equals(stateValue)) return true;
            try
            {
                return Convert.ChangeType(value, stateValue.GetType(), CultureInfo.InvariantCulture).Equals(stateValue);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return false;
            }
        }

        public override string GetDisplayText(object editValue)
        {
            return GetStateByValue(editValue).ToString();
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
            if (source == null) return;
            caption = source.caption;
            CheckStyle = source.CheckStyle;
            NullStyle = source.NullStyle;
            RadioGroupIndex = source.RadioGroupIndex;
            AllowGrayed = source.AllowGrayed;
            ValueChecked = source.ValueChecked;
            ValueUnchecked = source.ValueUnchecked;
            ValueGrayed = source.ValueGrayed;
        }
    }

    /// <summary>Settings of a RadioGroup: its items.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup()
        {
            items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public override string EditorTypeName
        {
            get { return "RadioGroup"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadioGroupItemCollection Items
        {
            get { return items; }
        }

        /// <summary>Items per row (0: all in one column).</summary>
        public int Columns { get; set; }

        public override string GetDisplayText(object editValue)
        {
            int index = items.GetItemIndexByValue(editValue);
            return index >= 0 ? items[index].Description : string.Empty;
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemRadioGroup source = item as RepositoryItemRadioGroup;
                if (source == null) return;
                items.Assign(source.items);
                Columns = source.Columns;
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Settings of a PictureEdit.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        [DefaultValue(PictureSizeMode.Clip)]
        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertiesChanged(); }
        }

        public override string GetDisplayText(object editValue)
        {
            return string.Empty;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPictureEdit source = item as RepositoryItemPictureEdit;
            if (source != null) sizeMode = source.sizeMode;
        }
    }

    /// <summary>Settings of a ProgressBarControl.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 100;

        public RepositoryItemProgressBar()
        {
            Step = 10;
        }

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        [DefaultValue(0)]
        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; OnPropertiesChanged(); }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnPropertiesChanged(); }
        }

        [DefaultValue(10)]
        public int Step { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemProgressBar source = item as RepositoryItemProgressBar;
            if (source == null) return;
            minimum = source.minimum;
            maximum = source.maximum;
            Step = source.Step;
        }
    }
}
