namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote
{
    partial class QuoteQuickHeaderForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.quoteQuickHeaderControl = new SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote.QuoteQuickHeaderControl();
            this.SuspendLayout();
            // 
            // quoteQuickHeaderControl
            // 
            this.quoteQuickHeaderControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quoteQuickHeaderControl.Name = "quoteQuickHeaderControl";
            this.quoteQuickHeaderControl.TabIndex = 0;
            // 
            // QuoteQuickHeaderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.quoteQuickHeaderControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteQuickHeaderForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "デフォルトデータ編集";
            this.ResumeLayout(false);
        }

        #endregion

        private SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote.QuoteQuickHeaderControl quoteQuickHeaderControl;
    }
}
