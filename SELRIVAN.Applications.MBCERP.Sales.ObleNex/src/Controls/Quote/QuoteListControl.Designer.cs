namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    partial class QuoteListControl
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
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet();
            this.selrivanGridView1 = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView();
            this.colQuoteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuoteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuoteAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExciseDuty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.statusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusDataSet = new SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusDataSet)).BeginInit();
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
            this.repositoryItemStatus});
            this.selrivanGridControl1.Size = new System.Drawing.Size(1000, 300);
            this.selrivanGridControl1.TabIndex = 1;
            this.selrivanGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selrivanGridView1});
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "SLM_Quote";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "QuoteLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selrivanGridView1
            // 
            this.selrivanGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuoteCode,
            this.colQuoteName,
            this.colCustomerName,
            this.colLastIssueDate,
            this.colQuoteAmount,
            this.colExciseDuty,
            this.colAmountSales,
            this.colStatusCode});
            this.selrivanGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.selrivanGridView1.GridControl = this.selrivanGridControl1;
            this.selrivanGridView1.Name = "selrivanGridView1";
            this.selrivanGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selrivanGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colQuoteCode
            // 
            this.colQuoteCode.Caption = "コード";
            this.colQuoteCode.FieldName = "QuoteCode";
            this.colQuoteCode.Name = "colQuoteCode";
            this.colQuoteCode.Visible = true;
            this.colQuoteCode.VisibleIndex = 0;
            this.colQuoteCode.Width = 100;
            // 
            // colQuoteName
            // 
            this.colQuoteName.Caption = "見積名称";
            this.colQuoteName.FieldName = "QuoteName";
            this.colQuoteName.Name = "colQuoteName";
            this.colQuoteName.Visible = true;
            this.colQuoteName.VisibleIndex = 1;
            this.colQuoteName.Width = 250;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "得意先";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 200;
            // 
            // colLastIssueDate
            // 
            this.colLastIssueDate.Caption = "最終発行日";
            this.colLastIssueDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colLastIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastIssueDate.FieldName = "LastIssueDate";
            this.colLastIssueDate.Name = "colLastIssueDate";
            this.colLastIssueDate.Visible = true;
            this.colLastIssueDate.VisibleIndex = 3;
            this.colLastIssueDate.Width = 90;
            // 
            // colQuoteAmount
            // 
            this.colQuoteAmount.Caption = "金額";
            this.colQuoteAmount.DisplayFormat.FormatString = "n0";
            this.colQuoteAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuoteAmount.FieldName = "QuoteAmount";
            this.colQuoteAmount.Name = "colQuoteAmount";
            this.colQuoteAmount.Visible = true;
            this.colQuoteAmount.VisibleIndex = 4;
            this.colQuoteAmount.Width = 90;
            // 
            // colExciseDuty
            // 
            this.colExciseDuty.Caption = "消費税";
            this.colExciseDuty.DisplayFormat.FormatString = "n0";
            this.colExciseDuty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExciseDuty.FieldName = "ExciseDuty";
            this.colExciseDuty.Name = "colExciseDuty";
            this.colExciseDuty.Visible = true;
            this.colExciseDuty.VisibleIndex = 5;
            this.colExciseDuty.Width = 80;
            // 
            // colAmountSales
            // 
            this.colAmountSales.Caption = "合計金額";
            this.colAmountSales.DisplayFormat.FormatString = "n0";
            this.colAmountSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountSales.FieldName = "AmountSales";
            this.colAmountSales.Name = "colAmountSales";
            this.colAmountSales.Visible = true;
            this.colAmountSales.VisibleIndex = 6;
            this.colAmountSales.Width = 90;
            // 
            // colStatusCode
            // 
            this.colStatusCode.Caption = "ステータス";
            this.colStatusCode.ColumnEdit = this.repositoryItemStatus;
            this.colStatusCode.FieldName = "StatusCode";
            this.colStatusCode.Name = "colStatusCode";
            this.colStatusCode.Visible = true;
            this.colStatusCode.VisibleIndex = 7;
            this.colStatusCode.Width = 80;
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.DataSource = this.statusBindingSource;
            this.repositoryItemStatus.DisplayMember = "DisplayValue";
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            this.repositoryItemStatus.NullText = "";
            this.repositoryItemStatus.ValueMember = "UniversalCode";
            // 
            // statusBindingSource
            // 
            this.statusBindingSource.DataMember = "CMN_Universal";
            this.statusBindingSource.DataSource = this.statusDataSet;
            // 
            // statusDataSet
            // 
            this.statusDataSet.DataSetName = "UniversalLocalDataSet";
            this.statusDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // QuoteListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanGridControl1);
            this.Name = "QuoteListControl";
            this.Size = new System.Drawing.Size(1000, 300);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl selrivanGridControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView selrivanGridView1;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet dataSetList;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colExciseDuty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountSales;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemStatus;
        private System.Windows.Forms.BindingSource statusBindingSource;
        private SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet statusDataSet;
    }
}
