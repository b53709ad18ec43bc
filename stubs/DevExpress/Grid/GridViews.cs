// Stand-in for DevExpress.XtraGrid.Views.Grid: the GridView (options, row styles, in-place editors from the columns' repository items, selection, hit tests) and its handler and view info.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A grid view is shown in a DataGridView-based table. Its option objects report each change
    /// through OnOptionsChanged, which reapplies the grid's options and repaints only while the
    /// view is its grid's main view. AttachTable hooks the view's GridHandler to the table's
    /// events, and DetachTable closes any open editor before unhooking them. The handler turns
    /// value requests, formatting, clicks, keys and column moves into cell values, row styles,
    /// focus changes and the view's events. A cell is edited through ShowEditor, then either
    /// CloseEditor, which writes the value back only if the editor changed it, or HideEditor, which
    /// drops it; check columns toggle in place without an editor.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public enum NewItemRowPosition { None, Top, Bottom }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>A row just added through the view, to be given its default values.</summary>
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Asks for the appearance of a row as it is drawn.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        /// <summary>
        /// Only the row handle and the appearance are passed here, while DevExpress's
        /// RowStyleEventArgs also reports the row's state.
        /// </summary>
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>What the view shows.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridOptionsView
    {
        private readonly Action changed;
        private bool showFooter;
        private bool columnAutoWidth = true;
        private NewItemRowPosition newItemRowPosition = NewItemRowPosition.None;

        internal GridOptionsView(Action changed)
        {
            this.changed = changed;
            ShowGroupPanel = true;
        }

        [DefaultValue(true)]
        public bool ShowGroupPanel { get; set; }

        /// <summary>Shows the footer with the columns' summaries.</summary>
        [DefaultValue(false)]
        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; changed(); }
        }

        /// <summary>Stretches the columns to fill the view's width.</summary>
        [DefaultValue(true)]
        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; changed(); }
        }

        /// <summary>Where the row that adds a new row is shown (None: not shown).</summary>
        [DefaultValue(NewItemRowPosition.None)]
        public NewItemRowPosition NewItemRowPosition
        {
            get { return newItemRowPosition; }
            set { newItemRowPosition = value; changed(); }
        }
    }

    /// <summary>How rows and cells are selected.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridOptionsSelection
    {
        private readonly Action changed;
        private bool enableAppearanceFocusedRow = true;
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode = GridMultiSelectMode.RowSelect;

        internal GridOptionsSelection(Action changed)
        {
            this.changed = changed;
            EnableAppearanceFocusedCell = true;
            InvertSelection = false;
        }

        [DefaultValue(true)]
        public bool EnableAppearanceFocusedCell { get; set; }

        /// <summary>Whether the focused (selected) row is drawn highlighted.</summary>
        [DefaultValue(true)]
        public bool EnableAppearanceFocusedRow
        {
            get { return enableAppearanceFocusedRow; }
            set { enableAppearanceFocusedRow = value; changed(); }
        }

        [DefaultValue(false)]
        public bool InvertSelection { get; set; }

        /// <summary>Whether several rows (or cells) can be selected.</summary>
        [DefaultValue(false)]
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; changed(); }
        }

        [DefaultValue(GridMultiSelectMode.RowSelect)]
        public GridMultiSelectMode MultiSelectMode
        {
            get { return multiSelectMode; }
            set { multiSelectMode = value; changed(); }
        }
    }

    /// <summary>What the user may do in the view.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridOptionsBehavior
    {
        private readonly Action changed;
        private bool editable = true;

        internal GridOptionsBehavior(Action changed)
        {
            this.changed = changed;
        }

        /// <summary>Whether cells can be edited and rows added.</summary>
        [DefaultValue(true)]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; changed(); }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridOptionsCustomization
    {
        internal GridOptionsCustomization()
        {
            AllowFilter = true;
            AllowGroup = true;
        }

        [DefaultValue(true)]
        public bool AllowFilter { get; set; }

        [DefaultValue(true)]
        public bool AllowGroup { get; set; }
    }

    /// <summary>What a saved layout holds.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridOptionsLayout : OptionsLayoutBase
    {
        private readonly OptionsColumnLayout columns = new OptionsColumnLayout();

        internal GridOptionsLayout()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsColumnLayout Columns
        {
            get { return columns; }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class OptionsColumnLayout
    {
        [DefaultValue(false)]
        public bool StoreAppearance { get; set; }
    }

    /// <summary>
    /// A table view of rows and columns, shown in its grid's DataGridView. Cells are edited in an
    /// editor made by the column's repository item (ColumnEdit; a TextEdit without one); check
    /// columns toggle on a click or Space.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView;
        private readonly GridOptionsSelection optionsSelection;
        private readonly GridOptionsBehavior optionsBehavior;
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsLayout optionsLayout = new GridOptionsLayout();
        private GridHandler handler;
        private GridViewInfo viewInfo;
        private GridTable table;
        private BaseEdit activeEditor;
        private GridColumn editingColumn;
        private int editingRow;
        private bool editorModified;

        public event RowStyleEventHandler RowStyle;

        public GridView()
            : this(null)
        {
        }

        public GridView(GridControl grid)
        {
            optionsView = new GridOptionsView(OnOptionsChanged);
            optionsSelection = new GridOptionsSelection(OnOptionsChanged);
            optionsBehavior = new GridOptionsBehavior(OnOptionsChanged);
            FocusRectStyle = DrawFocusRectStyle.CellFocus;
            if (grid != null) GridControl = grid;
        }

        protected override string ViewName
        {
            get { return "GridView"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsView OptionsView
        {
            get { return optionsView; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsSelection OptionsSelection
        {
            get { return optionsSelection; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsCustomization OptionsCustomization
        {
            get { return optionsCustomization; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsLayout OptionsLayout
        {
            get { return optionsLayout; }
        }

        [DefaultValue(DrawFocusRectStyle.CellFocus)]
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The in-place editor open in the focused cell; null when none is open.</summary>
        [Browsable(false)]
        public BaseEdit ActiveEditor
        {
            get { return activeEditor; }
        }

        internal GridHandler Handler
        {
            get
            {
                if (handler == null) handler = CreateHandler();
                return handler;
            }
        }

        internal GridViewInfo ViewInfo
        {
            get
            {
                if (viewInfo == null) viewInfo = CreateViewInfo();
                return viewInfo;
            }
        }

        internal virtual GridHandler CreateHandler()
        {
            return new GridHandler(this);
        }

        internal virtual GridViewInfo CreateViewInfo()
        {
            return new GridViewInfo(this);
        }

        /// <summary>The table showing the view (null when the view is not its grid's main view).</summary>
        internal GridTable Table
        {
            get { return table; }
        }

        internal override void AttachTable(GridTable gridTable)
        {
            table = gridTable;
            Handler.Attach(gridTable);
        }

        internal override void DetachTable(GridTable gridTable)
        {
            HideEditor();
            Handler.Detach(gridTable);
            table = null;
        }

        private void OnOptionsChanged()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            GridControl.ApplyViewOptions();
            if (table != null) table.Invalidate();
        }

        internal override bool CanEditColumn(GridColumn column)
        {
            return optionsBehavior.Editable && base.CanEditColumn(column);
        }

        #region rows

        /// <summary>The handles of the selected rows (the focused row when several cannot be selected).</summary>
        public int[] GetSelectedRows()
        {
            if (optionsSelection.MultiSelect && table != null && table.IsHandleCreated)
            {
                SortedSet<int> rows = new SortedSet<int>();
                foreach (DataGridViewCell cell in table.SelectedCells) rows.Add(cell.RowIndex);
                foreach (DataGridViewRow row in table.SelectedRows) rows.Add(row.Index);
                if (rows.Count > 0) return rows.ToArray();
            }
            int focused = FocusedRowHandle;
            return focused >= 0 ? new int[] { focused } : new int[0];
        }

        /// <summary>The selected cells by row and column order (the focused cell when several cannot be selected).</summary>
        public GridCell[] GetSelectedCells()
        {
            if (optionsSelection.MultiSelect && table != null && table.IsHandleCreated && table.SelectedCells.Count > 0)
            {
                List<GridCell> cells = new List<GridCell>();
                foreach (DataGridViewCell cell in table.SelectedCells)
                {
                    GridColumn column = table.ColumnAt(cell.ColumnIndex);
                    if (column != null) cells.Add(new GridCell(cell.RowIndex, column));
                }
                return cells.OrderBy(c => c.RowHandle).ThenBy(c => c.Column.VisibleIndex).ToArray();
            }
            int focused = FocusedRowHandle;
            GridColumn focusedColumn = FocusedColumn;
            return focused >= 0 && focusedColumn != null ? new GridCell[] { new GridCell(focused, focusedColumn) } : new GridCell[0];
        }

        /// <summary>Rows are not grouped in this view, so no handle is a group row.</summary>
        public bool IsGroupRow(int rowHandle)
        {
            // In this stub this always gives false, unlike DevExpress, where a grouped view gives
            // group rows negative handles and this returns true for them.
            return false;
        }

        public bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        /// <summary>The number of rows in a group row (none: rows are not grouped).</summary>
        public int GetChildRowCount(int rowHandle)
        {
            // In this stub this always gives 0, while DevExpress returns the number of child rows
            // of a group row.
            return 0;
        }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            // In this stub this always gives InvalidRowHandle, while DevExpress returns the handle
            // of the child row at childIndex in a group row.
            return GridControl.InvalidRowHandle;
        }

        /// <summary>What is at a point of the grid (relative to the grid).</summary>
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            return ViewInfo.CalcHitInfo(point);
        }

        internal override void OnDataChanged()
        {
            if (GridControl != null) GridControl.RefreshTable(this);
        }

        protected override void OnFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            if (activeEditor != null && editingRow != e.FocusedRowHandle) CloseEditor();
            if (table != null) table.ShowFocusedCell(this);
            base.OnFocusedRowChanged(e);
        }

        internal override void OnFocusedColumnChanged()
        {
            if (table != null) table.ShowFocusedCell(this);
        }

        protected override void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            if (table != null && e.RowHandle >= 0 && e.RowHandle < table.RowCount) table.InvalidateRow(e.RowHandle);
            if (GridControl != null) GridControl.InvalidateFooter();
            base.OnCellValueChanged(e);
        }

        internal override void ShowRowError(int rowHandle, string errorText)
        {
            if (table != null && rowHandle >= 0 && rowHandle < table.RowCount) table.SetRowError(rowHandle, errorText);
        }

        internal override void ClearRowErrors()
        {
            if (table == null) return;
            for (int i = 0; i < table.RowCount; i++) table.SetRowError(i, string.Empty);
        }

        /// <summary>Gives a cell being drawn the row's appearance (RowStyle) and, without the focused-row appearance, no highlight.</summary>
        internal void ApplyRowStyle(int rowHandle, DataGridViewCellStyle style)
        {
            if (RowStyle != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                OnRowStyle(new RowStyleEventArgs(rowHandle, appearance));
                // Only the back and fore colors set in RowStyle reach the cell in this stub, while
                // DevExpress also applies other appearance settings, such as the font.
                if (appearance.Options.UseBackColor) style.BackColor = appearance.BackColor;
                if (appearance.Options.UseForeColor) style.ForeColor = appearance.ForeColor;
            }
            if (!optionsSelection.EnableAppearanceFocusedRow)
            {
                style.SelectionBackColor = style.BackColor;
                style.SelectionForeColor = style.ForeColor;
            }
        }

        protected virtual void OnRowStyle(RowStyleEventArgs e)
        {
            if (RowStyle != null) RowStyle(this, e);
        }

        /// <summary>The user moved the table's current cell.</summary>
        internal void OnTableCurrentCellChanged(int rowIndex, GridColumn column)
        {
            if (activeEditor != null && (editingRow != rowIndex || editingColumn != column)) CloseEditor();
            if (column != null) SetFocusedColumnCore(column);
            if (rowIndex == FocusedRowHandle) return;
            if (!ValidateRowOnLeave(FocusedRowHandle))
            {
                GridTable shown = table;
                if (shown != null && shown.IsHandleCreated)
                    shown.BeginInvoke(new MethodInvoker(delegate { if (table == shown) shown.ShowFocusedCell(this); }));
                return;
            }
            FocusedRowHandle = rowIndex;
        }

        #endregion

        #region check cells

        /// <summary>Whether a check cell's value is the checked value.</summary>
        internal bool IsChecked(object value, GridColumn column)
        {
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && check.ValueChecked != null && !(value is bool)) return check.ValueChecked.Equals(value);
            return value is bool && (bool)value;
        }

        /// <summary>Changes a check cell to the other state (CellValueChanging, then the value and CellValueChanged).</summary>
        internal void ToggleCheck(int rowHandle, GridColumn column)
        {
            if (!CanEditColumn(column) || GetRow(rowHandle) == null) return;
            bool check = !IsChecked(GetRowCellValue(rowHandle, column), column);
            RepositoryItemCheckEdit item = column.ColumnEdit as RepositoryItemCheckEdit;
            object value = item != null ? (check ? item.ValueChecked : item.ValueUnchecked) : check;
            RaiseCellValueChanging(rowHandle, column, value);
            SetRowCellValue(rowHandle, column, value);
        }

        #endregion

        #region in-place editor

        /// <summary>Opens the editor of the focused cell: made by the column's repository item, showing the cell's value.</summary>
        public override void ShowEditor()
        {
            GridControl grid = GridControl;
            if (activeEditor != null || grid == null || grid.MainView != this || table == null) return;
            grid.SyncTable();
            int rowHandle = FocusedRowHandle;
            GridColumn column = FocusedColumn;
            if (column == null || GetRow(rowHandle) == null || !CanEditColumn(column) || IsCheckColumn(column)) return;
            int columnIndex = table.IndexOf(column);
            if (columnIndex < 0 || rowHandle >= table.RowCount) return;
            BaseEdit editor = column.ColumnEdit != null ? column.ColumnEdit.CreateEditor() : new TextEdit();
            editor.EditValue = GetRowCellValue(rowHandle, column);
            activeEditor = editor;
            editingColumn = column;
            editingRow = rowHandle;
            editorModified = false;
            editor.EditValueChanged += Editor_EditValueChanged;
            editor.Leave += Editor_Leave;
            table.ShowFocusedCell(this);
            editor.Bounds = table.GetCellDisplayRectangle(columnIndex, rowHandle, false);
            table.Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Opens the editor with the text typed into the cell.</summary>
        internal void ShowEditor(string typedText)
        {
            ShowEditor();
            TextEdit textEdit = activeEditor as TextEdit;
            if (textEdit == null || textEdit.Properties.ReadOnly) return;
            textEdit.EditValue = typedText;
            textEdit.Select(typedText.Length, 0);
        }

        /// <summary>Takes the editor's value into the cell (if it was changed) and closes the editor.</summary>
        public override void CloseEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            editor.DoValidate();
            bool modified = editorModified;
            object value = editor.EditValue;
            int rowHandle = editingRow;
            GridColumn column = editingColumn;
            RemoveEditor();
            if (!modified) return;
            try
            {
                SetRowCellValue(rowHandle, column, value);
                ShowRowError(rowHandle, string.Empty);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                ShowRowError(rowHandle, ex.Message);
            }
        }

        /// <summary>Closes the editor without taking its value.</summary>
        public override void HideEditor()
        {
            if (activeEditor != null) RemoveEditor();
        }

        private void RemoveEditor()
        {
            BaseEdit editor = activeEditor;
            activeEditor = null;
            editingColumn = null;
            editor.EditValueChanged -= Editor_EditValueChanged;
            editor.Leave -= Editor_Leave;
            bool hadFocus = editor.ContainsFocus;
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus && table != null) table.Focus();
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != activeEditor) return;
            editorModified = true;
            RaiseCellValueChanging(editingRow, editingColumn, activeEditor.EditValue);
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            PopupBaseEdit popup = sender as PopupBaseEdit;
            if (sender == activeEditor && (popup == null || !popup.IsPopupOpen)) CloseEditor();
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>What is at a point of a grid view.</summary>
    public class GridHitInfo
    {
        /// <summary>
        /// In this stub only the row at the point is found, while DevExpress's GridHitInfo also
        /// reports the column and the kind of element at the point.
        /// </summary>
        internal GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        /// <summary>The row at the point; InvalidRowHandle when the point is on no row.</summary>
        public int RowHandle { get; private set; }

        /// <summary>Whether the point is on a row.</summary>
        public bool InRow
        {
            get { return RowHandle != GridControl.InvalidRowHandle; }
        }
    }

    /// <summary>Where a grid view's elements are: answers hit tests from the table's layout.</summary>
    public class GridViewInfo
    {
        private readonly GridView view;

        public GridViewInfo(GridView gridView)
        {
            view = gridView;
        }

        internal GridHitInfo CalcHitInfo(Point point)
        {
            int rowHandle = GridControl.InvalidRowHandle;
            GridTable table = view.Table;
            if (table != null)
            {
                DataGridView.HitTestInfo hit = table.HitTest(point.X, point.Y);
                if (hit.RowIndex >= 0 && hit.RowIndex < view.RowCount) rowHandle = hit.RowIndex;
            }
            return new GridHitInfo(rowHandle);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>Handles a grid view's table: supplies the cells' values and styles and turns the user's keys and clicks into focus changes, editors and the view's events.</summary>
    public class GridHandler
    {
        private readonly GridView view;

        public GridHandler(GridView gridView)
        {
            view = gridView;
        }

        internal void Attach(GridTable table)
        {
            table.CellValueNeeded += Table_CellValueNeeded;
            table.CellFormatting += Table_CellFormatting;
            table.CurrentCellChanged += Table_CurrentCellChanged;
            table.CellClick += Table_CellClick;
            table.ColumnWidthChanged += Table_ColumnWidthChanged;
            table.ColumnDisplayIndexChanged += Table_ColumnDisplayIndexChanged;
            table.Scroll += Table_Scroll;
            table.MouseDown += Table_MouseDown;
            table.MouseUp += Table_MouseUp;
            table.KeyDown += Table_KeyDown;
            table.KeyUp += Table_KeyUp;
            table.KeyPress += Table_KeyPress;
            table.DoubleClick += Table_DoubleClick;
        }

        internal void Detach(GridTable table)
        {
            table.CellValueNeeded -= Table_CellValueNeeded;
            table.CellFormatting -= Table_CellFormatting;
            table.CurrentCellChanged -= Table_CurrentCellChanged;
            table.CellClick -= Table_CellClick;
            table.ColumnWidthChanged -= Table_ColumnWidthChanged;
            table.ColumnDisplayIndexChanged -= Table_ColumnDisplayIndexChanged;
            table.Scroll -= Table_Scroll;
            table.MouseDown -= Table_MouseDown;
            table.MouseUp -= Table_MouseUp;
            table.KeyDown -= Table_KeyDown;
            table.KeyUp -= Table_KeyUp;
            table.KeyPress -= Table_KeyPress;
            table.DoubleClick -= Table_DoubleClick;
        }

        /// <summary>Enter opens the focused cell's editor; with an editor open, Enter takes its value and Escape drops it.</summary>
        internal bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            bool plain = (keyData & Keys.Modifiers) == Keys.None;
            GridTable table = view.Table;
            if (view.ActiveEditor != null)
            {
                if (key == Keys.Escape)
                {
                    view.HideEditor();
                    if (table != null) table.Focus();
                    return true;
                }
                if (key == Keys.Enter && plain)
                {
                    view.CloseEditor();
                    if (table != null) table.Focus();
                    return true;
                }
                return false;
            }
            if (key == Keys.Enter || key == Keys.Escape)
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                view.RaiseKeyDown(e);
                if (e.Handled) return true;
            }
            if (key == Keys.Enter && plain && view.FocusedColumn != null && view.CanEditColumn(view.FocusedColumn))
            {
                view.ShowEditor();
                return view.ActiveEditor != null;
            }
            return false;
        }

        private void Table_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ((GridTable)sender).ColumnAt(e.ColumnIndex);
            if (column == null) return;
            if (view.IsCheckColumn(column)) e.Value = view.IsChecked(view.GetRowCellValue(e.RowIndex, column), column);
            else e.Value = view.GetRowCellDisplayText(e.RowIndex, column);
        }

        private void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0) view.ApplyRowStyle(e.RowIndex, e.CellStyle);
        }

        private void Table_CurrentCellChanged(object sender, EventArgs e)
        {
            GridTable table = (GridTable)sender;
            if (table.Syncing || table.CurrentCell == null) return;
            view.OnTableCurrentCellChanged(table.CurrentCell.RowIndex, table.ColumnAt(table.CurrentCell.ColumnIndex));
        }

        private void Table_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn column = ((GridTable)sender).ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || column == null) return;
            if (view.IsCheckColumn(column)) view.ToggleCheck(e.RowIndex, column);
            else view.ShowEditor();
        }

        private void Table_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridTable table = (GridTable)sender;
            if (table.Syncing) return;
            GridColumn column = e.Column.Tag as GridColumn;
            if (column != null) column.SetWidthCore(e.Column.Width);
            view.CloseEditor();
            if (view.GridControl != null) view.GridControl.InvalidateFooter();
        }

        private void Table_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridTable table = (GridTable)sender;
            if (table.Syncing) return;
            List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in table.Columns) shown.Add(c);
            List<GridColumn> order = shown.OrderBy(c => c.DisplayIndex).Select(c => c.Tag as GridColumn).Where(c => c != null).ToList();
            view.SetVisibleOrder(order);
            if (view.GridControl != null) view.GridControl.InvalidateFooter();
        }

        private void Table_Scroll(object sender, ScrollEventArgs e)
        {
            view.CloseEditor();
            if (view.GridControl != null) view.GridControl.InvalidateFooter();
        }

        private void Table_MouseDown(object sender, MouseEventArgs e)
        {
            view.RaiseMouseDown(e);
        }

        private void Table_MouseUp(object sender, MouseEventArgs e)
        {
            view.RaiseMouseUp(e);
        }

        private void Table_KeyDown(object sender, KeyEventArgs e)
        {
            view.RaiseKeyDown(e);
            if (e.Handled || e.Modifiers != Keys.None) return;
            GridColumn column = view.FocusedColumn;
            if (e.KeyCode == Keys.F2)
            {
                view.ShowEditor();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space && column != null && view.IsCheckColumn(column))
            {
                view.ToggleCheck(view.FocusedRowHandle, column);
                e.Handled = true;
            }
        }

        private void Table_KeyUp(object sender, KeyEventArgs e)
        {
            view.RaiseKeyUp(e);
        }

        private void Table_KeyPress(object sender, KeyPressEventArgs e)
        {
            GridColumn column = view.FocusedColumn;
            if (char.IsControl(e.KeyChar) || e.KeyChar == ' ' && column != null && view.IsCheckColumn(column)) return;
            view.ShowEditor(e.KeyChar.ToString());
            if (view.ActiveEditor != null) e.Handled = true;
        }

        private void Table_DoubleClick(object sender, EventArgs e)
        {
            view.RaiseDoubleClick(e);
        }
    }
}
