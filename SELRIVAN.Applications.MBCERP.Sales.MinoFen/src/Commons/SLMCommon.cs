using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons
{
    /// <summary>
    /// 販売管理のルールが使うセッション情報（CD/CD2）と SQL Server Compact のコマンド類の生成（共通のCommonsCommonと同じ）
    /// </summary>
    public class SLMCommon : CommonsCommon
    {
    }
}
