using SELRIVAN.Commons.BraveLix.Bases.Forms;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote
{
    /// <summary>
    /// 見積簡易ヘッダーフォーム: the dialog of QuoteQuickHeaderControl, whose OK and Cancel buttons
    /// close it; the header screen reads the edited default header with GetQuickHeaderData.
    /// </summary>
    public partial class QuoteQuickHeaderForm : MBCDBFormBase
    {
        public QuoteQuickHeaderForm()
        {
            InitializeComponent();
        }

        public string GetQuickHeaderData()
        {
            return quoteQuickHeaderControl.GetQuickHeaderData();
        }
    }
}
