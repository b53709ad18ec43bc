/*
 * Tooltip controller subclass that adds no behaviour to the base controller.
 */
using DevExpress.Utils;

namespace SELRIVAN.Commons.BrilaNor.Windows.Utilities
{
    public class SELRIVANToolTipController : ToolTipController
    {
        public SELRIVANToolTipController()
            : base()
        {
        }
    }
}
