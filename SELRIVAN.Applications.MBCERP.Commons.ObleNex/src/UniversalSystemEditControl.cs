/*
 * Grid editor for a list of column settings held in a local UniversalSystemDataSet. OpenControl
 * loads XML from the form parameters before the base opening runs. The user then edits rows in the
 * grid, which has a new-row line at the bottom. Reading SystemData serializes the whole dataset
 * back to XML.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal
{
	using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
	using SELRIVAN.Commons.ElreVel.Commons;
	using SELRIVAN.Commons.BraveLix.Commons;

	/// <summary>
	/// システムデータ（汎用マスタ種別の SystemText1）の列設定を表で編集します。
	/// 編集するだけでデータベースには書き込まないので、フォームコントロールセットを持ちません。
	/// </summary>
	public class UniversalSystemEditControl : SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase
	{
		public UniversalSystemEditControl()
			: base()
		{
			this.InitializeComponent();
		}

		public override bool CheckPermission
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 編集した列設定（UniversalSystemDataSet の XML）を取得します。入力中の値も含みます。
		/// </summary>
		public string SystemData
		{
			get
			{
				// The grid's in-place editor is closed first, then the binding source's current
				// edit. This order lets a value still being typed reach the DataTable before
				// serialization; otherwise the last typed cell could be missing from the XML.
				this.gridControl.EndEditControl();
				this.bindingSourceList.EndEdit();
				// The whole dataset is serialized, including rows added through the bottom
				// new-item row.
				return SELRIVANCommon.GetXMLString(this.dataSetList);
			}
		}

		/// <summary>
		/// codes["SystemData"] の XML（空なら行なし）を表に読み込んでからオープンします。
		/// </summary>
		public override bool OpenControl(SELRIVANFormControlParams formParams)
		{
			// A non-string value becomes null through the as cast and, like null or an empty
			// string, loads nothing, leaving the table with no rows.
			string systemData = formParams.Codes["SystemData"] as string;
			if (!string.IsNullOrEmpty(systemData))
			{
				// The rows are loaded before base.OpenControl, so the table already holds them
				// when the base opening runs.
				SELRIVANCommon.ReadXMLString(this.dataSetList, systemData);
			}

			return base.OpenControl(formParams);
		}

		#region コンポーネント デザイナで生成されたコード

		private System.ComponentModel.IContainer components;
		private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl gridControl;
		private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView gridView;
		private System.Windows.Forms.BindingSource bindingSourceList;
		private UniversalSystemDataSet dataSetList;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colCanSetting;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayFormat;
		/// <summary>
		/// Check editor for the CanSetting column; its NullStyle makes a null value display as
		/// unchecked rather than indeterminate.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridControl = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl();
			this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
			this.dataSetList = new UniversalSystemDataSet();
			this.gridView = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCanSetting = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDisplayFormat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.DataSource = this.bindingSourceList;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit1});
			this.gridControl.Size = new System.Drawing.Size(500, 350);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView});
			// 
			// bindingSourceList
			// 
			this.bindingSourceList.DataMember = "SystemTable";
			this.bindingSourceList.DataSource = this.dataSetList;
			// 
			// dataSetList
			// 
			this.dataSetList.DataSetName = "UniversalSystemDataSet";
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colCode,
				this.colName,
				this.colCanSetting,
				this.colDisplayFormat});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// colCode
			// 
			this.colCode.Caption = "列";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 120;
			// 
			// colName
			// 
			this.colName.Caption = "名称";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 150;
			// 
			// colCanSetting
			// 
			this.colCanSetting.Caption = "表示";
			this.colCanSetting.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colCanSetting.FieldName = "CanSetting";
			this.colCanSetting.Name = "colCanSetting";
			this.colCanSetting.Visible = true;
			this.colCanSetting.VisibleIndex = 2;
			this.colCanSetting.Width = 50;
			// 
			// colDisplayFormat
			// 
			this.colDisplayFormat.Caption = "表示書式";
			this.colDisplayFormat.FieldName = "DisplayFormat";
			this.colDisplayFormat.Name = "colDisplayFormat";
			this.colDisplayFormat.Visible = true;
			this.colDisplayFormat.VisibleIndex = 3;
			this.colDisplayFormat.Width = 150;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// UniversalSystemEditControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.gridControl);
			this.Name = "UniversalSystemEditControl";
			this.Size = new System.Drawing.Size(500, 350);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
