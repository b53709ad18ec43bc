// Stand-in for DevExpress.XtraGrid.Views.Base: the view base classes; a ColumnView reads and writes its rows through the grid's BindingSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A cell value being changed (in the editor) or changed (in the row).</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>A changed row about to be posted: clear Valid (and give ErrorText) to keep it from being posted.</summary>
    public class ValidateRowEventArgs : EventArgs
    {
        private string errorText = string.Empty;

        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
            Valid = true;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value ?? string.Empty; }
        }
    }

    /// <summary>A cell: a row handle and a column.</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    /// <summary>
    /// A view of a grid's data. Made in code or by a designer, before or after it is given its grid;
    /// the grid's main view is the one shown.
    /// </summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private string name = string.Empty;
        private int initCount;

        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>The grid whose data the view shows.</summary>
        [DefaultValue(null)]
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                GridControl old = gridControl;
                gridControl = value;
                if (old != null) old.ViewCollection.Remove(this);
                if (value != null)
                {
                    if (!value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                    if (value.MainView == null) value.MainView = this;
                }
                OnDataListChanged();
            }
        }

        [DefaultValue("")]
        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        /// <summary>The name of the kind of view.</summary>
        protected virtual string ViewName
        {
            get { return "BaseView"; }
        }

        /// <summary>The grid's data source.</summary>
        [Browsable(false)]
        public object DataSource
        {
            get { return gridControl != null ? gridControl.DataSource : null; }
        }

        internal string KindName
        {
            get { return ViewName; }
        }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (--initCount > 0) return;
            initCount = 0;
            OnLayoutChanged();
        }

        /// <summary>Opens the in-place editor of the focused cell.</summary>
        public virtual void ShowEditor()
        {
        }

        /// <summary>Takes the in-place editor's value into the cell and closes the editor.</summary>
        public virtual void CloseEditor()
        {
        }

        /// <summary>Closes the in-place editor without taking its value.</summary>
        public virtual void HideEditor()
        {
        }

        /// <summary>Reads the data again and shows it.</summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>The view is shown or hidden (its grid's visibility changed).</summary>
        protected virtual void OnVisibleChanged()
        {
        }

        internal void RaiseVisibleChanged()
        {
            OnVisibleChanged();
        }

        /// <summary>The columns or options changed: the grid shows the view again.</summary>
        internal void OnLayoutChanged()
        {
            if (gridControl != null) gridControl.OnViewLayoutChanged(this);
        }

        internal virtual void OnDataListChanged()
        {
        }

        internal virtual void AttachTable(GridTable table)
        {
        }

        internal virtual void DetachTable(GridTable table)
        {
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(this, e);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp(this, e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
        }

        internal void RaiseKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && gridControl != null) GridControl = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A view with columns. Its rows are the items of the grid's list (a BindingSource): the row
    /// handle is the item's index, the focused row is the list's Position, and values are read and
    /// written through the list's property descriptors, so the view works before it is shown.
    /// </summary>
    public class ColumnView : BaseView
    {
        private const string LayoutElement = "GridLayout";

        private readonly GridColumnCollection columns;
        private BindingSource list;
        private PropertyDescriptorCollection properties;
        private int focusedRow = GridControl.InvalidRowHandle;
        private int rowCount;
        private GridColumn focusedColumn;
        private object modifiedRow;
        private int columnsUpdate;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler RowCountChanged;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>The shown columns in their order.</summary>
        [Browsable(false)]
        public GridColumnReadOnlyCollection VisibleColumns
        {
            get { return new GridColumnReadOnlyCollection(GetVisibleColumnList()); }
        }

        /// <summary>The number of rows.</summary>
        [Browsable(false)]
        public int RowCount
        {
            get { return list != null ? list.Count : 0; }
        }

        /// <summary>The number of data rows; the views do not group, so every row is a data row.</summary>
        [Browsable(false)]
        public int DataRowCount
        {
            get { return RowCount; }
        }

        /// <summary>The focused row (the list's current item); InvalidRowHandle when there are no rows.</summary>
        [Browsable(false)]
        public int FocusedRowHandle
        {
            get
            {
                if (list == null) return GridControl.InvalidRowHandle;
                int position = list.Position;
                return position >= 0 && position < list.Count ? position : GridControl.InvalidRowHandle;
            }
            set
            {
                if (list == null || value < 0 || value >= list.Count) return;
                if (list.Position != value) list.Position = value;
                CheckFocusedRow();
            }
        }

        /// <summary>The focused column (the first shown one until another is focused).</summary>
        [Browsable(false)]
        public GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && focusedColumn.Visible && columns.Contains(focusedColumn)) return focusedColumn;
                List<GridColumn> shown = GetVisibleColumnList();
                return shown.Count > 0 ? shown[0] : null;
            }
            set
            {
                focusedColumn = value;
                OnFocusedColumnChanged();
            }
        }

        internal void SetFocusedColumnCore(GridColumn column)
        {
            focusedColumn = column;
        }

        /// <summary>The item of a row (a DataRowView for a DataTable); null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        /// <summary>The DataRow of a row; null when the row is not one of a DataTable.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            DataRowView view = row as DataRowView;
            return view != null ? view.Row : row as DataRow;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        /// <summary>The value of a cell; null when the row or the field does not exist.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            object row = GetRow(rowHandle);
            PropertyDescriptor property = GetProperty(column.FieldName);
            return row != null && property != null ? property.GetValue(row) : null;
        }

        /// <summary>The text shown in a cell: the value formatted by the column's display format, else by its editor (a lookup editor always shows the display member).</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            if (column.ColumnEdit != null && (column.DisplayFormat.IsEmpty || column.ColumnEdit is RepositoryItemLookUpEditBase))
                return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.GetDisplayText(value);
        }

        /// <summary>
        /// Writes a cell value (converted to the field's type) and raises CellValueChanged. The focused
        /// row stays in edit until it is posted (UpdateCurrentRow or leaving the row, after ValidateRow);
        /// another row is posted at once.
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = column != null ? GetProperty(column.FieldName) : null;
            if (row == null || property == null || property.IsReadOnly) return;
            object converted = ConvertValue(value, property.PropertyType, row is DataRowView);
            IEditableObject editable = row as IEditableObject;
            if (editable != null) editable.BeginEdit();
            property.SetValue(row, converted);
            if (rowHandle == FocusedRowHandle) modifiedRow = row;
            else if (editable != null) editable.EndEdit();
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, converted));
        }

        /// <summary>Posts the focused row: closes the editor, validates a row changed in the view (ValidateRow) and ends its edit in the list.</summary>
        public void UpdateCurrentRow()
        {
            CloseEditor();
            int rowHandle = FocusedRowHandle;
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row == modifiedRow && !PostRow(rowHandle, row)) return;
            modifiedRow = null;
            list.EndEdit();
        }

        /// <summary>
        /// Adds a new row to the list, raises InitNewRow for it and focuses it. A row changed in the view
        /// (a new row not yet posted among them) is posted first; when it cannot be, it keeps the focus.
        /// </summary>
        public void AddNewRow()
        {
            if (list == null || !list.AllowNew) return;
            CloseEditor();
            object focused = GetRow(FocusedRowHandle);
            if (focused != null && focused == modifiedRow && !PostRow(FocusedRowHandle, focused)) return;
            object row;
            int index;
            addingRow = true;
            try
            {
                row = list.AddNew();
                index = list.IndexOf(row);
                if (index >= 0 && list.Position != index) list.Position = index;
            }
            finally
            {
                addingRow = false;
            }
            if (InitNewRow != null) InitNewRow(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(index));
            modifiedRow = row;
            CheckRowCount();
            CheckFocusedRow();
            OnDataChanged();
        }

        public override void RefreshData()
        {
            properties = null;
            CheckRowCount();
            CheckFocusedRow();
            OnDataChanged();
        }

        /// <summary>Writes the columns' order, visibility and width as XML.</summary>
        public virtual void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement(LayoutElement);
                writer.WriteAttributeString("view", KindName);
                foreach (GridColumn column in columns)
                {
                    writer.WriteStartElement("Column");
                    writer.WriteAttributeString("name", column.Name);
                    writer.WriteAttributeString("fieldName", column.FieldName);
                    writer.WriteAttributeString("visibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("width", column.Width.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            RestoreLayoutFromStream(stream, null);
        }

        /// <summary>
        /// Reads a layout written by SaveLayoutToStream: the columns it names get its order,
        /// visibility and width. A layout of another kind is left unread.
        /// </summary>
        public virtual void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            XmlElement root = document.DocumentElement;
            if (root == null || root.Name != LayoutElement) return;
            BeginColumnsUpdate();
            try
            {
                List<GridColumn> listed = new List<GridColumn>();
                List<KeyValuePair<int, GridColumn>> shown = new List<KeyValuePair<int, GridColumn>>();
                foreach (XmlElement element in root.GetElementsByTagName("Column"))
                {
                    string name = element.GetAttribute("name");
                    GridColumn column = name.Length > 0 ? columns.ColumnByName(name) : null;
                    if (column == null) column = columns.ColumnByFieldName(element.GetAttribute("fieldName"));
                    if (column == null || listed.Contains(column)) continue;
                    listed.Add(column);
                    int width;
                    if (int.TryParse(element.GetAttribute("width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out width))
                        column.SetWidthCore(width);
                    int index;
                    if (!int.TryParse(element.GetAttribute("visibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                        index = -1;
                    if (index >= 0) shown.Add(new KeyValuePair<int, GridColumn>(index, column));
                    else column.SetVisibleIndexCore(-1);
                }
                List<GridColumn> order = shown.OrderBy(p => p.Key).Select(p => p.Value).ToList();
                foreach (GridColumn column in GetVisibleColumnList())
                    if (!listed.Contains(column)) order.Add(column);
                for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
            }
            finally
            {
                EndColumnsUpdate();
            }
        }

        #region columns

        internal List<GridColumn> GetVisibleColumnList()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn column in columns)
                if (column.VisibleIndex >= 0) shown.Add(column);
            return shown.OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>Puts a column at a place among the shown columns (or hides it) and numbers the shown columns 0, 1, 2...</summary>
        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            List<GridColumn> order = GetVisibleColumnList();
            order.Remove(column);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            else column.SetVisibleIndexCore(-1);
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
            OnColumnChanged(column);
        }

        /// <summary>The user moved columns in the table: the columns take the table's order.</summary>
        internal void SetVisibleOrder(IList<GridColumn> order)
        {
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
        }

        private void NumberVisibleColumns()
        {
            List<GridColumn> order = GetVisibleColumnList();
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
        }

        internal void BeginColumnsUpdate()
        {
            columnsUpdate++;
        }

        internal void EndColumnsUpdate()
        {
            if (--columnsUpdate > 0) return;
            columnsUpdate = 0;
            OnLayoutChanged();
        }

        internal void OnColumnAdded(GridColumn column)
        {
            NumberVisibleColumns();
            OnColumnChanged(column);
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            if (focusedColumn != null && !columns.Contains(focusedColumn)) focusedColumn = null;
            NumberVisibleColumns();
            OnColumnChanged(column);
        }

        internal void OnColumnChanged(GridColumn column)
        {
            if (columnsUpdate == 0) OnLayoutChanged();
        }

        /// <summary>Whether the column shows a check box: a CheckEdit column, or a bool field without an editor.</summary>
        internal bool IsCheckColumn(GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit is RepositoryItemCheckEdit;
            PropertyDescriptor property = GetProperty(column.FieldName);
            return property != null && (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) == typeof(bool);
        }

        /// <summary>Whether the cells of a column can be changed by the user.</summary>
        internal virtual bool CanEditColumn(GridColumn column)
        {
            return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>The summary of a column as its footer shows it.</summary>
        internal string GetSummaryText(GridColumn column)
        {
            GridSummaryItem item = column.SummaryItem;
            object value;
            if (item.SummaryType == DevExpress.Data.SummaryItemType.Count)
            {
                value = RowCount;
            }
            else
            {
                List<decimal> numbers = new List<decimal>();
                for (int i = 0; i < RowCount; i++)
                {
                    object cell = GetRowCellValue(i, column);
                    if (cell != null && !(cell is DBNull)) numbers.Add(Convert.ToDecimal(cell, CultureInfo.CurrentCulture));
                }
                switch (item.SummaryType)
                {
                    case DevExpress.Data.SummaryItemType.Sum: value = numbers.Sum(); break;
                    case DevExpress.Data.SummaryItemType.Min: value = numbers.Count > 0 ? (object)numbers.Min() : null; break;
                    case DevExpress.Data.SummaryItemType.Max: value = numbers.Count > 0 ? (object)numbers.Max() : null; break;
                    case DevExpress.Data.SummaryItemType.Average: value = numbers.Count > 0 ? (object)numbers.Average() : null; break;
                    default: return string.Empty;
                }
            }
            if (value == null) return string.Empty;
            string format = item.DisplayFormat.Length > 0 ? item.DisplayFormat : "{0}";
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }

        #endregion

        #region data list

        internal override void OnDataListChanged()
        {
            BindingSource newList = GridControl != null ? GridControl.DataList : null;
            if (newList != list)
            {
                if (list != null)
                {
                    list.ListChanged -= List_ListChanged;
                    list.PositionChanged -= List_PositionChanged;
                }
                list = newList;
                properties = null;
                modifiedRow = null;
                if (list != null)
                {
                    list.ListChanged += List_ListChanged;
                    list.PositionChanged += List_PositionChanged;
                }
            }
            CheckRowCount();
            CheckFocusedRow();
            OnDataChanged();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset
                || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                properties = null;
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted) ClearRowErrors();
            if (addingRow) return;
            CheckRowCount();
            CheckFocusedRow();
            OnDataChanged();
        }

        private bool addingRow;
        private void List_PositionChanged(object sender, EventArgs e)
        {
            if (!addingRow) CheckFocusedRow();
        }

        private PropertyDescriptor GetProperty(string fieldName)
        {
            if (list == null || string.IsNullOrEmpty(fieldName)) return null;
            if (properties == null) properties = list.GetItemProperties(null);
            return properties.Find(fieldName, true);
        }

        private void CheckRowCount()
        {
            int count = RowCount;
            if (count == rowCount) return;
            rowCount = count;
            OnRowCountChanged(EventArgs.Empty);
        }

        private void CheckFocusedRow()
        {
            int handle = FocusedRowHandle;
            if (handle == focusedRow) return;
            int previous = focusedRow;
            focusedRow = handle;
            if (modifiedRow != null && GetRow(handle) != modifiedRow) modifiedRow = null;
            OnFocusedRowChanged(new FocusedRowChangedEventArgs(previous, handle));
        }

        /// <summary>The user leaves a row: a row changed in the view is validated first; false keeps the user in it.</summary>
        internal bool ValidateRowOnLeave(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row == null || row != modifiedRow || PostRow(rowHandle, row);
        }

        /// <summary>Posts a row changed in the view: ValidateRow, then the row's edit is ended; a failure is shown on the row, which stays in edit.</summary>
        private bool PostRow(int rowHandle, object row)
        {
            if (!RaiseValidateRow(rowHandle, row)) return false;
            try
            {
                IEditableObject editable = row as IEditableObject;
                if (editable != null) editable.EndEdit();
            }
            catch (DataException ex)
            {
                ShowRowError(rowHandle, ex.Message);
                return false;
            }
            modifiedRow = null;
            return true;
        }

        private bool RaiseValidateRow(int rowHandle, object row)
        {
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, row);
            OnValidateRow(e);
            ShowRowError(rowHandle, e.Valid ? string.Empty : e.ErrorText);
            return e.Valid;
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            OnCellValueChanging(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>A value as the field's type: typed text is read in the current culture; empty text is no value.</summary>
        internal static object ConvertValue(object value, Type type, bool dbNull)
        {
            object empty = dbNull ? (object)DBNull.Value : null;
            if (value == null || value is DBNull) return empty;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(object) || target.IsInstanceOfType(value)) return value;
            string text = value as string;
            if (text != null)
            {
                if (text.Trim().Length == 0) return empty;
                if (target == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.CurrentCulture);
                if (target == typeof(Guid)) return new Guid(text);
                if (target == typeof(bool)) return bool.Parse(text);
                if (target.IsPrimitive || target == typeof(decimal))
                    value = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
            }
            if (target.IsEnum) return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        #endregion

        #region events

        protected virtual void OnFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null) FocusedRowChanged(this, e);
        }

        protected virtual void OnCellValueChanging(CellValueChangedEventArgs e)
        {
            if (CellValueChanging != null) CellValueChanging(this, e);
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            if (CellValueChanged != null) CellValueChanged(this, e);
        }

        protected virtual void OnValidateRow(ValidateRowEventArgs e)
        {
            if (ValidateRow != null) ValidateRow(this, e);
        }

        protected virtual void OnRowCountChanged(EventArgs e)
        {
            if (RowCountChanged != null) RowCountChanged(this, e);
        }

        /// <summary>The rows or their values changed.</summary>
        internal virtual void OnDataChanged()
        {
        }

        internal virtual void OnFocusedColumnChanged()
        {
        }

        /// <summary>Shows (or clears) the error of a row that failed validation.</summary>
        internal virtual void ShowRowError(int rowHandle, string errorText)
        {
        }

        /// <summary>The rows were reloaded or one was removed: the errors shown are no longer theirs.</summary>
        internal virtual void ClearRowErrors()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && list != null)
            {
                list.ListChanged -= List_ListChanged;
                list.PositionChanged -= List_PositionChanged;
                list = null;
                rowCount = 0;
                focusedRow = GridControl.InvalidRowHandle;
            }
            base.Dispose(disposing);
        }
    }
}
