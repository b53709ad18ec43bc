namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote
{
    partial class QuoteDataForm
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
            this.barTemplate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.exportExcelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.barCopyQuote = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.quoteDataControl = new SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote.QuoteDataControl();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelBindingSource)).BeginInit();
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
            this.barTemplate,
            this.barExport,
            this.barCopyQuote});
            this.selrivanBarManager1.MaxItemId = 8;
            this.selrivanBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTemplate});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCopyQuote, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barAdd
            // 
            this.barAdd.Caption = "見積保存(&S)";
            this.barAdd.Id = 0;
            this.barAdd.Name = "barAdd";
            // 
            // barUpdate
            // 
            this.barUpdate.Caption = "見積保存(&S)";
            this.barUpdate.Id = 1;
            this.barUpdate.Name = "barUpdate";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "見積編集(&E)";
            this.barEdit.Id = 2;
            this.barEdit.Name = "barEdit";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "見積削除(&D)";
            this.barDelete.Id = 3;
            this.barDelete.Name = "barDelete";
            // 
            // barCancel
            // 
            this.barCancel.Caption = "キャンセル(&C)";
            this.barCancel.Id = 4;
            this.barCancel.Name = "barCancel";
            // 
            // barTemplate
            // 
            this.barTemplate.Caption = "テンプレート";
            this.barTemplate.Edit = this.repositoryItemTemplate;
            this.barTemplate.Id = 5;
            this.barTemplate.Name = "barTemplate";
            // 
            // repositoryItemTemplate
            // 
            this.repositoryItemTemplate.AutoHeight = false;
            this.repositoryItemTemplate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TemplateFileName", "テンプレート名称", 200)});
            this.repositoryItemTemplate.DataSource = this.exportExcelBindingSource;
            this.repositoryItemTemplate.DisplayMember = "TemplateFileName";
            this.repositoryItemTemplate.Name = "repositoryItemTemplate";
            this.repositoryItemTemplate.NullText = "";
            this.repositoryItemTemplate.ValueMember = "RowID";
            // 
            // exportExcelBindingSource
            // 
            this.exportExcelBindingSource.DataMember = "RPM_ExportExcel";
            this.exportExcelBindingSource.Filter = "IsUsable = true";
            // 
            // barExport
            // 
            this.barExport.Caption = "Excel出力(&X)";
            this.barExport.Id = 6;
            this.barExport.Name = "barExport";
            // 
            // barCopyQuote
            // 
            this.barCopyQuote.Caption = "見積コピー(&Q)";
            this.barCopyQuote.Id = 7;
            this.barCopyQuote.Name = "barCopyQuote";
            // 
            // quoteDataControl
            // 
            this.quoteDataControl.BarCopyQuote = this.barCopyQuote;
            this.quoteDataControl.BarExport = this.barExport;
            this.quoteDataControl.BarTemplate = this.barTemplate;
            this.quoteDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quoteDataControl.ExportExcelBindingSource = this.exportExcelBindingSource;
            this.quoteDataControl.Name = "quoteDataControl";
            this.quoteDataControl.TabIndex = 0;
            this.quoteDataControl.OnRegister += new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlRegisterEventHandler(this.quoteDataControl_OnRegister);
            // 
            // QuoteDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.quoteDataControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QuoteDataForm";
            this.Text = "見積";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelBindingSource)).EndInit();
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
        private DevExpress.XtraBars.BarEditItem barTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemTemplate;
        private System.Windows.Forms.BindingSource exportExcelBindingSource;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barCopyQuote;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote.QuoteDataControl quoteDataControl;
    }
}
