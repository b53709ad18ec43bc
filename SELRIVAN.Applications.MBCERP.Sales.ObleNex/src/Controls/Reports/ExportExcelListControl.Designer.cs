namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports
{
    partial class ExportExcelListControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.selrivanGridControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl();
            this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM.ExportExcelLocalDataSet();
            this.selrivanGridView1 = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView();
            this.colExportExcelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanGridControl1
            // 
            this.selrivanGridControl1.DataSource = this.bindingSourceList;
            this.selrivanGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanGridControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanGridControl1.MainView = this.selrivanGridView1;
            this.selrivanGridControl1.Name = "selrivanGridControl1";
            this.selrivanGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.selrivanGridControl1.Size = new System.Drawing.Size(1000, 300);
            this.selrivanGridControl1.TabIndex = 1;
            this.selrivanGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selrivanGridView1});
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "RPM_ExportExcel";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "ExportExcelLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selrivanGridView1
            // 
            this.selrivanGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExportExcelCode,
            this.colTemplateFileName,
            this.colRemark,
            this.colIsUsable});
            this.selrivanGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.selrivanGridView1.GridControl = this.selrivanGridControl1;
            this.selrivanGridView1.Name = "selrivanGridView1";
            this.selrivanGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selrivanGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colExportExcelCode
            // 
            this.colExportExcelCode.Caption = "コード";
            this.colExportExcelCode.FieldName = "ExportExcelCode";
            this.colExportExcelCode.Name = "colExportExcelCode";
            this.colExportExcelCode.Visible = true;
            this.colExportExcelCode.VisibleIndex = 0;
            this.colExportExcelCode.Width = 100;
            // 
            // colTemplateFileName
            // 
            this.colTemplateFileName.Caption = "テンプレート名称";
            this.colTemplateFileName.FieldName = "TemplateFileName";
            this.colTemplateFileName.Name = "colTemplateFileName";
            this.colTemplateFileName.Visible = true;
            this.colTemplateFileName.VisibleIndex = 1;
            this.colTemplateFileName.Width = 250;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "備考";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            this.colRemark.Width = 450;
            // 
            // colIsUsable
            // 
            this.colIsUsable.Caption = "使用可";
            this.colIsUsable.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsUsable.FieldName = "IsUsable";
            this.colIsUsable.Name = "colIsUsable";
            this.colIsUsable.Visible = true;
            this.colIsUsable.VisibleIndex = 3;
            this.colIsUsable.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // ExportExcelListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanGridControl1);
            this.Name = "ExportExcelListControl";
            this.Size = new System.Drawing.Size(1000, 300);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl selrivanGridControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView selrivanGridView1;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM.ExportExcelLocalDataSet dataSetList;
        private DevExpress.XtraGrid.Columns.GridColumn colExportExcelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUsable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
