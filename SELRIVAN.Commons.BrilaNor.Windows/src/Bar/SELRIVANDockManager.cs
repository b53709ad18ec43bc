using System.ComponentModel;
using DevExpress.XtraBars.Docking;

namespace SELRIVAN.Commons.BrilaNor.Windows.Bar
{
    /// <summary>
    /// Dock manager exposed as its own component, with no added behaviour.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Allows panels to be docked to the edges of a form or control.")]
    public class SELRIVANDockManager : DockManager
    {
        public SELRIVANDockManager()
        {
        }
    }
}
