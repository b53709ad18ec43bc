using SELRIVAN.Commons.BrilaNor.Windows.Input;

namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    partial class MainMenuForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonQuoteList = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.buttonExportExcelList = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.buttonUniversalList = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.SuspendLayout();
            // 
            // buttonQuoteList
            // 
            this.buttonQuoteList.Location = new System.Drawing.Point(12, 12);
            this.buttonQuoteList.Name = "buttonQuoteList";
            this.buttonQuoteList.Size = new System.Drawing.Size(200, 32);
            this.buttonQuoteList.TabIndex = 0;
            this.buttonQuoteList.Text = "見積一覧(&Q)";
            // 
            // buttonExportExcelList
            // 
            this.buttonExportExcelList.Location = new System.Drawing.Point(12, 50);
            this.buttonExportExcelList.Name = "buttonExportExcelList";
            this.buttonExportExcelList.Size = new System.Drawing.Size(200, 32);
            this.buttonExportExcelList.TabIndex = 1;
            this.buttonExportExcelList.Text = "Excel出力テンプレート一覧(&E)";
            // 
            // buttonUniversalList
            // 
            this.buttonUniversalList.Location = new System.Drawing.Point(12, 88);
            this.buttonUniversalList.Name = "buttonUniversalList";
            this.buttonUniversalList.Size = new System.Drawing.Size(200, 32);
            this.buttonUniversalList.TabIndex = 2;
            this.buttonUniversalList.Text = "汎用マスタ一覧(&U)";
            // 
            // MainMenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(224, 132);
            this.ControlBox = false;
            this.Controls.Add(this.buttonQuoteList);
            this.Controls.Add(this.buttonExportExcelList);
            this.Controls.Add(this.buttonUniversalList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainMenuForm";
            this.Text = "メインメニュー";
            this.ResumeLayout(false);

        }

        #endregion

        private SELRIVANButton buttonQuoteList;
        private SELRIVANButton buttonExportExcelList;
        private SELRIVANButton buttonUniversalList;
    }
}
