using SELRIVAN.Commons.BraveLix.Bases.Forms;

namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    /// <summary>
    /// メインメニューフォーム: one standard button per screen, each opening its list form as an MDI child.
    /// </summary>
    public partial class MainMenuForm : SELRIVANMainMenuFormBase
    {
        public MainMenuForm()
        {
            this.InitializeComponent();

            this.AddStandardButton(this.buttonQuoteList, "QuoteListForm");
            this.AddStandardButton(this.buttonExportExcelList, "ExportExcelListForm");
            this.AddStandardButton(this.buttonUniversalList, "UniversalListForm");
        }
    }
}
