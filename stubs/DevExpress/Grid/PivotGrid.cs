// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: a plain Windows Forms control (the project only enables it and closes its editor).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>A cross-tab grid; here an empty control whose only editing is done by child controls.</summary>
    [ToolboxItem(true)]
    public class PivotGridControl : Control
    {
        /// <summary>Ends editing in the control: the focused child, if any, is validated so its value is taken.</summary>
        public void CloseEditor()
        {
            ContainerControl container = GetContainerControl() as ContainerControl;
            if (ContainsFocus && container != null) container.Validate();
        }
    }
}
