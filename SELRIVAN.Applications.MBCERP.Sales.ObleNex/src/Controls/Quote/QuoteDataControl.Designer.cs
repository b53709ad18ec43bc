namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    partial class QuoteDataControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteDataControl));
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.dataCustomerName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit();
            this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet();
            this.selrivanBarManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barNew = new DevExpress.XtraBars.BarButtonItem();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barBindingSourcePosition = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barBindingSourceCount = new DevExpress.XtraBars.BarStaticItem();
            this.barNext = new DevExpress.XtraBars.BarButtonItem();
            this.barLast = new DevExpress.XtraBars.BarButtonItem();
            this.barGoToMainversion = new DevExpress.XtraBars.BarButtonItem();
            this.barChangeMainVersion = new DevExpress.XtraBars.BarButtonItem();
            this.barCopyVersion = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.selrivanPanelControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl();
            this.headerControl = new QuoteHeaderDataControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barView = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.dataWorkerCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit();
            this.employeeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.employeeLocalDataSet1 = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.CMP.EmployeeLocalDataSet();
            this.dataSalesPersonCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit();
            this.dataRemark = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.dataEndUserName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit();
            this.dataLastIssueDate = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit();
            this.selrivanDateEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit();
            this.dataQuoteName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataStatusCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit();
            this.statusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusDataSet = new SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet();
            this.dataQuoteCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutSalesPersonCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWorkerCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEndUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutQuoteName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatusCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIssueQuote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutUpdateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRemark = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.selrivanDockManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANDockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanPanelControl1)).BeginInit();
            this.selrivanPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWorkerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeLocalDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSalesPersonCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEndUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLastIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLastIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataStatusCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSalesPersonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWorkerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEndUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIssueQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUpdateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.AllowCustomizationMenu = false;
            this.selrivanLayoutControl1.Controls.Add(this.dataCustomerName);
            this.selrivanLayoutControl1.Controls.Add(this.dataWorkerCode);
            this.selrivanLayoutControl1.Controls.Add(this.dataSalesPersonCode);
            this.selrivanLayoutControl1.Controls.Add(this.dataEndUserName);
            this.selrivanLayoutControl1.Controls.Add(this.dataRemark);
            this.selrivanLayoutControl1.Controls.Add(this.dataLastIssueDate);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanDateEdit1);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteName);
            this.selrivanLayoutControl1.Controls.Add(this.dataStatusCode);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteCode);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSalesPersonCode,
            this.layoutWorkerCode,
            this.layoutEndUserName});
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1186, 317, 250, 350);
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(992, 153);
            this.selrivanLayoutControl1.TabIndex = 0;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // dataCustomerName
            // 
            this.dataCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "CustomerName", true));
            this.dataCustomerName.Location = new System.Drawing.Point(69, 52);
            this.dataCustomerName.MenuManager = this.selrivanBarManager1;
            this.dataCustomerName.Name = "dataCustomerName";
            this.dataCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataCustomerName.Size = new System.Drawing.Size(361, 21);
            this.dataCustomerName.StyleController = this.selrivanLayoutControl1;
            this.dataCustomerName.TabIndex = 14;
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
            // selrivanBarManager1
            // 
            this.selrivanBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.selrivanBarManager1.DockControls.Add(this.barDockControlTop);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlBottom);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlLeft);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlRight);
            this.selrivanBarManager1.Form = this.selrivanPanelControl1;
            this.selrivanBarManager1.Images = this.imageCollection1;
            this.selrivanBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNew,
            this.barView,
            this.barGoToMainversion,
            this.barChangeMainVersion,
            this.barCopyVersion,
            this.barAdd,
            this.barUpdate,
            this.barDelete,
            this.barEdit,
            this.barCancel,
            this.barBindingSourcePosition,
            this.barFirst,
            this.barPrevious,
            this.barNext,
            this.barLast,
            this.barBindingSourceCount});
            this.selrivanBarManager1.MaxItemId = 17;
            this.selrivanBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFirst, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBindingSourcePosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBindingSourceCount),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barNext, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLast),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barGoToMainversion, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barChangeMainVersion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCopyVersion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barNew
            // 
            this.barNew.Caption = "新規(&N)";
            this.barNew.Id = 0;
            this.barNew.ImageIndex = 0;
            this.barNew.Name = "barNew";
            this.barNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNew_ItemClick);
            // 
            // barAdd
            // 
            this.barAdd.Caption = "保存(&S)";
            this.barAdd.Id = 6;
            this.barAdd.ImageIndex = 3;
            this.barAdd.Name = "barAdd";
            // 
            // barUpdate
            // 
            this.barUpdate.Caption = "保存(&S)";
            this.barUpdate.Id = 7;
            this.barUpdate.ImageIndex = 3;
            this.barUpdate.Name = "barUpdate";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "編集(&E)";
            this.barEdit.Id = 9;
            this.barEdit.ImageIndex = 4;
            this.barEdit.Name = "barEdit";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "削除(&D)";
            this.barDelete.Id = 8;
            this.barDelete.ImageIndex = 5;
            this.barDelete.Name = "barDelete";
            // 
            // barCancel
            // 
            this.barCancel.Caption = "キャンセル(&C)";
            this.barCancel.Id = 10;
            this.barCancel.ImageIndex = 6;
            this.barCancel.Name = "barCancel";
            // 
            // barFirst
            // 
            this.barFirst.Caption = "最初へ(&F)";
            this.barFirst.Id = 12;
            this.barFirst.ImageIndex = 15;
            this.barFirst.Name = "barFirst";
            // 
            // barPrevious
            // 
            this.barPrevious.Caption = "前へ(&P)";
            this.barPrevious.Id = 13;
            this.barPrevious.ImageIndex = 16;
            this.barPrevious.Name = "barPrevious";
            // 
            // barBindingSourcePosition
            // 
            this.barBindingSourcePosition.Caption = "バージョン";
            this.barBindingSourcePosition.Edit = this.repositoryItemTextEdit1;
            this.barBindingSourcePosition.Id = 11;
            this.barBindingSourcePosition.Name = "barBindingSourcePosition";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barBindingSourceCount
            // 
            this.barBindingSourceCount.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barBindingSourceCount.Caption = "/ {0}";
            this.barBindingSourceCount.Id = 16;
            this.barBindingSourceCount.Name = "barBindingSourceCount";
            this.barBindingSourceCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barNext
            // 
            this.barNext.Caption = "次へ(&N)";
            this.barNext.Id = 14;
            this.barNext.ImageIndex = 17;
            this.barNext.Name = "barNext";
            // 
            // barLast
            // 
            this.barLast.Caption = "最後へ(&L)";
            this.barLast.Id = 15;
            this.barLast.ImageIndex = 18;
            this.barLast.Name = "barLast";
            // 
            // barGoToMainversion
            // 
            this.barGoToMainversion.Caption = "メインへ(&G)";
            this.barGoToMainversion.Id = 3;
            this.barGoToMainversion.ImageIndex = 19;
            this.barGoToMainversion.Name = "barGoToMainversion";
            // 
            // barChangeMainVersion
            // 
            this.barChangeMainVersion.Caption = "メイン変更(&h)";
            this.barChangeMainVersion.Id = 4;
            this.barChangeMainVersion.ImageIndex = 21;
            this.barChangeMainVersion.Name = "barChangeMainVersion";
            // 
            // barCopyVersion
            // 
            this.barCopyVersion.Caption = "バージョンコピー(&p)";
            this.barCopyVersion.Id = 5;
            this.barCopyVersion.ImageIndex = 9;
            this.barCopyVersion.Name = "barCopyVersion";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(996, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 578);
            this.barDockControlBottom.Size = new System.Drawing.Size(996, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 544);
            // 
            // selrivanPanelControl1
            // 
            this.selrivanPanelControl1.Controls.Add(this.headerControl);
            this.selrivanPanelControl1.Controls.Add(this.barDockControlLeft);
            this.selrivanPanelControl1.Controls.Add(this.barDockControlRight);
            this.selrivanPanelControl1.Controls.Add(this.barDockControlBottom);
            this.selrivanPanelControl1.Controls.Add(this.barDockControlTop);
            this.selrivanPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanPanelControl1.Location = new System.Drawing.Point(0, 180);
            this.selrivanPanelControl1.Name = "selrivanPanelControl1";
            this.selrivanPanelControl1.Size = new System.Drawing.Size(1000, 580);
            this.selrivanPanelControl1.TabIndex = 2;
            // 
            // headerControl
            // 
            this.headerControl.CheckPermission = false;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerControl.FormParams = null;
            this.headerControl.Location = new System.Drawing.Point(2, 34);
            this.headerControl.Name = "headerControl";
            this.headerControl.ParentParams = null;
            this.headerControl.ParentRow = null;
            this.headerControl.Size = new System.Drawing.Size(996, 544);
            this.headerControl.TabIndex = 4;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.TransparentColor = System.Drawing.Color.Black;
            this.imageCollection1.Images.SetKeyName(0, "NewDocumentHS.BMP");
            this.imageCollection1.Images.SetKeyName(1, "ClosePreviewHS.bmp");
            this.imageCollection1.Images.SetKeyName(2, "Find.bmp");
            this.imageCollection1.Images.SetKeyName(3, "saveHS.bmp");
            this.imageCollection1.Images.SetKeyName(4, "EditInformationHS.BMP");
            this.imageCollection1.Images.SetKeyName(5, "DeleteFolderHS.bmp");
            this.imageCollection1.Images.SetKeyName(6, "Edit_UndoHS.bmp");
            this.imageCollection1.Images.SetKeyName(7, "RefreshDocViewHS.bmp");
            this.imageCollection1.Images.SetKeyName(8, "book_reportHS.bmp");
            this.imageCollection1.Images.SetKeyName(9, "CopyHS.bmp");
            this.imageCollection1.Images.SetKeyName(10, "CutHS.bmp");
            this.imageCollection1.Images.SetKeyName(11, "PasteHS.bmp");
            this.imageCollection1.Images.SetKeyName(12, "EditTableHS.bmp");
            this.imageCollection1.Images.SetKeyName(13, "Delete_tableHS.bmp");
            this.imageCollection1.Images.SetKeyName(14, "NewMessageHS.bmp");
            this.imageCollection1.Images.SetKeyName(15, "DataContainer_MoveFirstHS.bmp");
            this.imageCollection1.Images.SetKeyName(16, "DataContainer_MovePreviousHS.bmp");
            this.imageCollection1.Images.SetKeyName(17, "DataContainer_MoveNextHS.bmp");
            this.imageCollection1.Images.SetKeyName(18, "DataContainer_MoveLastHS.bmp");
            this.imageCollection1.Images.SetKeyName(19, "HomeHS.bmp");
            this.imageCollection1.Images.SetKeyName(20, "book_addressHS.bmp");
            this.imageCollection1.Images.SetKeyName(21, "XSDSchema_GoToStartViewCmd.bmp");
            // 
            // barView
            // 
            this.barView.Caption = "表示(&V)";
            this.barView.Id = 2;
            this.barView.ImageIndex = 20;
            this.barView.Name = "barView";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // dataWorkerCode
            // 
            this.dataWorkerCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "WorkerCode", true));
            this.dataWorkerCode.Location = new System.Drawing.Point(78, 52);
            this.dataWorkerCode.Name = "dataWorkerCode";
            this.dataWorkerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataWorkerCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployeeCode", "従業員コード", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名前", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NameYomi", "ふりがな", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", "備考", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataWorkerCode.Properties.DataSource = this.employeeBindingSource1;
            this.dataWorkerCode.Properties.DisplayMember = "Name";
            this.dataWorkerCode.Properties.NullText = "";
            this.dataWorkerCode.Properties.PopupWidth = 600;
            this.dataWorkerCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataWorkerCode.Properties.ValueMember = "EmployeeCode";
            this.dataWorkerCode.Size = new System.Drawing.Size(352, 21);
            this.dataWorkerCode.StyleController = this.selrivanLayoutControl1;
            this.dataWorkerCode.TabIndex = 13;
            // 
            // employeeBindingSource1
            // 
            this.employeeBindingSource1.DataMember = "CMP_Employee";
            this.employeeBindingSource1.DataSource = this.employeeLocalDataSet1;
            // 
            // employeeLocalDataSet1
            // 
            this.employeeLocalDataSet1.DataSetName = "EmployeeLocalDataSet";
            this.employeeLocalDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataSalesPersonCode
            // 
            this.dataSalesPersonCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SalesPersonCode", true));
            this.dataSalesPersonCode.Location = new System.Drawing.Point(78, 52);
            this.dataSalesPersonCode.Name = "dataSalesPersonCode";
            this.dataSalesPersonCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataSalesPersonCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployeeCode", "従業員コード", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名前", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NameYomi", "ふりがな", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", "備考", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataSalesPersonCode.Properties.DataSource = this.employeeBindingSource1;
            this.dataSalesPersonCode.Properties.DisplayMember = "Name";
            this.dataSalesPersonCode.Properties.NullText = "";
            this.dataSalesPersonCode.Properties.PopupWidth = 600;
            this.dataSalesPersonCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataSalesPersonCode.Properties.ValueMember = "EmployeeCode";
            this.dataSalesPersonCode.Size = new System.Drawing.Size(143, 21);
            this.dataSalesPersonCode.StyleController = this.selrivanLayoutControl1;
            this.dataSalesPersonCode.TabIndex = 12;
            // 
            // dataRemark
            // 
            this.dataRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Remark", true));
            this.dataRemark.Location = new System.Drawing.Point(5, 27);
            this.dataRemark.Name = "dataRemark";
            this.dataRemark.Properties.MaxLength = 536870911;
            this.dataRemark.Size = new System.Drawing.Size(982, 121);
            this.dataRemark.StyleController = this.selrivanLayoutControl1;
            this.dataRemark.TabIndex = 10;
            // 
            // dataEndUserName
            // 
            this.dataEndUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "EndUserName", true));
            this.dataEndUserName.Location = new System.Drawing.Point(78, 77);
            this.dataEndUserName.MenuManager = this.selrivanBarManager1;
            this.dataEndUserName.Name = "dataEndUserName";
            this.dataEndUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataEndUserName.Size = new System.Drawing.Size(352, 21);
            this.dataEndUserName.StyleController = this.selrivanLayoutControl1;
            this.dataEndUserName.TabIndex = 15;
            // 
            // dataLastIssueDate
            // 
            this.dataLastIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "UpdateDate", true));
            this.dataLastIssueDate.EditValue = null;
            this.dataLastIssueDate.Location = new System.Drawing.Point(746, 27);
            this.dataLastIssueDate.Name = "dataLastIssueDate";
            this.dataLastIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLastIssueDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.dataLastIssueDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dataLastIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataLastIssueDate.Size = new System.Drawing.Size(172, 21);
            this.dataLastIssueDate.StyleController = this.selrivanLayoutControl1;
            this.dataLastIssueDate.TabIndex = 9;
            // 
            // selrivanDateEdit1
            // 
            this.selrivanDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "LastIssueDate", true));
            this.selrivanDateEdit1.EditValue = null;
            this.selrivanDateEdit1.Location = new System.Drawing.Point(498, 27);
            this.selrivanDateEdit1.Name = "selrivanDateEdit1";
            this.selrivanDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.selrivanDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanDateEdit1.Size = new System.Drawing.Size(180, 21);
            this.selrivanDateEdit1.StyleController = this.selrivanLayoutControl1;
            this.selrivanDateEdit1.TabIndex = 8;
            // 
            // dataQuoteName
            // 
            this.dataQuoteName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteName", true));
            this.dataQuoteName.Location = new System.Drawing.Point(69, 77);
            this.dataQuoteName.Name = "dataQuoteName";
            this.dataQuoteName.Properties.MaxLength = 100;
            this.dataQuoteName.Size = new System.Drawing.Size(361, 21);
            this.dataQuoteName.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteName.TabIndex = 7;
            // 
            // dataStatusCode
            // 
            this.dataStatusCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "StatusCode", true));
            this.dataStatusCode.Location = new System.Drawing.Point(289, 27);
            this.dataStatusCode.Name = "dataStatusCode";
            this.dataStatusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataStatusCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayValue", "ステータス", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "説明", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrderNo", "OrderNo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dataStatusCode.Properties.DataSource = this.statusBindingSource;
            this.dataStatusCode.Properties.DisplayMember = "DisplayValue";
            this.dataStatusCode.Properties.NullText = "";
            this.dataStatusCode.Properties.PopupWidth = 400;
            this.dataStatusCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataStatusCode.Properties.ValueMember = "UniversalCode";
            this.dataStatusCode.Size = new System.Drawing.Size(141, 21);
            this.dataStatusCode.StyleController = this.selrivanLayoutControl1;
            this.dataStatusCode.TabIndex = 5;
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
            // dataQuoteCode
            // 
            this.dataQuoteCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteCode", true));
            this.dataQuoteCode.Location = new System.Drawing.Point(69, 27);
            this.dataQuoteCode.Name = "dataQuoteCode";
            this.dataQuoteCode.Properties.MaxLength = 50;
            this.dataQuoteCode.Size = new System.Drawing.Size(152, 21);
            this.dataQuoteCode.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteCode.TabIndex = 4;
            // 
            // layoutSalesPersonCode
            // 
            this.layoutSalesPersonCode.Control = this.dataSalesPersonCode;
            this.layoutSalesPersonCode.CustomizationFormText = "営業担当者";
            this.layoutSalesPersonCode.Location = new System.Drawing.Point(0, 25);
            this.layoutSalesPersonCode.Name = "layoutSalesPersonCode";
            this.layoutSalesPersonCode.Size = new System.Drawing.Size(220, 25);
            this.layoutSalesPersonCode.Text = "営業担当者";
            this.layoutSalesPersonCode.TextSize = new System.Drawing.Size(69, 14);
            this.layoutSalesPersonCode.TextToControlDistance = 5;
            // 
            // layoutWorkerCode
            // 
            this.layoutWorkerCode.Control = this.dataWorkerCode;
            this.layoutWorkerCode.CustomizationFormText = "技術担当者";
            this.layoutWorkerCode.Location = new System.Drawing.Point(0, 25);
            this.layoutWorkerCode.Name = "layoutWorkerCode";
            this.layoutWorkerCode.Size = new System.Drawing.Size(429, 25);
            this.layoutWorkerCode.Text = "技術担当者";
            this.layoutWorkerCode.TextSize = new System.Drawing.Size(69, 14);
            this.layoutWorkerCode.TextToControlDistance = 5;
            // 
            // layoutEndUserName
            // 
            this.layoutEndUserName.Control = this.dataEndUserName;
            this.layoutEndUserName.CustomizationFormText = "エンドユーザ名";
            this.layoutEndUserName.Location = new System.Drawing.Point(0, 50);
            this.layoutEndUserName.Name = "layoutEndUserName";
            this.layoutEndUserName.Size = new System.Drawing.Size(429, 25);
            this.layoutEndUserName.Text = "エンドユーザ名";
            this.layoutEndUserName.TextSize = new System.Drawing.Size(69, 14);
            this.layoutEndUserName.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(992, 153);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(992, 153);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutRemark});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutQuoteName,
            this.layoutQuoteCode,
            this.layoutStatusCode,
            this.layoutIssueQuote,
            this.layoutUpdateDate,
            this.emptySpaceItem1,
            this.layoutCustomerName});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(986, 125);
            this.layoutControlGroup2.Text = "基本";
            // 
            // layoutQuoteName
            // 
            this.layoutQuoteName.Control = this.dataQuoteName;
            this.layoutQuoteName.CustomizationFormText = "件名";
            this.layoutQuoteName.Location = new System.Drawing.Point(0, 50);
            this.layoutQuoteName.Name = "layoutQuoteName";
            this.layoutQuoteName.Size = new System.Drawing.Size(429, 75);
            this.layoutQuoteName.Text = "件名";
            this.layoutQuoteName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutQuoteCode
            // 
            this.layoutQuoteCode.Control = this.dataQuoteCode;
            this.layoutQuoteCode.CustomizationFormText = "見積コード";
            this.layoutQuoteCode.Location = new System.Drawing.Point(0, 0);
            this.layoutQuoteCode.Name = "layoutQuoteCode";
            this.layoutQuoteCode.Size = new System.Drawing.Size(220, 25);
            this.layoutQuoteCode.Text = "見積コード";
            this.layoutQuoteCode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutStatusCode
            // 
            this.layoutStatusCode.Control = this.dataStatusCode;
            this.layoutStatusCode.CustomizationFormText = "ステータス";
            this.layoutStatusCode.Location = new System.Drawing.Point(220, 0);
            this.layoutStatusCode.Name = "layoutStatusCode";
            this.layoutStatusCode.Size = new System.Drawing.Size(209, 25);
            this.layoutStatusCode.Text = "ステータス";
            this.layoutStatusCode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutIssueQuote
            // 
            this.layoutIssueQuote.Control = this.selrivanDateEdit1;
            this.layoutIssueQuote.CustomizationFormText = "発行日";
            this.layoutIssueQuote.Location = new System.Drawing.Point(429, 0);
            this.layoutIssueQuote.Name = "layoutIssueQuote";
            this.layoutIssueQuote.Size = new System.Drawing.Size(248, 125);
            this.layoutIssueQuote.Text = "発行日";
            this.layoutIssueQuote.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutUpdateDate
            // 
            this.layoutUpdateDate.Control = this.dataLastIssueDate;
            this.layoutUpdateDate.CustomizationFormText = "最終更新日";
            this.layoutUpdateDate.Location = new System.Drawing.Point(677, 0);
            this.layoutUpdateDate.Name = "layoutUpdateDate";
            this.layoutUpdateDate.Size = new System.Drawing.Size(240, 125);
            this.layoutUpdateDate.Text = "最終更新日";
            this.layoutUpdateDate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(917, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(69, 125);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutCustomerName
            // 
            this.layoutCustomerName.Control = this.dataCustomerName;
            this.layoutCustomerName.CustomizationFormText = "顧客名";
            this.layoutCustomerName.Location = new System.Drawing.Point(0, 25);
            this.layoutCustomerName.Name = "layoutCustomerName";
            this.layoutCustomerName.Size = new System.Drawing.Size(429, 25);
            this.layoutCustomerName.Text = "顧客名";
            this.layoutCustomerName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutRemark
            // 
            this.layoutRemark.CustomizationFormText = "コメント";
            this.layoutRemark.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutRemark.Location = new System.Drawing.Point(0, 0);
            this.layoutRemark.Name = "layoutRemark";
            this.layoutRemark.Size = new System.Drawing.Size(986, 125);
            this.layoutRemark.Text = "コメント";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dataRemark;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(986, 125);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // selrivanDockManager1
            // 
            this.selrivanDockManager1.Form = this;
            this.selrivanDockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.selrivanDockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("5edf0ed4-e481-491e-ab04-4b6c3f3149b2");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 180);
            this.dockPanel1.Size = new System.Drawing.Size(1000, 180);
            this.dockPanel1.Text = "見積基本情報";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.selrivanLayoutControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(992, 153);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "MS Excel ファイル|*.xls";
            // 
            // QuoteDataControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanPanelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "QuoteDataControl";
            this.Size = new System.Drawing.Size(1000, 760);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanPanelControl1)).EndInit();
            this.selrivanPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWorkerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeLocalDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSalesPersonCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEndUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLastIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLastIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataStatusCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSalesPersonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWorkerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEndUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIssueQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUpdateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet dataSetList;
        private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANDockManager selrivanDockManager1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl selrivanPanelControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager selrivanBarManager1;
        private DevExpress.XtraBars.BarButtonItem barNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarButtonItem barView;
        private DevExpress.XtraBars.BarButtonItem barGoToMainversion;
        private DevExpress.XtraBars.BarButtonItem barChangeMainVersion;
        private DevExpress.XtraBars.BarButtonItem barCopyVersion;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barUpdate;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarEditItem barBindingSourcePosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barFirst;
        private DevExpress.XtraBars.BarButtonItem barPrevious;
        private DevExpress.XtraBars.BarStaticItem barBindingSourceCount;
        private DevExpress.XtraBars.BarButtonItem barNext;
        private DevExpress.XtraBars.BarButtonItem barLast;
        private System.Windows.Forms.BindingSource statusBindingSource;
        private SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet statusDataSet;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit dataLastIssueDate;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit selrivanDateEdit1;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteName;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit dataStatusCode;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteCode;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit dataRemark;
        protected DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        protected DevExpress.XtraBars.Bar bar1;
        protected QuoteHeaderDataControl headerControl;
        protected SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit dataSalesPersonCode;
        private System.Windows.Forms.BindingSource employeeBindingSource1;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.CMP.EmployeeLocalDataSet employeeLocalDataSet1;
        protected SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLookUpEdit dataWorkerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutSalesPersonCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutWorkerCode;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit dataCustomerName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit dataEndUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutEndUserName;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteName;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatusCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutIssueQuote;
        private DevExpress.XtraLayout.LayoutControlItem layoutUpdateDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutCustomerName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarEditItem _BarTemplate;
        private DevExpress.XtraBars.BarButtonItem _BarCopyQuote;
        private DevExpress.XtraBars.BarButtonItem _BarExport;
        private System.Windows.Forms.BindingSource _ExportExcelBindingSource;
    }
}
