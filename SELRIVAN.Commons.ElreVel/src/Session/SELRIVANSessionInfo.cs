/*
 * Holds the values of a login session and converts them to and from a single tab-separated line.
 * ToString writes eleven values in a fixed order through SELRIVANCommon.SetTab. The string
 * constructor reads them back by position from SELRIVANCommon.SplitTab, so both lists must keep
 * the same order. Runtime serialization skips the password, message, name, main menu form and main
 * form object fields. The tab text carries every value except the main form object.
 */
using System;
using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.ElreVel.Session
{
	[Serializable]
    public class SELRIVANSessionInfo
	{
		private string _SessionCode;
		private string _UserCode;
		private string _UserName;
		/// <summary>
		/// Because of this attribute, a copy made by runtime serialization has a null password, and
		/// only the tab text carries it across.
		/// </summary>
		[NonSerialized]
		private string _Password;
		private string _CD;
		private string _CD2;
        [NonSerialized]
        private string _Message;
        [NonSerialized]
		private string _CDName;
		private string _UserPermission;
        [NonSerialized]
		private string _MainMenuForm;
        [NonSerialized]
		private object _MainFormObject;
		/// <summary>
		/// Stays false when the tab text has no eleventh part or that part cannot be parsed.
		/// </summary>
		private bool _ErrorMessageReturnToClient;

		public SELRIVANSessionInfo()
		{
		}

        /// <summary>
        /// Values are assigned by index, so a short split stops at the first missing index, and the
        /// empty catch keeps whatever was set before it. For example, seven parts fill SessionCode
        /// through Message and leave the rest null.
        /// </summary>
        public SELRIVANSessionInfo(string sessionText)
		{
            string[] stNetSplitParam = SELRIVANCommon.SplitTab(sessionText);
			try
			{
				SessionCode = stNetSplitParam[0];
				UserCode = stNetSplitParam[1];
				UserName = stNetSplitParam[2];
				Password = stNetSplitParam[3];
				CD = stNetSplitParam[4];
				CD2 = stNetSplitParam[5];
				Message = stNetSplitParam[6];
				CDName = stNetSplitParam[7];
				MainMenuForm = stNetSplitParam[8];
				UserPermission = stNetSplitParam[9];
				// Convert.ToBoolean accepts True or False in any case, which matches what ToString
				// writes. Other text throws a FormatException, which the catch swallows, leaving
				// the flag false.
				ErrorMessageReturnToClient = Convert.ToBoolean(stNetSplitParam[10]);
			}
			catch
			{
			}

		}
        /// <summary>
        /// 処理セッションID
        /// </summary>
		public virtual string SessionCode
		{
			get{ return _SessionCode; }
			set{ _SessionCode = value; }
		}
        /// <summary>
        /// ログインユーザーコード
        /// </summary>
		public virtual string UserCode
		{
			get{ return _UserCode; }
			set{ _UserCode = value; }
		}
        /// <summary>
        /// ログインユーザー名
        /// </summary>
		public virtual string UserName
		{
			get{ return _UserName; }
			set{ _UserName = value; }
		}
        /// <summary>
        /// ログインユーザーパスワード
        /// </summary>
		public virtual string Password
		{
			get{ return _Password; }
			set{ _Password = value; }
		}
        /// <summary>
        /// ログインCD
        /// </summary>
		public virtual string CD
		{
			get{ return _CD; }
			set{ _CD = value; }
		}

        /// <summary>
        /// 予備
        /// </summary>
		public virtual string CD2
		{
			get{ return _CD2; }
			set{ _CD2 = value; }
		}

        /// <summary>
        /// メッセージコード
        /// </summary>
        public virtual string Message
		{
			get{ return _Message; }
			set{ _Message = value; }
		}
        /// <summary>
        /// ログイン名称
        /// </summary>
		public virtual string CDName
		{
			get{ return _CDName; }
			set{ _CDName = value; }
		}
        /// <summary>
        /// メインメニュー画面クラス
        /// </summary>
		public virtual string MainMenuForm
		{
			get{ return _MainMenuForm; }
			set{ _MainMenuForm = value; }
		}
        /// <summary>
        /// ユーザー権限情報
        /// </summary>
		public virtual string UserPermission
		{
			get{ return _UserPermission; }
			set{ _UserPermission = value; }
		}
        /// <summary>
        /// Main フォーム オブジェクト
        /// </summary>
		public virtual object MainFormObject
		{
			get{ return _MainFormObject; }
			set{ _MainFormObject = value; }
		}

        /// <summary>
        /// サーバーエラーメッセージをクライアントに返送するかどうか
        /// </summary>
		public virtual bool ErrorMessageReturnToClient
		{
			get{ return _ErrorMessageReturnToClient; }
			set{ _ErrorMessageReturnToClient = value; }
		}

        /// <summary>
        /// セッション情報をタブで区切った文字列で戻す
        /// </summary>
        /// <returns>セッション情報を区切り文字(Tab)で連結した文字列データ</returns>
        public override string ToString()
        {
            // Builds the text by passing the running result and each value to SetTab in turn. This
            // order is the contract the string constructor reads by index, so a new value must be
            // added at the same position in both.
            string setabtext = string.Empty;
            setabtext = SELRIVANCommon.SetTab(setabtext, SessionCode);
            setabtext = SELRIVANCommon.SetTab(setabtext, UserCode);
            setabtext = SELRIVANCommon.SetTab(setabtext, UserName);
            setabtext = SELRIVANCommon.SetTab(setabtext, Password);
            setabtext = SELRIVANCommon.SetTab(setabtext, CD);
            setabtext = SELRIVANCommon.SetTab(setabtext, CD2);
            setabtext = SELRIVANCommon.SetTab(setabtext, Message);
            setabtext = SELRIVANCommon.SetTab(setabtext, CDName);
            setabtext = SELRIVANCommon.SetTab(setabtext, MainMenuForm);
            setabtext = SELRIVANCommon.SetTab(setabtext, UserPermission);
            // bool.ToString gives True or False, which Convert.ToBoolean in the string constructor
            // parses back.
            setabtext = SELRIVANCommon.SetTab(setabtext, ErrorMessageReturnToClient.ToString());
            
            return setabtext;
        }
	}
}
