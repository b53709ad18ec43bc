using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote
{
    /// <summary>
    /// 見積一覧フォーム: QuoteListControl with the buttons of its list; the main menu opens it in View mode.
    /// </summary>
    public partial class QuoteListForm : MBCDBFormBase
    {
        public QuoteListForm()
        {
            InitializeComponent();
        }

        private void quoteListControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
        {
            SELRIVANFormControlSet set = quoteListControl.GetMainFormControlSet();
            set.FindButtons.Add(barFind);
            set.NewButtons.Add(barNew);
            set.ViewButtons.Add(barView);
            set.EditButtons.Add(barEdit);
            set.DeleteButtons.Add(barDelete);
            set.CancelButtons.Add(barCancel);
        }
    }
}
