/*
 * Exercises the grid and editor controls without a database: two editors through the
 * IMBCReadableControl interface, a simple list view whose selected value follows the focused row,
 * and a banded view's copy and paste. The grid tests follow the same steps. They build a
 * DataTable, add columns with AddColumns, bind the data and show the grid on a Form. Only then do
 * they focus, read or paste rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using Xunit;

namespace SELRIVAN.Tests
{
    public class BrilaNorTests
    {
        /// <summary>
        /// Adds one visible column per name, using the name as both caption and bound field, so a
        /// column's title and its field are the same text.
        /// </summary>
        private static void AddColumns(GridView view, params string[] fieldNames)
        {
            foreach (string fieldName in fieldNames)
            {
                GridColumn column = new GridColumn();
                column.Caption = fieldName;
                column.FieldName = fieldName;
                column.Visible = true;
                view.Columns.Add(column);
            }
        }

        [Fact]
        public void EditorsKeepTheirValueAndSwitchReadOnlyThroughTheInterface()
        {
            using (SELRIVANTextEdit text = new SELRIVANTextEdit())
            using (SELRIVANButtonEdit button = new SELRIVANButtonEdit())
            {
                // Both editors go through the same read-only and enabled checks by way of the
                // interface, and each ends the loop disabled.
                foreach (IMBCReadableControl editor in new IMBCReadableControl[] { text, button })
                {
                    editor.SetReadOnly(true);
                    Assert.True(editor.IsReadOnly());
                    editor.SetReadOnly(false);
                    Assert.False(editor.IsReadOnly());
                    editor.SetEnabled(false);
                    Assert.False(editor.IsEnabled());
                }

                text.EditValue = "見積";
                Assert.Equal("見積", text.EditValue);
                Assert.False(text.IsNull());
                // SetNull stores DBNull.Value rather than null, and IsNull then reports true.
                text.SetNull();
                Assert.Equal(DBNull.Value, text.EditValue);
                Assert.True(text.IsNull());

                // An empty string counts as null for IsNull. A non-string value such as the int 12
                // is kept as it is and is not null.
                button.EditValue = string.Empty;
                Assert.True(button.IsNull());
                button.EditValue = 12;
                Assert.Equal(12, button.EditValue);
                Assert.False(button.IsNull());
            }
        }

        [Fact]
        public void SimpleListGridPicksTheFocusedRowsValue()
        {
            DataTable table = new DataTable("Item");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add("A1", "Apple");
            table.Rows.Add("B2", "Banana");
            table.Rows.Add("C3", "Cherry");

            using (Form form = new Form())
            {
                SELRIVANGridControl grid = new SELRIVANGridControl();
                SELRIVANSimpleListGridView view = new SELRIVANSimpleListGridView(grid);
                grid.MainView = view;
                AddColumns(view, "Code", "Name");
                view.ValueMember = "Code";
                grid.DataSource = table;
                form.Controls.Add(grid);
                // The grid sits on a shown form with its data bound before any row is focused or
                // read.
                form.Show();

                view.FocusedRowHandle = 1;
                Assert.Equal("Banana", view.GetRowCellValue(1, view.Columns["Name"]));
                // With ValueMember "Code", SelectedList gives the focused row's Code: handle 1 is
                // the second row, Banana, so "B2".
                Assert.Equal("B2", view.SelectedList);

                // Setting SelectedList to a code is expected to read back as that same code.
                view.SelectedList = "C3";
                Assert.Equal("C3", view.SelectedList);
                Assert.Equal("Cherry", view.GetRowCellValue(2, view.Columns["Name"]));
            }
        }

        [Fact]
        public void BandedGridCopiesRowsAndPastesThemAsNewRowsByTitle()
        {
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("Item");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Price", typeof(decimal));
            // The primary key on Code is what lets Rows.Find look up the pasted rows below.
            table.PrimaryKey = new DataColumn[] { table.Columns["Code"] };
            table.Rows.Add("A1", 100m);
            table.Rows.Add("B2", 250m);

            using (Form form = new Form())
            {
                SELRIVANGridControl grid = new SELRIVANGridControl();
                SELRIVANAdvBandedGridView view = new SELRIVANAdvBandedGridView(grid);
                grid.MainView = view;
                AddColumns(view, "Code", "Price");
                grid.DataSource = new BindingSource(dataSet, "Item");
                form.Controls.Add(grid);
                form.Show();

                SELRIVANGridCopyParameter copy = new SELRIVANGridCopyParameter();
                copy.CopyType = SELRIVANGridCopyParameter.CopyTypeEnum.AllRow;
                // An AllRow copy takes every row, puts each value in double quotes, puts a tab
                // between cells and CRLF between rows, with none after the last row: "A1" tab
                // "100", then "B2" tab "250".
                Assert.Equal("\"A1\"\t\"100\"\r\n\"B2\"\t\"250\"", view.GetSelectedValues(copy));

                SELRIVANGridPasteParameter paste = new SELRIVANGridPasteParameter();
                paste.IsIncludeTitleLine = true;
                // With IsIncludeTitleLine the first line names the columns, so Price and Code are
                // matched by title although their order differs from the grid's. "1,500" is read
                // as 1500m, and each data line becomes a new row: 2 stored + 2 pasted = 4.
                view.PasteToNewRow(paste, "Price\tCode\r\n1,500\tC3\r\n7\tD4");

                Assert.Equal(4, table.Rows.Count);
                Assert.Equal(1500m, table.Rows.Find("C3")["Price"]);
                Assert.Equal(7m, table.Rows.Find("D4")["Price"]);
            }
        }
    }
}
