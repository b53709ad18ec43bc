/*
 * Extends the advanced banded grid view for data bound through a BindingSource over a DataSet.
 * Text editors get the bound column's MaxLength, and rows with a missing non-nullable value are
 * rejected with a captioned error. Rows can be copied to quoted, tab-separated text and pasted
 * back from it. Copy works from all data rows, the selected rows or the selected cells. Paste
 * splits the text into lines, adds a grid row per line and writes each cell through AssignValue
 * and ConvertType into the focused DataRow. A failure in one cell is swallowed, so that cell is
 * left unchanged and the paste continues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Design;
using DevExpress.XtraGrid.Views.Base.Design;
using DevExpress.Utils;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using SELRIVAN.Commons.BrilaNor.Common;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using SELRIVAN.Commons.BrilaNor.Properties;

namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Represents a complicated banded grid control for the construction of the SELRIVAN application.
    /// </summary>
    public class SELRIVANAdvBandedGridView : AdvBandedGridView
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANAdvBandedGridView class.
        /// </summary>
        public SELRIVANAdvBandedGridView()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANAdvBandedGridView class using the specified owner grid control.
        /// </summary>
        /// <param name="grid">The grid control in which this grid view will be used.</param>
        public SELRIVANAdvBandedGridView(GridControl grid)
            : base(grid)
        {
            // Subscribing here covers both constructors, since the parameterless one passes a null
            // grid through this one, so every instance checks required columns.
            this.ValidateRow += new ValidateRowEventHandler(SELRIVANAdvBandedGridView_ValidateRow);
        }

        /// <summary>
        /// Returns value indicating the name of the view type.
        /// </summary>
        protected override string ViewName
        {
            // Reported as this view's type name instead of the base view's name.
            get { return "SELRIVANAdvBandedGridView"; }
        }

        /// <summary>
        /// Displays the in-place editor for the currently focused cell.
        /// </summary>
        public override void ShowEditor()
        {
            // The base call runs first because ActiveEditor only exists once an editor has been
            // shown.
            base.ShowEditor();

            // Any failure while reading the binding is swallowed and the editor stays open with no
            // length limit. Examples are no table under DataMember or no focused column.
            try
            {
                if (DataSource is BindingSource)
                {
                    BindingSource source = (BindingSource)DataSource;
                    if (source.DataSource is DataSet)
                    {
                        DataSet data = (DataSet)source.DataSource;
                        if (!String.IsNullOrEmpty(source.DataMember))
                        {
                            DataTable table = data.Tables[source.DataMember];
                            if (table.Columns.Contains(FocusedColumn.FieldName))
                            {
                                DataColumn column = table.Columns[FocusedColumn.FieldName];
                                // DataColumn.MaxLength is -1 when unlimited, so only a positive
                                // limit is copied; a column with MaxLength 20 caps the TextEdit at
                                // 20 characters. Other editor types are left alone.
                                if (ActiveEditor is TextEdit &&
                                    column.MaxLength > 0)
                                {
                                    TextEdit editor = (TextEdit)ActiveEditor;
                                    editor.Properties.MaxLength = column.MaxLength;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get selected rows as an arraylist.
        /// </summary>
        /// <returns></returns>
        public ArrayList GetSelectedRowObjects()
        {
            ArrayList list = new ArrayList();
            // Handles come back in selection order and may include group rows, which are expanded
            // below into every data row they contain.
            int[] selectedRowHandles = this.GetSelectedRows();
            if (selectedRowHandles.Length > 0)
            {
                object row;
                foreach (int index in selectedRowHandles)
                {
                    if (!this.IsGroupRow(index))
                    {
                        row = this.GetRow(index);
                        // The Contains check stops a row from being added twice when it is
                        // selected both on its own and through its group. Selecting a group
                        // holding handles 0 and 1 together with row 0 yields just those two rows.
                        if (!list.Contains(row))
                        {
                            list.Add(row);
                        }
                    }
                    else
                    {
                        list = GetSelectedRowObject(list, index);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Walks a group's children depth-first, adding data rows and recursing into nested groups.
        /// The same list is passed down and returned so every level fills one list.
        /// </summary>
        private ArrayList GetSelectedRowObject(ArrayList list, int index)
        {
            for (int i = 0; i < this.GetChildRowCount(index); i++)
            {
                int rowHandle = this.GetChildRowHandle(index, i);
                if (this.IsDataRow(rowHandle))
                {
                    object row = this.GetRow(rowHandle);
                    if (!list.Contains(row))
                    {
                        list.Add(row);
                    }
                }
                else if (this.IsGroupRow(rowHandle))
                {
                    list = GetSelectedRowObject(list, rowHandle);
                }
            }
            return list;
        }

        private void SELRIVANAdvBandedGridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Only rows backed by a DataRowView are checked; any other row object passes
            // validation untouched.
            if (e.Row is DataRowView)
            {
                DataRow row = ((DataRowView)e.Row).Row;
                foreach (DataColumn column in row.Table.Columns)
                {
                    // Columns are scanned in table order and the loop stops at the first
                    // non-nullable column holding DBNull, so the error names only that column.
                    if (!column.AllowDBNull &&
                        row[column] == DBNull.Value)
                    {
                        string columnCaption = String.Empty;
                        // The caption falls back from the grid column caption to the DataColumn
                        // caption to the column name. The grid column is null when this view has
                        // no column for that field.
                        GridColumn gridColumn = this.Columns.ColumnByFieldName(column.ColumnName);
                        if (gridColumn != null)
                        {
                            columnCaption = gridColumn.Caption;
                        }
                        else if (!String.IsNullOrEmpty(column.Caption))
                        {
                            columnCaption = column.Caption;
                        }
                        else
                        {
                            columnCaption = column.ColumnName;
                        }

                        // The caption is formatted into the resource message, and Valid set to
                        // false marks the row as not accepted.
                        e.ErrorText = String.Format(Resources.ERR_REQUIRETOINPUT, columnCaption);
                        e.Valid = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the copy content
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string GetSelectedValues(SELRIVANGridCopyParameter param)
        {
            string result = String.Empty;
            int[] rows = new int[0];

            // AllRow copies every data row handle from 0 to DataRowCount - 1, so selection is
            // ignored.
            if (param.CopyType == SELRIVANGridCopyParameter.CopyTypeEnum.AllRow)
            {
                // Data row handles run from 0 to DataRowCount - 1; with three data rows this gives
                // {0, 1, 2}.
                ArrayList al = new ArrayList();
                for (int i = 0; i < this.DataRowCount; i++)
                {
                    al.Add(i);
                }
                rows = (int[])al.ToArray(typeof(int));
            }
            else
            {
                // This list is used only by the whole-row branch below; the cell-selection branch
                // reads selected cells directly.
                rows = this.GetSelectedRows();
            }

            bool first = true;

            // Output goes cell by cell only for CurrentSelection in cell-select mode; every other
            // case writes whole rows across all visible columns.
            if (param.CopyType == SELRIVANGridCopyParameter.CopyTypeEnum.CurrentSelection &&
                this.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect)
            {
                int lastCellRow = -1;
                // scList records the distinct visible column indexes of the selected cells, and
                // its count only confirms that at least one cell is selected.
                SortedList scList = new SortedList();             

                foreach (GridCell cell in this.GetSelectedCells())
                {
                    int colIdx = cell.Column.VisibleIndex;
                    if (!scList.Contains(colIdx))
                    {
                        scList.Add(colIdx, colIdx);
                    }
                }

                if (scList.Count > 0)
                {
                    foreach (GridCell cell in this.GetSelectedCells())
                    {
                        // A tab separates consecutive cells with the same row handle and CRLF
                        // starts a new line when the handle changes, with nothing before the first
                        // cell. Cells (row 0, A), (row 0, B), (row 1, A) give "a", tab, "b", CRLF,
                        // "c", so the layout follows the order GetSelectedCells returns.
                        if (lastCellRow != -1 && lastCellRow == cell.RowHandle)
                        {
                            result += '\t'.ToString();
                        }
                        else if (lastCellRow != -1 && lastCellRow != cell.RowHandle)
                        {
                            result += '\r'.ToString() + '\n'.ToString();
                        }
                        // Each value is wrapped in double quotes; quotes inside the text are
                        // written as they are.
                        result += "\"" + this.GetRowCellDisplayTextForCopy(cell.RowHandle, cell.Column) + "\"";
                        lastCellRow = cell.RowHandle;
                    }
                }
            }
            else
            {
                // CRLF goes before every row except the first, and each row lists every visible
                // column tab-separated with no trailing tab. Two rows over columns A and B give
                // "a1", tab, "b1", CRLF, "a2", tab, "b2".
                foreach (int row in rows)
                {
                    if (!first)
                    {
                        result += '\r'.ToString() +
                                  '\n'.ToString();
                    }

                    for (int col = 0; col < this.VisibleColumns.Count; col++)
                    {
                        result += "\"" + this.GetRowCellDisplayTextForCopy(row, this.VisibleColumns[col]) + "\"";
                        if (col != this.VisibleColumns.Count - 1)
                        {
                            result += '\t'.ToString();
                        }
                    }
                    first = false;
                }
            }
            return result;
        }

        private string GetRowCellDisplayTextForCopy(int rowNumber, GridColumn column)
        {
            string result = string.Empty;
            if (column.ColumnEdit != null)
            {
                RepositoryItem item = column.ColumnEdit;
                // Check-box columns copy the raw bool as True or False instead of the editor's
                // display text; a non-bool value such as DBNull yields an empty string.
                if (item is RepositoryItemCheckEdit)
                {
                    object oValue = this.GetRowCellValue(rowNumber, column);
                    if (oValue != null &&
                        oValue is bool)
                    {
                        result = Convert.ToBoolean(oValue).ToString();
                    }
                }
                else
                {
                    result = this.GetRowCellDisplayText(rowNumber, column);
                }
            }
            else
            {
                result = this.GetRowCellDisplayText(rowNumber, column);
            }
            return result;
        }

        /// <summary>
        /// Paste the string
        /// </summary>
        /// <param name="param"></param>
        /// <param name="csvData"></param>
        public void PasteToNewRow(SELRIVANGridPasteParameter param, string csvData)
        {
            bool first = true;

            // Null or empty text pastes nothing.
            if (!String.IsNullOrEmpty(csvData))
            {
                // Remove unnecessary character
                csvData = csvData.Replace('\r'.ToString(), string.Empty);

                // With CR characters already gone, a CRLF break splits on LF alone and no stray CR
                // ends up in the last cell of a line.
                string[] lines = SELRIVANControlCommon.SplitForCSV(csvData, '\n'.ToString(), false, false);
                string[] headers = new string[0];

                ArrayList primaryKeyList = new ArrayList();

                // Key column names come only from a BindingSource over a DataSet that holds the
                // DataMember table. For any other binding the list stays empty and no column is
                // treated as a key.
                if (this.DataSource != null &&
                    this.DataSource is BindingSource)
                {
                    BindingSource bindSource = ((BindingSource)this.DataSource);
                    if (bindSource.DataSource != null)
                    {
                        if (bindSource.DataSource is DataSet)
                        {
                            DataSet dataSet = (DataSet)bindSource.DataSource;
                            if (!String.IsNullOrEmpty(bindSource.DataMember))
                            {
                                if (dataSet.Tables.Contains(bindSource.DataMember))
                                {
                                    DataTable table = dataSet.Tables[bindSource.DataMember];

                                    foreach (DataColumn key in table.PrimaryKey)
                                    {
                                        // Copy the primary keys
                                        primaryKeyList.Add(key.ColumnName);
                                    }
                                }
                            }
                        }
                    }
                }

                if (lines.Length > 0)
                {
                    foreach (string line in lines)
                    {
                        // Blank lines are skipped without clearing first, so the first non-empty
                        // line is the one that may be a title line.
                        if (!String.IsNullOrEmpty(line))
                        {
                            // When IsIncludeTitleLine is set, the first non-empty line becomes the
                            // headers (see the else branch below); every other line becomes one
                            // pasted row.
                            if (!first || (first && !param.IsIncludeTitleLine))
                            {
                                string[] strs = SELRIVANControlCommon.SplitForCSV(line, '\t'.ToString(), false, true);

                                int focus = this.FocusedRowHandle;
                                // A row is added for every line except the first line when the
                                // focused handle is negative, as on the new item row. In that case
                                // the first line fills the focused row. With a title line, first
                                // is already false for each data line, so every data line adds a
                                // row.
                                if (focus >= 0 || !first)
                                {
                                    this.AddNewRow();
                                }

                                DataRow row = this.GetFocusedDataRow();
                                // If there is still no focused DataRow, one more row is added so
                                // the line has a target.
                                if (row == null)
                                {
                                    this.AddNewRow();
                                    row = this.GetFocusedDataRow();
                                }
                                if (row != null)
                                {
                                    if (!param.IsIncludeTitleLine)
                                    {
                                        // Without a title line, values map by position onto
                                        // visible columns. len is the smaller of the value count
                                        // and the visible column count, so extra values or extra
                                        // columns are ignored.
                                        int len = strs.Length < this.VisibleColumns.Count ? strs.Length : this.VisibleColumns.Count;
                                        // Avoid Primary Key column
                                        int moveArray = 0;
                                        for (int col = 0; col < len; col++)
                                        {
                                            GridColumn gridColumn = null;
                                            // Visible column col + moveArray receives value col;
                                            // moveArray grows each time a key column is skipped,
                                            // and this check stops once the columns run out.
                                            if (this.VisibleColumns.Count > col + moveArray)
                                            {
                                                gridColumn = this.VisibleColumns[col + moveArray];
                                                if (gridColumn != null)
                                                {
                                                    string fieldName = gridColumn.FieldName;
                                                    bool available = true;
                                                    // For a key column, SetNewNumber marks it
                                                    // unavailable so the value is dropped.
                                                    // AvoidPrimaryKeyField instead shifts the value to
                                                    // the next visible column and makes it available
                                                    // again, without checking whether that column is
                                                    // also a key. With columns ID (key), Name and Qty
                                                    // and values Apple and 3, Apple goes to Name and 3
                                                    // to Qty.
                                                    if (primaryKeyList.Contains(fieldName))
                                                    {
                                                        if (param.SetNewNumber)
                                                        {
                                                            available = false;
                                                        }
                                                        if (param.AvoidPrimaryKeyField)
                                                        {
                                                            fieldName = null;
                                                            moveArray++;
                                                            if (this.VisibleColumns.Count > col + moveArray)
                                                            {
                                                                gridColumn = this.VisibleColumns[col + moveArray];
                                                                fieldName = gridColumn.FieldName;
                                                                available = true;
                                                            }
                                                        }
                                                    }

                                                    if (!String.IsNullOrEmpty(fieldName))
                                                    {
                                                        // Conversion or assignment errors are swallowed,
                                                        // leaving this cell unchanged while the rest of the
                                                        // line is still pasted.
                                                        try
                                                        {
                                                            if (available)
                                                            {
                                                                AssignValue(param, row, gridColumn, strs[col]);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Each header is matched to visible columns by caption or
                                        // field name. A header matching no column is ignored, and
                                        // one matching several columns fills each of them.
                                        for (int i = 0; i < headers.Length; i++)
                                        {
                                            string fieldName = headers[i];
                                            string value = strs.Length > i ? strs[i] : null;
                                            foreach (GridColumn column in this.VisibleColumns)
                                            {
                                                if (fieldName == column.Caption ||
                                                    fieldName == column.FieldName)
                                                {
                                                    // In case of that copied table has the primary key column
                                                    bool available = true;
                                                    // Here only SetNewNumber affects key columns;
                                                    // AvoidPrimaryKeyField plays no part when headers
                                                    // are used.
                                                    if (primaryKeyList.Contains(column.FieldName))
                                                    {
                                                        if (param.SetNewNumber)
                                                        {
                                                            available = false;
                                                        }
                                                    }

                                                    try
                                                    {
                                                        if (available)
                                                        {
                                                            // strs[i] is read directly, so when a line has fewer
                                                            // values than headers the index throws and the catch
                                                            // leaves that cell unchanged.
                                                            AssignValue(param, row, column, strs[i]);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // The filled row is committed before the next line adds
                                    // another.
                                    this.UpdateCurrentRow();
                                }
                            }
                            else
                            {
                                // The header line is split with the overload that takes a char
                                // separator.
                                headers = SELRIVANControlCommon.SplitForCSV(line, '\t');
                            }
                            first = false;
                        }
                    }
                }
            }
        }

        private void AssignValue(SELRIVANGridPasteParameter param, DataRow row, GridColumn column, string text)
        {
            object cellValue = null;
            RepositoryItem editor = column.ColumnEdit;

            string fieldName = column.FieldName;
            // The target type comes from the DataTable column for the grid column's field; a field
            // missing from the table throws here and is caught by the paste loop.
            Type fieldType = row.Table.Columns[fieldName].DataType;

            if (param.DBValueFromDisplay &&
                editor != null)
            {
                // A grid lookup editor maps pasted display text back to a key: each row index of
                // the lookup view is compared and a match writes that index's key value. The loop
                // does not stop at a match, so the last match wins, and with no match the cell
                // keeps its value.
                if (editor is RepositoryItemGridLookUpEdit)
                {
                    RepositoryItemGridLookUpEdit lookUp = (RepositoryItemGridLookUpEdit)editor;
                    for (int i = 0; i < lookUp.View.RowCount; i++)
                    {
                        string displayText = lookUp.GetDisplayText(i);
                        if (displayText == text)
                        {
                            object valueMember = lookUp.GetKeyValue(i);

                            row[fieldName] = this.ConvertType(fieldType, valueMember);
                        }
                    }
                }
                else
                {
                    // Other editors, and every column when DBValueFromDisplay is off, take the
                    // pasted text converted straight to the column type.
                    row[fieldName] = this.ConvertType(fieldType, text);
                }
            }
            else
            {
                row[fieldName] = this.ConvertType(fieldType, text);
            }
        }

        private object ConvertType(Type fieldType, object value)
        {
            object returnValue = null;
            // Strings for decimal columns are parsed with NumberStyles.Any in the current culture,
            // so group separators, currency symbols and parentheses are accepted; under en-US,
            // $1,234.50 becomes 1234.50.
            if (value is string &&
                fieldType == typeof(decimal))
            {
                string stringValue = value.ToString();
                decimal decimalValue = decimal.Zero;
                System.Globalization.NumberStyles style = System.Globalization.NumberStyles.Any;
                System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
                if (decimal.TryParse(stringValue, style, cultureInfo, out decimalValue))
                {
                    returnValue = decimalValue;
                }
                else
                {
                    // decimal.Parse uses the narrower default number style, so text rejected above
                    // throws here and the exception reaches the paste loop's catch.
                    returnValue = decimal.Parse(stringValue);
                }
            }
            else
            {
                // All other types go through Convert.ChangeType, which throws for text it cannot
                // convert, such as an empty string for an int column.
                returnValue = Convert.ChangeType(value, fieldType);
            }
            return returnValue;
        }
    }

    /// <summary>
    /// Contains specific settings and methods for drawing non-classic banded views - i.e. <i>AdvBandedGridView</i>.
    /// </summary>
    public class SELRIVANAdvBandedGridViewHandler : AdvBandedGridHandler
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANAdvBandedGridViewHandler class with the specified options.
        /// </summary>
        /// <param name="gridView">The AdvBandedGridView whose settings are to be set to a new View handler.</param>
        public SELRIVANAdvBandedGridViewHandler(AdvBandedGridView gridView) : base(gridView) { }
    }

    /// <summary>
    /// Contains all the information required to draw non-classic banded views - i.e. <i>AdvBandedGridView</i>.
    /// </summary>
    public class SELRIVANAdvBandedGridViewViewInfo : AdvBandedGridViewInfo
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANAdvBandedGridViewViewInfo class.
        /// </summary>
        /// <param name="gridView">Instance of the AdvBandedGridView for which the view info is being initialized.</param>
        public SELRIVANAdvBandedGridViewViewInfo(AdvBandedGridView gridView) : base(gridView) { }
    }
}
