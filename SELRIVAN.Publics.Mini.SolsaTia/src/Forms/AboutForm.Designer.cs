using SELRIVAN.Commons.BrilaNor.Windows.Input;

namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    partial class AboutForm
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
            this.pictureEdit = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPictureEdit();
            this.buttonOK = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.labelCopyright = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.labelVersion = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit
            // 
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.EditValue = global::SELRIVAN.Publics.Mini.SolsaTia.Properties.Resources.MBCERP;
            this.pictureEdit.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowFocused = false;
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit.Properties.ReadOnly = true;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(494, 332);
            this.pictureEdit.TabIndex = 0;
            this.pictureEdit.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(12, 285);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelCopyright
            // 
            this.labelCopyright.Location = new System.Drawing.Point(157, 246);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(52, 14);
            this.labelCopyright.TabIndex = 8;
            this.labelCopyright.Text = "Copyright";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(203, 226);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(40, 14);
            this.labelVersion.TabIndex = 7;
            this.labelVersion.Text = "Version";
            // 
            // selrivanLabelControl1
            // 
            this.selrivanLabelControl1.Location = new System.Drawing.Point(157, 226);
            this.selrivanLabelControl1.Name = "selrivanLabelControl1";
            this.selrivanLabelControl1.Size = new System.Drawing.Size(40, 14);
            this.selrivanLabelControl1.TabIndex = 6;
            this.selrivanLabelControl1.Text = "Version";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(494, 332);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.selrivanLabelControl1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.pictureEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SELRIVAN 見積君 mini";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SELRIVANPictureEdit pictureEdit;
        private SELRIVANButton buttonOK;
        private SELRIVANLabelControl labelCopyright;
        private SELRIVANLabelControl labelVersion;
        private SELRIVANLabelControl selrivanLabelControl1;
    }
}
