namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Reports
{
    partial class ExportExcelListForm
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
            this.components = new System.ComponentModel.Container();
            this.selrivanBarManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barFind = new DevExpress.XtraBars.BarButtonItem();
            this.barNew = new DevExpress.XtraBars.BarButtonItem();
            this.barView = new DevExpress.XtraBars.BarButtonItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.exportExcelListControl = new SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports.ExportExcelListControl();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanBarManager1
            // 
            this.selrivanBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.selrivanBarManager1.DockControls.Add(this.barDockControlTop);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlBottom);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlLeft);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlRight);
            this.selrivanBarManager1.Form = this;
            this.selrivanBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barFind,
            this.barNew,
            this.barView,
            this.barEdit,
            this.barDelete,
            this.barCancel});
            this.selrivanBarManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCancel)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barFind
            // 
            this.barFind.Caption = "検索(&F)";
            this.barFind.Id = 0;
            this.barFind.Name = "barFind";
            // 
            // barNew
            // 
            this.barNew.Caption = "新規(&N)";
            this.barNew.Id = 1;
            this.barNew.Name = "barNew";
            // 
            // barView
            // 
            this.barView.Caption = "参照(&V)";
            this.barView.Id = 2;
            this.barView.Name = "barView";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "編集(&E)";
            this.barEdit.Id = 3;
            this.barEdit.Name = "barEdit";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "削除(&D)";
            this.barDelete.Id = 4;
            this.barDelete.Name = "barDelete";
            // 
            // barCancel
            // 
            this.barCancel.Caption = "キャンセル(&C)";
            this.barCancel.Id = 5;
            this.barCancel.Name = "barCancel";
            // 
            // exportExcelListControl
            // 
            this.exportExcelListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportExcelListControl.Name = "exportExcelListControl";
            this.exportExcelListControl.TabIndex = 0;
            this.exportExcelListControl.OnRegister += new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlRegisterEventHandler(this.exportExcelListControl_OnRegister);
            // 
            // ExportExcelListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1000, 330);
            this.Controls.Add(this.exportExcelListControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExportExcelListForm";
            this.Text = "Excel出力テンプレート一覧";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager selrivanBarManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barFind;
        private DevExpress.XtraBars.BarButtonItem barNew;
        private DevExpress.XtraBars.BarButtonItem barView;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports.ExportExcelListControl exportExcelListControl;
    }
}
