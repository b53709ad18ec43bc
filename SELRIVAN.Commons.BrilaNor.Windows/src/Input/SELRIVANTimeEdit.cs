/*
 * Extends the DevExpress TimeEdit to implement IMBCReadableControl, with the same null, enabled,
 * tab-stop and read-only members as the radio group. A Close-kind button clears the value to
 * DBNull instead of running the base button handling. Making the editor read-only also disables
 * each editor button. EnterMoveNextControl is overridden only to attach designer metadata.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms; 

using SELRIVAN.Commons.BrilaNor.Interfaces; 

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Design;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask; 

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.TimeEdit.bmp")]
    [Description("Allows an end-user to edit time values.")]
    public class SELRIVANTimeEdit : DevExpress.XtraEditors.TimeEdit, IMBCReadableControl
    {
        #region events

        /// <summary>
        /// DefaultValue only tells the designer and property grid which value to skip when
        /// serializing. It does not change the value the base class starts with.
        /// </summary>
        [Category("Behavior"), Description("Gets or sets whether focus is moved to the next control in the TAB order when the ENTER key is pressed."), DefaultValue(true)]
        public override bool EnterMoveNextControl
        {
            get { return base.EnterMoveNextControl; }
            set { base.EnterMoveNextControl = value; }
        }

        #endregion

        #region boolean functions

        public bool IsNull()
        {
            bool isNull = false;

            // Null and DBNull.Value both count as empty, matching what SetNull and the Close
            // button write.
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
            this.EditValue = DBNull.Value;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // A Close-kind button returns before the base handler runs, leaving EditValue as
            // DBNull so IsNull then reports true.
            if (buttonInfo.Button.Kind == ButtonPredefines.Close)
            {
                this.EditValue = DBNull.Value;
                return;
            }

            base.OnClickButton(buttonInfo);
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

            // Loops over every button in Properties.Buttons, including any Close button, so
            // clearing by button is also blocked while read-only.
            foreach( EditorButton button in this.Properties.Buttons)
            {
                button.Enabled  = !readOnly;
            }
        }

        /// <summary>
        /// Reads only Properties.ReadOnly and does not look at the buttons' enabled state.
        /// </summary>
        public bool IsReadOnly()
        {
            bool isReadOnly = this.Properties.ReadOnly;

            return isReadOnly;
        }

        /// <summary>
        /// Both edit hooks are empty, so they neither commit nor revert the time value.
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
