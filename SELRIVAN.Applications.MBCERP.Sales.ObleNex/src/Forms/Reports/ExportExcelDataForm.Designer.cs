namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Reports
{
    partial class ExportExcelDataForm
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
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barUpload = new DevExpress.XtraBars.BarButtonItem();
            this.barDownload = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.exportExcelDataControl = new SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports.ExportExcelDataControl();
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
            this.barAdd,
            this.barUpdate,
            this.barEdit,
            this.barDelete,
            this.barCancel,
            this.barUpload,
            this.barDownload});
            this.selrivanBarManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpload, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownload)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barAdd
            // 
            this.barAdd.Caption = "保存(&S)";
            this.barAdd.Id = 0;
            this.barAdd.Name = "barAdd";
            // 
            // barUpdate
            // 
            this.barUpdate.Caption = "保存(&S)";
            this.barUpdate.Id = 1;
            this.barUpdate.Name = "barUpdate";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "編集(&E)";
            this.barEdit.Id = 2;
            this.barEdit.Name = "barEdit";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "削除(&D)";
            this.barDelete.Id = 3;
            this.barDelete.Name = "barDelete";
            // 
            // barCancel
            // 
            this.barCancel.Caption = "キャンセル(&C)";
            this.barCancel.Id = 4;
            this.barCancel.Name = "barCancel";
            // 
            // barUpload
            // 
            this.barUpload.Caption = "アップロード(&U)";
            this.barUpload.Id = 5;
            this.barUpload.Name = "barUpload";
            // 
            // barDownload
            // 
            this.barDownload.Caption = "ダウンロード(&W)";
            this.barDownload.Id = 6;
            this.barDownload.Name = "barDownload";
            // 
            // exportExcelDataControl
            // 
            this.exportExcelDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportExcelDataControl.Name = "exportExcelDataControl";
            this.exportExcelDataControl.TabIndex = 0;
            this.exportExcelDataControl.OnRegister += new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlRegisterEventHandler(this.exportExcelDataControl_OnRegister);
            // 
            // ExportExcelDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Controls.Add(this.exportExcelDataControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExportExcelDataForm";
            this.Text = "Excel出力テンプレート";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager selrivanBarManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barUpdate;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarButtonItem barUpload;
        private DevExpress.XtraBars.BarButtonItem barDownload;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports.ExportExcelDataControl exportExcelDataControl;
    }
}
