/*
 * List box that drops any selection each time its visibility changes and exposes its enabled and
 * tab-stop settings as methods.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [ToolboxItem(true)]
    [Description("Displays a list of items.")]
    [DefaultProperty("Items")]
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.ListBoxControl.bmp")]
   public class SELRIVANListBoxControl : ListBoxControl, IMBCControl
    {
        public SELRIVANListBoxControl():base()
        {
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs after the base handler, so a selection made by binding or while hidden is
            // cleared on each show or hide.
            this.SelectedIndex = -1;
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
            bool l_Result = this.Enabled;
            return l_Result;
        }

        #endregion
    }
}
