using System.ComponentModel;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Label exposed as its own toolbox item, with no added behaviour; it takes no part in form
    /// modes, so a read-only switch never greys it out.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Displays a caption.")]
    public class SELRIVANLabelControl : LabelControl
    {
        public SELRIVANLabelControl()
        {
        }
    }
}
