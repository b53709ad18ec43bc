using DevExpress.Utils.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace SELRIVAN.Commons.BrilaNor.Windows.Wizard
{
    /// <summary>
    /// Represents a Wizard control.
    /// </summary>
    public class SELRIVANWizardControl : WizardControl
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVAN.Commons.BrilaNor.Windows.Wizard.SELRIVANWizardControl class.
        /// </summary>
        public SELRIVANWizardControl()
        {}
    }
}
