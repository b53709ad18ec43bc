/*
 * Drives the universal-type screens end to end inside a throwaway test database. It opens the list
 * form, creates a type through its data form, and fills the modal system-data dialog from an
 * Application.Idle handler. After saving, it reads the stored row back through the local rule and
 * checks its XML system text. It then opens the type's entries from the list, checks that the grid
 * columns follow the dialog settings, and adds two entries whose codes and order numbers it
 * verifies. Helpers walk the control tree depth-first, press toolbar items and wait until each
 * data control is no longer busy.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    /// <summary>
    /// J13 through its screens (needs a display: run under Xvfb): the type list, a type with its system-data dialog, and
    /// the entries of the type.
    /// </summary>
    public class UniversalScreensTests
    {
        [Fact]
        public void TypeWithSystemDataAndItsEntriesAreSavedFromTheScreens()
        {
            ScreenThread.Run(delegate
            {
                using (new TestDatabase())
                {
                    // The list form is created by name and must open successfully in View mode
                    // with an empty parameter table before it is shown.
                    MBCDBFormBase list = (MBCDBFormBase)SELRIVANCommon.CreateInstance("UniversalListForm");
                    Assert.True(list.OpenForm(new SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum.View, new Hashtable())));
                    list.Show();
                    Click(list, "新規");
                    // Single fails the test if the toolbar click opened no type form or more than
                    // one.
                    UniversalTypeDataForm typeForm = Application.OpenForms.OfType<UniversalTypeDataForm>().Single();
                    Bound(typeForm, "Name").EditValue = "Quote_Status";
                    Bound(typeForm, "DisplayValue").EditValue = "見積状態";

                    // The settings dialog is modal: fill it in once it shows, as the user would, and press OK (a failure closes it).
                    EventHandler fillDialog = null;
                    Exception dialogFailure = null;
                    // The handler is declared before it is assigned so that it can remove itself;
                    // it checks on every idle pass and unsubscribes before acting, so the dialog
                    // is filled only once.
                    fillDialog = delegate
                    {
                        UniversalSystemEditForm dialog = Application.OpenForms.OfType<UniversalSystemEditForm>().SingleOrDefault();
                        if (dialog != null && dialog.Visible)
                        {
                            Application.Idle -= fillDialog;
                            try
                            {
                                GridView settings = Grid(dialog);
                                // Example: the assertion requires the new row to focus Code, the
                                // editor takes "Name", then the Name cell is set to 状態名 and
                                // CanSetting to true.
                                AddGridRow(settings, "Code", "Name", "Name", "状態名", "CanSetting", true);
                                // Marking Text1 as not settable is what later hides the Text1
                                // column in the entries grid.
                                AddGridRow(settings, "Code", "Text1", "CanSetting", false);
                                Find<SELRIVANButton>(dialog, "OK").PerformClick();
                            }
                            catch (Exception ex)
                            {
                                // Keeping the exception and closing the dialog lets the blocking
                                // click return, so the assertion after it reports the failure.
                                dialogFailure = ex;
                                dialog.Close();
                            }
                        }
                    };
                    // This must be registered before the click, because the click does not return
                    // until the dialog closes.
                    Application.Idle += fillDialog;
                    Find<SELRIVANButton>(typeForm, "システムデータ設定").PerformClick();
                    Assert.Null(dialogFailure);
                    Click(typeForm, "登録");
                    // The save runs in data controls that may still be busy, so they must settle
                    // before the database is read directly.
                    Wait(typeForm, false);

                    UniversalLocalRule rule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                    IDbConnection connection = TestDatabase.Open(rule);
                    // The saved type is read on a separate connection from the rows returned for
                    // the code "00000000" and picked by Name; Single fails on a missing or
                    // duplicated name.
                    UniversalLocalDataSet.CMN_UniversalRow type = rule.GetDataByUniversalTypeCode(this, connection, null, null, null, "00000000").Cast<UniversalLocalDataSet.CMN_UniversalRow>().Single(r => r.Name == "Quote_Status");
                    // Saving must assign an eight-digit code, and the form's bound UniversalCode
                    // editor must show the same value.
                    Assert.Matches("^[0-9]{8}$", type.UniversalCode);
                    Assert.Equal(type.UniversalCode, Bound(typeForm, "UniversalCode").EditValue);
                    UniversalSystemDataSet systemData = new UniversalSystemDataSet();
                    // SystemText1 holds the dialog's settings as XML, which is loaded into a
                    // system data set so the Text1 row can be checked.
                    SELRIVANCommon.ReadXMLString(systemData, type.SystemText1);
                    Assert.False(systemData.SystemTable.FindByCode("Text1").CanSetting);
                    typeForm.Close();

                    // The new type is in the list: its entries open from there.
                    GridView types = Grid(list);
                    // The row is found by scanning handles 0 to RowCount - 1, so the list must
                    // already show the new type without a manual refresh.
                    types.FocusedRowHandle = Enumerable.Range(0, types.RowCount).Single(i => (string)types.GetDataRow(i)["Name"] == "Quote_Status");
                    Click(list, "明細編集");
                    UniversalDataForm dataForm = Application.OpenForms.OfType<UniversalDataForm>().Single();
                    GridView entries = Grid(dataForm);
                    // The column setup must mirror the dialog: Text1 hidden, and Name visible with
                    // the caption typed there.
                    Assert.False(entries.Columns.Cast<GridColumn>().Single(c => c.FieldName == "Text1").Visible);
                    GridColumn name = entries.Columns.Cast<GridColumn>().Single(c => c.FieldName == "Name");
                    Assert.True(name.Visible);
                    Assert.Equal("状態名", name.Caption);
                    foreach (string entryName in new[] { "Open", "Closed" })
                    {
                        Click(dataForm, "新規");
                        // Each pass adds a row, writes the name into the focused new row, saves
                        // it, and waits before the next entry.
                        entries.SetRowCellValue(entries.FocusedRowHandle, name, entryName);
                        Click(dataForm, "更新");
                        Wait(dataForm, false);
                    }

                    UniversalLocalDataSet.CMN_UniversalDataTable saved = rule.GetDataByUniversalTypeCode(this, connection, null, null, null, type.UniversalCode);
                    // Entries are expected in the order they were added, with codes 00000001 and
                    // 00000002 and OrderNo values of 10 and 20.
                    Assert.Equal(new[] { "Open:00000001:10", "Closed:00000002:20" }, saved.Cast<UniversalLocalDataSet.CMN_UniversalRow>().Select(r => r.Name + ":" + r.UniversalCode + ":" + r.OrderNo));
                    // Passing true closes the form first and then waits for its controls.
                    Wait(dataForm, true);
                    list.Close();
                    connection.Close();
                }
            });
        }

        /// <summary>Clicks the tool bar button with the caption, as the user would (a disabled one does nothing).</summary>
        private static void Click(Form form, string caption)
        {
            // The first ToolStrip in depth-first order is used, and exactly one of its items must
            // carry the caption; DoEvents then processes the messages the click queued.
            Find<ToolStrip>(form, null).Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Lets the data controls of the form (closed first when asked) finish their background jobs.</summary>
        private static void Wait(Form form, bool close)
        {
            // The controls are collected before the form may be closed, then each one is polled
            // until IsBusy is false.
            ArrayList controls = ((MBCDBFormBase)form).GetMBCDBCOntrolBaseArray();
            if (close)
            {
                form.Close();
            }
            foreach (MBCDBControlBase control in controls)
            {
                ScreenThread.WaitUntil(() => !control.IsBusy);
            }
            Application.DoEvents();
        }

        private static GridView Grid(Control root)
        {
            // This takes the first grid control found depth-first and requires its main view to be
            // a GridView.
            return (GridView)Find<SELRIVANGridControl>(root, null).MainView;
        }

        /// <summary>
        /// Clicks the grid's new-item row twice, as a hurried user may, types the first value (field, value) into the editor
        /// the new row opens, moves to the cells of the other values and gives them, and posts the row.
        /// </summary>
        private static void AddGridRow(GridView view, params object[] values)
        {
            // OnClick is protected on Control, so reflection raises it on the new-row label; it is
            // raised twice on purpose.
            Label newItemRow = Find<Label>(view.GridControl, "Click here to add a new row");
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            click.Invoke(newItemRow, new object[] { EventArgs.Empty });
            click.Invoke(newItemRow, new object[] { EventArgs.Empty });
            Assert.Equal(values[0], view.FocusedColumn.FieldName);
            view.ActiveEditor.EditValue = values[1];
            view.CloseEditor();
            // The remaining values are read as field/value pairs starting at index 2, so the array
            // length must be even or values[i + 1] is out of range.
            for (int i = 2; i < values.Length; i += 2)
            {
                view.FocusedColumn = view.Columns.Cast<GridColumn>().Single(c => c.FieldName == (string)values[i]);
                view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, values[i + 1]);
            }
            view.UpdateCurrentRow();
        }

        /// <summary>The editor bound to the field.</summary>
        private static DevExpress.XtraEditors.BaseEdit Bound(Control root, string field)
        {
            // The DataBindings indexer yields null for an unbound property, and Single requires
            // exactly one editor bound to the field.
            return (DevExpress.XtraEditors.BaseEdit)All(root).Single(c => c.DataBindings["EditValue"] != null && c.DataBindings["EditValue"].BindingMemberInfo.BindingField == field);
        }

        private static T Find<T>(Control root, string text) where T : Control
        {
            // A null text matches any control of the type, and First throws if nothing matches.
            return All(root).OfType<T>().First(c => text == null || c.Text == text);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            // Descendants are yielded lazily in pre-order, each parent before its children.
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
