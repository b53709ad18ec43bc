/*
 * Copy-options dialog for a grid: the user checks one of three radio-style boxes and confirms. OK
 * and Cancel set DialogResult, which closes the modal dialog. After ShowDialog returns, the caller
 * reads the choice through GetParam, which builds a new SELRIVANGridCopyParameter from the box
 * states each time it is called.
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
    public partial class SELRIVANGridCopyToolForm : Bases.Forms.BraveLix
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SELRIVANGridCopyToolForm()
        {
            InitializeComponent();
        } 
        #endregion

        #region ボタンイベント（フォーム処理）
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the base form's ErrorMessageBox instead of
                // leaving the handler.
                this.ErrorMessageBox(ex);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer already gives the Cancel button DialogResult.Cancel, so this sets
                // the same value the button would.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        #endregion

        /// <summary>
        /// グリッドからコピー
        /// </summary>
        public SELRIVANGridCopyParameter GetParam()
        {
            // The three boxes share RadioGroupIndex 1, so at most one is checked. None starts
            // checked, so if the user picks none, CopyType keeps SELRIVANGridCopyParameter's
            // default.
            SELRIVANGridCopyParameter param = new SELRIVANGridCopyParameter();
            // Boxes 1 to 3 map top to bottom to CurrentSelection, SelectedRow and AllRow, matching
            // their captions.
            if (dataCopyType1.Checked)
            {
                param.CopyType = SELRIVANGridCopyParameter.CopyTypeEnum.CurrentSelection;
            }
            else if (dataCopyType2.Checked)
            {
                param.CopyType = SELRIVANGridCopyParameter.CopyTypeEnum.SelectedRow;
            }
            else if (dataCopyType3.Checked)
            {
                param.CopyType = SELRIVANGridCopyParameter.CopyTypeEnum.AllRow;
            }

            // Reads only the check boxes, so it still works after the dialog has closed but before
            // it is disposed.
            return param;
        }
    }
}
