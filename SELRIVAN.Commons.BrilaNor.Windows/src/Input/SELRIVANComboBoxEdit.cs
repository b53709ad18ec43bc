/*
 * Combo box whose item list is loaded from and written back to a quoted, comma-separated string,
 * and which answers the same state calls as the other editors in this namespace. SetItems splits
 * the string with SELRIVANControlCommon.SplitForCSV, and GetListText joins the items with SetComma
 * in a form SetItems can read back. The Delete button also drops the current text from the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using SELRIVAN.Commons.BrilaNor.Common;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.ComboBoxEdit.bmp"), System.ComponentModel.Description("Displays a drop-down list of text items."), System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    public class SELRIVANComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCReadableControl, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCControl
    {
        /// <summary>
        /// Read only by the one-argument SetItems; GetListText joins with a comma whatever this
        /// holds.
        /// </summary>
        private string _DefaultListDelimiter = ",";

        public string DefalutListDelimiter
        {
            get
            {
                return _DefaultListDelimiter;
            }
            set
            {
                _DefaultListDelimiter = value;
            }
        }

        /// <summary>
        /// The base handler runs first; a Delete-kind button then also removes the list entry equal
        /// to the current text, if there is one.
        /// </summary>
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnClickButton(buttonInfo);
            if (buttonInfo.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Convert.ToString turns null and DBNull into an empty string and other values into their text.
                string text = Convert.ToString(EditValue);
                if (!String.IsNullOrEmpty(text) && this.Properties.Items.Contains(text))
                {
                    this.Properties.Items.Remove(text);
                }
            }
        }

        #region Interface

        public void SetItems(string itemText)
        {
            SetItems(itemText, DefalutListDelimiter);
        }

        /// <summary>
        /// Always clears the list, even for null or empty itemText. Delimiters inside quotes are
        /// kept, and outer quotes and spaces are removed, so the text "a", "b,c" gives the items a
        /// and b,c.
        /// </summary>
        public void SetItems(string itemText, string delimiter)
        {
            this.Properties.Items.Clear();
            if (!String.IsNullOrEmpty(itemText))
            {
                string[] items = SELRIVANControlCommon.SplitForCSV(itemText, delimiter, true, true);
                foreach (string s in items)
                {
                    this.Properties.Items.Add(s.Trim());
                }
            }
        }

        /// <summary>
        /// Returns null when the list is empty, even if the box has text. Otherwise it returns
        /// every item trimmed and quoted, joined by a comma and one space, plus the current text if
        /// that is not already an item. Items a and b with text c give "a", "b", "c".
        /// </summary>
        public string GetListText()
        {
            string listText = null;

            if (this.Properties.Items.Count > 0)
            {
                bool insertEdit = false;
                string insertText = Convert.ToString(EditValue);
                insertText = insertText.Trim();
                listText = String.Empty;
                string itemText;
                foreach (object item in Properties.Items)
                {
                    itemText = item.ToString().Trim();
                    listText = SELRIVANControlCommon.SetComma(listText, "\"" + itemText + "\"", 1 );
                    if (String.Equals(insertText, itemText))
                    {
                        insertEdit = true;
                    }
                }

                if (!String.IsNullOrEmpty(insertText) && !insertEdit)
                {
                    listText = SELRIVANControlCommon.SetComma(listText, "\"" + insertText + "\"", 1);
                }
            }

            return listText;
        }

        /// <summary>
        /// Only null and DBNull count; an empty string is a value here, unlike in
        /// SELRIVANButtonEdit.IsNull.
        /// </summary>
        public bool IsNull()
        {
            bool result = false;

            if (EditValue == null || EditValue == DBNull.Value)
            {
                result = true;
            }

            return result;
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

        public void EndEditControl()
        {
        }

        public void CancelEditControl()
        {
        }

        #endregion 
    }
}
