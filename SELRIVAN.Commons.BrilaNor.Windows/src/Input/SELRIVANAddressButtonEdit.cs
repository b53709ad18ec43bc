/*
 * Turns a button edit into a picker over comma-separated text, where focus, click, leaving the
 * control and the arrow keys select one whole segment trimmed of leading spaces. SelectCurrent
 * finds the segment around the selection start; SelectNext and SelectPrevious step to the
 * neighbouring segment and fall back to SelectCurrent at either end. Return or double-click report
 * the segment through OnItemSelected, Delete or Backspace through OnItemDeleted, and plain letter
 * keys raise OnInputing. None of these handlers changes Text itself.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Mask.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Provides specialized the feature for address.
    /// </summary>
    public class SELRIVANAddressButtonEdit : SELRIVANButtonEdit
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANAddressButtonEdit class.
        /// </summary>
        public SELRIVANAddressButtonEdit()
        {
            // HideCaret is called here and again after each segment selection in the helpers
            // below.
            this.HideCaret();
        }

        /// <summary>
        /// Raises the Enter event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Entering the control replaces whatever selection the base editor set with the
            // segment at the selection start.
            this.SelectCurrent();
        }

        /// <summary>
        /// Raises the System.Windows.Forms.Control.Click event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            this.SelectCurrent();
        }

        /// <summary>
        /// Raises the LostFocus event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Selecting on leave keeps a whole segment highlighted after focus moves away.
            this.SelectCurrent();
        }

        /// <summary>
        /// Raises the KeyDown event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Raises the KeyUp event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // base.OnKeyUp is not called, so KeyUp subscribers are not notified; Home and End are
            // caught only so they do nothing.
            if (e.KeyCode == Keys.Right)
            {
                this.SelectNext();
            }
            else if (e.KeyCode == Keys.Left)
            {
                this.SelectPrevious();
            }
            else if (e.KeyCode == Keys.Home)
            { }
            else if (e.KeyCode == Keys.End)
            { }
            else if (e.KeyCode == Keys.Return)
            {
                this.ItemSelect();
            }
            else if (e.KeyCode == Keys.Delete ||
                e.KeyCode == Keys.Back)
            {
                // Delete the entry
                this.ItemDelete();
            }
            else
            {
                // Inference of address using ZipCode
                if (!e.Control &&  
                    !e.Alt)
                {
                    // Only unmodified letter keys A to Z raise OnInputing; digits, punctuation and
                    // keys pressed with Ctrl or Alt do not.
                    if (e.KeyCode >= Keys.A &&
                        e.KeyCode <= Keys.Z)
                    {
                        if (OnInputing != null)
                        {
                            OnInputing(this, new EventArgs());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when it is inputted ZipCode.
        /// </summary>
        public event EventHandler OnInputing;

        /// <summary>
        /// Raises the DoubleClick event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Double-click reports the segment under the selection just as Return does.
            this.ItemSelect();
        }

        private void SelectCurrent()
        {
            string viewText = this.Text;
            
            if (!String.IsNullOrEmpty(viewText))
            {
                int pos = this.SelectionStart;
                // The segment ends at the first comma at or after the selection start and begins
                // after the last comma before that, then skips leading spaces. In "Red, Green,
                // Blue" with the caret at 6, end is 10 and start moves from 4 to 5, selecting
                // "Green".
                int end = viewText.IndexOf(',', pos) != -1 ? viewText.IndexOf(',', pos) : viewText.Length;
                viewText = viewText.Substring(0, end);
                int start = viewText.LastIndexOf(',') != -1 ? viewText.LastIndexOf(',') + 1 : 0;
                for (int i = start; i < end; i++)
                {
                    if (viewText[i] != ' ')
                    {
                        start = i;
                        break;
                    }
                }
                this.HideCaret();
                this.Select(start, end - start);
            }
        }

        private void SelectNext()
        {
            string viewText = this.Text;

            if (!String.IsNullOrEmpty(viewText))
            {
                int pos = this.SelectionStart + this.SelectionLength;
                // Stepping back one character keeps pos inside the current segment; with "Green"
                // selected at 5 for 5 characters, pos is 9 and end becomes the comma at 10.
                pos--;
                int end = viewText.IndexOf(',', pos) != -1 ? viewText.IndexOf(',', pos) : viewText.Length;
                int start = viewText.IndexOf(',', end) != -1 ? viewText.IndexOf(',', end) : viewText.Length;
                // start becomes the next comma after end, or the text length; it is greater than
                // end only when a following segment exists. From "Green" that is 16, and the code
                // selects "Blue" at 12 for 4.
                start = end < viewText.Length && viewText.IndexOf(',', end + 1) != -1 ? viewText.IndexOf(',', end + 1) : viewText.Length;
                if (start > end)
                {
                    viewText = viewText.Substring(0, start);
                    int pos2 = viewText.LastIndexOf(',') != -1 ? viewText.LastIndexOf(',') + 1 : 0;
                    for (int i = pos2; i < start; i++)
                    {
                        if (viewText[i] != ' ')
                        {
                            pos2 = i;
                            break;
                        }
                    }
                    this.HideCaret();
                    this.Select(pos2, start - pos2);
                }
                else
                {
                    // On the last segment end already equals the text length, so the current
                    // segment is selected again.
                    SelectCurrent();
                }
            }
        }

        private void SelectPrevious()
        {
            string viewText = this.Text;

            if (!String.IsNullOrEmpty(viewText))
            {
                int pos = this.SelectionStart;
                // Stepping forward one character ensures a comma right after the selection start
                // is not taken as the previous boundary. With "Green" at 5, the text up to 6 ends
                // at comma 3, and "Red" at 0 for 3 is selected.
                pos++;
                if (pos > 0)
                {
                    viewText = viewText.Substring(0, pos);
                    int end = viewText.LastIndexOf(',') != -1 ? viewText.LastIndexOf(',') : 0;
                    // No comma before the selection, or one at index 0, means the first segment is
                    // current, so it is selected again.
                    if (end > 0)
                    {
                        viewText = viewText.Substring(0, end);
                        int start = viewText.LastIndexOf(',') != -1 ? viewText.LastIndexOf(',') + 1 : 0;
                        end = viewText.IndexOf(',', start) != -1 ? viewText.IndexOf(',', start) : viewText.Length;
                        for (int i = start; i < end; i++)
                        {
                            if (viewText[i] != ' ')
                            {
                                start = i;
                                break;
                            }
                        }
                        this.HideCaret();
                        this.Select(start, end - start);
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
        /// Occurs when an item selected.
        /// </summary>
        public event SELRIVANActionItemEventHandler OnItemSelected;


        private void ItemSelect()
        {
            this.SelectCurrent();
            // The segment text goes to handlers as a string in ActionItem; nothing is raised for
            // empty text or when no handler is attached.
            if (!String.IsNullOrEmpty(this.SelectedText) && OnItemSelected != null)
            {
                string selectedText = this.SelectedText;
                OnItemSelected(this, new SELRIVANActionItemEventArgs(selectedText));
            }
        }

        /// <summary>
        /// Occurs when an item deleted.
        /// </summary>
        public event SELRIVANActionItemEventHandler OnItemDeleted;


        private void ItemDelete()
        {
            // Only reports the segment to OnItemDeleted; this method removes no text itself.
            SelectCurrent();
            if (!String.IsNullOrEmpty(this.SelectedText) && OnItemDeleted != null)
            {
                string selectedText = this.SelectedText;
                OnItemDeleted(this, new SELRIVANActionItemEventArgs(selectedText));
            }
        }
    }
}
