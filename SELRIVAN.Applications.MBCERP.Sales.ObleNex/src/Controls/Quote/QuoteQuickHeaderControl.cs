/*
 * Edits one quote header row in a dialog. OpenControl loads the XML passed under the
 * "SLM_QuickHeader" code into dataSetList, whose SLM_QuoteHeader table feeds the bound text edits,
 * and makes sure a current row with a RowID exists. The OK and Cancel buttons only set the host
 * form's DialogResult. After OK, the caller is expected to call GetQuickHeaderData, which commits
 * the edits and turns the dataset back into an XML string.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    /// <summary>
    /// 見積簡易画面コントロールクラスです。
    /// </summary>
    public partial class QuoteQuickHeaderControl : MBCDBControlBase
    {

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public QuoteQuickHeaderControl()
        {
            // This must run before OpenControl, because it creates dataSetList and
            // bindingSourceList and binds each text edit to one column.
            InitializeComponent();
        }

        /// <summary>
        /// 画面を開きます。
        /// </summary>
        /// <param name="formParams">フォームコントロールパラメータ</param>
        /// <returns>読み込み可否</returns>
        public override bool OpenControl(SELRIVANFormControlParams formParams)
        {
            // This base result is the value returned at the end; errors while loading below are
            // only shown through ErrorMessageBox and do not change it.
            bool result = base.OpenControl(formParams);

            try
            {
                Hashtable codes = formParams.Codes;

                //引数取得
                if (codes.Contains("SLM_QuickHeader"))
                {
                    //条件取得
                    string _quickHeader = (string)codes["SLM_QuickHeader"];
                    // A null or empty string skips the read, so the table stays empty and the
                    // Current check below adds a blank row.
                    if (!string.IsNullOrEmpty(_quickHeader))
                    {
                        //読み込み
                        SELRIVANCommon.ReadXMLString(dataSetList, _quickHeader);
                    }
                }

                //データ行確認
                if (bindingSourceList.Current == null)
                {
                    //新規行追加
                    DataRowView dataRowView = (DataRowView)bindingSourceList.AddNew();
                    // The RowID gets a fresh Guid only when the new row holds no value in that
                    // column.
                    if (dataRowView != null)
                    {
                        //データ行
                        QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)dataRowView.Row;
                        //データテーブル
                        QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable table = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)row.Table;
                        //行ID
                        if (row.IsNull(table.RowIDColumn.ColumnName))
                        {
                            //行ID
                            row.RowID = Guid.NewGuid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーハンドラ
                this.ErrorMessageBox(ex);
            }

            return result;
        }

        /// <summary>
        /// OKボタンをクリックしたときの処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on the form that hosts this control hands the result back to
            // whoever showed it.
            try
            {
                //フォーム取得
                Form form = this.FindForm();
                //ダイアログ結果
                form.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                //エラーハンドラ
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// キャンセルボタンをクリックしたときの処理です。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is committed here; the edits stay in dataSetList unless GetQuickHeaderData
            // is called.
            try
            {
                //フォーム取得
                Form form = this.FindForm();
                //ダイアログ結果
                form.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                //エラーハンドラ
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// 簡易ヘッダーデータを返します。
        /// </summary>
        public string GetQuickHeaderData()
        {
            string result = null;

            // EndEdit must come first so that text still being edited in a bound field reaches the
            // row before it is serialized.
            try
            {
                //終了
                this.bindingSourceList.EndEdit();
                // All rows are marked Unchanged before serialization, so they no longer carry
                // pending-change state.
                this.dataSetList.AcceptChanges();

                //取得
                result = SELRIVANCommon.GetXMLString(this.dataSetList);
            }
            catch (Exception ex)
            {
                //エラーハンドラ
                this.ErrorMessageBox(ex);
            }

            // The result is null when committing or serializing threw.
            return result;
        }
    }
}
