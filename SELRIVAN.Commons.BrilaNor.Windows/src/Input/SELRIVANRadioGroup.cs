/*
 * Extends the DevExpress RadioGroup with the IMBCReadableControl members, so callers can drive it
 * through the shared interface. Either null or DBNull in EditValue counts as empty, and clearing
 * writes DBNull. Enabled and tab-stop state map onto the Control properties, while read-only state
 * lives in Properties.ReadOnly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using SELRIVAN.Commons.BrilaNor.Interfaces; 

using DevExpress.Accessibility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask; 

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [DefaultEvent("SelectedIndexChanged")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.RadioGroup.bmp")]
    [Description("Supports the selection of one of several options.")]
    public class SELRIVANRadioGroup : DevExpress.XtraEditors.RadioGroup, IMBCReadableControl
    {
        #region boolean functions

        public bool IsNull()
        {
            bool isNull = false;

            // Both null and DBNull.Value count as empty, so an unset value and a database null
            // from binding are treated alike.
            if (this.EditValue == null || this.EditValue == DBNull.Value)
            {
                isNull = true;
            }

            return isNull;
        }

        #endregion

        #region actions

        public void SetNull()
        {
            // Writes DBNull rather than null, and IsNull returns true afterwards.
            this.EditValue = DBNull.Value;
        }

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
            bool isEnabled = this.Enabled; 
            
            return isEnabled; 
        }

        public void SetReadOnly(bool readOnly)
        {
            this.Properties.ReadOnly = readOnly;
        }

        public bool IsReadOnly()
        {
            bool isReadOnly = this.Properties.ReadOnly;

            return isReadOnly;
        }

        /// <summary>
        /// Both edit hooks are empty here, so calling them leaves EditValue unchanged.
        /// </summary>
        public void EndEditControl()
        {
        }

        public void CancelEditControl()
        {
        }

        #endregion
    }
}
