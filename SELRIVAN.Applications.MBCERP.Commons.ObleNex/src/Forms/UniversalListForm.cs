/*
 * Shows the master-type list: a UniversalListControl fills the window below a top toolbar of four
 * buttons. When the control raises OnRegister, the form files those buttons into the control's
 * main control set. The form has no click handlers of its own for them.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal
{
	using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal;
	using SELRIVAN.Commons.BraveLix.Commons;
	using SELRIVAN.Commons.BraveLix.Events;

	/// <summary>
	/// 汎用マスタ種別の一覧（UniversalListControl）。メインメニューから開きます。
	/// </summary>
	public class UniversalListForm : SELRIVAN.Commons.BraveLix.Bases.Forms.MBCDBFormBase
	{
		public UniversalListForm()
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
			// Each of the four buttons joins exactly one list of the set fetched from the control.
			SELRIVANFormControlSet set = this.mainControl.GetMainFormControlSet();
			set.FindButtons.Add(this.barButtonFind);
			set.NewButtons.Add(this.barButtonNew);
			// The 種別編集 button goes into ViewButtons and 明細編集 into EditButtons. This matches
			// UniversalListControl, where ViewMethod requests the type form and EditMethod the
			// detail form.
			set.ViewButtons.Add(this.barButtonView);
			set.EditButtons.Add(this.barButtonEdit);
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private UniversalListControl mainControl;
		private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonFind;
		private DevExpress.XtraBars.BarButtonItem barButtonNew;
		private DevExpress.XtraBars.BarButtonItem barButtonView;
		private DevExpress.XtraBars.BarButtonItem barButtonEdit;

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
			this.mainControl = new UniversalListControl();
			this.barManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonFind = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonNew = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonView = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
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
				this.barButtonFind,
				this.barButtonNew,
				this.barButtonView,
				this.barButtonEdit});
			this.barManager1.MaxItemId = 4;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFind),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNew, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonView),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit)});
			this.bar1.Text = "Tools";
			// 
			// barButtonFind
			// 
			this.barButtonFind.Caption = "検索";
			this.barButtonFind.Id = 0;
			this.barButtonFind.Name = "barButtonFind";
			// 
			// barButtonNew
			// 
			this.barButtonNew.Caption = "新規";
			this.barButtonNew.Id = 1;
			this.barButtonNew.Name = "barButtonNew";
			// 
			// barButtonView
			// 
			this.barButtonView.Caption = "種別編集";
			this.barButtonView.Id = 2;
			this.barButtonView.Name = "barButtonView";
			// 
			// barButtonEdit
			// 
			this.barButtonEdit.Caption = "明細編集";
			this.barButtonEdit.Id = 3;
			this.barButtonEdit.Name = "barButtonEdit";
			// 
			// UniversalListForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(800, 430);
			this.Controls.Add(this.mainControl);
			this.Name = "UniversalListForm";
			this.Text = "汎用マスタ一覧";
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
