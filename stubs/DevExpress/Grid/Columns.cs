// Stand-in for DevExpress.XtraGrid.Columns: the columns of a grid view (field, caption, visibility and order, width, editor, formats, options, summary).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a view: shows the data field FieldName under Caption. A column is shown when
    /// Visible; VisibleIndex is its place among the shown columns (-1 when hidden).
    /// </summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class GridColumn
    {
        private string name = string.Empty;
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly OptionsColumn optionsColumn;
        private readonly GridSummaryItem summaryItem;
        private ColumnView view;

        public GridColumn()
        {
            displayFormat.Changed += delegate { OnChanged(); };
            optionsColumn = new OptionsColumn(OnChanged);
            summaryItem = new GridSummaryItem(OnSummaryChanged);
        }

        [DefaultValue("")]
        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        /// <summary>The data field (column of the DataTable, property of the row object) shown.</summary>
        [DefaultValue("")]
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; OnChanged(); }
        }

        [DefaultValue("")]
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        /// <summary>Shows the column (after the shown ones) or hides it.</summary>
        [DefaultValue(false)]
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        /// <summary>The place of the column among the shown columns; -1 hides it.</summary>
        [DefaultValue(-1)]
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (view != null) view.SetColumnVisibleIndex(this, value);
                else visibleIndex = value < 0 ? -1 : value;
            }
        }

        [DefaultValue(75)]
        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        /// <summary>The repository item that makes the editor of the column's cells (and formats their text).</summary>
        [DefaultValue(null)]
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; OnChanged(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormatInfo DisplayFormat
        {
            get { return displayFormat; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }

        /// <summary>The summary of the column shown in the footer.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridSummaryItem SummaryItem
        {
            get { return summaryItem; }
        }

        internal ColumnView View
        {
            get { return view; }
            set { view = value; }
        }

        /// <summary>Sets the place without asking the view (the view keeps the places in order).</summary>
        internal void SetVisibleIndexCore(int index)
        {
            visibleIndex = index;
        }

        /// <summary>The width the user gave the column in the table.</summary>
        internal void SetWidthCore(int value)
        {
            width = value;
        }

        private void OnChanged()
        {
            if (view != null) view.OnColumnChanged(this);
        }

        private void OnSummaryChanged()
        {
            if (view != null && view.GridControl != null) view.GridControl.InvalidateFooter();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(caption) ? fieldName : caption;
        }
    }

    /// <summary>What the user may do with a column.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class OptionsColumn
    {
        private readonly Action changed;
        private bool allowEdit = true;
        private bool readOnly;

        internal OptionsColumn(Action changed)
        {
            this.changed = changed;
            AllowFocus = true;
            TabStop = true;
        }

        /// <summary>Whether the cells get an editor.</summary>
        [DefaultValue(true)]
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; changed(); }
        }

        /// <summary>Whether the editor of the cells takes no change.</summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; changed(); }
        }

        [DefaultValue(true)]
        public bool AllowFocus { get; set; }

        [DefaultValue(true)]
        public bool TabStop { get; set; }
    }

    /// <summary>The columns of a view.</summary>
    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[int index]
        {
            get { return (GridColumn)List[index]; }
        }

        /// <summary>The column of a field name (else of a column name); null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
        }

        public int Add(GridColumn column)
        {
            return List.Add(column);
        }

        public void AddRange(GridColumn[] columns)
        {
            view.BeginColumnsUpdate();
            try
            {
                foreach (GridColumn column in columns) Add(column);
            }
            finally
            {
                view.EndColumnsUpdate();
            }
        }

        public void Remove(GridColumn column)
        {
            if (List.Contains(column)) List.Remove(column);
        }

        public bool Contains(GridColumn column)
        {
            return List.Contains(column);
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in List)
                if (column.FieldName == fieldName) return column;
            return null;
        }

        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn column in List)
                if (column.Name == columnName) return column;
            return null;
        }

        protected override void OnValidate(object value)
        {
            if (!(value is GridColumn)) throw new ArgumentException("A GridColumn is expected.", "value");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            GridColumn column = (GridColumn)value;
            column.View = view;
            view.OnColumnAdded(column);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            GridColumn column = (GridColumn)value;
            column.View = null;
            view.OnColumnRemoved(column);
        }

        protected override void OnClear()
        {
            foreach (GridColumn column in List) column.View = null;
            base.OnClear();
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            view.OnColumnRemoved(null);
        }
    }

    /// <summary>The shown columns of a view, in their order.</summary>
    public class GridColumnReadOnlyCollection : IEnumerable
    {
        private readonly List<GridColumn> columns;

        internal GridColumnReadOnlyCollection(List<GridColumn> columns)
        {
            this.columns = columns;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public GridColumn this[int index]
        {
            get { return columns[index]; }
        }

        public int IndexOf(GridColumn column)
        {
            return columns.IndexOf(column);
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }
}
