/*
 * Pairs a worker's result with the Sender and CallBackMethod read from an MBCDBFormWorkerHelper
 * when the constructor runs, and exposes all three as read-only object properties that cannot be
 * changed after construction.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;

namespace SELRIVAN.Commons.BraveLix.Commons
{
    public class MBCDBFormWorkerResultHelper
    {
        #region フィールド
        private object _Sender;
        private object _CallBackMethod;
        private object _Result;
        #endregion

        #region プロパティ

        public object Sender
        {
            get { return _Sender; }
        }

        public object CallBackMethod
        {
            get { return _CallBackMethod; }
        }

        public object Result
        {
            get { return _Result; }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Reads the helper's Sender and CallBackMethod once, here, so later changes to those
        /// helper properties are not seen through this object; a null workerHelper throws
        /// NullReferenceException.
        /// </summary>
        public MBCDBFormWorkerResultHelper(MBCDBFormWorkerHelper workerHelper, object result)
        {
            _Sender = workerHelper.Sender;
            _CallBackMethod = workerHelper.CallBackMethod;
            _Result = result;
        }

        #endregion
    }
}
