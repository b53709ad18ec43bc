/*
 * Exposes two resource strings, the settings label and the universal data form title format, as
 * static read-only properties.
 */
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Properties;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons
{
	/// <summary>
	/// メッセージ用リソースに定義されている文字列を管理するクラスです。
	/// </summary>
	public class CommonsMessage
	{
		public static string SYSTEM_SETTINGS
		{
			get { return Resources.SYSTEM_SETTINGS; }
		}

		public static string ITEM_UNIVERSALDATAFORM_TITLFORMAT
		{
			get { return Resources.ITEM_UNIVERSALDATAFORM_TITLFORMAT; }
		}
	}
}
