/*
 * DevExpress checked combo box subclass with no behaviour of its own; its attributes give it the
 * base editor's toolbox image and description.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.CheckedComboBoxEdit.bmp"), System.ComponentModel.Description("Displays a check item list in a drop-down window.")]
    public class SELRIVANCheckedComboBoxEdit : DevExpress.XtraEditors.CheckedComboBoxEdit
    {
        public SELRIVANCheckedComboBoxEdit()
        {
        }
    }
}
