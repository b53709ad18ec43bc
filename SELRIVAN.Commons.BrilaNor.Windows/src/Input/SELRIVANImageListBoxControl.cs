/*
 * Image list box that drops its selection every time it is shown or hidden, so it never reappears
 * with an old item highlighted.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.ImageListBoxControl.bmp"), System.ComponentModel.ToolboxItem(true), System.ComponentModel.Description("Displays a list of items with small images."), System.ComponentModel.DefaultProperty("Items")]
    public class SELRIVANImageListBoxControl : DevExpress.XtraEditors.ImageListBoxControl
    {
        public SELRIVANImageListBoxControl()
        { 
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // An index of -1 means no item is selected.
            this.SelectedIndex = -1;
        }
    }
}
