/*
 * WinForms radio button subclass that adds no behaviour of its own.
 */
namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANRadioButton : System.Windows.Forms.RadioButton
    {
        public SELRIVANRadioButton()
        { 
        }
    }
}
