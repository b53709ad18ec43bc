/*
 * Hosts a DevExpress grid that lists and edits the quote detail rows held in a local dataset.
 * Assigning ParentRow reloads the rows for that quote header through the local rule, and
 * OpenControl sorts the grid by OrderNumber, applies any saved layout and loads the item-type
 * lookup. New rows take the header's codes, the next line number and an order number ten above the
 * current maximum. Editing unit price or quantity recomputes the amount, and the renumber buttons
 * rewrite line and order numbers in display order. A single item detail form is created on demand,
 * kept in a field and reused; its Add and Update events write back into the grid's rows, and its
 * Disposed event clears the field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Collections;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Input;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Interfaces.Forms;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
	/// <summary>見積明細リストビューコントロールクラス</summary>
	public class QuoteDetailListControl : 
		MBCDBControlBase , Interfaces.Quote.IQuoteDetailListControl
	{
		/// <summary>順番値の増分の初期値</summary>
		public const int ORDERNUMBERSTEP_VALUE = 10;

		#region メンバー変数

		/// <summary>明細行の再採番ボタンリスト配列</summary>
		private ArrayList _RenumberButtons = new ArrayList();

		/// <summary>見積明細詳細の子フォーム</summary>
		private Interfaces.Quote.IQuoteItemDetailForm _QuoteDetailItemDetailForm;

		/// <summary>親の見積ヘッダーデータ行オブジェクト</summary>
		private QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow _ParentRow;

		#endregion

		#region デザイナ変数

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the SLM_QuoteDetail rows shown in the grid; InitQuoteDetail clears it and refills
		/// it for each new parent row.
		/// </summary>
		private QuoteDetailLocalDataSet dataSetList;
		private BindingSource bindingSourceList;
		private SELRIVANGridControl gridControl;
		private SELRIVANGridView gridView;
		private RepositoryItemButtonEdit repositorySelectItemButton;
		private RepositoryItemSELRIVANCalcEdit repositoryItemSELRIVANCalcEdit1;
		private RepositoryItemGridLookUpEdit repositoryItemType;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private BindingSource itemTypeBindingSource;
		/// <summary>
		/// The designer creates this instance, but OpenControl replaces it with the data set
		/// returned for "Quote_ItemType" and rebinds itemTypeBindingSource to it.
		/// </summary>
		private UniversalLocalDataSet itemTypeDataSet;
		private GridColumn colItemTypeDisplayValue;
		private GridColumn colItemTypeDescription;
		private GridColumn colLineItemNo;
		private GridColumn colItemCode;
		private GridColumn colQuoteItemName;
		private GridColumn colStandardPrice;
		private GridColumn colUnitPrice;
		private GridColumn colQuantity;
		private GridColumn colUnit;
		private GridColumn colAmountPrice;
		private GridColumn colOrderNumber;
		private GridColumn colItemDetail;

		#endregion

		#region コンストラクタ

		/// <summary>コンストラクタ</summary>
		public QuoteDetailListControl()
		{
			// Builds the grid, columns and bindings; every other member relies on these fields, so
			// this must run before OpenControl or ParentRow is used.
			InitializeComponent();

		}

		#endregion

		#region デザイナ

		/// <summary>使用中のリソースをすべてクリーンアップする</summary>
		/// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
		protected override void Dispose(bool disposing)
		{
			// components is null only if InitializeComponent never ran; its container owns the two
			// binding sources.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>コントロールの構成を初期化する</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataSetList = new QuoteDetailLocalDataSet();
			this.bindingSourceList = new BindingSource(this.components);
			this.gridControl = new SELRIVANGridControl();
			this.gridView = new SELRIVANGridView();
			this.colLineItemNo = new GridColumn();
			this.colItemCode = new GridColumn();
			this.repositorySelectItemButton = new RepositoryItemButtonEdit();
			this.colQuoteItemName = new GridColumn();
			this.colItemDetail = new GridColumn();
			this.colStandardPrice = new GridColumn();
			this.repositoryItemSELRIVANCalcEdit1 = new RepositoryItemSELRIVANCalcEdit();
			this.colUnitPrice = new GridColumn();
			this.colQuantity = new GridColumn();
			this.colUnit = new GridColumn();
			this.colAmountPrice = new GridColumn();
			this.colOrderNumber = new GridColumn();
			this.repositoryItemType = new RepositoryItemGridLookUpEdit();
			this.itemTypeBindingSource = new BindingSource(this.components);
			this.itemTypeDataSet = new UniversalLocalDataSet();
			this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItemTypeDisplayValue = new GridColumn();
			this.colItemTypeDescription = new GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorySelectItemButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSELRIVANCalcEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTypeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTypeDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// dataSetList
			// 
			this.dataSetList.DataSetName = "QuoteDetailLocalDataSet";
			this.dataSetList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// 
			// bindingSourceList
			// 
			this.bindingSourceList.DataMember = "SLM_QuoteDetail";
			this.bindingSourceList.DataSource = this.dataSetList;
			// 
			// gridControl
			// 
			this.gridControl.DataSource = this.bindingSourceList;
			this.gridControl.Dock = DockStyle.Fill;
			this.gridControl.Location = new Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
				this.repositorySelectItemButton,
				this.repositoryItemSELRIVANCalcEdit1,
				this.repositoryItemType});
			this.gridControl.Size = new Size(1000, 400);
			this.gridControl.TabIndex = 1;
			this.gridControl.ViewCollection.AddRange(new BaseView[] {
				this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new GridColumn[] {
				this.colLineItemNo,
				this.colItemCode,
				this.colQuoteItemName,
				this.colItemDetail,
				this.colStandardPrice,
				this.colUnitPrice,
				this.colQuantity,
				this.colUnit,
				this.colAmountPrice,
				this.colOrderNumber});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.CellValueChanged += new CellValueChangedEventHandler(this.gridView_CellValueChanged);
			// 
			// colLineItemNo
			// 
			this.colLineItemNo.Caption = "No";
			this.colLineItemNo.FieldName = "LineItemNo";
			this.colLineItemNo.Name = "colLineItemNo";
			this.colLineItemNo.OptionsColumn.TabStop = false;
			this.colLineItemNo.SummaryItem.DisplayFormat = "{0:#,##0}行";
			this.colLineItemNo.SummaryItem.SummaryType = SummaryItemType.Count;
			this.colLineItemNo.Visible = true;
			this.colLineItemNo.VisibleIndex = 0;
			this.colLineItemNo.Width = 50;
			// 
			// colItemCode
			// 
			this.colItemCode.Caption = "コード";
			this.colItemCode.ColumnEdit = this.repositorySelectItemButton;
			this.colItemCode.FieldName = "ItemCode";
			this.colItemCode.Name = "colItemCode";
			this.colItemCode.Visible = true;
			this.colItemCode.VisibleIndex = 1;
			this.colItemCode.Width = 100;
			// 
			// repositorySelectItemButton
			// 
			this.repositorySelectItemButton.AutoHeight = false;
			this.repositorySelectItemButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositorySelectItemButton.Name = "repositorySelectItemButton";
			this.repositorySelectItemButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositorySelectItemButton_ButtonClick);
			// 
			// colQuoteItemName
			// 
			this.colQuoteItemName.Caption = "商品名";
			this.colQuoteItemName.ColumnEdit = this.repositorySelectItemButton;
			this.colQuoteItemName.FieldName = "QuoteItemName";
			this.colQuoteItemName.Name = "colQuoteItemName";
			this.colQuoteItemName.Visible = true;
			this.colQuoteItemName.VisibleIndex = 2;
			this.colQuoteItemName.Width = 150;
			// 
			// colItemDetail
			// 
			this.colItemDetail.Caption = "説明";
			this.colItemDetail.FieldName = "ItemDetail";
			this.colItemDetail.Name = "colItemDetail";
			this.colItemDetail.Visible = true;
			this.colItemDetail.VisibleIndex = 3;
			this.colItemDetail.Width = 200;
			// 
			// colStandardPrice
			// 
			this.colStandardPrice.Caption = "標準価格";
			this.colStandardPrice.ColumnEdit = this.repositoryItemSELRIVANCalcEdit1;
			this.colStandardPrice.DisplayFormat.FormatString = "n0";
			this.colStandardPrice.DisplayFormat.FormatType = FormatType.Numeric;
			this.colStandardPrice.FieldName = "StandardPrice";
			this.colStandardPrice.Name = "colStandardPrice";
			this.colStandardPrice.Visible = true;
			this.colStandardPrice.VisibleIndex = 4;
			// 
			// repositoryItemSELRIVANCalcEdit1
			// 
			this.repositoryItemSELRIVANCalcEdit1.AutoHeight = false;
			this.repositoryItemSELRIVANCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSELRIVANCalcEdit1.Name = "repositoryItemSELRIVANCalcEdit1";
			// 
			// colUnitPrice
			// 
			this.colUnitPrice.Caption = "単価";
			this.colUnitPrice.ColumnEdit = this.repositoryItemSELRIVANCalcEdit1;
			this.colUnitPrice.DisplayFormat.FormatString = "n0";
			this.colUnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
			this.colUnitPrice.FieldName = "UnitPrice";
			this.colUnitPrice.Name = "colUnitPrice";
			this.colUnitPrice.Visible = true;
			this.colUnitPrice.VisibleIndex = 5;
			// 
			// colQuantity
			// 
			this.colQuantity.Caption = "数量";
			this.colQuantity.ColumnEdit = this.repositoryItemSELRIVANCalcEdit1;
			this.colQuantity.DisplayFormat.FormatString = "n0";
			this.colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 6;
			this.colQuantity.Width = 50;
			// 
			// colUnit
			// 
			this.colUnit.Caption = "単位";
			this.colUnit.FieldName = "Unit";
			this.colUnit.Name = "colUnit";
			this.colUnit.Visible = true;
			this.colUnit.VisibleIndex = 7;
			this.colUnit.Width = 50;
			// 
			// colAmountPrice
			// 
			this.colAmountPrice.Caption = "金額";
			this.colAmountPrice.ColumnEdit = this.repositoryItemSELRIVANCalcEdit1;
			this.colAmountPrice.DisplayFormat.FormatString = "n0";
			this.colAmountPrice.DisplayFormat.FormatType = FormatType.Numeric;
			this.colAmountPrice.FieldName = "AmountPrice";
			this.colAmountPrice.Name = "colAmountPrice";
			this.colAmountPrice.OptionsColumn.AllowEdit = false;
			this.colAmountPrice.OptionsColumn.AllowFocus = false;
			this.colAmountPrice.OptionsColumn.TabStop = false;
			this.colAmountPrice.SummaryItem.DisplayFormat = "{0:n0}";
			this.colAmountPrice.SummaryItem.SummaryType = SummaryItemType.Sum;
			this.colAmountPrice.Visible = true;
			this.colAmountPrice.VisibleIndex = 8;
			// 
			// colOrderNumber
			// 
			this.colOrderNumber.Caption = "順番";
			this.colOrderNumber.FieldName = "OrderNumber";
			this.colOrderNumber.Name = "colOrderNumber";
			this.colOrderNumber.OptionsColumn.TabStop = false;
			this.colOrderNumber.Visible = true;
			this.colOrderNumber.VisibleIndex = 9;
			this.colOrderNumber.Width = 50;
			// 
			// repositoryItemType
			// 
			this.repositoryItemType.AutoHeight = false;
			this.repositoryItemType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemType.DataSource = this.itemTypeBindingSource;
			this.repositoryItemType.DisplayMember = "DisplayValue";
			this.repositoryItemType.Name = "repositoryItemType";
			this.repositoryItemType.NullText = "";
			this.repositoryItemType.PopupFormSize = new Size(500, 0);
			this.repositoryItemType.ValueMember = "Name";
			this.repositoryItemType.View = this.repositoryItemGridLookUpEdit1View;
			// 
			// itemTypeBindingSource
			// 
			this.itemTypeBindingSource.DataMember = "CMN_Universal";
			this.itemTypeBindingSource.DataSource = this.itemTypeDataSet;
			// 
			// itemTypeDataSet
			// 
			this.itemTypeDataSet.DataSetName = "UniversalLocalDataSet";
			this.itemTypeDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// 
			// repositoryItemGridLookUpEdit1View
			// 
			this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
				this.colItemTypeDisplayValue,
				this.colItemTypeDescription});
			this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
			this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colItemTypeDisplayValue
			// 
			this.colItemTypeDisplayValue.Caption = "商品種別";
			this.colItemTypeDisplayValue.FieldName = "DisplayValue";
			this.colItemTypeDisplayValue.Name = "colItemTypeDisplayValue";
			this.colItemTypeDisplayValue.Visible = true;
			this.colItemTypeDisplayValue.VisibleIndex = 0;
			this.colItemTypeDisplayValue.Width = 100;
			// 
			// colItemTypeDescription
			// 
			this.colItemTypeDescription.Caption = "説明";
			this.colItemTypeDescription.FieldName = "Description";
			this.colItemTypeDescription.Name = "colItemTypeDescription";
			this.colItemTypeDescription.Visible = true;
			this.colItemTypeDescription.VisibleIndex = 1;
			this.colItemTypeDescription.Width = 300;
			// 
			// QuoteDetailListControl
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.Controls.Add(this.gridControl);
			this.Name = "QuoteDetailListControl";
			this.Size = new Size(1000, 400);
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositorySelectItemButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSELRIVANCalcEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTypeDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region プロパティ

		/// <summary>親の見積ヘッダーデータ行オブジェクト</summary>
		public QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow ParentRow
		{
			get
			{
				return _ParentRow;
			}
			set
			{
				// Setting the row reloads details at once, even when the same row is assigned
				// again; a null value leaves the current rows in place, because InitQuoteDetail
				// does nothing without a parent.
				_ParentRow = value;
				InitQuoteDetail();
			}
		}

		/// <summary>明細行の再採番ボタンリスト配列</summary>
		public ArrayList RenumberButtons
		{
			get
			{
				// Returns the live list, so callers add BarButtonItem objects to it; only items
				// present when SetFormControlEvent runs for the Main set get the Renumber handler.
				return _RenumberButtons;
			}
		}

		/// <summary>権限チェックの要否</summary>
		public override bool CheckPermission
		{
			get
			{
				// Returns false, so this control reports that no permission check is needed for
				// it.
				return false;
			}
		}

		#endregion

		#region メソッド(オーバーライド)

		/// <summary>見積明細のローカルビジネスルールを取得する</summary>
		/// <returns>ローカルビジネスルールオブジェクト</returns>
		public override IMBCLocalBusinessRule GetLocalRule()
		{
			// The rule is resolved by name at run time; InitQuoteDetail casts the result to
			// QuoteDetailLocalRule, so the registered type must be that class or derive from it.
			return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
		}

		/// <summary>コントロールを初期化する</summary>
		/// <param name="formParams">コントロールオープン時に必要なオブジェクト</param>
		/// <returns>コントロール初期化の成否</returns>
		public override bool OpenControl(SELRIVANFormControlParams formParams)
		{
			// The base result is taken before the try and returned unchanged; exceptions from the
			// steps below are shown in a message box and do not alter it.
			bool result = base.OpenControl(formParams);
			try
			{
                QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable table = this.dataSetList.SLM_QuoteDetail;
                // Sorting the binding source by OrderNumber makes the grid follow that column;
                // SetDefaultValue and Renumber keep it in steps of ORDERNUMBERSTEP_VALUE so rows
                // can be placed between others.
                this.bindingSourceList.Sort = table.OrderNumberColumn.ColumnName;

                //SELRIVANSettingsからレイアウト情報を取得しセットする
                SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings settings =
                    (SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
                // The settings object is created with the false flag; when it is null or does not
                // implement ISLMSettings, the designer layout stays as it is.
                if (settings != null && settings is SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings)
                {
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings islmSettings =
                        (SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings)settings;
                    // Only a non-empty saved layout XML string is applied to the grid view.
                    if (!string.IsNullOrEmpty(islmSettings.QuoteDetailListGrid))
                    {
                        SELRIVANFormCommon.SetGridLayoutXML(this, this.gridView, islmSettings.QuoteDetailListGrid,
                            OptionsLayoutBase.FullLayout);
                    }
                }

				#region 種別セット

				//種別列編集の設定
				this.itemTypeDataSet = Commons.SLMFormCommon.GetUniversalDatSet(this,"Quote_ItemType");
				// The binding source must be pointed at the new data set because the field was
				// just reassigned; repositoryItemType reads its choices through this binding
				// source.
				this.itemTypeBindingSource.DataSource = this.itemTypeDataSet;

                #endregion

                CompleteLoadData();

            }
			catch(Exception ex)
			{
				// Errors are shown to the user and not rethrown, so the caller still gets the base
				// result.
				this.ErrorMessageBox(ex);
			}

			return result;
		}

		/// <summary>フォームコントロールセットに追加するコントロールセットを登録する</summary>
		/// <param name="formParams">コントロールオープン時に必要なオブジェクト</param>
		protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
		{
			// The base registers its own sets first; this set is then stored under its ListName
			// key, replacing any entry with the same name.
			base.RegisterFormControlSets(formParams);

			//一覧コントロール用のコントロールセットを登録する
			SELRIVANFormControlSet set = new SELRIVANFormControlSet();

			set.ListBindingSource = this.bindingSourceList;
			set.ListDataSet = this.dataSetList;

			set.ListGrids.Add(this.gridControl);
			set.ControlReadOnlyObjects.Add(this.gridControl);

			this.FormControlSets[set.ListName] = set;

            //IQuoteItemDetailForm具象クラスの存在チェック
            Interfaces.Quote.IQuoteItemDetailForm detail =
                (Interfaces.Quote.IQuoteItemDetailForm)SELRIVANCommon.CreateInstance("IQuoteItemDetailForm", false);
            // When no IQuoteItemDetailForm implementation can be created, the ellipsis button is
            // removed from the shared repository item, which colQuoteItemName also uses, so both
            // columns lose it.
            if (detail == null)
            {
                //商品コードの編集用ボタンを非表示
                RepositoryItemButtonEdit reButtonEdit = (RepositoryItemButtonEdit)colItemCode.ColumnEdit;
                reButtonEdit.Buttons.Clear();
            }
        }

		/// <summary>見積明細データコントロールを新規モードに設定する</summary>
		protected override void CompleteLoadDataForAddMode(SELRIVANFormControlSet set)
		{
            // Add mode enables the renumber buttons after the base has applied the mode to the
            // set.
            base.CompleteLoadDataForAddMode(set);

            //再採番ボタン
            ControlListEnabled(set, this.RenumberButtons, true);
        }

        /// <summary>見積明細データコントロールを変更モードに設定する</summary>
        protected override void CompleteLoadDataForEditMode(SELRIVANFormControlSet set)
        {
            // Edit mode enables the renumber buttons in the same way as add mode.
            base.CompleteLoadDataForEditMode(set);
            //再採番ボタン
            ControlListEnabled(set, this.RenumberButtons, true);
        }

        /// <summary>見積明細データコントロールを照会モードに設定する</summary>
        /// <param name="set">コントロールセットクラスのオブジェクト</param>
        protected override void CompleteLoadDataForViewMode(SELRIVANFormControlSet set)
		{
            // View mode disables the renumber buttons and closes any open detail form.
            base.CompleteLoadDataForViewMode(set);

            //再採番ボタン
            ControlListEnabled(set, this.RenumberButtons, false);
            // With the field cleared, the next SelectItem in add or edit mode creates a fresh
            // detail form.
            this.CloseDetailForm();
		}

		/// <summary>見積明細データコントロールを確定済表示モードに設定する</summary>
		/// <param name="set">コントロールセットクラスのオブジェクト</param>
		protected override void CompleteLoadDataForDisableMode(SELRIVANFormControlSet set)
		{
			// Disabled mode is handled like view mode: renumber buttons off and the detail form
			// closed.
			base.CompleteLoadDataForDisableMode(set);

			//再採番ボタン
			ControlListEnabled(set, this.RenumberButtons, false);
			this.CloseDetailForm();
		}

        #endregion //メソッド(オーバーライド)

        #region メソッド(オーバーライド/イベント)

        /// <summary>コントロールにイベントを設定する</summary>
		protected override void SetFormControlEvent(SELRIVANFormControlSet set)
		{
			// The base wires its own events first; renumber buttons are wired only for the Main
			// set.
			base.SetFormControlEvent(set);

			try
			{
				//一覧コントロール
				if(set.ListName == "Main")
				{
                    //再採番ボタン
                    foreach(Object obj in RenumberButtons)
                    {
                        // Entries that are not BarButtonItem objects are skipped without error.
                        if(obj is BarButtonItem)
                        {
                            BarButtonItem button = (BarButtonItem)obj;
                            button.ItemClick +=new ItemClickEventHandler(Renumber_ItemClick);
                        }
                    }
                }
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		/// <summary>新規モードのデフォルト値をセットする</summary>
		/// <param name="row">新規に追加される行オブジェクト</param>
		/// <remarks>row引数はMBCFormControlSet.ListDataSet名でキャストして使ってください</remarks>
		protected override void SetDefaultValue(SELRIVANFormControlSet set,DataRow row)
		{
			try
			{
				// Only the Main set gets defaults here; for other sets even base.SetDefaultValue
				// is not called.
				if(set.ListName == "Main")
				{
					base.SetDefaultValue(set, row);

                    // Detail defaults are set only when a parent row exists and its QuoteCode is
                    // not null; otherwise the row keeps just the base defaults.
                    if (ParentRow != null && !ParentRow.IsQuoteCodeNull())
					{
						//見積明細テーブルの新規デフォルト値を初期化する

						QuoteDetailLocalDataSet.SLM_QuoteDetailRow detail = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)row;
						QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable detailTable = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)row.Table;

						detail.QuoteCode = this.ParentRow.QuoteCode;

						if(!this.ParentRow.IsQuoteCodeNull())
						{
							detail.QuoteCode = this.ParentRow.QuoteCode;
						}
						// Header code and version are copied only when the parent has values, so
						// nullable parent fields leave the detail columns untouched.
						if(!this.ParentRow.IsQuoteHeaderCodeNull())
						{
							detail.QuoteHeaderCode = this.ParentRow.QuoteHeaderCode;
						}
						if(!this.ParentRow.IsVersionNull())
						{
							detail.Version = this.ParentRow.Version;
						}

						string beforeFullLineNumberValue = string.Empty;
						string beforeBeginningLineNumberValue = string.Empty;

						if(!string.IsNullOrEmpty(beforeFullLineNumberValue))
						{
							beforeFullLineNumberValue += "-";
						}


						// Starts at 1, so the first row of an empty list gets line number "1".
						int nextLineNumber = 1;
						//一覧に行が存在している場合は最終行番号を取得しプラス１した行番号をセット
                        foreach (QuoteDetailLocalDataSet.SLM_QuoteDetailRow dr in dataSetList.SLM_QuoteDetail)
						{
                            // Deleted rows are skipped because reading their current values
                            // throws.
                            if (dr.RowState != DataRowState.Deleted && !dr.IsLineItemNoNull())
							{
                                string lineItemValue = dr.LineItemNo;
                                if (lineItemValue.Length > 0 && beforeFullLineNumberValue.Length > 0)
                                {
                                    lineItemValue = lineItemValue.Replace(beforeFullLineNumberValue, string.Empty);
                                }
                                int mergedNextLineNumber;
								// Line numbers that do not parse as integers, such as "A", are
								// ignored.
								if(int.TryParse(lineItemValue,out mergedNextLineNumber))
								{
									nextLineNumber = mergedNextLineNumber + 1;
								}
							}
						}

						string fullLineNumberValue = string.Empty;

						if(!string.IsNullOrEmpty(beforeFullLineNumberValue))
						{
							fullLineNumberValue = beforeBeginningLineNumberValue + "-";
						}
						// With no prefix, the result is just the number, for example "4".
						fullLineNumberValue += nextLineNumber.ToString();

						detail.LineItemNo = fullLineNumberValue;


						//課税区分列に初期値をセットする
						detail.IsTaxable = true;

						// Ten is used when no row has an order number yet.
						int nextOrderNumber = ORDERNUMBERSTEP_VALUE;

						// MAX returns DBNull when no row has an OrderNumber; otherwise, for a
						// maximum of 30, the new row gets 40.
						object tempObj = detailTable.Compute("MAX(" + detailTable.OrderNumberColumn.ColumnName + ")",null);
						if(tempObj != null && tempObj != DBNull.Value)
						{
							nextOrderNumber = Convert.ToInt32(tempObj) + ORDERNUMBERSTEP_VALUE;
						}

						detail.OrderNumber = nextOrderNumber;

					}
				}
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

        /// <summary>親データ行に属する見積明細を取得して見積明細データコントロールにセットする</summary>
		private void InitQuoteDetail()
        {
            try
            {
                // Without a parent nothing is loaded and the existing rows stay.
                if (this.ParentRow != null)
                {
                    QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = this.ParentRow;
                    QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable table = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)row.Table;
                    QuoteDetailLocalRule rule = (QuoteDetailLocalRule)this.GetLocalRule();

                    // The header's CD, CD2, QuoteCode and QuoteHeaderCode values are read as text
                    // and passed as the lookup keys for the detail query.
                    string code1 = SELRIVANCommon.GetDBFieldText(row, table.CDColumn.ColumnName);
                    string code2 = SELRIVANCommon.GetDBFieldText(row, table.CD2Column.ColumnName);
                    string quoteCode = SELRIVANCommon.GetDBFieldText(row, table.QuoteCodeColumn.ColumnName);
                    string quoteHeaderCode = SELRIVANCommon.GetDBFieldText(row, table.QuoteHeaderCodeColumn.ColumnName);
                    // The connection and transaction for reading are taken from the base for this
                    // rule and passed to the query.
                    IDbConnection connection = this.GetFindDBConnection(rule);
                    IDbTransaction tran = this.GetFindDBTransaction(rule, connection);
                    QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable dataTable = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)rule.GetDataByCode1Code2(this, connection,
                        tran, code1, code2, quoteCode, quoteHeaderCode);

                    // Clearing first drops the previous header's rows before the fetched rows are
                    // merged in, keyed on the RowID column.
                    this.dataSetList.Clear();
                    SELRIVANCommon.RefreshDataTable(this.dataSetList.SLM_QuoteDetail, dataTable,
                        dataTable.RowIDColumn.ColumnName);

                    // Reapplies the main set's load handling, including the mode-specific steps
                    // above, to the new rows.
                    CompleteLoadData(this.GetMainFormControlSet());

                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

		#endregion

		#region メソッド(イベント)

		private void Renumber_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Renumber();
		}

		/// <summary>順番値を現在の並び順で再付番する</summary>
		private void Renumber()
		{
			try
			{
				SELRIVANFormControlSet set = this.GetMainFormControlSet();
				// Current is null when the list is empty, in which case nothing is renumbered.
				DataRowView rowView = (DataRowView)set.ListBindingSource.Current;

				if(rowView != null)
				{
					QuoteDetailLocalDataSet.SLM_QuoteDetailRow row = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)rowView.Row;
					QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable table = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)row.Table;

					DataView view = rowView.DataView;
					// The view is sorted by OrderNumber, so numbering follows the order the user
					// sees.
					view.Sort = table.OrderNumberColumn.ColumnName;

					// Rows are copied out first because changing OrderNumber while walking a
					// sorted view would move rows during the loop.
					ArrayList tempList = new ArrayList();

					foreach(DataRowView tempRowView in view)
					{
						tempList.Add(tempRowView);
					}

					for(int i = 0 ; i < tempList.Count; i++)
					{
						DataRowView tempRowView = (DataRowView)tempList[i];

						row = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)tempRowView.Row;

						// For order numbers 10, 15 and 40, the rows become line numbers "1", "2",
						// "3" with order numbers 10, 20 and 30.
						row.LineItemNo = (i + 1).ToString();
						row.OrderNumber = (i + 1) * ORDERNUMBERSTEP_VALUE;
					}

					// Refreshes the grid so the rewritten values and the new order appear.
					this.gridView.RefreshData();

				}
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The work is passed to the virtual method so subclasses can change it.
            this.GridViewCellValueChanged(sender, e);
        }

        /// <summary>グリッドビューセル値変更イベントの前処理</summary>
        /// <param name="sender">対象グリッドビュー</param>
        /// <param name="e">イベントパラメータ</param>
        protected virtual void GridViewCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                SELRIVANGridView view = (SELRIVANGridView)sender;
                QuoteDetailLocalDataSet.SLM_QuoteDetailRow detail = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)view.GetDataRow(e.RowHandle);
                object changedValue = e.Value;
                // Only the UnitPrice and Quantity columns trigger a recalculation; edits to other
                // columns pass through unchanged.
                if (e.Column.Equals(colUnitPrice) )
                {
                    this.ChangedUnitPrice(detail, changedValue);
                }
                else if (e.Column.Equals(colQuantity))
                {
                    this.ChangedQuantity(detail, changedValue);
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>単価カラム値変更時の処理</summary>
        /// <param name="row">現在行</param>
        /// <param name="changedValue">変更後の値</param>
        protected virtual void ChangedUnitPrice(QuoteDetailLocalDataSet.SLM_QuoteDetailRow row, object changedValue)
        {
            // Convert.ToDecimal throws on DBNull; the exception reaches GridViewCellValueChanged,
            // which shows it.
            row.UnitPrice = Convert.ToDecimal(changedValue);
            if (!row.IsQuantityNull())
            {
                // The amount is set only when both values exist; for 1200 and 3 it becomes 3600.
                row.AmountPrice = row.UnitPrice * row.Quantity;
            }
        }

        /// <summary>数量カラム値変更時の処理</summary>
        /// <param name="row">現在行</param>
        /// <param name="changedValue">変更後の値</param>
        protected virtual void ChangedQuantity(QuoteDetailLocalDataSet.SLM_QuoteDetailRow row, object changedValue)
        {
            // Mirrors ChangedUnitPrice; the amount is recomputed only if a unit price is already
            // set.
            row.Quantity = Convert.ToDecimal(changedValue);
            if (!row.IsUnitPriceNull())
            {
                row.AmountPrice = row.UnitPrice * row.Quantity;
            }
        }



        /// <summary>見積明細詳細の子フォームがオープンされていたらCloseする</summary>
		protected virtual void CloseDetailForm()
		{
			try
			{
				// The field is set to null after Close so that SelectItem creates a new form next
				// time.
				if(this._QuoteDetailItemDetailForm != null)
				{
					this._QuoteDetailItemDetailForm.Close();
					this._QuoteDetailItemDetailForm = null;
				}
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);

			}
		}

		#endregion

        #region メソッド(イベント)

        /// <summary>一覧グリッドのフォーカス行が変更された場合のイベント</summary>
        /// <param name="sender">対象コントロールオブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        protected override void Grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			try
			{
                // The base handling runs first; the detail form then follows the focused row only
                // for the Main set in add or edit mode.
                base.Grid_FocusedRowChanged(sender, e);

				Hashtable forms = this.GetFormControlSetFromControl(sender);

				foreach( DictionaryEntry entry in forms )
				{
					SELRIVANFormControlSet set = (SELRIVANFormControlSet)entry.Value;

					if(set != null)
					{
						if(set.ListName == "Main" )
						{
							if(set.FormMode == SELRIVANCommon.FormModeEnum.Add || set.FormMode == SELRIVANCommon.FormModeEnum.Edit)
							{
								// Passing false means a focus change only refreshes a form that is
								// already open and never creates one.
								this.SelectItem(false);
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

        private void repositorySelectItemButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clicking the cell button passes true, so a detail form is created if none is open.
            this.SelectItem();
        }

        /// <summary>商品を選択して親明細に商品情報を転記する</summary>
        private void SelectItem()
		{
			SelectItem(true);
		}

        /// <summary>商品種別を選択して親明細に商品種別情報を転記する</summary>
        /// <param name="showNewForm">明細詳細フォーム表示フラグ</param>
        private void SelectItem(bool showNewForm)
		{
			try
			{
				SELRIVANGridView view = this.gridView;
				// Commits pending cell edits so the detail form gets the row's current values.
				view.UpdateCurrentRow();
				// The row is null when no data row is focused; in that case args has no "DataRow"
				// entry.
				QuoteDetailLocalDataSet.SLM_QuoteDetailRow detailRow = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)view.GetDataRow(view.FocusedRowHandle);

				Hashtable args = new Hashtable();

				if(detailRow != null)
				{
					args["DataRow"] = detailRow;
				}

				if(this.ParentRow != null)
				{
					args["ParentRow"] = this.ParentRow;
				}

				// The form is always opened in Add mode, with the detail row and the parent row
				// passed in the args table.
				SELRIVANFormControlParams formParams = new SELRIVANFormControlParams(
					SELRIVANCommon.FormModeEnum.Add,args);

				if(this._QuoteDetailItemDetailForm == null)
				{
                    if (showNewForm)
                    {
                        //IQuoteItemDetailForm具象クラスの存在チェック
                        Interfaces.Quote.IQuoteItemDetailForm detail =
                            (Interfaces.Quote.IQuoteItemDetailForm)SELRIVANCommon.CreateInstance("IQuoteItemDetailForm", false);
                        // When no implementation is registered, nothing opens and the field stays
                        // null.
                        if (detail != null)
                        {
                            this._QuoteDetailItemDetailForm = detail;
                            // Disposed clears the field through detailForm_Disposed; OnAdd and
                            // OnUpdate write the form's data back into the grid.
                            detail.Disposed += new EventHandler(detailForm_Disposed);
                            detail.OnAdd += new EventHandler(detailForm_OnAdd);
                            detail.OnUpdate += new EventHandler(detailForm_OnUpdate);

                            // The field keeps the form even when OpenForm returns false; it is
                            // shown only when OpenForm succeeds.
                            if (detail.OpenForm(formParams))
                            {
                                detail.Show();
                            }
                        }

                    }

				}
				else
				{
					// The existing form is reopened with the newly focused row and brought to the
					// front.
					Interfaces.Quote.IQuoteItemDetailForm detailForm = this._QuoteDetailItemDetailForm;

					if(detailForm.OpenForm(formParams))
					{
						detailForm.Show();
						detailForm.Activate();
					}

				}

			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		/// <summary>見積明細入力フォームの新規ボタンが押された場合のイベント</summary>
		/// <param name="sender">イベントソースオブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void detailForm_OnAdd(object sender, EventArgs e)
		{
			try
			{
				// The suspend mark on the grid view keeps a nested OnAdd or OnUpdate, raised
				// during this work, from running the body again.
				if(!SELRIVANCommon.IsSuspendingObject(this,this.gridView))
				{
					SELRIVANCommon.SuspendObject(this, this.gridView);
					//見積明細入力詳細フォームのオブジェクトを取得する
					Interfaces.Quote.IQuoteItemDetailForm detailForm =
						this._QuoteDetailItemDetailForm;

					if(detailForm != null)
					{
						//見積明細一覧のフォームセットオブジェクトを取得する
						SELRIVANFormControlSet set = this.GetMainFormControlSet();
						//見積明細一覧のバインディングソース
						BindingSource bindingSource = set.ListBindingSource;

						//バインディングソース経由で新規行を取得
						DataRowView addedRowView = (DataRowView)bindingSource.AddNew();
						DataRow addedRow = addedRowView.Row;

						base.SetDefaultValueExec(set, addedRow);

						// The detail form receives the new row through ApplyRow, and the grid is
						// then refreshed to show it.
						detailForm.ApplyRow(this, addedRow);

						this.gridControl.RefreshDataSource();
					}

					SELRIVANCommon.ResumeObject(this, this.gridView);
				}

			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		/// <summary>見積明細入力フォームの確定ボタンが押された場合のイベント</summary>
		/// <param name="sender">イベントソースオブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void detailForm_OnUpdate(object sender, EventArgs e)
		{
			try
			{
				if(!SELRIVANCommon.IsSuspendingObject(this,this.gridView))
				{
					SELRIVANCommon.SuspendObject(this, this.gridView);
					//見積明細入力詳細フォームのオブジェクトを取得する
					Interfaces.Quote.IQuoteItemDetailForm detailForm =
						this._QuoteDetailItemDetailForm;

					if(detailForm != null)
					{
						//見積明細一覧のフォームセットオブジェクトを取得する
						SELRIVANFormControlSet set = this.GetMainFormControlSet();

						// The update goes to the current row of the main set, which is the row
						// whose data the form was last opened with.
						DataRow row = this.GetMainCurrentRow();

						detailForm.ApplyRow(this, row);

						this.gridControl.RefreshDataSource();
					}
				}
				SELRIVANCommon.ResumeObject(this, this.gridView);
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

        /// <summary>見積明細入力詳細フォームの子フォームがCloseされた場合のイベント</summary>
		/// <param name="sender">イベントソースオブジェクト</param>
		/// <param name="e">イベントパラメータ</param>
		private void detailForm_Disposed(object sender, EventArgs e)
		{
			try
			{
				// Clearing the field makes the next SelectItem(true) build a new form rather than
				// use the disposed one.
				this._QuoteDetailItemDetailForm = null;
			}
			catch(Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

        #endregion

    }
}
