/*
 * Turns a grid view into a pick list that tracks chosen rows and exposes them as one delimited
 * string of ValueMember values. Selection lives in _SelectedRowCache, keyed by DataRow. In
 * MultiSelect mode, mouse clicks and focus moves update it through ClickMethodForMultiSelect,
 * using the remembered Ctrl and Shift state. In CheckBox mode, edits to the boolean column named
 * by SelectedFieldName update it through the cell-changing handler. RowStyle paints each row from
 * the cache. Setting SelectedList keeps the string in _TempSelectedList and matches it against the
 * current rows; the row-count handler reapplies that string whenever the row set changes, and the
 * cell-changed handler refreshes it from the grid.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Handler;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using SELRIVAN.Commons.BrilaNor.Properties;
using DevExpress.XtraGrid;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    public class SELRIVANSimpleListGridView : SELRIVANGridView
    {
        /// <summary>
        /// Makes OnVisibleChanged apply its option setup only on the first visibility change.
        /// </summary>
        private bool _IsFirstTime = true;
        /// <summary>
        /// Each entry uses the same DataRow as key and value, so Contains tests membership by row.
        /// SetSelectedList replaces the whole table rather than editing it.
        /// </summary>
        private Hashtable _SelectedRowCache = new Hashtable();
        /// <summary>
        /// Its string value identifies a row in SelectedList. When empty, the MultiSelect getter
        /// emits nothing and SetSelectedList matches no rows.
        /// </summary>
        private string _ValueMember;

        #region properties

        [DefaultValue("")]
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        /// <summary>
        /// Used both to join values in the getter and to split the string in SetSelectedList, so a
        /// value containing this character splits into two entries.
        /// </summary>
        private char _ListDelimiterChar = ',';
        [DefaultValue(',')]
        public char ListDelimiterChar
        {
            get { return _ListDelimiterChar; }
            set { _ListDelimiterChar = value; }
        }

        public enum SelectionDisplayModeEnum
        {
            MultiSelect,
            CheckBox
        }
        /// <summary>
        /// Read by OnVisibleChanged only on the first show, so changing it later leaves the editing
        /// options from that first setup in place.
        /// </summary>
        private SelectionDisplayModeEnum _SelectionDisplayMode;
        [DefaultValue(SelectionDisplayModeEnum.MultiSelect)]
        public SelectionDisplayModeEnum SelectionDisplayMode
        {
            get { return _SelectionDisplayMode; }
            set { _SelectionDisplayMode = value; }
        }

        /// <summary>
        /// Boolean column that acts as the check box in CheckBox mode and is the only column left
        /// editable there. When empty, CheckBox mode neither reads nor clears any selection.
        /// </summary>
        private string _SelectedFieldName;
        [DefaultValue("")]
        public string SelectedFieldName
        {
            get { return _SelectedFieldName; }
            set { _SelectedFieldName = value; }
        }

        [DefaultValue("")]
        public string SelectedList
        {
            // MultiSelect joins the ValueMember of each cached row in Hashtable enumeration order,
            // which need not match grid order. CheckBox scans row handles 0 through RowCount-1 and
            // takes those whose check cell is true. Example: with ',' and the rows for ids 3 and 7
            // checked, the result is "3,7". With nothing selected the result is an empty string.
            get
            {
                char i_ListDelimiterChar = ListDelimiterChar;
                string l_Result = string.Empty;

                if (SelectionDisplayMode == SELRIVANSimpleListGridView.SelectionDisplayModeEnum.MultiSelect)
                {
                    foreach (DictionaryEntry de in _SelectedRowCache)
                    {
                        DataRow dr = (DataRow)de.Value;
                        if (!string.IsNullOrEmpty(ValueMember))
                        {
                            string value = dr[ValueMember].ToString();

                            // A delimiter goes in only before the second and later items, so there
                            // is none at either end.
                            if (l_Result != string.Empty)
                            {
                                l_Result += i_ListDelimiterChar.ToString();
                            }
                            l_Result += value;
                        }
                    }
                }
                else if (SelectionDisplayMode == SELRIVANSimpleListGridView.SelectionDisplayModeEnum.CheckBox
                    && !string.IsNullOrEmpty(SelectedFieldName))
                {
                    GridColumn column = this.Columns[SelectedFieldName];
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        object cellData = GetRowCellValue(i, column);
                        // Null or DBNull check cells count as unchecked.
                        if (cellData == null || cellData == DBNull.Value)
                            continue;
                        if (cellData != null && bool.Parse(Convert.ToString(cellData) ) == true)
                        {
                            bool inList = Convert.ToBoolean(cellData);
                            if (inList == true)
                            {
                                DataRowView row = (DataRowView)this.GetRow(i);
                                string value = row.Row[ValueMember].ToString();
                                if (l_Result != string.Empty)
                                {
                                    l_Result += i_ListDelimiterChar.ToString();
                                }
                                l_Result += value;
                            }
                        }
                    }
                }

                return l_Result;
            }
            set
            {
                // The raw string is kept so gridView_RowCountChanged can apply it again when the
                // rows are reloaded.
                _TempSelectedList = value;
                SetSelectedList(value);
            }
        }
        private string _TempSelectedList;

        /// <summary>
        /// Rows in _SelectedRowCache get the Selected colours and all others the UnSelected
        /// colours. Each BackColor2 is assigned as a second back colour only when it differs from
        /// the matching BackColor.
        /// </summary>
        private Color _SelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        public Color SelectedForeColor
        {
            get { return _SelectedForeColor; }
            set { _SelectedForeColor = value; }
        }
        private Color _SelectedBackColor = System.Drawing.SystemColors.ActiveCaption;
        public Color SelectedBackColor
        {
            get { return _SelectedBackColor; }
            set { _SelectedBackColor = value; }
        }
        private Color _SelectedBackColor2 = System.Drawing.SystemColors.ActiveCaption;
        public Color SelectedBackColor2
        {
            get { return _SelectedBackColor2; }
            set { _SelectedBackColor2 = value; }
        }

        private Color _UnSelectedForeColor = System.Drawing.SystemColors.WindowText;
        public Color UnSelectedForeColor
        {
            get { return _UnSelectedForeColor; }
            set { _UnSelectedForeColor = value; }
        }
        private Color _UnSelectedBackColor = System.Drawing.SystemColors.Window;
        public Color UnSelectedBackColor
        {
            get { return _UnSelectedBackColor; }
            set { _UnSelectedBackColor = value; }
        }
        private Color _UnSelectedBackColor2 = System.Drawing.SystemColors.Window;
        public Color UnSelectedBackColor2
        {
            get { return _UnSelectedBackColor2; }
            set { _UnSelectedBackColor2 = value; }
        }

        /// <summary>
        /// Applied to every row, whether selected or not.
        /// </summary>
        private Color _BorderColor = System.Drawing.SystemColors.WindowFrame;
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }

        #endregion

        /// <summary>
        /// Read-only comes only from an SELRIVANGridControl host; any other host counts as editable.
        /// </summary>
        private bool IsReadOnly
        {
            get
            {
                bool l_Result = false;
                if (this.GridControl != null && this.GridControl is SELRIVANGridControl)
                {
                    SELRIVANGridControl l_Grid = (SELRIVANGridControl)this.GridControl;
                    if (l_Grid != null)
                    {
                        l_Result = l_Grid.IsReadOnly();
                    }
                }
                return l_Result;
            }
        }

        #region constructors

        public SELRIVANSimpleListGridView() : this(null) { }

        /// <summary>
        /// Wires the handlers that keep _SelectedRowCache, _TempSelectedList and the row painting
        /// in step with each other.
        /// </summary>
        public SELRIVANSimpleListGridView(GridControl grid)
            : base(grid)
        {
            this.RowStyle += new RowStyleEventHandler(gridView_RowStyle);
            this.MouseDown += new MouseEventHandler(gridView_MouseDown);
            this.MouseUp += new MouseEventHandler(gridView_MouseUp);
            this.KeyDown += new KeyEventHandler(gridView_KeyDown);
            this.KeyUp += new KeyEventHandler(gridView_KeyUp);
            this.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            this.RowCountChanged += new EventHandler(gridView_RowCountChanged);
            this.CellValueChanging += new CellValueChangedEventHandler(gridView_CellValueChanging);
            this.CellValueChanged += new CellValueChangedEventHandler(gridView_CellValueChanged);
        }

        #endregion

        /// <summary>
        /// Runs its setup on the first visibility change only: filtering, grouping and focus
        /// highlighting are turned off, leaving the RowStyle colours as the visible cue for
        /// selection. MultiSelect makes the view non-editable, because selection comes from clicks.
        /// CheckBox turns off the grid's own multi-select and leaves only the SelectedFieldName
        /// column editable, and the view is editable only when the host grid is not read-only.
        /// </summary>
        protected override void OnVisibleChanged()
        {
            base.OnVisibleChanged();

            if (_IsFirstTime)
            {
                this.OptionsCustomization.AllowFilter = false;
                this.OptionsCustomization.AllowGroup = false;
                this.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.OptionsView.ShowGroupPanel = false;
                this.OptionsSelection.InvertSelection = true;
                this.OptionsSelection.EnableAppearanceFocusedRow = false;
                FocusRectStyle = DrawFocusRectStyle.None;

                if (SelectionDisplayMode == SelectionDisplayModeEnum.MultiSelect)
                {
                    OptionsBehavior.Editable = false;
                    FocusRectStyle = DrawFocusRectStyle.None;

                }
                else
                {
                    this.OptionsSelection.MultiSelect = false;
                    this.OptionsBehavior.Editable = !IsReadOnly;
                    foreach (GridColumn c in this.Columns)
                    {
                        if (c.FieldName != SelectedFieldName)
                        {
                            c.OptionsColumn.AllowEdit = false;
                            c.OptionsColumn.ReadOnly = true;
                        }
                        else
                        {
                            c.OptionsColumn.AllowEdit = true;
                            c.OptionsColumn.ReadOnly = false;
                        }
                    }
                }

                _IsFirstTime = false;
            }
        }

        /// <summary>
        /// Applies the last requested list again whenever the row set changes, for example when
        /// data arrives after SelectedList was set. While the flag is set, ClearSelectedList skips
        /// RefreshData and gridView_CellValueChanged leaves _TempSelectedList alone while check
        /// cells are rewritten.
        /// </summary>
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            _IsRowCountChanging = true;
            SetSelectedList(_TempSelectedList);
            _IsRowCountChanging = false;
        }

        /// <summary>
        /// Lets SetSelectedList clear and rewrite the selection even when the host grid is
        /// read-only.
        /// </summary>
        private bool _IsSettingList = false;
        public void ClearSelectedList()
        {
            // Does nothing while read-only, except when called from SetSelectedList.
            if (!this.IsReadOnly || _IsSettingList)
            {
                // In CheckBox mode only the check cells are reset to false; the cache itself is
                // not emptied here.
                if (SelectionDisplayMode == SelectionDisplayModeEnum.MultiSelect)
                {
                    _SelectedRowCache.Clear();
                }
                else if (SelectionDisplayMode == SelectionDisplayModeEnum.CheckBox
                    && !string.IsNullOrEmpty(SelectedFieldName))
                {
                    GridColumn column = this.Columns[SelectedFieldName];
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        SetRowCellValue(i, column, false);
                    }
                }
                if (this != null && !_IsRowCountChanging)
                {
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Splits the string and compares each piece with the ValueMember text of every row,
        /// collecting matching row handles in rows (each handle once) and their DataRows in
        /// l_Selected. It then clears the current selection, ticks the check cell of each matched
        /// row in CheckBox mode, and replaces the cache. Example: "2,5,2" against ids 1, 2 and 5
        /// selects the rows for 2 and 5 once each. Matching is exact, so "2, 5" misses 5 because of
        /// the space. Each row must be a DataRowView for the cast to succeed.
        /// </summary>
        private void SetSelectedList(string selectedList)
        {
            char i_ListDelimiterChar = ListDelimiterChar;
            string l_TempSelectedList = selectedList;
            _IsSettingList = true;

            Hashtable l_Selected = new Hashtable();
            if (!string.IsNullOrEmpty(l_TempSelectedList))
            {
                string[] arr = l_TempSelectedList.Split(new char[] { i_ListDelimiterChar });
                Hashtable rows = new Hashtable();
                foreach (string i_ValueMember in arr)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        DataRowView row = (DataRowView)this.GetRow(i);
                        if (!string.IsNullOrEmpty(ValueMember))
                        {
                            string value = row.Row[ValueMember].ToString();
                            if (i_ValueMember == value)
                            {
                                if (!rows.Contains(i) )
                                { 
                                    rows.Add(i, i);
                                    l_Selected[row.Row] = row.Row;
                                }
                            }
                        }
                    }
                }

                // Clearing comes before ticking so that no earlier check mark survives;
                // _IsSettingList lets the clear run even when the grid is read-only.
                ClearSelectedList();
                if (!string.IsNullOrEmpty(SelectedFieldName))
                {
                    GridColumn column = this.Columns[SelectedFieldName];
                    foreach (DictionaryEntry row in rows)
                    {
                        if (SelectionDisplayMode == SelectionDisplayModeEnum.CheckBox)
                        {
                            SetRowCellValue((int)row.Key, column, true);
                        }
                    }
                }
                // Assigned only after the clear, so the cache holds just the rows matched by the
                // new list.
                _SelectedRowCache = l_Selected;
            }
            else
            {
                // A null or empty string only clears the selection.
                ClearSelectedList();
            }
            _IsSettingList = false;
        }

        /// <summary>
        /// Colours a row by whether its DataRow is in the cache. When GetRow returns null, the
        /// appearance is left unchanged.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            DataRowView rowv = (DataRowView)this.GetRow(e.RowHandle);

            if (rowv == null)
                return;

            DataRow dr = rowv.Row;

            bool isSelected = false;

            if (_SelectedRowCache.Contains(dr))
            {
                isSelected = true;
            }
            e.Appearance.BorderColor = BorderColor;
            if (isSelected)
            {
                e.Appearance.ForeColor = SelectedForeColor;
                e.Appearance.BackColor = SelectedBackColor;
                if (SelectedBackColor != SelectedBackColor2)
                {
                    e.Appearance.BackColor2 = SelectedBackColor2;
                }
                
            }
            else
            {
                e.Appearance.ForeColor = UnSelectedForeColor;
                e.Appearance.BackColor = UnSelectedBackColor;
                if(UnSelectedBackColor!=UnSelectedBackColor2)
                {
                    e.Appearance.BackColor2 = UnSelectedBackColor2;
                }
            }
        }

        /// <summary>
        /// Set on key down and reset by any key up, then read by ClickMethodForMultiSelect to tell
        /// a Ctrl toggle, a Shift range and a plain click apart.
        /// </summary>
        bool _IsControlKeyDown = false;
        bool _IsShiftKeyDown = false;
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            _IsControlKeyDown = (e.Modifiers & Keys.Control) == Keys.Control;
            _IsShiftKeyDown = (e.Modifiers & Keys.Shift) == Keys.Shift;
        }
        private void gridView_KeyUp(object sender, KeyEventArgs e)
        {
            _IsControlKeyDown = false;
            _IsShiftKeyDown = false;
        }

        /// <summary>
        /// Set when the focused row changes between mouse down and mouse up. The focus change has
        /// already updated the selection, so MouseUp then skips its own update and the click is not
        /// applied twice.
        /// </summary>
        bool _IsMoved = false;
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            _IsMoved = false;
        }
        /// <summary>
        /// Covers clicks on the row that already has focus, where FocusedRowChanged does not fire.
        /// If no row has had focus yet and the click hits row 0, _PreviousRow becomes 0, so a Shift
        /// range has an anchor of 0 instead of -1.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.IsReadOnly && SelectionDisplayMode == SelectionDisplayModeEnum.MultiSelect)
            {
                GridHitInfo hit = this.CalcHitInfo(e.X, e.Y);
                if (_PreviousRow == -1 && hit.RowHandle == 0)
                {
                    _PreviousRow = 0;
                }
                if (!_IsMoved && hit.InRow)
                {
                    DataRowView row = (DataRowView)GetRow(this.FocusedRowHandle);
                    if (row != null)
                    {
                        ClickMethodForMultiSelect(row.Row, this.FocusedRowHandle, _PreviousRow);
                    }
                }
            }
            _IsMoved = false;
        }

        /// <summary>
        /// Anchor for Shift ranges: the last focused row handle, or -1 before any row has had
        /// focus.
        /// </summary>
        int _PreviousRow = -1;
        /// <summary>
        /// Applies the selection rule as soon as focus moves, by mouse or keyboard, using the
        /// previously focused row as the range anchor. It also sets _IsMoved so the MouseUp that
        /// follows does not apply the rule again.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            _IsMoved = true;

            if (!IsReadOnly && SelectionDisplayMode == SelectionDisplayModeEnum.MultiSelect)
            {
                DataRowView row = (DataRowView)GetRow(this.FocusedRowHandle);
                if (row != null)
                {
                    ClickMethodForMultiSelect(row.Row, e.FocusedRowHandle, e.PrevFocusedRowHandle);
                }
            }
            _PreviousRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// Ctrl toggles only this row. Shift clears the selection, then selects every row handle
        /// from the lower of currentRow and previousRow to the higher, inclusive. A plain click
        /// leaves this row as the only one selected. Example: previous 2 and current 5 with Shift
        /// selects rows 2, 3, 4 and 5.
        /// </summary>
        private void ClickMethodForMultiSelect(DataRow row, int currentRow, int previousRow)
        {
            if (row != null)
            {
                bool rowIsSelected = _SelectedRowCache.Contains(row);
                if (_IsControlKeyDown)
                {
                    if (!rowIsSelected)
                    {
                        if (!_SelectedRowCache.Contains(row))
                        {
                            _SelectedRowCache[row] = row;
                        }
                    }
                    else
                    {
                        if (_SelectedRowCache.Contains(row))
                        {
                            _SelectedRowCache.Remove(row);
                        }
                    }
                }
                else if (_IsShiftKeyDown)
                {
                    int start = 0;
                    int end = 0;
                    if (currentRow < previousRow)
                    {
                        start = currentRow;
                        end = previousRow;
                    }
                    else
                    {
                        start = previousRow;
                        end = currentRow;
                    }
                    ClearSelectedList();

                    for (int i = start; i <= end; i++)
                    {
                        DataRowView row2 = (DataRowView)this.GetRow(i);
                        if (row2 != null)
                        {
                            _SelectedRowCache[row2.Row] = row2.Row;
                        }
                    }
                }
                else
                {
                    ClearSelectedList();
                    _SelectedRowCache[row] = row;
                }
            }

            // Runs even when row is null, so RowStyle repaints every row from the updated cache.
            this.RefreshData();
        }

        /// <summary>
        /// Mirrors an edit of the check column into the cache while the edit is in progress: true
        /// adds the row, while false or null removes it. UpdateCurrentRow runs after a change in
        /// any column, not only the check column.
        /// </summary>
        private void gridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (SelectionDisplayMode == SelectionDisplayModeEnum.CheckBox
                        && e.Column.FieldName == SelectedFieldName)
            {
                bool showInList = false;

                if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                {
                    showInList = true;
                }

                DataRowView rowv = (DataRowView)this.GetRow(e.RowHandle);

                if (rowv != null)
                {
                    DataRow dr = rowv.Row;

                    if (showInList)
                    {
                        if (!_SelectedRowCache.Contains(dr))
                        {
                            _SelectedRowCache[dr] = dr;
                        }
                    }
                    else
                    {
                        if (_SelectedRowCache.Contains(dr))
                        {
                            _SelectedRowCache.Remove(dr);
                        }
                    }
                }
            }
            this.UpdateCurrentRow(); 
        }

        private bool _IsRowCountChanging = false;
        /// <summary>
        /// Keeps _TempSelectedList in step with user edits, so a later row-count change applies the
        /// current selection instead of the string first assigned. It is skipped while the list is
        /// being applied again.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!_IsRowCountChanging)
            {
                _TempSelectedList = SelectedList;
            }
        }

        protected override string ViewName
        {
            get { return "SELRIVANSimpleListGridView"; }
        }
    }

    /// <summary>
    /// Passes the view to the base handler and adds no behaviour of its own.
    /// </summary>
    public class SELRIVANSimpleListGridHandler : GridHandler
    {
        public SELRIVANSimpleListGridHandler(GridView gridView) : base(gridView) 
        {
        }
    }

    public class SELRIVANSimpleListGridViewInfo : GridViewInfo
    {
        public SELRIVANSimpleListGridViewInfo(GridView gridView) : base(gridView) { }
    }
}
