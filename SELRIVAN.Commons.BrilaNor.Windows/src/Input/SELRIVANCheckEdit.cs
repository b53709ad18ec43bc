/*
 * Check box editor that reports its null state, exposes its enabled, tab-stop and read-only
 * settings as methods, and moves focus on Enter. IsNull treats null and DBNull.Value as unset,
 * which is not the same as unchecked. OnKeyDown lets the base editor handle the key first; for
 * Return it climbs to the nearest Form ancestor, or the topmost parent, and asks it to select the
 * next control.
 */
using System;
using System.Drawing;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.Utils.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [ToolboxItem(true)]
    [Description("Allows an associated option to be checked and unchecked.")]
    [DefaultProperty("Checked")]
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.CheckEdit.bmp")]
    [DefaultEvent("CheckedChanged")]
    [DefaultBindingPropertyEx("CheckState")]
    public class SELRIVANCheckEdit : CheckEdit, IMBCReadableControl
    {
        public SELRIVANCheckEdit()
        {
        }

        #region IMBCReadableControl Members

        public bool IsNull()
        {
            bool l_Result = false;
            if (this.EditValue == null || this.EditValue == DBNull.Value)
            {
                l_Result = true;
            }
            return l_Result;
        }

        #endregion

        #region IMBCControl Members

        public void SetTabStop(bool tabStop)
        {
            this.TabStop = tabStop;
        }

        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        public bool IsEnabled()
        {
            bool l_Result = this.Enabled;
            return l_Result;
        }

        #endregion

        #region IMBCControl Members


        /// <summary>
        /// Sets the repository item's ReadOnly instead of Enabled, so the value cannot change while
        /// the control still takes focus.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            this.Properties.ReadOnly = readOnly;
        }

        public bool IsReadOnly()
        {
            bool l_Result = this.Properties.ReadOnly;
            return l_Result;
        }

        #endregion

        #region IMBCControl Members


        public void EndEditControl()
        {
        }

        public void CancelEditControl()
        {
        }

        #endregion

        #region key

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Return)
            {
                // This is an exact comparison: Shift alone moves backwards, but Ctrl+Shift+Enter
                // still moves forward.
                bool isForward = e.Modifiers != Keys.Shift;
                if (Parent != null)
                {
                    Control ctrlParent = Parent;
                    while (!(ctrlParent is Form) &&
                        ctrlParent.Parent != null)
                    {
                        ctrlParent = ctrlParent.Parent;
                    }
                    // With tabStopOnly, nested and wrap all true, this skips controls whose
                    // TabStop is off, looks inside containers, and wraps from the last control
                    // back to the first.
                    ctrlParent.SelectNextControl(this, isForward, true, true, true);
                }
            }
        }

        #endregion
    }
}
