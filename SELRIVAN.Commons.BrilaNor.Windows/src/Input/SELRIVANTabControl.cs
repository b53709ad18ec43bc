using System.Drawing;
using DevExpress.Utils.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// The tab control
    /// </summary>
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.XtraTabControl.bmp"),
     Description("Displays tab pages that can contain controls."),
     ToolboxItem(true)]
    public class SELRIVANTabControl : XtraTabControl
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANTabControl class.
        /// </summary>
        public SELRIVANTabControl()
        {}
    }
}
