using System.ComponentModel;
using DevExpress.XtraEditors;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// SpinEdit meeting IMBCReadableControl, so form modes can switch it to read-only.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Allows a numeric value to be edited with spin buttons.")]
    public class SELRIVANSpinEdit : SpinEdit, IMBCReadableControl
    {
        public SELRIVANSpinEdit()
        {
        }

        #region IMBCControl Members

        public void SetTabStop(bool tabStop)
        {
            this.TabStop = tabStop;
        }

        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        public bool IsEnabled()
        {
            bool result = this.Enabled;
            return result;
        }

        #endregion

        #region IMBCReadableControl Members

        public void SetReadOnly(bool readOnly)
        {
            this.Properties.ReadOnly = readOnly;
        }

        public bool IsReadOnly()
        {
            bool result = this.Properties.ReadOnly;
            return result;
        }

        /// <summary>
        /// Kept empty: the bound value is written back by the binding, so nothing is pending here.
        /// </summary>
        public void EndEditControl()
        {
        }

        public void CancelEditControl()
        {
        }

        #endregion
    }
}
