/*
 * Drop-down multi-line text editor that adds nothing to the base editor except its toolbox
 * metadata.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [ToolboxItem(true)]
    [Description("Allows multi-line text to be edited in a drop-down window.")]
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.MemoExEdit.bmp")]
    public class SELRIVANMemoExEdit : MemoExEdit
    {
        public SELRIVANMemoExEdit():base()
        {
        }

    }
}
