/*
 * Runs a first-run setup wizard whose pages collect a data folder, a quote code format and the
 * issuing company's details, then hands the results back to the caller. The folder page is
 * prefilled from the current user's registry or a Documents fallback, must be filled to move
 * forward, and is written back to the registry on Finish. The quote code page joins four inputs
 * into one format string and previews the codes it gives for two sample numbers, flagging when
 * both come out the same. The company fields are bound to a single header row that the constructor
 * adds, and SetCodes returns the folder, that dataset and the format string.
 */
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using Microsoft.Win32;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    /// <summary>
    /// 初期設定ウィザードクラス
    /// </summary>

    public partial class InitApplicationForm : MBCDBFormBase
    {
        /// <summary>
        /// InitApplicationFormコンストラクタ
        /// </summary>
        public InitApplicationForm()
        {
            InitializeComponent();

            try
            {
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow quoteHeader;
                // Adding through the binding source creates the one header row that every
                // company-info text edit is bound to, so values typed on that page land in this
                // row.
                DataRowView vRow = (DataRowView)bindingSourceList.AddNew();
                if (vRow != null)
                {
                    quoteHeader = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)vRow.Row;
                    // The new row gets a fresh identifier here because nothing else sets RowID
                    // before the row is returned by SetCodes.
                    quoteHeader.RowID = Guid.NewGuid();
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// データ保存フォルダ選択ボタンクリックイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataDataFolder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit buttonEdit = (SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit)sender;

                // Starting the dialog at the current path lets the user adjust an existing choice;
                // with an empty field the dialog opens at its own default.
                if (this.dataDataFolder.IsNull() == false)
                {
                    this.folderBrowserDialog1.SelectedPath = Convert.ToString(this.dataDataFolder.EditValue);
                }

                if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only an OK result changes the field, so cancelling the dialog keeps the
                    // previous path.
                    buttonEdit.EditValue = this.folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// 見積コード設定画面のコードプレフィックスのバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataCodePrefix_EditValueChanged(object sender, EventArgs e)
        {
            // Each of the seven change handlers calls the same preview, so any edit to a format
            // part, the date or either sample number refreshes both example codes.
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面のコードフォーマット（日付部分）のバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataCodeFormat1_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面のコードフォーマット（番号部分）のバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataCodeFormat2_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面のポストフィックスのバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataCodePostfix_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面の日付時刻フィールドのバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataDateTime_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面の番号1フィールドのバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataNumber_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// 見積コード設定画面の番号2フィールドのバリューチェンジイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataNumber2_EditValueChanged(object sender, EventArgs e)
        {
            ShowCodeExample();
        }

        /// <summary>
        /// コード例表示処理
        /// </summary>
        private void ShowCodeExample()
        {
            try
            {
                // Both examples share one format and one date and differ only in the number, so
                // two equal codes mean the number part cannot tell the two numbers apart.
                string format = GetSequenceFormat();
                DateTime date = this.dataDateTime.DateTime;
                decimal number1 = this.dataNumber.Value;
                decimal number2 = this.dataNumber2.Value;

                if (GetCode(format, number1, date).Equals(GetCode(format, number2, date)))
                {
                    // On a collision only the first box shows the message and the second is
                    // cleared, so no code is shown that would be issued twice.
                    this.dataCodeExample.EditValue = "## Duplicate Error ##";
                    this.dataCodeExample2.SetNull();
                }
                else
                {
                    this.dataCodeExample.EditValue = GetCode(format, number1, date);
                    this.dataCodeExample2.EditValue = GetCode(format, number2, date);
                }

                if (this.dataNumber.Value.Equals(number1) == false)
                {
                    this.dataNumber.EditValue = number1;
                }

                if (this.dataNumber.Value.Equals(number2) == false)
                {
                    this.dataNumber2.EditValue = number2;
                }
            }
            catch
            {
                // Any exception from building or expanding the format replaces the preview with
                // this marker instead of reaching the user as an error box.
                this.dataCodeExample.EditValue = "## Error ##";
                this.dataCodeExample2.SetNull();
            }
        }

        /// <summary>
        /// 見積コードフォーマット取得処理
        /// </summary>
        /// <returns>見積コードフォーマット</returns>
        private string GetSequenceFormat()
        {
            // The parts are appended in a fixed order: prefix, date placeholder, number
            // placeholder, postfix. For example, prefix "Q", "yyyyMM", "0000" and postfix "-A"
            // give "Q{$DATEREPLACE$:yyyyMM}{$NUMBERREPLACE$:0000}-A". A blank part is skipped, so
            // with every field blank the result is an empty string.
            string format = string.Empty;
            if (this.dataCodePrefix.IsNull() == false)
            {
                format += Convert.ToString(this.dataCodePrefix.EditValue);
            }
            if ((this.dataCodeFormat1.IsNull() == false) && (string.IsNullOrEmpty(Convert.ToString(this.dataCodeFormat1.EditValue)) == false))
            {
                // The name inside the placeholder must match the column name that GetCode gives
                // the date value, or the date cannot be found when the format is expanded.
                format += "{$DATEREPLACE$:" + Convert.ToString(this.dataCodeFormat1.EditValue) + "}";
            }
            if ((this.dataCodeFormat2.IsNull() == false) && (string.IsNullOrEmpty(Convert.ToString(this.dataCodeFormat2.EditValue)) == false))
            {
                format += "{$NUMBERREPLACE$:" + Convert.ToString(this.dataCodeFormat2.EditValue) + "}";
            }
            if (this.dataCodePostfix.IsNull() == false)
            {
                format += Convert.ToString(this.dataCodePostfix.EditValue);
            }
            return format;
        }

        /// <summary>
        /// 見積コード取得処理
        /// </summary>
        /// <param name="format">コード書式</param>
        /// <param name="number">番号</param>
        /// <param name="now">現在時刻</param>
        /// <returns>見積コード</returns>
        private string GetCode(string format, decimal number, DateTime now)
        {
            string retValue = null;

            // A throwaway one-row table carries the values under the names that the placeholders
            // use, so ReplaceDataRowFormat can resolve them from the row.
            DataSet formatDS = new DataSet();
            DataTable formatDT = formatDS.Tables.Add();
            formatDT.Columns.Add("NUMBERREPLACE", typeof(decimal));
            formatDT.Columns.Add("DATEREPLACE", typeof(DateTime));

            DataRow formatDR = formatDT.NewRow();
            formatDR["NUMBERREPLACE"] = number;
            formatDR["DATEREPLACE"] = now;
            // The row is attached to its table before the call, so it belongs to a table that has
            // both columns.
            formatDT.Rows.Add(formatDR);

            retValue = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ReplaceDataRowFormat(formatDR, format, string.Empty);

            return retValue;
        }

        /// <summary>
        /// 選択ページ切り替え時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void selrivanWizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            try
            {
                // Each page's setup runs every time that page becomes current, including when the
                // user comes back to it.
                if (e.Page.Equals(this.wizardDataFolder) == true)
                {
                    ShowDataFolderPage();
                }
                else if (e.Page.Equals(this.wizardQuoteCode) == true)
                {
                    ShowQuoteCodePage();
                }
                else if (e.Page.Equals(this.wizardMyInfo) == true)
                {
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        private void ShowDataFolderPage()
        {
            // The default is applied only while the field is empty, so a path the user has already
            // typed or picked survives going back and forward.
            if (this.dataDataFolder.IsNull() == true)
            {
                // OpenSubKey returns null when the key does not exist; then there is no value.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(SELRIVANFormCommon.GetCommonUserAppRegistryPath());
                object regValue = key != null ? key.GetValue("AppDataFolder") : null;
                string appDataFolder = null;

                if (this.dataDataFolder != null)
                {
                    // Convert.ToString turns a null registry value into an empty string, and that
                    // empty string then takes the Documents fallback below.
                    appDataFolder = Convert.ToString(regValue);
                }

                // This fallback is used when the registry has no folder value: a folder named
                // "SELRIVAN" under the user's Documents folder.
                if (string.IsNullOrEmpty(appDataFolder) == true)
                {
                    appDataFolder = SELRIVANFileCommon.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SELRIVAN");
                }

                this.dataDataFolder.EditValue = appDataFolder;
            }
        }

        private void ShowQuoteCodePage()
        {
            // The preview date is reset to the current time on each visit to this page.
            this.dataDateTime.EditValue = DateTime.Now;
            // Calling the preview directly refreshes it even if setting the date does not raise a
            // change event.
            this.ShowCodeExample();
        }

        private void wizardDataFolder_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            try
            {
                // Only forward moves are checked, so the user can always go back from this page
                // with the field empty.
                if ((e.Direction == DevExpress.XtraWizard.Direction.Forward)
                    && (this.dataDataFolder.IsNull() == true))
                {
                    // The field's own label is put into the required-input message, so the error
                    // names the field as it appears on screen.
                    e.ErrorText = string.Format(SELRIVANMessage.ERR_REQUIREDTOINPUT1, this.layoutDataFolder.Text);
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        private void selrivanWizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.dataDataFolder.IsNull() == false)
                {
                    string appDataFolder = Convert.ToString(this.dataDataFolder.EditValue);
                    // The key is opened writable here, and made when it does not exist yet. Both values
                    // are written only when a folder is set; otherwise Finish is cancelled and the wizard
                    // stays open.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(SELRIVANFormCommon.GetCommonUserAppRegistryPath());
                    key.SetValue("AppDataFolder", appDataFolder);
                    // This flag is stored next to the folder in the same per-user key as the
                    // folder.
                    key.SetValue("SkipInitApplication", true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
                // A registry write that fails also cancels Finish, so the wizard stays open after
                // the error is shown.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// 見積君miniコードデータ取得処理
        /// </summary>
        /// <param name="codes">コードデータ格納先</param>
        public void SetCodes(Hashtable codes)
        {
            // The folder key is added only when a path is set; otherwise any value the caller
            // already has under that key is left as it was.
            if (this.dataDataFolder.IsNull() == false) codes["AppDataFolder"] = this.dataDataFolder.EditValue;

            // EndEdit commits an edit still pending in a bound text box into the row; without it
            // the last value typed could be missing from the dataset handed out.
            this.bindingSourceList.EndEdit();
            DataRowView vRow = (DataRowView)this.bindingSourceList.Current;
            if (vRow != null)
            {
                // AcceptChanges marks the header row as unchanged before the dataset is handed to
                // the caller under the "QuickHeader" key.
                this.dataSetList.AcceptChanges();
                codes["QuickHeader"] = dataSetList;
            }

            // The format string is always written, even when it is empty because every code field
            // was left blank.
            codes["QuoteSequenceFormat"] = this.GetSequenceFormat();
        }
    }
}
