namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal
{
    partial class UniversalListControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.selrivanGridControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl();
            this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet();
            this.selrivanGridView1 = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView();
            this.colUniversalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanGridControl1
            // 
            this.selrivanGridControl1.DataSource = this.bindingSourceList;
            this.selrivanGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanGridControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanGridControl1.MainView = this.selrivanGridView1;
            this.selrivanGridControl1.Name = "selrivanGridControl1";
            this.selrivanGridControl1.Size = new System.Drawing.Size(800, 400);
            this.selrivanGridControl1.TabIndex = 1;
            this.selrivanGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selrivanGridView1});
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "CMN_Universal";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "UniversalLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selrivanGridView1
            // 
            this.selrivanGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUniversalCode,
            this.colName,
            this.colDisplayValue,
            this.colDescription});
            this.selrivanGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.selrivanGridView1.GridControl = this.selrivanGridControl1;
            this.selrivanGridView1.Name = "selrivanGridView1";
            this.selrivanGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selrivanGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colUniversalCode
            // 
            this.colUniversalCode.Caption = "種別コード";
            this.colUniversalCode.FieldName = "UniversalCode";
            this.colUniversalCode.Name = "colUniversalCode";
            this.colUniversalCode.Visible = true;
            this.colUniversalCode.VisibleIndex = 0;
            this.colUniversalCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "システム名";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colDisplayValue
            // 
            this.colDisplayValue.Caption = "表示名";
            this.colDisplayValue.FieldName = "DisplayValue";
            this.colDisplayValue.Name = "colDisplayValue";
            this.colDisplayValue.Visible = true;
            this.colDisplayValue.VisibleIndex = 2;
            this.colDisplayValue.Width = 200;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "説明";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 300;
            // 
            // UniversalListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanGridControl1);
            this.Name = "UniversalListControl";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl selrivanGridControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView selrivanGridView1;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet dataSetList;
        private DevExpress.XtraGrid.Columns.GridColumn colUniversalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
