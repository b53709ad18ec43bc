/*
 * Paste-options dialog for a grid with two independent check boxes: include a title line, and take
 * values from the displayed text. The designer starts the second box checked and the first
 * unchecked. OK and Cancel set DialogResult to close the modal dialog, and the caller then reads
 * the options through GetParam.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Layout;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;

namespace SELRIVAN.Commons.BraveLix.Tools.Forms
{
    public partial class SELRIVANGridPasteToolForm : Bases.Forms.BraveLix
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SELRIVANGridPasteToolForm()
        {
            InitializeComponent();
        }

        #endregion

        #region ボタンイベント
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches the DialogResult.Cancel already set on the button in the designer.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        } 
        #endregion

        /// <summary>
        /// グリッドへの貼り付け設定を取得
        /// </summary>
        public SELRIVANGridPasteParameter GetParam()
        {
            // A new parameter object is built on each call, so editing one result does not change
            // the dialog or later results.
            SELRIVANGridPasteParameter param = new SELRIVANGridPasteParameter();
            param.IsIncludeTitleLine = dataIsIncludeTitleLine.Checked;
            // True unless the user cleared the box, because the designer sets its EditValue to
            // true.
            param.DBValueFromDisplay = dataDBValueFromDisplay.Checked;

            return param;
        }
    }
}
