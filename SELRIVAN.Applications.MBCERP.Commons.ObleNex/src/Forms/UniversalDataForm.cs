/*
 * Hosts a UniversalDataControl that fills the window, with a top toolbar holding new, edit,
 * update, delete-row and cancel buttons. The constructor builds the controls and then subscribes
 * to the control's OnRegister event. When that event fires, the handler hands each button to the
 * control's main form control set. The form itself attaches no click handlers.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal
{
	using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal;
	using SELRIVAN.Commons.BraveLix.Commons;
	using SELRIVAN.Commons.BraveLix.Events;

	/// <summary>
	/// 汎用マスタ明細の画面（UniversalDataControl）。タイトルはコントロールが種別から付けます。
	/// </summary>
	public class UniversalDataForm : SELRIVAN.Commons.BraveLix.Bases.Forms.MBCDBFormBase
	{
		public UniversalDataForm()
		{
			this.InitializeComponent();
			// The subscription must follow InitializeComponent, because mainControl is null until
			// that call.
			this.mainControl.OnRegister += new SELRIVANFormControlRegisterEventHandler(this.mainControl_OnRegister);
		}

		/// <summary>
		/// ツールバーのボタンをコントロールのメインセットに登録します。
		/// </summary>
		private void mainControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
		{
			// Each button goes into the list for its role; the toolbar order set in
			// InitializeComponent does not affect these lists.
			SELRIVANFormControlSet set = this.mainControl.GetMainFormControlSet();
			set.NewButtons.Add(this.barButtonNew);
			set.EditButtons.Add(this.barButtonEdit);
			set.UpdateListButtons.Add(this.barButtonUpdate);
			set.DeleteListButtons.Add(this.barButtonDelete);
			set.CancelListButtons.Add(this.barButtonCancel);
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private UniversalDataControl mainControl;
		private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonNew;
		private DevExpress.XtraBars.BarButtonItem barButtonUpdate;
		private DevExpress.XtraBars.BarButtonItem barButtonDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonCancel;

		/// <summary>
		/// Disposing the container also disposes the bar manager, because the manager was created
		/// with that container.
		/// </summary>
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
			this.components = new System.ComponentModel.Container();
			this.mainControl = new UniversalDataControl();
			this.barManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonNew = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonUpdate = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCancel = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainControl
			// 
			this.mainControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainControl.Name = "mainControl";
			this.mainControl.TabIndex = 0;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.bar1});
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonEdit,
				this.barButtonNew,
				this.barButtonUpdate,
				this.barButtonDelete,
				this.barButtonCancel});
			this.barManager1.MaxItemId = 5;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNew),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdate, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCancel, true)});
			this.bar1.Text = "Tools";
			// 
			// barButtonEdit
			// 
			this.barButtonEdit.Caption = "編集";
			this.barButtonEdit.Id = 0;
			this.barButtonEdit.Name = "barButtonEdit";
			// 
			// barButtonNew
			// 
			this.barButtonNew.Caption = "新規";
			this.barButtonNew.Id = 1;
			this.barButtonNew.Name = "barButtonNew";
			// 
			// barButtonUpdate
			// 
			this.barButtonUpdate.Caption = "更新";
			this.barButtonUpdate.Id = 2;
			this.barButtonUpdate.Name = "barButtonUpdate";
			// 
			// barButtonDelete
			// 
			this.barButtonDelete.Caption = "行削除";
			this.barButtonDelete.Id = 3;
			this.barButtonDelete.Name = "barButtonDelete";
			// 
			// barButtonCancel
			// 
			this.barButtonCancel.Caption = "キャンセル";
			this.barButtonCancel.Id = 4;
			this.barButtonCancel.Name = "barButtonCancel";
			// 
			// UniversalDataForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(1000, 630);
			this.Controls.Add(this.mainControl);
			this.Name = "UniversalDataForm";
			this.Text = "汎用マスタ";
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
