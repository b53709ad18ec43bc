namespace SELRIVAN.Commons.BraveLix.Tools.Forms
{
    partial class SELRIVANGridPasteToolForm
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
            this.buttonOK = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.buttonCancel = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.dataIsIncludeTitleLine = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            this.dataDBValueFromDisplay = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGroupControl1)).BeginInit();
            this.selrivanGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataIsIncludeTitleLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDBValueFromDisplay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanGroupControl1
            // 
            this.selrivanGroupControl1.Controls.Add(this.dataDBValueFromDisplay);
            this.selrivanGroupControl1.Controls.Add(this.dataIsIncludeTitleLine);
            this.selrivanGroupControl1.Location = new System.Drawing.Point(12, 12);
            this.selrivanGroupControl1.Name = "selrivanGroupControl1";
            this.selrivanGroupControl1.Size = new System.Drawing.Size(270, 77);
            this.selrivanGroupControl1.TabIndex = 0;
            this.selrivanGroupControl1.Text = "貼り付けオプション";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(126, 95);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(207, 95);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // dataIsIncludeTitleLine
            // 
            this.dataIsIncludeTitleLine.Location = new System.Drawing.Point(6, 27);
            this.dataIsIncludeTitleLine.Name = "dataIsIncludeTitleLine";
            this.dataIsIncludeTitleLine.Properties.Caption = "タイトル行を含む(&T)";
            this.dataIsIncludeTitleLine.Size = new System.Drawing.Size(259, 19);
            this.dataIsIncludeTitleLine.TabIndex = 0;
            // 
            // dataDBValueFromDisplay
            // 
            this.dataDBValueFromDisplay.EditValue = true;
            this.dataDBValueFromDisplay.Location = new System.Drawing.Point(6, 52);
            this.dataDBValueFromDisplay.Name = "dataDBValueFromDisplay";
            this.dataDBValueFromDisplay.Properties.Caption = "値を表示されているテキストから取得(&D)";
            this.dataDBValueFromDisplay.Size = new System.Drawing.Size(259, 19);
            this.dataDBValueFromDisplay.TabIndex = 1;
            // 
            // SELRIVANGridPasteToolForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 123);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.selrivanGroupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SELRIVANGridPasteToolForm";
            this.Text = "表データ貼り付けフォーム";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGroupControl1)).EndInit();
            this.selrivanGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataIsIncludeTitleLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDBValueFromDisplay.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANGroupControl selrivanGroupControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonOK;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonCancel;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataDBValueFromDisplay;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataIsIncludeTitleLine;
    }
}
