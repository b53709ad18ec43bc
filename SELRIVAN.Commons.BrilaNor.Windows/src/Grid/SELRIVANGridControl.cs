using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Grid control meeting IMBCReadableControl: form modes switch it to read-only, which turns
    /// off editing in its grid views, and views such as SELRIVANSimpleListGridView ask it
    /// whether it is read-only.
    /// </summary>
    [ToolboxItem(true)]
    [Description("Displays data in a grid and allows it to be edited.")]
    public class SELRIVANGridControl : GridControl, IMBCReadableControl
    {
        private bool _ReadOnly = false;

        public SELRIVANGridControl()
        {
        }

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
            bool result = this.Enabled;
            return result;
        }

        #endregion

        #region IMBCReadableControl Members

        /// <summary>
        /// Every grid view of this control (main and others) follows the flag, so no view keeps
        /// accepting edits while the form is read-only.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            this._ReadOnly = readOnly;

            foreach (object view in this.ViewCollection)
            {
                if (view is GridView)
                {
                    ((GridView)view).OptionsBehavior.Editable = !readOnly;
                }
            }
        }

        public bool IsReadOnly()
        {
            bool result = this._ReadOnly;
            return result;
        }

        /// <summary>
        /// Commits the row being edited in the main view to its data source.
        /// </summary>
        public void EndEditControl()
        {
            if (this.MainView is GridView)
            {
                ((GridView)this.MainView).UpdateCurrentRow();
            }
        }

        public void CancelEditControl()
        {
        }

        #endregion
    }
}
