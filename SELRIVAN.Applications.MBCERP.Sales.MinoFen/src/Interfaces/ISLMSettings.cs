/*
 * Read-only quote screen settings: layout strings for grids and controls, plus one height.
 */
namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces
{
    /// <summary>
    /// 販売管理（見積）の画面設定
    /// </summary>
    public interface ISLMSettings
    {
        string QuoteListControlGrid { get; }
        string QuoteListControlLayout { get; }
        string QuoteDataControlLayout { get; }
        string QuoteDetailListGrid { get; }
        string QuoteHeaderDataControlLayout { get; }
        int QuoteDataDock1Height { get; }
    }
}
