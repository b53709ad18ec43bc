/*
 * DevExpress user control subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANUserControl : DevExpress.XtraEditors.XtraUserControl
    { 
        public SELRIVANUserControl()
        {
        }
    }
}
