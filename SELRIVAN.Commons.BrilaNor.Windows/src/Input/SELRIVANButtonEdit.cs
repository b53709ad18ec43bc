/*
 * Button editors that store a cleared value as DBNull and answer simple state calls from form
 * code, plus a subclass that treats its text as a comma-separated list and keeps one whole item
 * selected. In the subclass, focus changes, clicks and arrow keys all end in SelectCurrent,
 * SelectNext or SelectPrevious. Each of these finds the item bounds around the caret, skips
 * leading spaces, hides the caret and selects that span. Enter, double-click, Delete and Backspace
 * reselect the current item first and then raise an event with its text.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Design;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.ButtonEdit.bmp"), System.ComponentModel.Description("Represents a text editor that allows you to display any number of buttons within the edit box.")]
    public class SELRIVANButtonEdit : DevExpress.XtraEditors.ButtonEdit, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCReadableControl, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCControl
    {
        /// <summary>
        /// A Delete-kind button clears the value to DBNull without calling the base handler; all
        /// other buttons go to the base handler.
        /// </summary>
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            if (buttonInfo.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                base.EditValue = DBNull.Value;
            }
            else
            {
                base.OnClickButton(buttonInfo);
            }
        }

        #region Interface

        /// <summary>
        /// Null, DBNull and any value whose Convert.ToString text is empty all count as null, so an
        /// empty string is null here, unlike in SELRIVANComboBoxEdit.IsNull.
        /// </summary>
        public bool IsNull()
        {
            bool result = false;

            if (base.EditValue == null || base.EditValue == DBNull.Value)
            {
                result = true;
            }
            else if (Convert.ToString(base.EditValue) == String.Empty)
            {
                result = true;
            }

            return result;
        }

        public void SetNull()
        {
            base.EditValue = DBNull.Value;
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
        /// Both edit-ending calls are empty for this editor.
        /// </summary>
        public void EndEditControl()
        {
        }

        public void CancelEditControl()
        {
        }
         
        #endregion

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "HideCaret")]
        private static extern bool HideCaretWin32(IntPtr hWnd);

        /// <summary>
        /// Hides the text caret of the focused window of this thread, so a selection made next
        /// shows without a blinking caret; the caret comes back the next time the box gets focus.
        /// Only Windows has the call; elsewhere the caret stays.
        /// </summary>
        protected void HideCaret()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                HideCaretWin32(IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// Editor for a list such as "a.doc, b.doc, c.doc" in which the selection covers one whole
    /// item; the item text goes to OnItemSelected or OnItemDeleted handlers.
    /// </summary>
    public class SELRIVANAttachmentButtonEdit : SELRIVANButtonEdit
    {
        public event SELRIVANActionItemEventHandler OnItemSelected;
        public event SELRIVANActionItemEventHandler OnItemDeleted;

        public SELRIVANAttachmentButtonEdit()
        {
            HideCaret(); 
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Runs after the base handler, so the caret the base places is then widened to the
            // whole item around it.
            this.SelectCurrent();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.SelectCurrent();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.SelectCurrent();
        }

        /// <summary>
        /// This method is empty and has no base call, so the editor's own key-down handling and any
        /// KeyDown handlers are skipped; keys are acted on in OnKeyUp instead.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                this.SelectNext();
            }
            else if (e.KeyCode == Keys.Left)
            {
                this.SelectPrevious();
            }
            else if (e.KeyCode == Keys.Home)
            {

            }
            else if (e.KeyCode == Keys.End)
            {

            }
            else if (e.KeyCode == Keys.Return)
            {
                ItemSelect();
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                ItemDelete();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ItemSelect();
        }

        #region Method

        /// <summary>
        /// With "a.doc, b.doc, c.doc" and the caret at 8, the next comma is at 12 and the previous
        /// one at 5; the start moves past the space to 7, and Select(7, 5) picks "b.doc". A caret
        /// on a comma picks the item before it, trailing spaces stay selected, and empty text
        /// leaves the selection alone.
        /// </summary>
        public void SelectCurrent()
        {
            string upText = this.Text;
            if (!String.IsNullOrEmpty(upText))
            {
                int upEnd = SelectionStart;
                int upEndIndex = upText.IndexOf(',', upEnd) != -1 ? upText.IndexOf(',', upEnd) : upText.Length;
                upText = upText.Substring(0, upEndIndex);
                int upBeginIndex = upText.LastIndexOf(',') != -1 ? upText.LastIndexOf(',') + 1 : 0;

                for (int i = upBeginIndex; i < upEndIndex; i++)
                {
                    if (upText[i] != ' ')
                    {
                        upBeginIndex = i;
                        break;
                    }
                }

                HideCaret();
                this.Select(upBeginIndex, upEndIndex - upBeginIndex);
            }
        }

        void SelectNext()
        {
            string upText = this.Text;
            if (!String.IsNullOrEmpty(upText))
            {
                //先找出目前Caret的位置，對應到字串中的一個index   
                int upEnd = SelectionStart + SelectionLength;
                // Stepping back one makes a caret right after a comma belong to the item before
                // it: with the caret at 13 the comma at 12 is still found, so "c.doc" comes next.
                // With "b.doc" selected (7, 5) the search starts at 11 and finds 12. The next item
                // spans 13 to the text end 19, which becomes Select(14, 5).
                upEnd--;
                int beforeEndIndex = upText.IndexOf(',', upEnd) != -1 ? upText.IndexOf(',', upEnd) : upText.Length;
                // Searching again from just past that comma finds the end of the next item; when no
                // comma follows, both equal the text length and the branch below is skipped.
                int endIndex = beforeEndIndex < upText.Length && upText.IndexOf(',', beforeEndIndex + 1) != -1 ? upText.IndexOf(',', beforeEndIndex + 1) : upText.Length;

                //找後一個逗點
                endIndex = beforeEndIndex < upText.Length && upText.IndexOf(',', beforeEndIndex + 1) != -1 ? upText.IndexOf(',', beforeEndIndex + 1) : upText.Length;

                //如果有下個逗點
                if (endIndex > beforeEndIndex)
                {
                    upText = upText.Substring(0, endIndex);
                    int beginIndex = upText.LastIndexOf(',') != -1 ? upText.LastIndexOf(',') + 1 : 0;

                    for (int i = beginIndex; i < endIndex; i++)
                    {
                        if (upText[i] != ' ')
                        {
                            beginIndex = i;
                            break;
                        }
                    }

                    HideCaret();
                    this.Select(beginIndex, endIndex - beginIndex);
                }
                else
                {
                    SelectCurrent();
                }
            }
        }

        /// <summary>
        /// Cuts the text just after the character at the caret, takes its last comma as the end of
        /// the previous item and the comma before that as its start. With "b.doc" selected at 7,
        /// the cut text is "a.doc, b" and its last comma is at 5, so Select(0, 5) picks "a.doc".
        /// When no comma comes before the caret, or the only one is at index 0, the current item is
        /// reselected.
        /// </summary>
        private void SelectPrevious()
        {
            string upText = this.Text;
            if (!String.IsNullOrEmpty(upText))
            {
                int upEnd = SelectionStart;
                upEnd++;
                if (upEnd > 0)
                {
                    upText = upText.Substring(0, upEnd);
                    int endIndex = upText.LastIndexOf(',') != -1 ? upText.LastIndexOf(',') : 0;
                    if (endIndex > 0)
                    {
                        upText = upText.Substring(0, endIndex);
                        int beginIndex = upText.LastIndexOf(',') != -1 ? upText.LastIndexOf(',') + 1 : 0;
                        endIndex = upText.IndexOf(',', beginIndex) != -1 ? upText.IndexOf(',', beginIndex) : upText.Length;

                        for (int i = beginIndex; i < endIndex; i++)
                        {
                            if (upText[i] != ' ')
                            {
                                beginIndex = i;
                                break;
                            }
                        }

                        HideCaret();
                        this.Select(beginIndex, endIndex - beginIndex);
                    }
                    else
                    {
                        SelectCurrent();
                    }
                }
                else
                {
                    SelectCurrent();
                }
            }
        }

        /// <summary>
        /// Reselects first so the event always carries one whole item; nothing is raised for empty
        /// item text or when no handler is attached.
        /// </summary>
        private void ItemSelect()
        {
            SelectCurrent();
            if (!String.IsNullOrEmpty(this.SelectedText) && OnItemSelected != null)
            {
                string select = this.SelectedText;
                OnItemSelected(this, new SELRIVANActionItemEventArgs(select));
            }
        }

        /// <summary>
        /// Only reports the item; the text is not changed here, so removing it is left to the
        /// OnItemDeleted handler.
        /// </summary>
        private void ItemDelete()
        {
            SelectCurrent();
            if (!String.IsNullOrEmpty(this.SelectedText) && OnItemDeleted != null)
            {
                string delete = this.SelectedText;
                OnItemDeleted(this, new SELRIVANActionItemEventArgs(delete));
            }
        }

        #endregion 
    }
}
