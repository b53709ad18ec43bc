using System;
using System.Windows.Forms;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;

namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    public partial class AboutForm : BraveLix
    {
        public AboutForm()
        {
            this.InitializeComponent();

            // If reading either value throws, the error is shown and the dialog still opens,
            // keeping the designer text in any label not yet set.
            try
            {
                // アセンブリ情報を表示「

                this.labelVersion.Text = SELRIVANCommon.AssemblyVersionDisplayValue;
                this.labelCopyright.Text = SELRIVANCommon.AssemblyCopyright;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {
            // ウィンドウを閉じる（画像クリック時もウィンドウを閉じる）

            this.Close();
        }
    }
}
