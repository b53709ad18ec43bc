namespace SELRIVAN.Commons.BraveLix.Bases.Controls
{
	partial class SELRIVANControlBase
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SELRIVANControlBase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Name = "SELRIVANControlBase";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
