using System.ComponentModel;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Captioned group box exposed as its own toolbox item, with no added behaviour.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Represents a panel with a caption that groups other controls.")]
    public class SELRIVANGroupControl : GroupControl
    {
        public SELRIVANGroupControl()
        {
        }
    }
}
