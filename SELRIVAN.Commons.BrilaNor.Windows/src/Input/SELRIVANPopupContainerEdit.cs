/*
 * Popup container editor that adds only null helpers: IsNull counts null and DBNull as empty, and
 * SetNull always stores DBNull. It declares none of the shared control interfaces the other
 * editors in this namespace implement.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.Utils; 

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [DevExpress.Utils.Design.DefaultBindingPropertyEx("EditValue"), System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.PopupContainerEdit.bmp"), System.ComponentModel.Description("Allows you to display custom controls in its popup window."), System.ComponentModel.ToolboxItem(true)]
    public class SELRIVANPopupContainerEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        #region Interface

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

        #endregion 
    }
}
