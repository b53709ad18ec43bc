/*
 * Pivot grid that answers the shared control-state calls. It has no read-only flag of its own, so
 * read-only is expressed through Enabled, and ending an edit closes any open cell editor.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using System.Drawing;

namespace SELRIVAN.Commons.BrilaNor.Windows.PivotGrid
{
    [System.Drawing.ToolboxBitmap(typeof(PivotGridControl), "Bitmaps256.PivotGridControl.bmp"), System.Windows.Forms.Docking(System.Windows.Forms.DockingBehavior.Ask), System.ComponentModel.ToolboxItem(true), System.ComponentModel.Description("Represents data from an underlying data source in a cross-tabulated form; allows data from an OLAP server to be displayed. Supports summaries to be calculated manually and automatically using one of multiple summary functions.")]
    public class SELRIVANPivotGridControl : DevExpress.XtraPivotGrid.PivotGridControl, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCReadableControl, SELRIVAN.Commons.BrilaNor.Interfaces.IMBCControl
    {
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

        /// <summary>
        /// Read-only and enabled share one flag: SetReadOnly(true) makes IsEnabled false, and a
        /// later SetEnabled(true) makes IsReadOnly false.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            this.Enabled = !readOnly;
        }

        public bool IsReadOnly()
        {
            bool result = !this.Enabled;
            return result;
        }

        public void EndEditControl()
        {
            this.CloseEditor(); 
        }

        /// <summary>
        /// Left empty, so cancelling an edit has no effect here.
        /// </summary>
        public void CancelEditControl()
        { 
        }


        #endregion
    }
}
