/*
 * Shows one master type for editing: a UniversalTypeDataControl fills the window below a toolbar
 * of five buttons. When the control raises OnRegister, the form files the buttons into the
 * control's main set under the Edit, Add, Update, Delete and Cancel lists. UniversalListControl
 * requests a form named UniversalTypeDataForm in Update mode for the selected type, or in New mode
 * for a new one.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal
{
	using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal;
	using SELRIVAN.Commons.BraveLix.Commons;
	using SELRIVAN.Commons.BraveLix.Events;

	/// <summary>
	/// 汎用マスタ種別の画面（UniversalTypeDataControl）。
	/// </summary>
	public class UniversalTypeDataForm : SELRIVAN.Commons.BraveLix.Bases.Forms.MBCDBFormBase
	{
		public UniversalTypeDataForm()
		{
			this.InitializeComponent();
			// This must follow InitializeComponent, which creates mainControl; subscribing earlier
			// would dereference null.
			this.mainControl.OnRegister += new SELRIVANFormControlRegisterEventHandler(this.mainControl_OnRegister);
		}

		/// <summary>
		/// ツールバーのボタンをコントロールのメインセットに登録します。
		/// </summary>
		private void mainControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
		{
			// Each button joins exactly one list. The true second argument of LinkPersistInfo
			// before 登録 and before キャンセル only starts a visual group on the bar.
			SELRIVANFormControlSet set = this.mainControl.GetMainFormControlSet();
			set.EditButtons.Add(this.barButtonEdit);
			set.AddButtons.Add(this.barButtonAdd);
			set.UpdateButtons.Add(this.barButtonUpdate);
			set.DeleteButtons.Add(this.barButtonDelete);
			set.CancelButtons.Add(this.barButtonCancel);
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private UniversalTypeDataControl mainControl;
		private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonAdd;
		private DevExpress.XtraBars.BarButtonItem barButtonUpdate;
		private DevExpress.XtraBars.BarButtonItem barButtonDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonCancel;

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
			this.mainControl = new UniversalTypeDataControl();
			this.barManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAdd = new DevExpress.XtraBars.BarButtonItem();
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
				this.barButtonAdd,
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
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAdd, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdate),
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
			// barButtonAdd
			// 
			this.barButtonAdd.Caption = "登録";
			this.barButtonAdd.Id = 1;
			this.barButtonAdd.Name = "barButtonAdd";
			// 
			// barButtonUpdate
			// 
			this.barButtonUpdate.Caption = "更新";
			this.barButtonUpdate.Id = 2;
			this.barButtonUpdate.Name = "barButtonUpdate";
			// 
			// barButtonDelete
			// 
			this.barButtonDelete.Caption = "削除";
			this.barButtonDelete.Id = 3;
			this.barButtonDelete.Name = "barButtonDelete";
			// 
			// barButtonCancel
			// 
			this.barButtonCancel.Caption = "キャンセル";
			this.barButtonCancel.Id = 4;
			this.barButtonCancel.Name = "barButtonCancel";
			// 
			// UniversalTypeDataForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(600, 430);
			this.Controls.Add(this.mainControl);
			this.Name = "UniversalTypeDataForm";
			this.Text = "汎用マスタ種別";
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
