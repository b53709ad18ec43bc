using System.ComponentModel;
using DevExpress.XtraEditors;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Push button meeting IMBCControl, so form modes can enable or disable it and take it out of
    /// the tab order like the other controls.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Represents a push button.")]
    public class SELRIVANButton : SimpleButton, IMBCControl
    {
        public SELRIVANButton()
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
    }
}
