/*
 * Three tests cover the program's start-up pieces in this process: the first runs the entry point
 * of the assembly holding MainMenuForm on an STA thread of its own, the second builds the about
 * box, and the third calls the log switch handler by reflection. In the first test, a Forms
 * timer's tick handler sorts the open windows. The setup form is filled once through
 * CompleteWizard, and the main window is checked and closed through MenuItem on its third tick.
 * Any other top-level window is recorded and closed. After the thread ends, the registry key and
 * two databases of the TestDatabase copy are read back to check what the run stored. Edit,
 * MenuItem and Descendants find controls by name or text anywhere under a form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Microsoft.Win32;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Publics.Mini.SolsaTia.Forms;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    /// <summary>
    /// The program's start (Program.Main) on a first run: the setup wizard is driven page by page as a user would,
    /// the main window opens with the main menu, and File › Exit closes it. The registry key is the one the program
    /// reads in this process, SELRIVANFormCommon.GetCommonUserAppRegistryPath(): under the xunit runner there is no
    /// entry assembly and Mono takes the company and product names of the calling assembly, which gives
    /// HKCU\Software\SELRIVAN.Commons.BraveLix\SELRIVAN.Commons.BraveLix; it is emptied before and removed after.
    /// The data goes where the test app.config's MBCDBCommon (TestDBCommon) routes it.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void FirstStartStoresTheWizardChoicesAndTheQuickHeaderAtExit()
        {
            string keyPath = SELRIVANFormCommon.GetCommonUserAppRegistryPath();
            // A unique folder name for each run; the wizard stores it and the test compares the
            // stored value with it, but the folder itself is not created here.
            string dataFolder = Path.Combine(Path.GetTempPath(), "Start_" + Guid.NewGuid().ToString("N"));
            List<string> shown = new List<string>();
            bool menuShown = false;
            int mainTicks = 0;
            // Passing false makes the delete do nothing when the key does not exist yet, so the
            // program sees a first start with no stored choices.
            Registry.CurrentUser.DeleteSubKeyTree(keyPath, false);
            try
            {
                using (new TestDatabase())
                {
                    // The program's message loop blocks the thread it runs on until the main
                    // window closes, so it gets its own thread while the test thread waits in
                    // Join.
                    Thread thread = new Thread(delegate()
                    {
                        // A Forms timer raises Tick through the message loop of the thread that
                        // started it, so once the entry point starts its loop, the ticks act like
                        // a user who pauses 300 ms between actions.
                        System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
                        user.Interval = 300;
                        user.Tick += delegate
                        {
                            // The list is copied with ToList because closing a form inside the
                            // loop changes Application.OpenForms; forms owned by another thread
                            // are skipped.
                            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired).ToList())
                            {
                                if (form is InitApplicationForm)
                                {
                                    // The Tag marks a wizard already driven, so later ticks while
                                    // it is still open do not click through it again.
                                    if (form.Tag == null)
                                    {
                                        form.Tag = "driven";
                                        CompleteWizard(form, dataFolder);
                                    }
                                }
                                else if (form is MainForm)
                                {
                                    // A few ticks let the background load of the user settings end first.
                                    if (++mainTicks == 3)
                                    {
                                        // Read before Exit is clicked, while the MDI children are
                                        // still open.
                                        menuShown = form.MdiChildren.OfType<MainMenuForm>().Any(menu => menu.Visible);
                                        // The text is matched exactly, mnemonic marker included;
                                        // clicking it is what lets the entry point return and the
                                        // thread end.
                                        MenuItem(form, "終了(&X)").PerformClick();
                                    }
                                }
                                else if (!form.IsMdiChild)
                                {
                                    // Any other top-level window is unexpected; its title and
                                    // control texts are kept for the failure message, and closing
                                    // it lets the run go on.
                                    shown.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                                    form.Close();
                                }
                            }
                        };
                        user.Start();
                        // Passing null as the argument array works only for an entry point without
                        // parameters; the call returns when the program's message loop ends.
                        typeof(MainMenuForm).Assembly.EntryPoint.Invoke(null, null);
                        user.Dispose();
                    });
                    // A background thread cannot keep the test process alive if the program never
                    // ends and Join times out.
                    thread.IsBackground = true;
                    // Windows Forms needs a single-threaded apartment on the thread that runs its
                    // message loop.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    // Two minutes bound the whole run; a window left open would otherwise block
                    // here without end.
                    Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the program did not end");
                    Assert.True(shown.Count == 0, keyPath + ": " + string.Join(" | ", shown));
                    Assert.True(menuShown, "no main menu");

                    // OpenSubKey returns null when the key is missing, and the next line would
                    // then throw instead of failing an assertion.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath);
                    Assert.Equal(dataFolder, key.GetValue("AppDataFolder"));
                    Assert.True(Convert.ToBoolean(key.GetValue("SkipInitApplication")));
                    key.Close();

                    // The next quote code follows the format chosen in the wizard.
                    IDbConnection transactionDB = TestDatabase.Open(new QuoteLocalRule());
                    SequenceLocalRule sequence = new SequenceLocalRule();
                    // The wizard's prefix Q-, format yyyyMM and counter 000 give Q-, the current
                    // six-digit year and month, then 001 for the first number in a fresh database;
                    // the assertion shows the stored format wins over the format string passed
                    // here.
                    Assert.Equal("Q-" + DateTime.Now.ToString("yyyyMM") + "001", sequence.GetNewNumber(this, transactionDB, null,
                        "SLM_Quote", "{$DATEREPLACE$:yyyyMMdd}{$NUMBERREPLACE$:0000}", "4,6,8", SequenceLocalRule.SequenceRuleEnum.DirRule));
                    // Closed before TestDatabase is disposed, because disposal deletes the folder
                    // that holds the file.
                    transactionDB.Close();

                    UserSettingLocalRule settingRule = new UserSettingLocalRule();
                    IDbConnection userDB = TestDatabase.Open(settingRule);
                    // Contains lets other text stored with the company name in the quick header
                    // pass.
                    Assert.Contains("株式会社見積テスト", settingRule.GetSetting(this, userDB, null, null, null, null).SettingTable.FindByName("SLM_QuickHeader").Value);
                    userDB.Close();
                }
            }
            finally
            {
                // Runs even after a failed assertion, so a later first-start test again begins
                // with no stored choices.
                Registry.CurrentUser.DeleteSubKeyTree(keyPath, false);
                // Program.Main hung its console and log file listeners on the shared log writer.
                SELRIVANCommon.LogWriter.Close();
                SELRIVANCommon.LogWriter.ClearListeners();
            }
        }

        /// <summary>Next through the pages: data folder, quote code format, own company; then Finish.</summary>
        private static void CompleteWizard(Form form, string dataFolder)
        {
            // Found by name anywhere under the form; indexing the result throws if no control has
            // that name.
            WizardControl wizard = (WizardControl)form.Controls.Find("selrivanWizardControl1", true)[0];
            // Each group of edits is set on the page the previous click opened, so the calls must
            // keep the order of the pages.
            wizard.NextButton.PerformClick();
            Edit(form, "dataDataFolder").EditValue = dataFolder;
            wizard.NextButton.PerformClick();
            Edit(form, "dataCodePrefix").EditValue = "Q-";
            Edit(form, "dataCodeFormat1").EditValue = "yyyyMM";
            Edit(form, "dataCodeFormat2").EditValue = "000";
            wizard.NextButton.PerformClick();
            Edit(form, "selrivanTextEdit10").EditValue = "株式会社見積テスト";
            // Runs the validation of the form's controls, so values set in code pass the same
            // checks as typed input before the page is left.
            form.ValidateChildren();
            wizard.NextButton.PerformClick();
            // Of the two remaining clicks, the last one, on the final page, acts as Finish.
            wizard.NextButton.PerformClick();
        }

        [Fact]
        public void AboutBoxShowsTheVersionAndCopyright()
        {
            using (AboutForm form = new AboutForm())
            {
                Assert.Equal(SELRIVANCommon.AssemblyVersionDisplayValue, form.Controls.Find("labelVersion", true)[0].Text);
                Assert.Equal(SELRIVANCommon.AssemblyCopyright, form.Controls.Find("labelCopyright", true)[0].Text);
            }
        }

        /// <summary>The daily switch of the log (Program.logWriter_OnSwitch) shifts the live log and its numbered copies.</summary>
        [Fact]
        public void LogSwitchShiftsTheLogIntoNumberedCopies()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Start_log_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string log = Path.Combine(folder, "debug.log");
                // Worked case: before the switch, debug.log holds today and debug.log.1 holds
                // yesterday; afterwards the live file is gone and each text has moved up one
                // number.
                File.WriteAllText(log, "today");
                File.WriteAllText(log + ".1", "yesterday");
                // The handler is private and static, so reflection needs NonPublic and Static; the
                // sender is null and the event arguments carry the log path.
                typeof(AboutForm).Assembly.GetType("SELRIVAN.Publics.Mini.SolsaTia.Program")
                    .GetMethod("logWriter_OnSwitch", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(null, new object[] { null, new SELRIVAN.Commons.ElreVel.Events.SELRIVANEventArgs(log) });
                Assert.False(File.Exists(log));
                Assert.Equal("today", File.ReadAllText(log + ".1"));
                Assert.Equal("yesterday", File.ReadAllText(log + ".2"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static BaseEdit Edit(Form form, string name)
        {
            // Find with true searches nested controls; the cast throws for a control that is not a
            // DevExpress editor.
            return (BaseEdit)form.Controls.Find(name, true)[0];
        }

        /// <summary>The menu item with the text, in the menus of the window (searched through the drop-downs).</summary>
        private static ToolStripItem MenuItem(Control scope, string text)
        {
            // Starts from the top-level items of every ToolStrip below the scope.
            List<ToolStripItem> items = Descendants(scope).OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()).ToList();
            // Count is read on each pass, so items appended from a drop-down are visited too and
            // their own drop-downs added in turn, giving a breadth-first walk.
            for (int i = 0; i < items.Count; i++)
            {
                ToolStripDropDownItem dropDown = items[i] as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    items.AddRange(dropDown.DropDownItems.Cast<ToolStripItem>());
                }
            }
            // First throws when no item has exactly that text; with duplicates, the first one
            // reached breadth-first wins.
            return items.First(item => item.Text == text);
        }

        private static IEnumerable<Control> Descendants(Control scope)
        {
            // Depth-first, each child before its own children; the scope itself is not included.
            return scope.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }
    }
}
