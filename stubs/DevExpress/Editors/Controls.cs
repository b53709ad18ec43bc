// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, list items, column infos, enums and event args of the editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, DropDown,
        SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear
    }

    public enum CheckStyles { Standard, Radio, UserDefined }

    public enum StyleIndeterminate { Inactive, Grayed, Unchecked, Checked }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    /// <summary>Arguments of EditValueChanging: the change can be cancelled or its new value replaced.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>A button of a button editor.</summary>
    public class EditorButton
    {
        private ButtonPredefines kind;
        private string caption = string.Empty;
        private bool enabled = true;
        private bool visible = true;
        private int width = -1;
        private Image image;

        public event EventHandler Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption) : this(kind)
        {
            this.caption = caption ?? string.Empty;
        }

        public ButtonPredefines Kind
        {
            get { return kind; }
            set { kind = value; OnChanged(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        /// <summary>The button width in pixels (-1: the usual width).</summary>
        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        /// <summary>The text shown on the button: the caption, else a sign for the kind.</summary>
        public string DisplayText
        {
            get
            {
                if (caption.Length > 0 && (kind == ButtonPredefines.Glyph || image == null)) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down: return "\u25BC";
                    case ButtonPredefines.Up: return "\u25B2";
                    case ButtonPredefines.Left:
                    case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right:
                    case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.SpinUp: return "+";
                    case ButtonPredefines.SpinDown: return "-";
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Redo: return "\u21B7";
                    case ButtonPredefines.Undo: return "\u21B6";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: return string.Empty;
                    default: return "...";
                }
            }
        }

        public void Assign(EditorButton source)
        {
            kind = source.kind;
            caption = source.caption;
            enabled = source.enabled;
            visible = source.visible;
            width = source.width;
            image = source.image;
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>The buttons of a button editor; a change is reported by CollectionChanged.</summary>
    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;

        public EditorButton this[int index]
        {
            get { return (EditorButton)List[index]; }
        }

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (EditorButton button in List)
                    if (button.Visible) count++;
                return count;
            }
        }

        public int Add(EditorButton button)
        {
            return List.Add(button);
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) List.Add(button);
        }

        public void Insert(int index, EditorButton button)
        {
            List.Insert(index, button);
        }

        public void Remove(EditorButton button)
        {
            List.Remove(button);
        }

        public int IndexOf(EditorButton button)
        {
            return List.IndexOf(button);
        }

        public bool Contains(EditorButton button)
        {
            return List.Contains(button);
        }

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton button in source)
            {
                EditorButton copy = new EditorButton();
                copy.Assign(button);
                Add(copy);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Changed += OnButtonChanged;
            RaiseChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((EditorButton)value).Changed -= OnButtonChanged;
            RaiseChanged();
        }

        protected override void OnClearComplete()
        {
            RaiseChanged();
        }

        private void OnButtonChanged(object sender, EventArgs e)
        {
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A list of plain items (combo box and list box items); a change is reported by CollectionChanged.</summary>
    public class ListItemCollectionBase : CollectionBase
    {
        private int lockUpdate;

        public event EventHandler CollectionChanged;

        public object this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public virtual int Add(object item)
        {
            return List.Add(item);
        }

        public virtual void AddRange(object[] items)
        {
            BeginUpdate();
            try
            {
                foreach (object item in items) List.Add(item);
            }
            finally
            {
                EndUpdate();
            }
        }

        public void Insert(int index, object item)
        {
            List.Insert(index, item);
        }

        public void Remove(object item)
        {
            List.Remove(item);
        }

        public bool Contains(object item)
        {
            return List.Contains(item);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        public void BeginUpdate()
        {
            lockUpdate++;
        }

        public void EndUpdate()
        {
            if (--lockUpdate <= 0)
            {
                lockUpdate = 0;
                RaiseChanged();
            }
        }

        protected override void OnInsertComplete(int index, object value) { RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { RaiseChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { RaiseChanged(); }
        protected override void OnClearComplete() { RaiseChanged(); }

        protected void RaiseChanged()
        {
            if (lockUpdate == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }

        public virtual void Assign(ListItemCollectionBase source)
        {
            BeginUpdate();
            try
            {
                Clear();
                foreach (object item in source) List.Add(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public class ComboBoxItemCollection : ListItemCollectionBase
    {
    }

    public class ListBoxItemCollection : ListItemCollectionBase
    {
    }

    /// <summary>An item of an image combo box: a description shown for a value, with an image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index]
        {
            get { return (ImageComboBoxItem)List[index]; }
        }

        public int Add(ImageComboBoxItem item)
        {
            return List.Add(item);
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            base.AddRange(items);
        }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in List)
                if (Equals(item.Value, value) || item.Value != null && value != null && item.Value.ToString() == value.ToString()) return item;
            return null;
        }
    }

    /// <summary>An item of a checked list: a value, its description and its check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked, true) { }

        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked, true) { }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
            Enabled = enabled;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public new CheckedListBoxItem this[int index]
        {
            get { return (CheckedListBoxItem)List[index]; }
        }

        public override int Add(object item)
        {
            return List.Add(item as CheckedListBoxItem ?? new CheckedListBoxItem(item));
        }

        public int Add(object value, string description)
        {
            return List.Add(new CheckedListBoxItem(value, description));
        }

        public override void AddRange(object[] items)
        {
            BeginUpdate();
            try
            {
                foreach (object item in items) Add(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>An item of a radio group: a value and its description.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
            Enabled = true;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class RadioGroupItemCollection : ListItemCollectionBase
    {
        public new RadioGroupItem this[int index]
        {
            get { return (RadioGroupItem)List[index]; }
        }

        public int Add(RadioGroupItem item)
        {
            return List.Add(item);
        }

        public void AddRange(RadioGroupItem[] items)
        {
            base.AddRange(items);
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < List.Count; i++)
                if (Equals(((RadioGroupItem)List[i]).Value, value)) return i;
            return -1;
        }
    }

    /// <summary>An item of an image list box: a value and an image index.</summary>
    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value) : this(value, -1) { }

        public ImageListBoxItem(object value, int imageIndex)
        {
            Value = value;
            ImageIndex = imageIndex;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class ImageListBoxItemCollection : ListBoxItemCollection
    {
        public new ImageListBoxItem this[int index]
        {
            get { return (ImageListBoxItem)List[index]; }
        }

        public override int Add(object item)
        {
            return List.Add(item as ImageListBoxItem ?? new ImageListBoxItem(item));
        }

        public int Add(object value, int imageIndex)
        {
            return List.Add(new ImageListBoxItem(value, imageIndex));
        }
    }

    /// <summary>A column of a lookup editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption, width, FormatType.None, string.Empty, true, HorzAlignment.Default) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.None) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString ?? string.Empty;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        /// <summary>A cell value of this column as text.</summary>
        public string GetDisplayText(object value)
        {
            FormatInfo format = new FormatInfo();
            format.FormatType = FormatType;
            format.FormatString = FormatString;
            return format.GetDisplayText(value);
        }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;

        public LookUpColumnInfo this[int index]
        {
            get { return (LookUpColumnInfo)List[index]; }
        }

        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in List)
                    if (column.FieldName == fieldName) return column;
                return null;
            }
        }

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (LookUpColumnInfo column in List)
                    if (column.Visible) count++;
                return count;
            }
        }

        public int Add(LookUpColumnInfo column)
        {
            return List.Add(column);
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns) List.Add(column);
        }

        public void Assign(LookUpColumnInfoCollection source)
        {
            Clear();
            foreach (LookUpColumnInfo column in source)
                Add(new LookUpColumnInfo(column.FieldName, column.Caption, column.Width, column.FormatType, column.FormatString, column.Visible, column.Alignment, column.SortOrder));
        }

        protected override void OnInsertComplete(int index, object value) { RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { RaiseChanged(); }
        protected override void OnClearComplete() { RaiseChanged(); }

        private void RaiseChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Arguments of a popup that is about to close: whether its value is taken.</summary>
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue)
        {
            Value = value;
            AcceptValue = acceptValue;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>Arguments of a check list's ItemCheck: the item's index and its new state.</summary>
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
