/*
 * Exposes three texts from the assembly's resources as static read-only properties; each read goes
 * through Resources, so Resources.Culture or the current UI culture selects the text.
 */
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Properties;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons
{
    /// <summary>
    /// メッセージ用リソースに定義されている文字列を管理するクラスです。
    /// </summary>
    public class SLMMessage
    {
        public static string ITEM_QUOTEDATAFORM_TITLEFORMAT
        {
            get { return Resources.ITEM_QUOTEDATAFORM_TITLEFORMAT; }
        }

        /// <summary>
        /// A file name pattern with composite-format slots {0} and {1}.
        /// </summary>
        public static string ITEM_EXPORTFILEFORMAT
        {
            get { return Resources.ITEM_EXPORTFILEFORMAT; }
        }

        public static string CONFIRM_ALREADYEXISTTEMPLATE
        {
            get { return Resources.CONFIRM_ALREADYEXISTTEMPLATE; }
        }
    }
}
