using System.Diagnostics;

using SELRIVAN.Commons.ElreVel.Session;

namespace SELRIVAN.Commons.ElreVel.Services
{
    /// <summary>
    /// Application単位に必要な属性情報
    /// </summary>
    public class SELRIVANApplicationStatics
    {
        /// <summary>
        /// システムのトレースソース
        /// </summary>
        public static TraceSource SELRIVANTraceSource = new TraceSource("SELRIVANMainTraceSource");

        /// <summary>
        /// 各ドメインのログオンセッション
        /// </summary>
        public static SELRIVANSessionInfo SELRIVANSession = null;
    }
}
