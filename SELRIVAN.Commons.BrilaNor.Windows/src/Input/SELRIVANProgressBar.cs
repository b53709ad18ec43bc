/*
 * DevExpress progress bar subclass that adds no behaviour of its own.
 */
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANProgressBar : ProgressBarControl
    {
        public SELRIVANProgressBar()
        { 
        }
    }
}
