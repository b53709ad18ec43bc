using System.ComponentModel;
using DevExpress.XtraTabbedMdi;

namespace SELRIVAN.Commons.BrilaNor.Windows.Bar
{
    /// <summary>
    /// Shows the MDI children of a form as tab pages.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Shows MDI child forms as tab pages.")]
    public class SELRIVANTabbedMdiManager : XtraTabbedMdiManager
    {
        public SELRIVANTabbedMdiManager()
        {
        }

        /// <summary>
        /// Initializes a new instance with the specified container.
        /// </summary>
        /// <param name="container">An IContainer two way designer service.</param>
        public SELRIVANTabbedMdiManager(IContainer container) : this()
        {
            // Registering with the designer container lets the container dispose this manager
            // along with the form.
            container.Add(this);
        }
    }
}
