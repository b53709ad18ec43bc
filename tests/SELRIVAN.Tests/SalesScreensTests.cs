/*
 * Drives the sales screens as a user would, on one screen thread. RunScreens shows a MainForm and
 * a main menu over fresh databases, and each scenario opens screens through OpenFromMenu. The
 * scenarios work the screens through helpers that find bar buttons by caption, editors by bound
 * field and grids by type. A modal dialog blocks the click that opened it, so a 100 ms timer runs
 * AnswerDialogs inside the dialog's message loop. There, message boxes are recorded and closed, or
 * answered Yes once. Other modal forms get the next handler from the dialogs queue, so a handler
 * must be queued before its click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    /// <summary>
    /// The sales screens (SELRIVAN.Applications.MBCERP.Sales.ObleNex) through their forms as a user drives them: the
    /// main menu's buttons, bar buttons found by caption, values typed into the editors bound to a field, grid cells,
    /// and the modal dialogs (file choosers, the quick header) answered by a timer. Background jobs are waited for by pumping messages.
    /// </summary>
    public class SalesScreensTests
    {
        /// <summary>
        /// Texts of message boxes seen during a scenario. Any entry fails the run once the scenario
        /// ends and is appended to the failure message.
        /// </summary>
        private readonly List<string> errors = new List<string>();
        /// <summary>
        /// Handlers for modal forms that are not message boxes, used one per newly seen modal form
        /// in the order those forms appear.
        /// </summary>
        private readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        private MainForm main;
        private SELRIVANMainMenuFormBase menu;
        /// <summary>
        /// A one-shot switch: the next message box gets Yes and the flag is cleared, and scenarios
        /// wait for that clearing.
        /// </summary>
        private bool answerYes;

        [Fact]
        public void TemplateIsUploadedThenANewQuoteIsBuiltAndExportedWithIt()
        {
            RunScreens(delegate
            {
                // Template: a new record in ExportExcelDataForm, saved, then its workbook uploaded.
                string templateFile = Path.Combine(TestDatabase.Folder, "template.xml");
                // Each sheet holds one placeholder per row in its first column. The sizes typed
                // below match: 見積 has 3 rows and 1 column, 明細 has 2 rows and 明細2 has 1 row.
                File.WriteAllText(templateFile, Workbook(
                    Sheet("見積", "$SLM_Quote.QuoteName$", "$SLM_QuoteHeader.MyCompanyName$", "{$SLM_QuoteHeader.ExciseDuty$:#,0}"),
                    Sheet("明細", "$SLM_QuoteDetail.QuoteItemName_1$", "$SLM_QuoteDetail.QuoteItemName_2$"),
                    Sheet("明細2", "$SLM_QuoteDetail.QuoteItemName_1$")), Encoding.UTF8);
                Form templates = OpenFromMenu("ExportExcelListForm");
                Click(templates, "新規(&N)");
                Form templateForm = Application.OpenForms.OfType<MBCDBFormBase>().Single(f => f.Name == "ExportExcelDataForm");
                ExportExcelDataControl templateControl = Find<ExportExcelDataControl>(templateForm);
                Type(templateControl, "TemplateFileName", "見積書");
                Type(templateControl, "SheetName", "見積");
                Type(templateControl, "DetailSheetName", "明細");
                Type(templateControl, "DetailSheetName2", "明細2");
                Type(templateControl, "HeaderSheetName", "見積");
                // Every sheet is 1 column wide, and the second detail sheet is also 1 row high
                // with 1 item.
                foreach (string field in new[] { "SheetMaxX", "HeaderSheetMaxX", "DetailSheetMaxX", "DetailSheet2MaxX", "DetailSheet2MaxY", "MaxItems2" })
                {
                    Type(templateControl, field, 1);
                }
                foreach (string field in new[] { "SheetMaxY", "HeaderSheetMaxY", "DetailSheetMaxY", "MaxItems" })
                {
                    // DetailSheetMaxY and MaxItems get 2 for the two detail rows, and the main and
                    // header sheets get 3.
                    Type(templateControl, field, field == "DetailSheetMaxY" || field == "MaxItems" ? 2 : 3);
                }
                Click(templateForm, "保存(&S)");
                WaitWhileBusy(templateControl);
                // The chooser handler is queued before the click that opens the file dialog.
                dialogs.Enqueue(ChooseFile(templateFile));
                Click(templateForm, "アップロード(&U)");
                // The upload has finished once the list row holds bytes in TemplateData and the
                // download button is enabled.
                WaitUntil(() => View(templates).GetDataRow(0)["TemplateData"] is byte[] && Enabled(templateForm, "ダウンロード(&W)"));

                // Quote: a new one from the quote list (tax rate 8% in the code master); its record saved first, then its
                // quick header edited.
                SLMFormCommon.GetSystemSetting(this, "SLM_ExciseDutyRate", 0.08m);
                Form quotes = OpenFromMenu("QuoteListForm");
                Click(quotes, "新規(&N)");
                QuoteDataForm quoteForm = Application.OpenForms.OfType<QuoteDataForm>().Single();
                QuoteDataControl quoteControl = Find<QuoteDataControl>(quoteForm);
                QuoteHeaderDataControl header = Find<QuoteHeaderDataControl>(quoteControl);
                Type(quoteControl, "QuoteName", "サーバー更新");
                Type(quoteControl, "CustomerName", "山田商事");
                Click(quoteForm, "見積保存(&S)");
                WaitWhileBusy(quoteControl);

                SelectTab(header, "自社情報");
                dialogs.Enqueue(dialog =>
                {
                    QuoteQuickHeaderControl quickHeader = Find<QuoteQuickHeaderControl>(dialog);
                    Type(quickHeader, "MyCompanyName", "株式会社セルリバン");
                    Descendants(quickHeader, false).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                // This click returns only after the modal quick header dialog has been closed by
                // the queued handler, so the stored setting can be checked right after.
                Descendants(header, false).OfType<Button>().Single(b => b.Text == "デフォルトデータ編集").PerformClick();
                Assert.Contains("株式会社セルリバン", main.GetSettingValue("SLM_QuickHeader"));

                // Version 1 starts from the quick header and the quote; then two lines.
                Click(quoteControl, "キャンセル(&C)");
                Click(quoteControl, "新規(&N)");
                // A new version starts from the quick header's company name and the quote's
                // subject.
                Assert.Equal("株式会社セルリバン", Shown(header, "MyCompanyName"));
                Assert.Equal("サーバー更新", Shown(header, "QuoteName"));
                Click(quoteControl, "保存(&S)");
                WaitWhileBusy(header);
                SelectTab(header, "明細");
                Click(header, "リスト編集(&E)");
                GridView lines = View(Find<QuoteDetailListControl>(header));
                // Two lines: 1000 × 3 = 3000 and 500 × 2 = 1000.
                foreach (object[] line in new[] { new object[] { "サーバー", 1000m, 3m }, new object[] { "設定作業", 500m, 2m } })
                {
                    lines.AddNewRow();
                    lines.SetRowCellValue(lines.FocusedRowHandle, lines.Columns["QuoteItemName"], line[0]);
                    lines.SetRowCellValue(lines.FocusedRowHandle, lines.Columns["UnitPrice"], line[1]);
                    lines.SetRowCellValue(lines.FocusedRowHandle, lines.Columns["Quantity"], line[2]);
                }
                Click(header, "保存(&S)");

                // The list shows the quote's amount, tax (rate from the code master) and total.
                GridView list = View(quotes);
                // 3000 + 1000 = 4000, shown as "4,000" once the list has caught up.
                WaitUntil(() => list.GetRowCellDisplayText(0, list.Columns["QuoteAmount"]) == "4,000");
                // 8% of 4000 is 320, so the total 4320 shows as "4,320".
                decimal tax = 320m;
                Assert.Equal(new[] { "4,000", tax.ToString("#,0"), (4000m + tax).ToString("#,0") },
                    new[] { "QuoteAmount", "ExciseDuty", "AmountSales" }.Select(c => list.GetRowCellDisplayText(0, list.Columns[c])));

                // Export with the uploaded template (listed once the quote screen has read the templates).
                WaitUntil(() => quoteControl.ExportExcelBindingSource.Count == 1);
                // The only combo box on the form's own bars is the template picker.
                ToolStripComboBox template = Descendants(quoteForm, false).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripComboBox>()).Single();
                template.ComboBox.DroppedDown = true;
                template.SelectedItem = "見積書";
                template.ComboBox.DroppedDown = false;
                // The save dialog gets this path from the handler queued next.
                string exported = Path.Combine(TestDatabase.Folder, "exported.xls");
                dialogs.Enqueue(ChooseFile(exported));
                Click(quoteForm, "Excel出力(&X)");
                WaitUntil(() => File.Exists(exported) && Enabled(quoteForm, "Excel出力(&X)"));
                Excel.Workbook book = new Excel.Application().Workbooks.Open(exported);
                // Rows 1 to 3 of the 見積 sheet hold the quote name, the company name and the
                // formatted tax, in the order of the template's placeholders.
                Assert.Equal(new object[] { "サーバー更新", "株式会社セルリバン", tax.ToString("#,0") },
                    Enumerable.Range(1, 3).Select(row => book.Sheets["見積"].Cells[row, 1].Value));
                // QuoteItemName_1 and QuoteItemName_2 take the first and second detail lines.
                Assert.Equal(new object[] { "サーバー", "設定作業" }, Enumerable.Range(1, 2).Select(row => book.Sheets["明細"].Cells[row, 1].Value));
            });
        }

        [Fact]
        public void StoredQuoteOpensFromTheListAndItsVersionAndItselfAreCopied()
        {
            RunScreens(delegate
            {
                // The quote is stored through the rules, without the screens.
                string quoteCode = SaveQuote();
                Form quotes = OpenFromMenu("QuoteListForm");
                Click(quotes, "検索(&F)");
                // The search has to finish before 参照(&V) can open its row.
                WaitWhileBusy(Find<QuoteListControl>(quotes));
                Click(quotes, "参照(&V)");
                QuoteDataForm quoteForm = Application.OpenForms.OfType<QuoteDataForm>().Single();
                QuoteDataControl quoteControl = Find<QuoteDataControl>(quoteForm);
                QuoteHeaderDataControl header = Find<QuoteHeaderDataControl>(quoteControl);
                GridView lines = View(Find<QuoteDetailListControl>(header));
                // The lines load after the form opens, so the test waits for them before reading.
                WaitUntil(() => lines.RowCount == 1);
                Assert.Equal(quoteCode, Shown(quoteControl, "QuoteCode"));
                Assert.Equal("山田商事", Shown(header, "CustomerName"));
                Assert.Equal("サーバー一式", lines.GetRowCellValue(0, lines.Columns["QuoteItemName"]));

                // The version put in edit puts the quote in Add mode; its save stores the stored quote's new subject.
                Click(quoteForm, "キャンセル(&C)");
                Click(quoteControl, "編集(&E)");
                Type(quoteControl, "QuoteName", "サーバー入替");
                Click(quoteForm, "見積保存(&S)");
                WaitWhileBusy(quoteControl);
                // Reads the stored quote through its rule on a connection of its own, closed by
                // the using.
                QuoteLocalRule quoteRule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
                using (TestDatabase.Open(quoteRule))
                {
                    Assert.Equal("サーバー入替", quoteRule.GetDataByCode(null, null, quoteCode)[0].QuoteName);
                }

                // Version 2 copied from version 1 and made the main one.
                Click(quoteControl, "キャンセル(&C)");
                Click(quoteControl, "バージョンコピー(&p)");
                // The copy is done once "/ 2" appears on the control's bars, the copied line is
                // loaded and メイン変更(&h) is enabled.
                WaitUntil(() => BarButtons(quoteControl, "/ 2").Any() && lines.RowCount == 1 && Enabled(quoteControl, "メイン変更(&h)"));
                WaitWhileBusy(quoteControl);
                Click(quoteControl, "メイン変更(&h)");
                // The list row's PrimaryVersion turns to 2, and the button turns off because
                // version 2 is now the main one.
                WaitUntil(() => 2.Equals(View(quotes).GetDataRow(0)["PrimaryVersion"]) && !Enabled(quoteControl, "メイン変更(&h)"));
                WaitWhileBusy(quoteControl);

                // The whole quote copied into a new one, which opens in its own form.
                WaitUntil(() => Enabled(quoteForm, "見積コピー(&Q)"));
                Click(quoteForm, "見積コピー(&Q)");
                // The copied quote opens as a second QuoteDataForm and gets its own code.
                WaitUntil(() => Application.OpenForms.OfType<QuoteDataForm>().Count() == 2);
                QuoteDataControl copyControl = Find<QuoteDataControl>(Application.OpenForms.OfType<QuoteDataForm>().Single(f => f != quoteForm));
                string copyCode = (string)Shown(copyControl, "QuoteCode");
                Assert.NotEqual(quoteCode, copyCode);
                GridView copiedLines = View(Find<QuoteDetailListControl>(copyControl));
                WaitUntil(() => copiedLines.RowCount == 1);
                Assert.Equal("サーバー一式", copiedLines.GetRowCellValue(0, copiedLines.Columns["QuoteItemName"]));

                // With the stored line deleted, a new line is numbered after the lines that remain.
                Click(header, "リスト編集(&E)");
                lines.GetDataRow(0).Delete();
                lines.AddNewRow();
                // The only stored line was deleted, so none remain and the new line gets "1".
                Assert.Equal("1", lines.GetDataRow(lines.FocusedRowHandle)["LineItemNo"]);
            });
        }

        [Fact]
        public void NewTemplateCancelledOnAnEmptyListLeavesBothFileButtonsDisabled()
        {
            RunScreens(delegate
            {
                // The only row, a new one, is rejected: view mode with no current template, and no error box.
                Form templates = OpenFromMenu("ExportExcelListForm");
                Click(templates, "新規(&N)");
                Form templateForm = Application.OpenForms.OfType<MBCDBFormBase>().Single(f => f.Name == "ExportExcelDataForm");
                Type(Find<ExportExcelDataControl>(templateForm), "TemplateFileName", "見積書");
                // Cancelling asks a question. AnswerDialogs answers it with Yes and clears the
                // flag.
                answerYes = true;
                Click(templateForm, "キャンセル(&C)");
                WaitUntil(() => !answerYes);
                Assert.False(Enabled(templateForm, "アップロード(&U)") || Enabled(templateForm, "ダウンロード(&W)"));
            });
        }

        // A stored quote: version 1 for 山田商事 with one line.
        private string SaveQuote()
        {
            // All three rules work through the connection opened for quoteRule and share one
            // transaction.
            QuoteLocalRule quoteRule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
            QuoteHeaderLocalRule headerRule = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
            QuoteDetailLocalRule detailRule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
            IDbConnection connection = TestDatabase.Open(quoteRule);
            IDbTransaction transaction = connection.BeginTransaction();
            QuoteLocalDataSet.SLM_QuoteRow quote = new QuoteLocalDataSet().SLM_Quote.NewSLM_QuoteRow();
            quote.RowID = Guid.NewGuid();
            quoteRule.UserDataAdd(this, connection, transaction, quote);
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow header = new QuoteHeaderLocalDataSet().SLM_QuoteHeader.NewSLM_QuoteHeaderRow();
            header.RowID = Guid.NewGuid();
            // QuoteCode is not set on the quote here but read after UserDataAdd. The same holds
            // for the header's QuoteHeaderCode and Version used below.
            header.QuoteCode = quote.QuoteCode;
            header.QuoteName = "サーバー更新";
            header.CustomerName = "山田商事";
            header.IssueDate = DateTime.Today;
            headerRule.UserDataAdd(this, connection, transaction, header);
            QuoteDetailLocalDataSet.SLM_QuoteDetailRow line = new QuoteDetailLocalDataSet().SLM_QuoteDetail.NewSLM_QuoteDetailRow();
            line.RowID = Guid.NewGuid();
            line.QuoteCode = quote.QuoteCode;
            line.QuoteHeaderCode = header.QuoteHeaderCode;
            line.Version = header.Version;
            line["QuoteItemName"] = "サーバー一式";
            line.OrderNumber = 10;
            line.AmountPrice = 1000m;
            line.IsTaxable = true;
            // Only the detail row is added to its table before it is stored.
            line.Table.Rows.Add(line);
            detailRule.UserDataAdd(this, connection, transaction, line);
            transaction.Commit();
            connection.Close();
            // The scenario compares this code with what the screens show.
            return quote.QuoteCode;
        }

        #region driving the screens

        /// <summary>
        /// Runs the scenario on a screen thread (ScreenThread) under the main window with a main menu, against fresh copies
        /// of the databases. Message boxes fail the test, but for one question answered Yes when the scenario asks for it
        /// (answerYes).
        /// </summary>
        private void RunScreens(Action scenario)
        {
            try
            {
                // The scenario and the timer both run on the screen thread, and a failure there
                // reaches the catch below.
                ScreenThread.Run(delegate
                {
                    // Modal forms handled so far, so each one is handled only once.
                    HashSet<Form> answered = new HashSet<Form>();
                    // A Windows Forms timer ticks on the thread that created it, and it keeps
                    // ticking while a modal dialog's message loop runs.
                    System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
                    watcher.Interval = 100;
                    watcher.Tick += delegate { AnswerDialogs(answered); };
                    watcher.Start();
                    try
                    {
                        using (new TestDatabase())
                        {
                            main = new MainForm();
                            main.Show();
                            menu = new SELRIVANMainMenuFormBase();
                            menu.MdiParent = main;
                            menu.Show();
                            try
                            {
                                scenario();
                                // Message boxes that were closed did not stop the scenario, so the
                                // texts they recorded are checked here.
                                Assert.Empty(errors);
                            }
                            finally
                            {
                                // The list is a snapshot because disposing forms changes
                                // Application.OpenForms.
                                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                                {
                                    form.Dispose();
                                }
                            }
                        }
                    }
                    finally
                    {
                        watcher.Dispose();
                    }
                });
            }
            catch (Exception ex)
            {
                // Keeps the original failure as the inner exception and adds any recorded message
                // box texts.
                throw new Exception(ex.Message + (errors.Count > 0 ? " / shown: " + string.Join(" | ", errors) : string.Empty), ex);
            }
        }

        /// <summary>Opens a screen by its registered name through a standard button of the main menu.</summary>
        private Form OpenFromMenu(string formName)
        {
            // A new button is registered as a standard button for formName, and clicking it opens
            // that screen the way the menu does.
            Button button = new Button();
            button.Text = formName;
            menu.Controls.Add(button);
            menu.AddStandardButton(button, formName);
            button.PerformClick();
            // Exactly one MDI child with that name must exist, or Single throws.
            return main.MdiChildren.Single(f => f.Name == formName);
        }

        private void AnswerDialogs(HashSet<Form> answered)
        {
            // The list is a snapshot because handlers can close forms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // answered.Add returns false for a form seen before, so each modal form is handled
                // once, even when no handler is left for it.
                if (form.Visible && form.Modal && answered.Add(form))
                {
                    // A form with a private msgbox_text field is treated as a message box, and its
                    // text is read by reflection.
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (message != null && answerYes)
                    {
                        answerYes = false;
                        // Captions are compared with & removed, so a mnemonic caption such as
                        // "&Yes" matches.
                        Descendants(form, true).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                    }
                    else if (message != null)
                    {
                        errors.Add((string)message.GetValue(form));
                        form.Close();
                    }
                    else if (dialogs.Count > 0)
                    {
                        // With an empty queue the form is left as it is.
                        dialogs.Dequeue()(form);
                    }
                }
            }
        }

        /// <summary>Types the path into the file dialog's name box and presses Open or Save.</summary>
        private static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                // The first combo box in DropDown style is taken as the file name box.
                Descendants(dialog, true).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(dialog, true).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        private static void WaitUntil(Func<bool> condition)
        {
            ScreenThread.WaitUntil(condition);
        }

        private static void WaitWhileBusy(MBCDBControlBase control)
        {
            // Waits until the control's IsBusy turns false.
            WaitUntil(() => !control.IsBusy);
        }

        /// <summary>The controls inside root; data controls nested in it are entered only when asked.</summary>
        private static IEnumerable<Control> Descendants(Control root, bool intoDataControls)
        {
            foreach (Control child in root.Controls)
            {
                // A nested data control is itself yielded, and only its children are skipped when
                // intoDataControls is false.
                yield return child;
                if (intoDataControls || !(child is MBCDBControlBase))
                {
                    foreach (Control control in Descendants(child, intoDataControls))
                    {
                        yield return control;
                    }
                }
            }
        }

        private static T Find<T>(Control root)
        {
            // Searches depth-first into nested data controls and returns the first match, throwing
            // when there is none.
            return Descendants(root, true).OfType<T>().First();
        }

        private static GridView View(Control root)
        {
            // The first grid found, with its MainView cast to GridView.
            return (GridView)Find<DevExpress.XtraGrid.GridControl>(root).MainView;
        }

        private static IEnumerable<ToolStripItem> BarButtons(Control scope, string caption)
        {
            // Only bars outside nested data controls count, so the same caption on a form and on
            // its inner control stay apart, as with キャンセル(&C).
            return Descendants(scope, false).OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()).Where(item => item.Text == caption);
        }

        private static bool Enabled(Control scope, string caption)
        {
            // False when no item has the caption or when none of them is enabled.
            return BarButtons(scope, caption).Any(item => item.Enabled);
        }

        /// <summary>Clicks the enabled bar button with this caption on the scope's own bars.</summary>
        private static void Click(Control scope, string caption)
        {
            ToolStripItem[] items = BarButtons(scope, caption).Where(item => item.Enabled).ToArray();
            // Exactly one enabled match is required, and the message gives the count otherwise.
            Assert.True(items.Length == 1, "enabled buttons " + caption + ": " + items.Length);
            items[0].PerformClick();
        }

        private static BaseEdit Editor(Control scope, string field)
        {
            // The first editor bound to the field outside nested data controls, throwing when none
            // is bound.
            return Descendants(scope, false).OfType<BaseEdit>()
                .First(editor => editor.DataBindings.Cast<Binding>().Any(binding => binding.BindingMemberInfo.BindingField == field));
        }

        /// <summary>Types a value into the editor bound to the field and leaves it (the binding takes the value).</summary>
        private static void Type(Control scope, string field, object value)
        {
            BaseEdit editor = Editor(scope, field);
            Assert.False(editor.Properties.ReadOnly, field + " is read-only");
            editor.EditValue = value;
            // WriteValue pushes the value into the bound source at once, without waiting for the
            // editor to be validated.
            editor.DataBindings["EditValue"].WriteValue();
        }

        private static object Shown(Control scope, string field)
        {
            // Returns the editor's value rather than its display text.
            return Editor(scope, field).EditValue;
        }

        private static void SelectTab(Control scope, string text)
        {
            foreach (LayoutControl layout in Descendants(scope, false).OfType<LayoutControl>())
            {
                foreach (TabbedControlGroup tabs in Items(layout.Root).OfType<TabbedControlGroup>())
                {
                    // Every page with that text in any tabbed group is selected, and with no match
                    // the tabs stay as they are.
                    foreach (LayoutControlGroup page in tabs.TabPages.OfType<LayoutControlGroup>().Where(p => p.Text == text))
                    {
                        tabs.SelectedTabPage = page;
                    }
                }
            }
        }

        private static IEnumerable<BaseLayoutItem> Items(BaseLayoutItem item)
        {
            // Children are a tab group's pages or a layout group's items taken by index, and other
            // items have none.
            IEnumerable<BaseLayoutItem> children = item is TabbedControlGroup ? ((TabbedControlGroup)item).TabPages.Cast<BaseLayoutItem>()
                : item is LayoutControlGroup ? Enumerable.Range(0, ((LayoutControlGroup)item).Count).Select(i => ((LayoutControlGroup)item)[i])
                : Enumerable.Empty<BaseLayoutItem>();
            // Pre-order: the item comes first, then all of its descendants.
            return new[] { item }.Concat(children.SelectMany(Items));
        }

        private static string Workbook(params string[] sheets)
        {
            // A SpreadsheetML workbook with the given sheets concatenated inside it.
            return "<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">"
                + string.Concat(sheets) + "</Workbook>";
        }

        // A sheet with one value per row in its first column.
        private static string Sheet(string name, params string[] rows)
        {
            // Each value becomes one row holding a single string cell.
            return "<Worksheet ss:Name=\"" + name + "\"><Table>"
                + string.Concat(rows.Select(value => "<Row><Cell><Data ss:Type=\"String\">" + value + "</Data></Cell></Row>")) + "</Table></Worksheet>";
        }

        #endregion
    }
}
