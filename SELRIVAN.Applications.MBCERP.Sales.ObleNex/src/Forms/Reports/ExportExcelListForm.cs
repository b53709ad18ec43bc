using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Reports
{
    /// <summary>
    /// Excel出力テンプレート一覧フォーム: ExportExcelListControl with the buttons of its list; the main menu opens it in View mode.
    /// </summary>
    public partial class ExportExcelListForm : MBCDBFormBase
    {
        public ExportExcelListForm()
        {
            InitializeComponent();
        }

        private void exportExcelListControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
        {
            SELRIVANFormControlSet set = exportExcelListControl.GetMainFormControlSet();
            set.FindButtons.Add(barFind);
            set.NewButtons.Add(barNew);
            set.ViewButtons.Add(barView);
            set.EditButtons.Add(barEdit);
            set.DeleteButtons.Add(barDelete);
            set.CancelButtons.Add(barCancel);
        }
    }
}
