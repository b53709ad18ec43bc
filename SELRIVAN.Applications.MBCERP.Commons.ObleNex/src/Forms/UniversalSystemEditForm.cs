/*
 * Dialog that puts a UniversalSystemEditControl above a bottom panel holding OK and Cancel. The
 * form never reads or saves the edited settings itself; the caller inspects DialogResult and then
 * pulls the XML through MainControl.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal
{
	using System;
	using System.Windows.Forms;

	using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal;

	/// <summary>
	/// システムデータ設定のダイアログ。codes["SystemData"] の列設定を編集し、OK なら MainControl.SystemData で返します。
	/// </summary>
	public class UniversalSystemEditForm : SELRIVAN.Commons.BraveLix.Bases.Forms.MBCDBFormBase
	{
		public UniversalSystemEditForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// 列設定を編集するコントロール
		/// </summary>
		public UniversalSystemEditControl MainControl
		{
			get { return this.mainControl; }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Only the result is set here. The caller must read MainControl.SystemData afterwards,
			// and that getter commits any cell still being edited.
			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Esc ends the dialog the same way, since buttonCancel is the form's CancelButton and
			// carries DialogResult.Cancel from the designer.
			this.DialogResult = DialogResult.Cancel;
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private UniversalSystemEditControl mainControl;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl panelButtons;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonOK;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mainControl = new UniversalSystemEditControl();
			this.panelButtons = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl();
			this.buttonOK = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
			this.buttonCancel = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainControl
			// 
			this.mainControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainControl.Location = new System.Drawing.Point(0, 0);
			this.mainControl.Name = "mainControl";
			this.mainControl.Size = new System.Drawing.Size(500, 350);
			this.mainControl.TabIndex = 0;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonOK);
			this.panelButtons.Controls.Add(this.buttonCancel);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 350);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(500, 36);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonOK.Location = new System.Drawing.Point(332, 7);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(413, 7);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// UniversalSystemEditForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(500, 386);
			this.Controls.Add(this.mainControl);
			this.Controls.Add(this.panelButtons);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UniversalSystemEditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "システムデータ設定";
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
