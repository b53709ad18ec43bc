/*
 * Checks the BraveLix form layer against real objects: a look-and-feel setting saved to and loaded
 * from a throwaway registry key, the grid copy and paste tool forms turning their check boxes into
 * parameter objects, and the main form's OpenForm result when a child data control refuses to
 * open. Each test builds and disposes its own objects. The registry test always removes its key in
 * finally. The main-form test runs inside ScreenThread.Run with a fresh TestDatabase.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using Microsoft.Win32;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Tools.Forms;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Publics.Mini.SolsaTia.Forms;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    public class BraveLixTests
    {
        [Fact]
        public void LookAndFeelComesBackFromTheRegistry()
        {
            // The GUID suffix gives each run its own key under the current user, so leftover keys
            // from earlier runs never feed this run's values.
            string keyPath = @"Software\SELRIVAN.Tests\BraveLix_" + Guid.NewGuid().ToString("N");
            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath);
            try
            {
                // The style is switched away after each save, so the asserts can only pass if
                // LoadLookAndFeel really restored what was saved.
                UserLookAndFeel.Default.SetSkinStyle("Caramel");
                SELRIVANFormCommon.SaveLookAndFeel(key);
                UserLookAndFeel.Default.SetFlatStyle();

                SELRIVANFormCommon.LoadLookAndFeel(key);
                Assert.Equal(LookAndFeelStyle.Skin, UserLookAndFeel.Default.Style);
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);

                // A second save into the same key checks that a non-skin style replaces the
                // earlier skin entry.
                UserLookAndFeel.Default.SetOffice2003Style();
                SELRIVANFormCommon.SaveLookAndFeel(key);
                UserLookAndFeel.Default.SetStyle3D();

                SELRIVANFormCommon.LoadLookAndFeel(key);
                Assert.Equal(LookAndFeelStyle.Office2003, UserLookAndFeel.Default.Style);
            }
            finally
            {
                // finally runs even when an assert throws; the handle is closed before its subtree
                // is deleted, so no key is left behind.
                key.Close();
                Registry.CurrentUser.DeleteSubKeyTree(keyPath);
            }
        }

        [Theory]
        [InlineData("dataCopyType1", SELRIVANGridCopyParameter.CopyTypeEnum.CurrentSelection)]
        [InlineData("dataCopyType2", SELRIVANGridCopyParameter.CopyTypeEnum.SelectedRow)]
        [InlineData("dataCopyType3", SELRIVANGridCopyParameter.CopyTypeEnum.AllRow)]
        public void CopyToolFormReturnsTheCheckedCopyType(string checkName, SELRIVANGridCopyParameter.CopyTypeEnum copyType)
        {
            // Controls.Find with true searches nested containers, and [0] throws if the named
            // check is absent; each InlineData row ties one check name to the CopyType that
            // GetParam must report.
            using (SELRIVANGridCopyToolForm form = new SELRIVANGridCopyToolForm())
            {
                ((SELRIVANCheckEdit)form.Controls.Find(checkName, true)[0]).Checked = true;
                Assert.Equal(copyType, form.GetParam().CopyType);
            }
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void PasteToolFormReturnsTheCheckedOptions(bool includeTitleLine, bool valueFromDisplay)
        {
            // The two rows flip both values, so each flag is shown to follow its own check box
            // rather than a fixed default.
            using (SELRIVANGridPasteToolForm form = new SELRIVANGridPasteToolForm())
            {
                ((SELRIVANCheckEdit)form.Controls.Find("dataIsIncludeTitleLine", true)[0]).Checked = includeTitleLine;
                ((SELRIVANCheckEdit)form.Controls.Find("dataDBValueFromDisplay", true)[0]).Checked = valueFromDisplay;

                SELRIVANGridPasteParameter param = form.GetParam();
                Assert.Equal(includeTitleLine, param.IsIncludeTitleLine);
                Assert.Equal(valueFromDisplay, param.DBValueFromDisplay);
            }
        }

        [Fact]
        public void MainWindowFailsToOpenWhenADataControlRefusesThoughTheMenuOpens()
        {
            // The form is created, used and disposed entirely inside the delegate handed to
            // ScreenThread.Run, with TestDatabase providing fresh database files for the duration.
            ScreenThread.Run(delegate
            {
                using (new TestDatabase())
                using (SELRIVANMainFormBase form = new SELRIVANMainFormBase())
                {
                    // MDI must be on for the menu form to show up in MdiChildren, which the last
                    // assert searches.
                    form.IsMdiContainer = true;
                    form.Controls.Add(new RefusingControl());
                    // OpenForm reports false because of the refusing control, yet a MainMenuForm
                    // child has already been opened.
                    Assert.False(form.OpenForm(new SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum.Edit, new Hashtable())));
                    Assert.Contains(form.MdiChildren, child => child is MainMenuForm);
                }
            });
        }

        /// <summary>
        /// A data control whose OpenControl returns false for any parameters, so the main form's
        /// open path meets a refusal.
        /// </summary>
        private class RefusingControl : MBCDBControlBase
        {
            public override bool OpenControl(SELRIVANFormControlParams formParams)
            {
                return false;
            }
        }
    }
}
