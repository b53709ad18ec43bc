/*
 * Wires the toolbar to the docked template control when it raises OnRegister: record buttons go
 * into its main control set, and file buttons into the control's own upload and download lists.
 */
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Reports
{
    /// <summary>
    /// Excel出力テンプレートデータフォーム: ExportExcelDataControl with the buttons of its record
    /// and of the template file (upload and download).
    /// </summary>
    public partial class ExportExcelDataForm : MBCDBFormBase
    {
        public ExportExcelDataForm()
        {
            InitializeComponent();
        }

        private void exportExcelDataControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
        {
            SELRIVANFormControlSet set = exportExcelDataControl.GetMainFormControlSet();
            // barAdd and barUpdate both show the caption 保存(&S) but go into separate lists, Add
            // and Update.
            set.AddButtons.Add(barAdd);
            set.UpdateButtons.Add(barUpdate);
            set.EditButtons.Add(barEdit);
            set.DeleteButtons.Add(barDelete);
            set.CancelButtons.Add(barCancel);
            // The file buttons are held by the control itself, not by its main control set.
            exportExcelDataControl.UploadButtons.Add(barUpload);
            exportExcelDataControl.DownloadButtons.Add(barDownload);
        }
    }
}
