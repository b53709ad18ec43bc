using System.ComponentModel;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Panel exposed as its own toolbox item, with no added behaviour; the read-only switch of a
    /// form reaches its children, never the panel itself.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Represents a panel that groups other controls.")]
    public class SELRIVANPanelControl : PanelControl
    {
        public SELRIVANPanelControl()
        {
        }
    }
}
