/*
 * LookAndFeel menu subclass that passes its form, look-and-feel component and about text straight
 * to the DevExpress base menu.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System.Windows.Forms;

namespace SELRIVAN.Commons.BrilaNor.Windows.Utilities
{
    /// <summary>
    /// Menu for showing LookAndFeel menu. 
    /// </summary>
    public class SELRIVANLookAndFeelMenu : LookAndFeelMenu
    {
        public SELRIVANLookAndFeelMenu(Form form, DefaultLookAndFeel lookAndFeel, string about) :
            base(form,lookAndFeel,about)
        {

        }
    }
}
