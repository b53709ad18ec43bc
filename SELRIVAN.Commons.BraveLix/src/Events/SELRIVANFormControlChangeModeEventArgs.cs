/*
 * Carries a form mode for change-mode notifications. The mode is set once in the constructor and
 * read back through FormMode.
 */
using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.BraveLix.Events
{
    /// <summary>
    /// Does not derive from EventArgs, and the mode cannot change after construction.
    /// </summary>
    public class SELRIVANFormControlChangeModeEventArgs
    {
        #region コンストラクタ

        /// <summary>
        /// フォームモードを指定して、SELRIVANFormControlChangeModeEventArgsクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="formMode">フォームモード</param>
        public SELRIVANFormControlChangeModeEventArgs(SELRIVANCommon.FormModeEnum formMode)
        {
            this._FormMode = formMode;
        }

        #endregion

        #region 変数

        /// <summary>フォームモード</summary>
        private SELRIVANCommon.FormModeEnum _FormMode;

        #endregion

        #region プロパティ

        /// <summary>フォームモード</summary>
        public SELRIVANCommon.FormModeEnum FormMode
        {
            get { return this._FormMode; }
        }

        #endregion
    }
}
