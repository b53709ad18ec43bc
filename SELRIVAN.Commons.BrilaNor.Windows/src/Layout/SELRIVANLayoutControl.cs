using System.ComponentModel;
using DevExpress.XtraLayout;

namespace SELRIVAN.Commons.BrilaNor.Windows.Layout
{
    /// <summary>
    /// Layout control exposed as its own toolbox item, with no added behaviour; it also serves as
    /// the style controller of the editors it places.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Arranges controls with their captions.")]
    public class SELRIVANLayoutControl : LayoutControl
    {
        public SELRIVANLayoutControl()
        {
        }
    }
}
