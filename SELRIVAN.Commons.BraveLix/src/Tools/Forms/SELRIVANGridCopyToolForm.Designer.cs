namespace SELRIVAN.Commons.BraveLix.Tools.Forms
{
    partial class SELRIVANGridCopyToolForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.selrivanGroupControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANGroupControl();
            this.dataCopyType1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            this.dataCopyType2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            this.dataCopyType3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            this.buttonOK = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.buttonCancel = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGroupControl1)).BeginInit();
            this.selrivanGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanGroupControl1
            // 
            this.selrivanGroupControl1.Controls.Add(this.dataCopyType3);
            this.selrivanGroupControl1.Controls.Add(this.dataCopyType2);
            this.selrivanGroupControl1.Controls.Add(this.dataCopyType1);
            this.selrivanGroupControl1.Location = new System.Drawing.Point(12, 12);
            this.selrivanGroupControl1.Name = "selrivanGroupControl1";
            this.selrivanGroupControl1.Size = new System.Drawing.Size(270, 102);
            this.selrivanGroupControl1.TabIndex = 0;
            this.selrivanGroupControl1.Text = "コピーオプション";
            // 
            // dataCopyType1
            // 
            this.dataCopyType1.Location = new System.Drawing.Point(6, 27);
            this.dataCopyType1.Name = "dataCopyType1";
            this.dataCopyType1.Properties.Caption = "現在の選択箇所をコピー(&S)";
            this.dataCopyType1.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.dataCopyType1.Properties.RadioGroupIndex = 1;
            this.dataCopyType1.Size = new System.Drawing.Size(259, 19);
            this.dataCopyType1.TabIndex = 0;
            // 
            // dataCopyType2
            // 
            this.dataCopyType2.Location = new System.Drawing.Point(6, 52);
            this.dataCopyType2.Name = "dataCopyType2";
            this.dataCopyType2.Properties.Caption = "現在の選択行をコピー(&R)";
            this.dataCopyType2.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.dataCopyType2.Properties.RadioGroupIndex = 1;
            this.dataCopyType2.Size = new System.Drawing.Size(259, 19);
            this.dataCopyType2.TabIndex = 1;
            this.dataCopyType2.TabStop = false;
            // 
            // dataCopyType3
            // 
            this.dataCopyType3.Location = new System.Drawing.Point(6, 77);
            this.dataCopyType3.Name = "dataCopyType3";
            this.dataCopyType3.Properties.Caption = "全行をコピー(&A)";
            this.dataCopyType3.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.dataCopyType3.Properties.RadioGroupIndex = 1;
            this.dataCopyType3.Size = new System.Drawing.Size(259, 19);
            this.dataCopyType3.TabIndex = 2;
            this.dataCopyType3.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(126, 120);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(207, 120);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SELRIVANGridCopyToolForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 152);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.selrivanGroupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SELRIVANGridCopyToolForm";
            this.Text = "表データコピーフォーム";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGroupControl1)).EndInit();
            this.selrivanGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCopyType3.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANGroupControl selrivanGroupControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataCopyType3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataCopyType2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataCopyType1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonOK;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonCancel;
    }
}
