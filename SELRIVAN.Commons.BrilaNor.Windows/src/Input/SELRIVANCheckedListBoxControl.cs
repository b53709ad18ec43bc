using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// The check list box control
    /// </summary>
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.CheckedListBoxControl.bmp")]
    [ToolboxItem(true)]
    [DefaultProperty("Items")]
    [Description("Displays a check list of items.")]
    public class SELRIVANCheckedListBoxControl : CheckedListBoxControl
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANCheckedListBoxControl class
        /// </summary>
        public SELRIVANCheckedListBoxControl()
        { }

        /// <summary>
        /// Raises the VisibleChanged event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Clears the selection highlight every time visibility changes, so a reshown list
            // starts with no item focused.
            this.SelectedIndex = -1;
        }
    }
}
