using System.Windows.Forms;
using SELRIVAN.Commons.BraveLix.Bases.Forms;

namespace SELRIVAN.Commons.BraveLix.Bases.Controls
{
    /// <summary>
    /// The main window behind the hosting form, and the user settings it keeps.
    /// </summary>
    public partial class SELRIVANControlBase
    {
        /// <summary>
        /// The main window the hosting form belongs to: MyParentForm of a data form (its MDI parent
        /// unless another parent was given), otherwise the host's MDI parent, or the host itself
        /// when it is the MDI container. Null when the control is not on such a form.
        /// </summary>
        protected Form GetParentForm()
        {
            Form parentForm = null;
            Form form = FindForm();

            if (form is MBCDBFormBase)
            {
                parentForm = ((MBCDBFormBase)form).MyParentForm;
            }
            else if (form != null)
            {
                parentForm = form.MdiParent;
            }
            if (parentForm == null && form != null && form.IsMdiContainer)
            {
                parentForm = form;
            }

            return parentForm;
        }

        /// <summary>
        /// Reads a user setting from the main window; null when there is no main window or no
        /// such setting.
        /// </summary>
        protected string GetSettingValue(string name)
        {
            string value = null;
            Form parentForm = GetParentForm();
            if (parentForm is SELRIVANMainFormBase)
            {
                value = ((SELRIVANMainFormBase)parentForm).GetSettingValue(name);
            }
            return value;
        }

        /// <summary>
        /// Keeps a user setting in the main window, which stores it when it closes; without a main
        /// window the value is dropped.
        /// </summary>
        protected void SetSettingValue(string name, string value)
        {
            Form parentForm = GetParentForm();
            if (parentForm is SELRIVANMainFormBase)
            {
                ((SELRIVANMainFormBase)parentForm).SetSettingValue(name, value);
            }
        }
    }
}
