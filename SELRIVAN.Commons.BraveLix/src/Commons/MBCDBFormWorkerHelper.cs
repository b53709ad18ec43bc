/*
 * Holds the three objects a form hands over for a background database job: the form that raises
 * the worker events, the work routine and the completion callback. They are fixed in the
 * constructor and exposed read-only. All three are typed as object, so code that uses them must
 * cast each one to the delegate or form type it expects.
 */
namespace SELRIVAN.Commons.BraveLix.Commons
{
    /// <summary>
    /// フォーム画面のデータベース非同期処理を補助するクラス
    /// </summary>
    public class MBCDBFormWorkerHelper
    {
        /// <summary>
        /// フォーム画面のデータベース非同期処理を補助するクラスのコンストラクタ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="workMethod">Worker処理</param>
        /// <param name="callBackMethod">WorkerCompletedCallBack処理</param>
        public MBCDBFormWorkerHelper(object sender, object workMethod, object callBackMethod)
        {
            // Values are stored as given, nulls included, with no checking.
            this._Sender = sender;
            this._WorkMethod = workMethod;
            this._CallBackMethod = callBackMethod;
        }

        #region 変数

        /// <summary>Workerのイベントの通知元のフォーム</summary>
        private object _Sender = null;

        /// <summary>Worker処理</summary>
        private object _WorkMethod = null;

        /// <summary>WorkerCompletedCallBack処理</summary>
        private object _CallBackMethod = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// Workerのイベントの通知元のフォーム
        /// </summary>
        public object Sender
        {
            get { return this._Sender; }
        }

        /// <summary>
        /// Worker処理
        /// </summary>
        public object WorkMethod
        {
            get { return this._WorkMethod; }
        }

        /// <summary>
        /// WorkerCompletedCallBack処理
        /// </summary>
        public object CallBackMethod
        {
            get { return this._CallBackMethod; }
        }

        #endregion
    }
}
