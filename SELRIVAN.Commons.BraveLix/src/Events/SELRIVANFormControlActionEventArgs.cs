/*
 * Event data for a form action: the action kind, the control set it concerns and a related object,
 * all fixed in the constructor and exposed read-only, so a handler cannot change what later
 * handlers see.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;

namespace SELRIVAN.Commons.BraveLix.Events
{
    public class SELRIVANFormControlActionEventArgs
    {
        #region フィールド
        private SELRIVANCommon.FormActionEnum _FormAction;
        private SELRIVANFormControlSet _FormControlSet;
        /// <summary>
        /// Untyped, so handlers must cast it to whatever the sender passed for this FormAction; it
        /// may be null.
        /// </summary>
        private object _ActionObject;
        #endregion

        #region プロパティ
        public SELRIVANCommon.FormActionEnum FormAction
        {
            get { return _FormAction; }
        }

        public SELRIVANFormControlSet FormControlSet
        {
            get { return _FormControlSet; }
        }

        public object ActionObject
        {
            get { return _ActionObject; }
        } 
        #endregion

        #region コンストラクタ

        public SELRIVANFormControlActionEventArgs(
            SELRIVANCommon.FormActionEnum formAction,
            SELRIVANFormControlSet formControlSet,
            object actionObject)
        {
            _FormAction = formAction;
            _FormControlSet = formControlSet;
            _ActionObject = actionObject;
        } 
        #endregion
    }
}
