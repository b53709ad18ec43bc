/*
 * Carries one object from an event raiser to its handlers; the address editor in this library
 * passes the selected segment text in it.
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

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANActionItemEventArgs : EventArgs
    {
        public SELRIVANActionItemEventArgs(object actionItem)
        {
            this._ActionItem = actionItem;
        }

        /// <summary>
        /// Gets the action item.
        /// </summary>
        public object ActionItem
        {
            get { return this._ActionItem; }
        }
        /// <summary>
        /// Set only by the constructor and exposed without a setter, so the item cannot change
        /// after the event is raised.
        /// </summary>
        private object _ActionItem;
    }
}
