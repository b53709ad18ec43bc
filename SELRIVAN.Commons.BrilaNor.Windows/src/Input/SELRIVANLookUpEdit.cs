/*
 * Lookup editor that lets the user type, moves on with Enter, clears its value from the keyboard
 * and mirrors the displayed text in its tooltip. The constructor sets those defaults, and
 * OnKeyDown turns delete keys that would empty the text into a cleared value. Every value change
 * refreshes the tooltip through SetAutoToolTip.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.LookUpEdit.bmp"), System.ComponentModel.DefaultBindingProperty("EditValue"), System.ComponentModel.Description("Displays a drop-down list of lookup values.")]
    public class SELRIVANLookUpEdit : DevExpress.XtraEditors.LookUpEdit, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCReadableControl, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCControl
    { 
        private const string NULLTEXT_VALUE = null; 

        private bool _AutoToolTip = true;

        public SELRIVANLookUpEdit()
        {
            this.EnterMoveNextControl = true;
            this.Properties.NullText = NULLTEXT_VALUE;
            // The Standard style allows typing in the box, which is the text the delete-key
            // handling in OnKeyDown works on.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        public bool IsNull()
        {
            bool result = false;

            if (base.EditValue == null || base.EditValue == DBNull.Value)
            {
                result = true;
            }

            return result;
        }

        public void SetNull()
        {
            base.EditValue = DBNull.Value;
        }

        #region Property

        /// <summary>
        /// Overridden only to attach DefaultValue(true), matching the constructor, so the designer
        /// writes the property out only when it is false.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets whether focus is moved to the next control in the TAB order when the ENTER key is pressed."), System.ComponentModel.DefaultValue(true), System.ComponentModel.Category("Behavior")]
        public override bool EnterMoveNextControl
        {
            get
            {
                return base.EnterMoveNextControl;
            }
            set
            {
                base.EnterMoveNextControl = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool AutoToolTip
        {
            get
            {
                return _AutoToolTip;
            }
            set
            {
                _AutoToolTip = value;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Closes the drop-down and clears the value to null, not DBNull, without calling the base
        /// handler, in three cases. These are Ctrl+Delete, Delete or Backspace with all text
        /// selected, and a key that would remove the only character left (Backspace at 1, Delete at
        /// 0). For example, text "A" with the caret at 1 plus Backspace clears it. Exceptions here
        /// are swallowed.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.Delete)
                {
                    base.CancelPopup();
                    base.EditValue = null;
                }
                else if ((this.SelectedText.Length == Text.Length && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
                       || (Text.Length <= 1 && ((e.KeyCode == Keys.Back && SelectionStart == 1) || (e.KeyCode == Keys.Delete && SelectionStart == 0))))
                {
                    base.CancelPopup();
                    base.EditValue = null;
                }
                else
                {
                    base.OnKeyDown(e);
                }
            }
            catch
            { 
            }

        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SetAutoToolTip();
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            // The button clears to DBNull while the keys above clear to null; IsNull treats both
            // as empty.
            if (buttonInfo.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                base.EditValue = DBNull.Value;
            }
            else
            {
                base.OnClickButton(buttonInfo);
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Copies the displayed text in full, but only while AutoToolTip is true; switching it off
        /// leaves the last tooltip in place, and errors are swallowed.
        /// </summary>
        protected void SetAutoToolTip()
        {
            try
            {
                if (_AutoToolTip)
                {
                    this.ToolTip = Text;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Interface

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
            bool result = this.Enabled;
            return result;
        }

        public void SetReadOnly(bool readOnly)
        {
            this.Properties.ReadOnly = readOnly;
        }

        public bool IsReadOnly()
        {
            bool result = this.Properties.ReadOnly;
            return result;
        }

        /// <summary>
        /// Closes the drop-down keeping the picked value, whereas CancelEditControl closes it
        /// discarding the pick.
        /// </summary>
        public void EndEditControl()
        {
            base.ClosePopup();
        }

        public void CancelEditControl()
        {
            this.CancelPopup();
        }

        #endregion 
    }
}
