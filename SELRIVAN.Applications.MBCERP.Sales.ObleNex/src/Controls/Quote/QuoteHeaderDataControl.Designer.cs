using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    public class QuoteHeaderDataControl : SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteHeaderDataControl));
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.dataQuoteInfo5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.bindingSourceList = new System.Windows.Forms.BindingSource();
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet();
            this.dataQuoteInfo4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataQuoteInfo3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataQuoteInfo2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataQuoteInfo1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.buttonEditDefaultData = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.panelDetail = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl();
            this.detailControl = new SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote.QuoteDetailListControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.dataMyAcknowledger3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataComment = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.dataQuoteCondition = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.dataQuoteSummary = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.dataMyAcknowledger2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyAcknowledger1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyDepartment1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyFAX = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyTel = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyAddress2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyAddress1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyZipCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyCompanyName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataMyName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataPaymentCondition = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataQuoteAvailableTerm = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataShipTo = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataShipCutOffDate = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCustomerPersonName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataEndUserName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCustomerName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataIssueDate = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit();
            this.dataQuoteName = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutQuoteInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutPaymentCondition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteAvailableTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutShipCutOffDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCustomerPersonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEndUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutMyAcknowledger2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyAcknowledger1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyFAX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyZipCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMyAcknowledger3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDepartment1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutEditDefaultData = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutQuoteSummary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuoteCondition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.selrivanBarManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barFind = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateList = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteList = new DevExpress.XtraBars.BarButtonItem();
            this.barEditList = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barView = new DevExpress.XtraBars.BarButtonItem();
            this.barRenumber = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetail)).BeginInit();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyDepartment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyFAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPaymentCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteAvailableTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataShipCutOffDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEndUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPaymentCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteAvailableTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShipCutOffDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEndUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyFAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditDefaultData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.AllowCustomizationMenu = false;
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteInfo5);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteInfo4);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteInfo3);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteInfo2);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteInfo1);
            this.selrivanLayoutControl1.Controls.Add(this.buttonEditDefaultData);
            this.selrivanLayoutControl1.Controls.Add(this.panelDetail);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyAcknowledger3);
            this.selrivanLayoutControl1.Controls.Add(this.dataComment);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteCondition);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteSummary);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyAcknowledger2);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyAcknowledger1);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyDepartment1);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyFAX);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyTel);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyAddress2);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyAddress1);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyZipCode);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyCompanyName);
            this.selrivanLayoutControl1.Controls.Add(this.dataMyName);
            this.selrivanLayoutControl1.Controls.Add(this.dataPaymentCondition);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteAvailableTerm);
            this.selrivanLayoutControl1.Controls.Add(this.dataShipTo);
            this.selrivanLayoutControl1.Controls.Add(this.dataShipCutOffDate);
            this.selrivanLayoutControl1.Controls.Add(this.dataCustomerPersonName);
            this.selrivanLayoutControl1.Controls.Add(this.dataEndUserName);
            this.selrivanLayoutControl1.Controls.Add(this.dataCustomerName);
            this.selrivanLayoutControl1.Controls.Add(this.dataIssueDate);
            this.selrivanLayoutControl1.Controls.Add(this.dataQuoteName);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutQuoteInfo1,
            this.layoutQuoteInfo2,
            this.layoutQuoteInfo3,
            this.layoutQuoteInfo4,
            this.layoutQuoteInfo5,
            this.layoutEndUserName,
            this.layoutCustomerPersonName});
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(920, 399, 250, 350);
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(1000, 500);
            this.selrivanLayoutControl1.TabIndex = 0;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // dataQuoteInfo5
            // 
            this.dataQuoteInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteInfo5", true));
            this.dataQuoteInfo5.Location = new System.Drawing.Point(84, 276);
            this.dataQuoteInfo5.Name = "dataQuoteInfo5";
            this.dataQuoteInfo5.Properties.MaxLength = 50;
            this.dataQuoteInfo5.Size = new System.Drawing.Size(240, 21);
            this.dataQuoteInfo5.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteInfo5.TabIndex = 16;
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "SLM_QuoteHeader";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "QuoteHeaderLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataQuoteInfo4
            // 
            this.dataQuoteInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteInfo4", true));
            this.dataQuoteInfo4.Location = new System.Drawing.Point(84, 276);
            this.dataQuoteInfo4.Name = "dataQuoteInfo4";
            this.dataQuoteInfo4.Properties.MaxLength = 50;
            this.dataQuoteInfo4.Size = new System.Drawing.Size(240, 21);
            this.dataQuoteInfo4.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteInfo4.TabIndex = 15;
            // 
            // dataQuoteInfo3
            // 
            this.dataQuoteInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteInfo3", true));
            this.dataQuoteInfo3.Location = new System.Drawing.Point(84, 276);
            this.dataQuoteInfo3.Name = "dataQuoteInfo3";
            this.dataQuoteInfo3.Properties.MaxLength = 50;
            this.dataQuoteInfo3.Size = new System.Drawing.Size(240, 21);
            this.dataQuoteInfo3.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteInfo3.TabIndex = 14;
            // 
            // dataQuoteInfo2
            // 
            this.dataQuoteInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteInfo2", true));
            this.dataQuoteInfo2.Location = new System.Drawing.Point(84, 276);
            this.dataQuoteInfo2.Name = "dataQuoteInfo2";
            this.dataQuoteInfo2.Properties.MaxLength = 50;
            this.dataQuoteInfo2.Size = new System.Drawing.Size(240, 21);
            this.dataQuoteInfo2.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteInfo2.TabIndex = 13;
            // 
            // dataQuoteInfo1
            // 
            this.dataQuoteInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteInfo1", true));
            this.dataQuoteInfo1.Location = new System.Drawing.Point(82, 126);
            this.dataQuoteInfo1.Name = "dataQuoteInfo1";
            this.dataQuoteInfo1.Properties.MaxLength = 50;
            this.dataQuoteInfo1.Size = new System.Drawing.Size(242, 21);
            this.dataQuoteInfo1.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteInfo1.TabIndex = 12;
            // 
            // buttonEditDefaultData
            // 
            this.buttonEditDefaultData.Location = new System.Drawing.Point(677, 45);
            this.buttonEditDefaultData.Name = "buttonEditDefaultData";
            this.buttonEditDefaultData.Size = new System.Drawing.Size(196, 22);
            this.buttonEditDefaultData.StyleController = this.selrivanLayoutControl1;
            this.buttonEditDefaultData.TabIndex = 21;
            this.buttonEditDefaultData.Text = "デフォルトデータ編集";
            this.buttonEditDefaultData.Click += new System.EventHandler(this.buttonEditDefaultData_Click);
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.detailControl);
            this.panelDetail.Controls.Add(this.barDockControlLeft);
            this.panelDetail.Controls.Add(this.barDockControlRight);
            this.panelDetail.Controls.Add(this.barDockControlBottom);
            this.panelDetail.Controls.Add(this.barDockControlTop);
            this.panelDetail.Location = new System.Drawing.Point(5, 27);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(990, 468);
            this.panelDetail.TabIndex = 20;
            // 
            // detailControl
            // 
            this.detailControl.CheckPermission = false;
            this.detailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailControl.FormParams = null;
            this.detailControl.Location = new System.Drawing.Point(2, 34);
            this.detailControl.Name = "detailControl";
            this.detailControl.ParentRow = null;
            this.detailControl.Size = new System.Drawing.Size(986, 432);
            this.detailControl.TabIndex = 20;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 432);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(988, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 432);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 466);
            this.barDockControlBottom.Size = new System.Drawing.Size(986, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(986, 32);
            // 
            // dataMyAcknowledger3
            // 
            this.dataMyAcknowledger3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger3", true));
            this.dataMyAcknowledger3.Location = new System.Drawing.Point(408, 301);
            this.dataMyAcknowledger3.Name = "dataMyAcknowledger3";
            this.dataMyAcknowledger3.Properties.MaxLength = 50;
            this.dataMyAcknowledger3.Size = new System.Drawing.Size(242, 21);
            this.dataMyAcknowledger3.StyleController = this.selrivanLayoutControl1;
            this.dataMyAcknowledger3.TabIndex = 15;
            // 
            // dataComment
            // 
            this.dataComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Comment", true));
            this.dataComment.Location = new System.Drawing.Point(79, 255);
            this.dataComment.Name = "dataComment";
            this.dataComment.Properties.MaxLength = 536870911;
            this.dataComment.Size = new System.Drawing.Size(916, 240);
            this.dataComment.StyleController = this.selrivanLayoutControl1;
            this.dataComment.TabIndex = 18;
            // 
            // dataQuoteCondition
            // 
            this.dataQuoteCondition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteCondition", true));
            this.dataQuoteCondition.Location = new System.Drawing.Point(572, 27);
            this.dataQuoteCondition.Name = "dataQuoteCondition";
            this.dataQuoteCondition.Properties.MaxLength = 536870911;
            this.dataQuoteCondition.Size = new System.Drawing.Size(423, 224);
            this.dataQuoteCondition.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteCondition.TabIndex = 17;
            // 
            // dataQuoteSummary
            // 
            this.dataQuoteSummary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteSummary", true));
            this.dataQuoteSummary.Location = new System.Drawing.Point(79, 27);
            this.dataQuoteSummary.Name = "dataQuoteSummary";
            this.dataQuoteSummary.Properties.MaxLength = 536870911;
            this.dataQuoteSummary.Size = new System.Drawing.Size(415, 224);
            this.dataQuoteSummary.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteSummary.TabIndex = 16;
            // 
            // dataMyAcknowledger2
            // 
            this.dataMyAcknowledger2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger2", true));
            this.dataMyAcknowledger2.Location = new System.Drawing.Point(408, 276);
            this.dataMyAcknowledger2.Name = "dataMyAcknowledger2";
            this.dataMyAcknowledger2.Properties.MaxLength = 50;
            this.dataMyAcknowledger2.Size = new System.Drawing.Size(242, 21);
            this.dataMyAcknowledger2.StyleController = this.selrivanLayoutControl1;
            this.dataMyAcknowledger2.TabIndex = 14;
            // 
            // dataMyAcknowledger1
            // 
            this.dataMyAcknowledger1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger1", true));
            this.dataMyAcknowledger1.Location = new System.Drawing.Point(408, 251);
            this.dataMyAcknowledger1.Name = "dataMyAcknowledger1";
            this.dataMyAcknowledger1.Properties.MaxLength = 50;
            this.dataMyAcknowledger1.Size = new System.Drawing.Size(242, 21);
            this.dataMyAcknowledger1.StyleController = this.selrivanLayoutControl1;
            this.dataMyAcknowledger1.TabIndex = 13;
            // 
            // dataMyDepartment1
            // 
            this.dataMyDepartment1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyDepartment1", true));
            this.dataMyDepartment1.Location = new System.Drawing.Point(408, 101);
            this.dataMyDepartment1.Name = "dataMyDepartment1";
            this.dataMyDepartment1.Properties.MaxLength = 50;
            this.dataMyDepartment1.Size = new System.Drawing.Size(242, 21);
            this.dataMyDepartment1.StyleController = this.selrivanLayoutControl1;
            this.dataMyDepartment1.TabIndex = 12;
            // 
            // dataMyFAX
            // 
            this.dataMyFAX.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyFAX", true));
            this.dataMyFAX.Location = new System.Drawing.Point(408, 226);
            this.dataMyFAX.Name = "dataMyFAX";
            this.dataMyFAX.Properties.MaxLength = 20;
            this.dataMyFAX.Size = new System.Drawing.Size(242, 21);
            this.dataMyFAX.StyleController = this.selrivanLayoutControl1;
            this.dataMyFAX.TabIndex = 11;
            // 
            // dataMyTel
            // 
            this.dataMyTel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyTel", true));
            this.dataMyTel.Location = new System.Drawing.Point(408, 201);
            this.dataMyTel.Name = "dataMyTel";
            this.dataMyTel.Properties.MaxLength = 20;
            this.dataMyTel.Size = new System.Drawing.Size(242, 21);
            this.dataMyTel.StyleController = this.selrivanLayoutControl1;
            this.dataMyTel.TabIndex = 10;
            // 
            // dataMyAddress2
            // 
            this.dataMyAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress2", true));
            this.dataMyAddress2.Location = new System.Drawing.Point(408, 176);
            this.dataMyAddress2.Name = "dataMyAddress2";
            this.dataMyAddress2.Properties.MaxLength = 50;
            this.dataMyAddress2.Size = new System.Drawing.Size(242, 21);
            this.dataMyAddress2.StyleController = this.selrivanLayoutControl1;
            this.dataMyAddress2.TabIndex = 9;
            // 
            // dataMyAddress1
            // 
            this.dataMyAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress1", true));
            this.dataMyAddress1.Location = new System.Drawing.Point(408, 151);
            this.dataMyAddress1.Name = "dataMyAddress1";
            this.dataMyAddress1.Properties.MaxLength = 50;
            this.dataMyAddress1.Size = new System.Drawing.Size(242, 21);
            this.dataMyAddress1.StyleController = this.selrivanLayoutControl1;
            this.dataMyAddress1.TabIndex = 8;
            // 
            // dataMyZipCode
            // 
            this.dataMyZipCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyZipCode", true));
            this.dataMyZipCode.Location = new System.Drawing.Point(408, 126);
            this.dataMyZipCode.Name = "dataMyZipCode";
            this.dataMyZipCode.Properties.MaxLength = 50;
            this.dataMyZipCode.Size = new System.Drawing.Size(242, 21);
            this.dataMyZipCode.StyleController = this.selrivanLayoutControl1;
            this.dataMyZipCode.TabIndex = 7;
            // 
            // dataMyCompanyName
            // 
            this.dataMyCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyCompanyName", true));
            this.dataMyCompanyName.Location = new System.Drawing.Point(408, 76);
            this.dataMyCompanyName.Name = "dataMyCompanyName";
            this.dataMyCompanyName.Properties.MaxLength = 50;
            this.dataMyCompanyName.Size = new System.Drawing.Size(242, 21);
            this.dataMyCompanyName.StyleController = this.selrivanLayoutControl1;
            this.dataMyCompanyName.TabIndex = 6;
            // 
            // dataMyName
            // 
            this.dataMyName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyName", true));
            this.dataMyName.Location = new System.Drawing.Point(408, 51);
            this.dataMyName.Name = "dataMyName";
            this.dataMyName.Properties.MaxLength = 50;
            this.dataMyName.Size = new System.Drawing.Size(242, 21);
            this.dataMyName.StyleController = this.selrivanLayoutControl1;
            this.dataMyName.TabIndex = 5;
            // 
            // dataPaymentCondition
            // 
            this.dataPaymentCondition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "PaymentCondition", true));
            this.dataPaymentCondition.Location = new System.Drawing.Point(82, 201);
            this.dataPaymentCondition.Name = "dataPaymentCondition";
            this.dataPaymentCondition.Properties.MaxLength = 536870911;
            this.dataPaymentCondition.Size = new System.Drawing.Size(242, 21);
            this.dataPaymentCondition.StyleController = this.selrivanLayoutControl1;
            this.dataPaymentCondition.TabIndex = 11;
            // 
            // dataQuoteAvailableTerm
            // 
            this.dataQuoteAvailableTerm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteAvailableTerm", true));
            this.dataQuoteAvailableTerm.Location = new System.Drawing.Point(82, 176);
            this.dataQuoteAvailableTerm.Name = "dataQuoteAvailableTerm";
            this.dataQuoteAvailableTerm.Properties.MaxLength = 20;
            this.dataQuoteAvailableTerm.Size = new System.Drawing.Size(242, 21);
            this.dataQuoteAvailableTerm.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteAvailableTerm.TabIndex = 10;
            // 
            // dataShipTo
            // 
            this.dataShipTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipTo", true));
            this.dataShipTo.Location = new System.Drawing.Point(82, 151);
            this.dataShipTo.Name = "dataShipTo";
            this.dataShipTo.Properties.MaxLength = 50;
            this.dataShipTo.Size = new System.Drawing.Size(242, 21);
            this.dataShipTo.StyleController = this.selrivanLayoutControl1;
            this.dataShipTo.TabIndex = 9;
            // 
            // dataShipCutOffDate
            // 
            this.dataShipCutOffDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipCutOffDate", true));
            this.dataShipCutOffDate.Location = new System.Drawing.Point(82, 126);
            this.dataShipCutOffDate.Name = "dataShipCutOffDate";
            this.dataShipCutOffDate.Properties.MaxLength = 50;
            this.dataShipCutOffDate.Size = new System.Drawing.Size(242, 21);
            this.dataShipCutOffDate.StyleController = this.selrivanLayoutControl1;
            this.dataShipCutOffDate.TabIndex = 8;
            // 
            // dataCustomerPersonName
            // 
            this.dataCustomerPersonName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "CustomerPersonName", true));
            this.dataCustomerPersonName.Location = new System.Drawing.Point(84, 226);
            this.dataCustomerPersonName.Name = "dataCustomerPersonName";
            this.dataCustomerPersonName.Properties.MaxLength = 50;
            this.dataCustomerPersonName.Size = new System.Drawing.Size(240, 21);
            this.dataCustomerPersonName.StyleController = this.selrivanLayoutControl1;
            this.dataCustomerPersonName.TabIndex = 7;
            // 
            // dataEndUserName
            // 
            this.dataEndUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "EndUserName", true));
            this.dataEndUserName.Location = new System.Drawing.Point(84, 126);
            this.dataEndUserName.Name = "dataEndUserName";
            this.dataEndUserName.Properties.MaxLength = 50;
            this.dataEndUserName.Size = new System.Drawing.Size(240, 21);
            this.dataEndUserName.StyleController = this.selrivanLayoutControl1;
            this.dataEndUserName.TabIndex = 6;
            // 
            // dataCustomerName
            // 
            this.dataCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "CustomerName", true));
            this.dataCustomerName.Location = new System.Drawing.Point(82, 101);
            this.dataCustomerName.Name = "dataCustomerName";
            this.dataCustomerName.Properties.MaxLength = 50;
            this.dataCustomerName.Size = new System.Drawing.Size(242, 21);
            this.dataCustomerName.StyleController = this.selrivanLayoutControl1;
            this.dataCustomerName.TabIndex = 5;
            // 
            // dataIssueDate
            // 
            this.dataIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "IssueDate", true));
            this.dataIssueDate.EditValue = null;
            this.dataIssueDate.Location = new System.Drawing.Point(82, 76);
            this.dataIssueDate.Name = "dataIssueDate";
            this.dataIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataIssueDate.Size = new System.Drawing.Size(242, 21);
            this.dataIssueDate.StyleController = this.selrivanLayoutControl1;
            this.dataIssueDate.TabIndex = 5;
            // 
            // dataQuoteName
            // 
            this.dataQuoteName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteName", true));
            this.dataQuoteName.Location = new System.Drawing.Point(82, 51);
            this.dataQuoteName.Name = "dataQuoteName";
            this.dataQuoteName.Properties.MaxLength = 100;
            this.dataQuoteName.Size = new System.Drawing.Size(242, 21);
            this.dataQuoteName.StyleController = this.selrivanLayoutControl1;
            this.dataQuoteName.TabIndex = 4;
            // 
            // layoutQuoteInfo1
            // 
            this.layoutQuoteInfo1.Control = this.dataQuoteInfo1;
            this.layoutQuoteInfo1.CustomizationFormText = "見積情報1";
            this.layoutQuoteInfo1.Location = new System.Drawing.Point(0, 75);
            this.layoutQuoteInfo1.Name = "layoutQuoteInfo1";
            this.layoutQuoteInfo1.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteInfo1.Text = "見積情報1";
            this.layoutQuoteInfo1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutQuoteInfo1.TextToControlDistance = 5;
            // 
            // layoutQuoteInfo2
            // 
            this.layoutQuoteInfo2.Control = this.dataQuoteInfo2;
            this.layoutQuoteInfo2.CustomizationFormText = "見積情報2";
            this.layoutQuoteInfo2.Location = new System.Drawing.Point(0, 225);
            this.layoutQuoteInfo2.Name = "layoutQuoteInfo2";
            this.layoutQuoteInfo2.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteInfo2.Text = "見積情報2";
            this.layoutQuoteInfo2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutQuoteInfo2.TextToControlDistance = 5;
            // 
            // layoutQuoteInfo3
            // 
            this.layoutQuoteInfo3.Control = this.dataQuoteInfo3;
            this.layoutQuoteInfo3.CustomizationFormText = "見積情報3";
            this.layoutQuoteInfo3.Location = new System.Drawing.Point(0, 225);
            this.layoutQuoteInfo3.Name = "layoutQuoteInfo3";
            this.layoutQuoteInfo3.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteInfo3.Text = "見積情報3";
            this.layoutQuoteInfo3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutQuoteInfo3.TextToControlDistance = 5;
            // 
            // layoutQuoteInfo4
            // 
            this.layoutQuoteInfo4.Control = this.dataQuoteInfo4;
            this.layoutQuoteInfo4.CustomizationFormText = "見積情報4";
            this.layoutQuoteInfo4.Location = new System.Drawing.Point(0, 225);
            this.layoutQuoteInfo4.Name = "layoutQuoteInfo4";
            this.layoutQuoteInfo4.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteInfo4.Text = "見積情報4";
            this.layoutQuoteInfo4.TextSize = new System.Drawing.Size(50, 20);
            this.layoutQuoteInfo4.TextToControlDistance = 5;
            // 
            // layoutQuoteInfo5
            // 
            this.layoutQuoteInfo5.Control = this.dataQuoteInfo5;
            this.layoutQuoteInfo5.CustomizationFormText = "見積情報5";
            this.layoutQuoteInfo5.Location = new System.Drawing.Point(0, 225);
            this.layoutQuoteInfo5.Name = "layoutQuoteInfo5";
            this.layoutQuoteInfo5.Size = new System.Drawing.Size(320, 220);
            this.layoutQuoteInfo5.Text = "見積情報5";
            this.layoutQuoteInfo5.TextSize = new System.Drawing.Size(50, 20);
            this.layoutQuoteInfo5.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 500);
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
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1000, 500);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "見出情報";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.emptySpaceItem1,
            this.layoutEditDefaultData,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(994, 472);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "見出情報";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "見出情報";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPaymentCondition,
            this.layoutQuoteAvailableTerm,
            this.layoutShipTo,
            this.layoutShipCutOffDate,
            this.layoutCustomerName,
            this.layoutIssueDate,
            this.layoutQuoteName});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(326, 472);
            this.layoutControlGroup3.Text = "見出情報";
            // 
            // layoutPaymentCondition
            // 
            this.layoutPaymentCondition.Control = this.dataPaymentCondition;
            this.layoutPaymentCondition.CustomizationFormText = "支払条件";
            this.layoutPaymentCondition.Location = new System.Drawing.Point(0, 150);
            this.layoutPaymentCondition.Name = "layoutPaymentCondition";
            this.layoutPaymentCondition.Size = new System.Drawing.Size(320, 295);
            this.layoutPaymentCondition.Text = "支払条件";
            this.layoutPaymentCondition.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutQuoteAvailableTerm
            // 
            this.layoutQuoteAvailableTerm.Control = this.dataQuoteAvailableTerm;
            this.layoutQuoteAvailableTerm.CustomizationFormText = "有効期限";
            this.layoutQuoteAvailableTerm.Location = new System.Drawing.Point(0, 125);
            this.layoutQuoteAvailableTerm.Name = "layoutQuoteAvailableTerm";
            this.layoutQuoteAvailableTerm.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteAvailableTerm.Text = "有効期限";
            this.layoutQuoteAvailableTerm.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutShipTo
            // 
            this.layoutShipTo.Control = this.dataShipTo;
            this.layoutShipTo.CustomizationFormText = "納入場所";
            this.layoutShipTo.Location = new System.Drawing.Point(0, 100);
            this.layoutShipTo.Name = "layoutShipTo";
            this.layoutShipTo.Size = new System.Drawing.Size(320, 25);
            this.layoutShipTo.Text = "納入場所";
            this.layoutShipTo.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutShipCutOffDate
            // 
            this.layoutShipCutOffDate.Control = this.dataShipCutOffDate;
            this.layoutShipCutOffDate.CustomizationFormText = "納入期限";
            this.layoutShipCutOffDate.Location = new System.Drawing.Point(0, 75);
            this.layoutShipCutOffDate.Name = "layoutShipCutOffDate";
            this.layoutShipCutOffDate.Size = new System.Drawing.Size(320, 25);
            this.layoutShipCutOffDate.Text = "納入期限";
            this.layoutShipCutOffDate.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutCustomerPersonName
            // 
            this.layoutCustomerPersonName.Control = this.dataCustomerPersonName;
            this.layoutCustomerPersonName.CustomizationFormText = "顧客担当者名";
            this.layoutCustomerPersonName.Location = new System.Drawing.Point(0, 175);
            this.layoutCustomerPersonName.Name = "layoutCustomerPersonName";
            this.layoutCustomerPersonName.Size = new System.Drawing.Size(320, 270);
            this.layoutCustomerPersonName.Text = "顧客担当者名";
            this.layoutCustomerPersonName.TextSize = new System.Drawing.Size(72, 14);
            this.layoutCustomerPersonName.TextToControlDistance = 5;
            // 
            // layoutEndUserName
            // 
            this.layoutEndUserName.Control = this.dataEndUserName;
            this.layoutEndUserName.CustomizationFormText = "エンドユーザ名";
            this.layoutEndUserName.Location = new System.Drawing.Point(0, 75);
            this.layoutEndUserName.Name = "layoutEndUserName";
            this.layoutEndUserName.Size = new System.Drawing.Size(320, 25);
            this.layoutEndUserName.Text = "エンドユーザ名";
            this.layoutEndUserName.TextSize = new System.Drawing.Size(72, 14);
            this.layoutEndUserName.TextToControlDistance = 5;
            // 
            // layoutCustomerName
            // 
            this.layoutCustomerName.Control = this.dataCustomerName;
            this.layoutCustomerName.CustomizationFormText = "顧客名";
            this.layoutCustomerName.Location = new System.Drawing.Point(0, 50);
            this.layoutCustomerName.Name = "layoutCustomerName";
            this.layoutCustomerName.Size = new System.Drawing.Size(320, 25);
            this.layoutCustomerName.Text = "顧客名";
            this.layoutCustomerName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutIssueDate
            // 
            this.layoutIssueDate.Control = this.dataIssueDate;
            this.layoutIssueDate.CustomizationFormText = "発行日";
            this.layoutIssueDate.Location = new System.Drawing.Point(0, 25);
            this.layoutIssueDate.Name = "layoutIssueDate";
            this.layoutIssueDate.Size = new System.Drawing.Size(320, 25);
            this.layoutIssueDate.Text = "発行日";
            this.layoutIssueDate.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutQuoteName
            // 
            this.layoutQuoteName.Control = this.dataQuoteName;
            this.layoutQuoteName.CustomizationFormText = "件名";
            this.layoutQuoteName.Location = new System.Drawing.Point(0, 0);
            this.layoutQuoteName.Name = "layoutQuoteName";
            this.layoutQuoteName.Size = new System.Drawing.Size(320, 25);
            this.layoutQuoteName.Text = "件名";
            this.layoutQuoteName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "自社情報";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutMyAcknowledger2,
            this.layoutMyAcknowledger1,
            this.layoutMyFAX,
            this.layoutMyTel,
            this.layoutMyAddress2,
            this.layoutMyAddress1,
            this.layoutMyZipCode,
            this.layoutCompanyName,
            this.layoutMyName,
            this.layoutMyAcknowledger3,
            this.layoutDepartment1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(326, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(326, 472);
            this.layoutControlGroup4.Text = "自社情報";
            // 
            // layoutMyAcknowledger2
            // 
            this.layoutMyAcknowledger2.Control = this.dataMyAcknowledger2;
            this.layoutMyAcknowledger2.CustomizationFormText = "承認者1";
            this.layoutMyAcknowledger2.Location = new System.Drawing.Point(0, 225);
            this.layoutMyAcknowledger2.Name = "layoutMyAcknowledger2";
            this.layoutMyAcknowledger2.Size = new System.Drawing.Size(320, 25);
            this.layoutMyAcknowledger2.Text = "承認者1";
            this.layoutMyAcknowledger2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyAcknowledger1
            // 
            this.layoutMyAcknowledger1.Control = this.dataMyAcknowledger1;
            this.layoutMyAcknowledger1.CustomizationFormText = "担当(承認欄)";
            this.layoutMyAcknowledger1.Location = new System.Drawing.Point(0, 200);
            this.layoutMyAcknowledger1.Name = "layoutMyAcknowledger1";
            this.layoutMyAcknowledger1.Size = new System.Drawing.Size(320, 25);
            this.layoutMyAcknowledger1.Text = "担当(承認欄)";
            this.layoutMyAcknowledger1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyFAX
            // 
            this.layoutMyFAX.Control = this.dataMyFAX;
            this.layoutMyFAX.CustomizationFormText = "FAX";
            this.layoutMyFAX.Location = new System.Drawing.Point(0, 175);
            this.layoutMyFAX.Name = "layoutMyFAX";
            this.layoutMyFAX.Size = new System.Drawing.Size(320, 25);
            this.layoutMyFAX.Text = "FAX";
            this.layoutMyFAX.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyTel
            // 
            this.layoutMyTel.Control = this.dataMyTel;
            this.layoutMyTel.CustomizationFormText = "電話番号";
            this.layoutMyTel.Location = new System.Drawing.Point(0, 150);
            this.layoutMyTel.Name = "layoutMyTel";
            this.layoutMyTel.Size = new System.Drawing.Size(320, 25);
            this.layoutMyTel.Text = "電話番号";
            this.layoutMyTel.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyAddress2
            // 
            this.layoutMyAddress2.Control = this.dataMyAddress2;
            this.layoutMyAddress2.CustomizationFormText = "住所2";
            this.layoutMyAddress2.Location = new System.Drawing.Point(0, 125);
            this.layoutMyAddress2.Name = "layoutMyAddress2";
            this.layoutMyAddress2.Size = new System.Drawing.Size(320, 25);
            this.layoutMyAddress2.Text = "住所2";
            this.layoutMyAddress2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyAddress1
            // 
            this.layoutMyAddress1.Control = this.dataMyAddress1;
            this.layoutMyAddress1.CustomizationFormText = "住所";
            this.layoutMyAddress1.Location = new System.Drawing.Point(0, 100);
            this.layoutMyAddress1.Name = "layoutMyAddress1";
            this.layoutMyAddress1.Size = new System.Drawing.Size(320, 25);
            this.layoutMyAddress1.Text = "住所";
            this.layoutMyAddress1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyZipCode
            // 
            this.layoutMyZipCode.Control = this.dataMyZipCode;
            this.layoutMyZipCode.CustomizationFormText = "郵便番号";
            this.layoutMyZipCode.Location = new System.Drawing.Point(0, 75);
            this.layoutMyZipCode.Name = "layoutMyZipCode";
            this.layoutMyZipCode.Size = new System.Drawing.Size(320, 25);
            this.layoutMyZipCode.Text = "郵便番号";
            this.layoutMyZipCode.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutCompanyName
            // 
            this.layoutCompanyName.Control = this.dataMyCompanyName;
            this.layoutCompanyName.CustomizationFormText = "会社名";
            this.layoutCompanyName.Location = new System.Drawing.Point(0, 25);
            this.layoutCompanyName.Name = "layoutCompanyName";
            this.layoutCompanyName.Size = new System.Drawing.Size(320, 25);
            this.layoutCompanyName.Text = "会社名";
            this.layoutCompanyName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyName
            // 
            this.layoutMyName.Control = this.dataMyName;
            this.layoutMyName.CustomizationFormText = "担当者名";
            this.layoutMyName.Location = new System.Drawing.Point(0, 0);
            this.layoutMyName.Name = "layoutMyName";
            this.layoutMyName.Size = new System.Drawing.Size(320, 25);
            this.layoutMyName.Text = "担当者名";
            this.layoutMyName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutMyAcknowledger3
            // 
            this.layoutMyAcknowledger3.Control = this.dataMyAcknowledger3;
            this.layoutMyAcknowledger3.CustomizationFormText = "承認者2";
            this.layoutMyAcknowledger3.Location = new System.Drawing.Point(0, 250);
            this.layoutMyAcknowledger3.Name = "layoutMyAcknowledger3";
            this.layoutMyAcknowledger3.Size = new System.Drawing.Size(320, 195);
            this.layoutMyAcknowledger3.Text = "承認者2";
            this.layoutMyAcknowledger3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutDepartment1
            // 
            this.layoutDepartment1.Control = this.dataMyDepartment1;
            this.layoutDepartment1.CustomizationFormText = "部署";
            this.layoutDepartment1.Location = new System.Drawing.Point(0, 50);
            this.layoutDepartment1.Name = "layoutDepartment1";
            this.layoutDepartment1.Size = new System.Drawing.Size(320, 25);
            this.layoutDepartment1.Text = "部署";
            this.layoutDepartment1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(652, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(342, 18);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutEditDefaultData
            // 
            this.layoutEditDefaultData.Control = this.buttonEditDefaultData;
            this.layoutEditDefaultData.CustomizationFormText = "layoutControlItem24";
            this.layoutEditDefaultData.Location = new System.Drawing.Point(672, 18);
            this.layoutEditDefaultData.Name = "layoutEditDefaultData";
            this.layoutEditDefaultData.Size = new System.Drawing.Size(200, 26);
            this.layoutEditDefaultData.Text = "layoutEditDefaultData";
            this.layoutEditDefaultData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEditDefaultData.TextToControlDistance = 0;
            this.layoutEditDefaultData.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(652, 44);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(342, 428);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(652, 18);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(872, 18);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(122, 26);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "見積条件等";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutQuoteSummary,
            this.layoutQuoteCondition,
            this.layoutComment});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(994, 472);
            this.layoutControlGroup5.Text = "見積条件等";
            // 
            // layoutQuoteSummary
            // 
            this.layoutQuoteSummary.Control = this.dataQuoteSummary;
            this.layoutQuoteSummary.CustomizationFormText = "見積内容";
            this.layoutQuoteSummary.Location = new System.Drawing.Point(0, 0);
            this.layoutQuoteSummary.Name = "layoutQuoteSummary";
            this.layoutQuoteSummary.Size = new System.Drawing.Size(493, 228);
            this.layoutQuoteSummary.Text = "見積内容";
            this.layoutQuoteSummary.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutQuoteCondition
            // 
            this.layoutQuoteCondition.Control = this.dataQuoteCondition;
            this.layoutQuoteCondition.CustomizationFormText = "見積条件";
            this.layoutQuoteCondition.Location = new System.Drawing.Point(493, 0);
            this.layoutQuoteCondition.Name = "layoutQuoteCondition";
            this.layoutQuoteCondition.Size = new System.Drawing.Size(501, 228);
            this.layoutQuoteCondition.Text = "見積条件";
            this.layoutQuoteCondition.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutComment
            // 
            this.layoutComment.Control = this.dataComment;
            this.layoutComment.CustomizationFormText = "備考";
            this.layoutComment.Location = new System.Drawing.Point(0, 228);
            this.layoutComment.Name = "layoutComment";
            this.layoutComment.Size = new System.Drawing.Size(994, 244);
            this.layoutComment.Text = "備考";
            this.layoutComment.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "明細";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDetail});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(994, 472);
            this.layoutControlGroup6.Text = "明細";
            // 
            // layoutDetail
            // 
            this.layoutDetail.Control = this.panelDetail;
            this.layoutDetail.CustomizationFormText = "明細";
            this.layoutDetail.Location = new System.Drawing.Point(0, 0);
            this.layoutDetail.Name = "layoutDetail";
            this.layoutDetail.Size = new System.Drawing.Size(994, 472);
            this.layoutDetail.Text = "明細";
            this.layoutDetail.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDetail.TextToControlDistance = 0;
            this.layoutDetail.TextVisible = false;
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
            this.imageCollection1.Images.SetKeyName(22, "openfolderHS.bmp");
            this.imageCollection1.Images.SetKeyName(23, "List_NumberedHS.png");
            // 
            // selrivanBarManager1
            // 
            this.selrivanBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.selrivanBarManager1.DockControls.Add(this.barDockControlTop);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlBottom);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlLeft);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlRight);
            this.selrivanBarManager1.Form = this.panelDetail;
            this.selrivanBarManager1.Images = this.imageCollection1;
            this.selrivanBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barFind,
            this.barUpdateList,
            this.barDeleteList,
            this.barEditList,
            this.barCancel,
            this.barView,
            this.barRenumber});
            this.selrivanBarManager1.MaxItemId = 19;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFind, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barUpdateList, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDeleteList, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditList, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barView, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barRenumber, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barFind
            // 
            this.barFind.Caption = "検索(&F)";
            this.barFind.Id = 0;
            this.barFind.ImageIndex = 2;
            this.barFind.Name = "barFind";
            // 
            // barUpdateList
            // 
            this.barUpdateList.Caption = "保存(&S)";
            this.barUpdateList.Id = 7;
            this.barUpdateList.ImageIndex = 3;
            this.barUpdateList.Name = "barUpdateList";
            // 
            // barDeleteList
            // 
            this.barDeleteList.Caption = "削除(&D)";
            this.barDeleteList.Id = 8;
            this.barDeleteList.ImageIndex = 5;
            this.barDeleteList.Name = "barDeleteList";
            // 
            // barEditList
            // 
            this.barEditList.Caption = "リスト編集(&E)";
            this.barEditList.Id = 9;
            this.barEditList.ImageIndex = 12;
            this.barEditList.Name = "barEditList";
            this.barEditList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditList_ItemClick);
            // 
            // barCancel
            // 
            this.barCancel.Caption = "キャンセル(&C)";
            this.barCancel.Id = 10;
            this.barCancel.ImageIndex = 6;
            this.barCancel.Name = "barCancel";
            // 
            // barView
            // 
            this.barView.Caption = "参照(&i)";
            this.barView.Id = 17;
            this.barView.ImageIndex = 22;
            this.barView.Name = "barView";
            this.barView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barRenumber
            // 
            this.barRenumber.Caption = "番号の整理";
            this.barRenumber.Id = 18;
            this.barRenumber.ImageIndex = 23;
            this.barRenumber.Name = "barRenumber";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // QuoteHeaderDataControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanLayoutControl1);
            this.Name = "QuoteHeaderDataControl";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetail)).EndInit();
            this.panelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAcknowledger1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyDepartment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyFAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPaymentCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteAvailableTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataShipCutOffDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEndUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuoteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPaymentCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteAvailableTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShipCutOffDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEndUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyFAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMyAcknowledger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditDefaultData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuoteCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region フィールド

        private String DETAIL_LISTNAME = "Detail";
        public SELRIVAN.Applications.MBCERP.Sales.ObleNex.Interfaces.Quote.IQuoteDetailListControl _DetailControl;

        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteName;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet dataSetList;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl panelDetail;
        private QuoteDetailListControl detailControl;

        private DevExpress.Utils.ImageCollection imageCollection1;
        private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANBarManager selrivanBarManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barFind;
        private DevExpress.XtraBars.BarButtonItem barUpdateList;
        private DevExpress.XtraBars.BarButtonItem barDeleteList;
        private DevExpress.XtraBars.BarButtonItem barEditList;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarButtonItem barView;

        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow _ParentRow = null;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonEditDefaultData;

        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataEndUserName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCustomerName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit dataIssueDate;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyAcknowledger2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyAcknowledger1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyDepartment1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyFAX;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyTel;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyAddress2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyAddress1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyZipCode;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyCompanyName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataPaymentCondition;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteAvailableTerm;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataShipTo;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataShipCutOffDate;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCustomerPersonName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit dataComment;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit dataQuoteCondition;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit dataQuoteSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutCustomerPersonName;
        private DevExpress.XtraLayout.LayoutControlItem layoutEndUserName;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataMyAcknowledger3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteInfo5;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteInfo4;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteInfo3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteInfo2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataQuoteInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteInfo5;
        private DevExpress.XtraBars.BarButtonItem barRenumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteInfo1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutPaymentCondition;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteAvailableTerm;
        private DevExpress.XtraLayout.LayoutControlItem layoutShipTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutShipCutOffDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyAcknowledger2;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyAcknowledger1;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyFAX;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyZipCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompanyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutMyAcknowledger3;
        private DevExpress.XtraLayout.LayoutControlItem layoutDepartment1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutEditDefaultData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuoteCondition;
        private DevExpress.XtraLayout.LayoutControlItem layoutComment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutDetail;

        #endregion

        #region プロパティ

        /// <summary>
        /// メインバージョンへ移動するボタンのリストを取得
        /// </summary>
        public System.Collections.ArrayList GotoMainVersionButtons
        {
            get
            {
                return _GotoMainVersionButtons;
            }
        }

        /// <summary>
        /// メインバージョンを変更するボタンのリストを取得
        /// </summary>
        public System.Collections.ArrayList ChangeMainVersionButtons
        {
            get
            {
                return _ChangeMainVersionButtons;
            }
        }

        /// <summary>
        /// バージョンをコピーするボタンのリストを取得
        /// </summary>
        public System.Collections.ArrayList CopyVersionButtons
        {
            get
            {
                return _CopyVersionButtons;
            }
        }

        private System.Collections.ArrayList _GotoMainVersionButtons = new System.Collections.ArrayList();
        private System.Collections.ArrayList _ChangeMainVersionButtons = new System.Collections.ArrayList();
        private System.Collections.ArrayList _CopyVersionButtons = new System.Collections.ArrayList();

        #endregion

        #region フォーム制御部

        /// <summary>
        /// フォームパラメータを取得または設定します。
        /// </summary>
        public SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams ParentParams
        {
            get
            {
                return _ParentParams;
            }
            set
            {
                _ParentParams = value;
            }
        }

        SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams _ParentParams;

        #endregion

        #region データ制御部

        /// <summary>
        /// 親データ行オブジェクトを取得または設定します。
        /// </summary>
        /// <value></value>
        public SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow ParentRow
        {
            get
            {
                return _ParentRow;
            }
            set
            {
                _ParentRow = value;
            }
        }

        /// <summary>
        /// ローカル業務ルールを取得します。
        /// </summary>
        /// <returns></returns>
        public override SELRIVAN.Commons.ElreVel.Interfaces.IMBCLocalBusinessRule GetLocalRule()
        {
            return (SELRIVAN.Commons.ElreVel.Interfaces.IMBCLocalBusinessRule)SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
        }

        #endregion

        #region アクセス権限

        /// <summary>
        /// プロジェクトパーミッションチェックを行うかを取得します。
        /// </summary>
        public override bool CheckPermission
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region 処理部

        /// <summary>
        /// QuoteHeaderDataControl のインスタンスを生成します。
        /// </summary>
        public QuoteHeaderDataControl()
		{
            InitializeComponent();
            try
            {
                SELRIVAN.Applications.MBCERP.Sales.ObleNex.Interfaces.Quote.IQuoteDetailListControl quoteDetailListControl = (SELRIVAN.Applications.MBCERP.Sales.ObleNex.Interfaces.Quote.IQuoteDetailListControl)
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("IQuoteDetailListControl", false);
                if (quoteDetailListControl != null)
                {
                    _DetailControl = quoteDetailListControl;

                    System.Windows.Forms.Control parent = detailControl.Parent;
                    parent.Controls.Add((System.Windows.Forms.Control)quoteDetailListControl);
                    ((System.Windows.Forms.Control)quoteDetailListControl).Dock = System.Windows.Forms.DockStyle.Fill;
                    detailControl.Visible = false;
                }
                else
                {
                    _DetailControl = detailControl;
                }

                _DetailControl.OnRegister += new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlRegisterEventHandler(detailControl_OnRegister);
                _DetailControl.OnAction += new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventHandler(detailControl_OnAction);


            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        private void detailControl_OnAction(object sender, SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventArgs e)
        {
            RaiseOnAction(sender, e);
        }

        /// <summary>
        /// フォームコントロールを開きます。
        /// </summary>
        /// <param name="formParams"></param>
        /// <returns></returns>
        public override bool OpenControl(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams formParams)
        {
            bool result = false;
            try
            {
                _ParentParams = formParams;
                formParams = new SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams(formParams.FormMode, new System.Collections.Hashtable());
                result = base.OpenControl(formParams);

                // レイアウト設定
                SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings slmSettings =
                    (SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings)SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(
                        "SELRIVANSettings", false);
                if (slmSettings != null
                    && slmSettings is SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings)
                {
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings set =
                        (SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces.ISLMSettings)slmSettings;
                    if (!String.IsNullOrEmpty(set.QuoteHeaderDataControlLayout))
                    {
                        SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormCommon.SetLayoutXML(this, selrivanLayoutControl1, set.QuoteHeaderDataControlLayout);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

            return result;
        }

        /// <summary>
        /// 初期コントロールロードを実行します。
        /// </summary>
        protected override void InitLoadControl()
        {
            base.InitLoadControl();
            InitHeaderData();
        }

        /// <summary>
        /// 親データ行オブジェクトを設定します。
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="initData">データの初期化するかどうか</param>
        public void SetParentRow(SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow row, bool initData)
        {
            ParentRow = row;
            if (initData)
            {
                InitHeaderData();
            }
        }

        /// <summary>
        /// 見積ヘッダデータを初期化します。
        /// </summary>
        public void InitHeaderData()
        {
            InitHeaderData(0);
        }

        /// <summary>
        /// 見積ヘッダデータを初期化します。
        /// </summary>
        public void InitHeaderDataCurrentVersion()
        {
            try
            {
                int currentVersion = 0;
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
                if (row != null && !row.IsVersionNull())
                {
                    currentVersion = row.Version;
                }
                InitHeaderData(currentVersion);
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// 見積ヘッダデータを初期化します。
        /// </summary>
        public void InitHeaderData(int version)
        {
            try
            {
                // 新規登録時は検索を行わない

                if (_ParentParams != null)
                {
                    System.Collections.Hashtable codeTable = _ParentParams.Codes;
                    if (_ParentParams.FormMode == SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum.Edit
                        && codeTable.Contains("DataRow"))
                    {
                        SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow orglSlmQuoteRow =
                            (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow)codeTable["DataRow"];
                        SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteDataTable quoteTable =
                            (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteDataTable)orglSlmQuoteRow.Table;

                        string CD = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.GetDBFieldText(orglSlmQuoteRow, quoteTable.CDColumn.ColumnName);
                        string CD2 = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.GetDBFieldText(orglSlmQuoteRow, quoteTable.CD2Column.ColumnName);
                        string numberString = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.GetDBFieldText(orglSlmQuoteRow, quoteTable.QuoteCodeColumn.ColumnName);

                        SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalRule slmQuoteRule =
                                (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalRule)GetLocalRule();
                        System.Data.IDbConnection cn = this.GetFindDBConnection(slmQuoteRule);
                        System.Data.IDbTransaction tran = GetFindDBTransaction(slmQuoteRule, cn);
                        SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable table =
                                slmQuoteRule.GetDataByQuoteCode(this, cn, tran, CD, CD2, numberString);
                        dataSetList.Clear();

                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.RefreshDataTable(dataSetList.SLM_QuoteHeader, table, table.RowIDColumn.ColumnName);
                        _ParentRow = orglSlmQuoteRow; // この行をヘッダコントロールにも渡しておく

                        //バージョンを指定に合わせます。
                        if (version == 0)
                        {
                            GotoMainVersion();
                        }
                        else
                        {
                            GetMainFormControlSet();
                            MovePosition(GetMainFormControlSet(), bindingSourceList.Find(table.VersionColumn.ColumnName, version));    
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// オブジェクト "FormControlSet" を初期化し、バインド情報を設定します。
        /// </summary>
        /// <remarks>
        /// オブジェクト "FormControlSet" を初期化し、バインド情報を設定します。
        /// </remarks>
        protected override void RegisterFormControlSets(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams formParams)
        {
            base.RegisterFormControlSets(formParams);

            // Main
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet mainSet
                = new SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet();
            mainSet.ListBindingSource = bindingSourceList;
            mainSet.ListDataSet = dataSetList;
            mainSet.ControlReadOnlyObjects.Add(selrivanLayoutControl1);
            this.FormControlSets[mainSet.ListName] = mainSet;

            _DetailControl.RenumberButtons.Add(barRenumber);

        }

        /// <summary>
        /// フォームコントロールのイベントをセットします。
        /// </summary>
        /// <remarks>
        /// フォームコントロールのイベントをセットします。
        /// </remarks>
        protected override void SetFormControlEvent(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            base.SetFormControlEvent(set);

            //バージョンボタンにイベントを割りつける
            try
            {
                if (set.ListName == "Main")
                {
                    foreach (Object obj in GotoMainVersionButtons)
                    {
                        if (obj is DevExpress.XtraBars.BarButtonItem)
                        {
                            DevExpress.XtraBars.BarButtonItem button = (DevExpress.XtraBars.BarButtonItem)obj;
                            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(GotoMainVersion_ItemClick);
                        }
                    }

                    foreach (Object obj in ChangeMainVersionButtons)
                    {
                        if (obj is DevExpress.XtraBars.BarButtonItem)
                        {
                            DevExpress.XtraBars.BarButtonItem button = (DevExpress.XtraBars.BarButtonItem)obj;
                            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ChangeMainVersion_ItemClick);
                        }
                    }

                    foreach (Object obj in CopyVersionButtons)
                    {
                        if (obj is DevExpress.XtraBars.BarButtonItem)
                        {
                            DevExpress.XtraBars.BarButtonItem button = (DevExpress.XtraBars.BarButtonItem)obj;
                            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CopyVersion_ItemClick);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// マスタバージョンへ移動。
        /// </summary>
        private void GotoMainVersion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GotoMainVersion();
        }
        protected void GotoMainVersion()
        {
            try
            {
                if (ParentRow != null && !ParentRow.IsPrimaryVersionNull())
                {
                    QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable table = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)dataSetList.SLM_QuoteHeader;
                    MovePosition(GetMainFormControlSet(), bindingSourceList.Find(table.VersionColumn.ColumnName, ParentRow.PrimaryVersion));

                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// メインバージョンを編集行のバージョンに変更する
        /// </summary>
        private void ChangeMainVersion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = GetMainFormControlSet();
            try
            {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row =
                    (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();


                // ボタン制御
                ControlListEnabled(set, ChangeMainVersionButtons, false);
                // メイン画面とRowを"Methods"にセット
                System.Collections.Hashtable methodParam = new System.Collections.Hashtable();
                methodParam["DataSet"] = row;
                methodParam["SELRIVANFormControlSet"] = set;
                
                // バックグランドワーカー生成（とにかく、DBに負荷をかけるので軽くするために）
                System.ComponentModel.BackgroundWorker changeMainVersionWorker = new System.ComponentModel.BackgroundWorker();
                changeMainVersionWorker.WorkerReportsProgress = true;
                changeMainVersionWorker.WorkerSupportsCancellation = true;
                changeMainVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(changeMainVersionWorker_DoWork);
                changeMainVersionWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(changeMainVersionWorker_ProgressChanged);
                changeMainVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(changeMainVersionWorker_RunWorkerCompleted);

                // Runworker
                // エラーハンドリングを"changeMainVersionWorker_RunWorkerCompleted"にさせる為、
                // エラーメッセージで中断しない
                changeMainVersionWorker.RunWorkerAsync(methodParam);
            }
            catch (Exception ex)
            {
                ControlListEnabled(set, ChangeMainVersionButtons, true);
                ErrorMessageBox(ex);
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// changeMainVersionWorker_DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void changeMainVersionWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            System.Collections.Hashtable param = (System.Collections.Hashtable)e.Argument;
            try
            {
                if (param != null)
                {
                    e.Result = e.Argument;
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row =
                        (param.Contains("DataSet") ? (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)param["DataSet"] : null);
                    SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set =
                        (param.Contains("SELRIVANFormControlSet") ? (SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet)param["SELRIVANFormControlSet"] : null);

                    SELRIVAN.Commons.ElreVel.Interfaces.IMBCLocalBusinessRule rule = GetLocalRule();
                    if (rule != null)
                    {
                        System.Data.IDbConnection cn = GetUpdateDBConnection(rule);
                        System.Data.IDbTransaction tran = GetUpdateDBTransaction(rule, cn);
                        try
                        {
                            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalRule baseRule = (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalRule)
                                                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteLocalRule");
                            baseRule.ChangePrimaryVersion(this, cn, tran, row);
                            // 再表示
                            System.Collections.Hashtable changeMainVersionParam =
                            new System.Collections.Hashtable();
                            changeMainVersionParam["DataSet"] = row;
                            changeMainVersionParam["Result"] = row;
                            changeMainVersionParam["SELRIVANFormControlSet"] = set;
                            e.Result = changeMainVersionParam;
                            if (tran != null)
                            {
                                tran.Commit();
                            }
                            // コネクションがオープンなら閉じる
                            if (cn != null && cn.State != System.Data.ConnectionState.Closed)
                            {
                                cn.Close();
                            }

                        }
                        catch
                        {
                            if (tran != null)
                            {
                                tran.Rollback();
                            }
                            // コネクションがオープンなら閉じる
                            if (cn != null && cn.State != System.Data.ConnectionState.Closed)
                            {
                                cn.Close();
                            }
                            throw;
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// 進捗を報告した場合に呼ばれます。
        /// </summary>
        protected virtual void changeMainVersionWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// 処理が終了するときに呼ばれます。
        /// </summary>
        protected virtual void changeMainVersionWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            System.Collections.Hashtable param = (System.Collections.Hashtable)e.Result;

            try
            {
                System.Collections.Hashtable codeTable = FormParams.Codes;
                if (param != null)
                {
                    SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = GetMainFormControlSet();

                    if (param.Contains("Result"))
                    {
                        System.Data.DataRow resultDataRow = (System.Data.DataRow)param["Result"];

                        MethodInvoker invoker = delegate
                        {

                            SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventArgs actionArgs = new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventArgs(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormActionEnum.LoadDataAction, GetMainFormControlSet(), resultDataRow);
                            RaiseOnAction(this, actionArgs);
                            CompleteLoadData();
                        };

                        if (IsHandleCreated && this.InvokeRequired)
                        {
                            this.Invoke(invoker);
                        }
                        else
                        {
                            invoker();
                        }

                    }
                    ControlListEnabled(set, ChangeMainVersionButtons, true);
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// バージョンコピー
        /// </summary>
        private void CopyVersion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = GetMainFormControlSet();
            try
            {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row =
                    (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();


                // ボタン制御
                ControlListEnabled(set, CopyVersionButtons, false);

                // メイン画面とRowを"Methods"にセット
                System.Collections.Hashtable methodParam = new System.Collections.Hashtable();
                methodParam["DataSet"] = row;
                methodParam["SELRIVANFormControlSet"] = set;

                // バックグランドワーカー生成（とにかく、DBに負荷をかけるので軽くするために）
                System.ComponentModel.BackgroundWorker copyVersionWorker = new System.ComponentModel.BackgroundWorker();
                copyVersionWorker.WorkerReportsProgress = true;
                copyVersionWorker.WorkerSupportsCancellation = true;
                copyVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(copyVersionWorker_DoWork);
                copyVersionWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(copyVersionWorker_ProgressChanged);
                copyVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(copyVersionWorker_RunWorkerCompleted);

                // Runworker
                // エラーハンドリングを"copyVersionWorker_RunWorkerCompleted"にさせる為、
                // エラーメッセージで中断しない
                copyVersionWorker.RunWorkerAsync(methodParam);
            }
            catch (Exception ex)
            {
                ControlListEnabled(set, CopyVersionButtons, true);
                ErrorMessageBox(ex);
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// copyVersionWorker_DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void copyVersionWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            System.Collections.Hashtable param = (System.Collections.Hashtable)e.Argument;
            try
            {
                if (param != null)
                {
                    e.Result = e.Argument;
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row =
                        (param.Contains("DataSet") ? (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)param["DataSet"] : null);
                    SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set =
                        (param.Contains("SELRIVANFormControlSet") ? (SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet)param["SELRIVANFormControlSet"] : null);

                    SELRIVAN.Commons.ElreVel.Interfaces.IMBCLocalBusinessRule rule = GetLocalRule();
                    if (rule != null)
                    {
                        System.Data.IDbConnection cn = GetUpdateDBConnection(rule);
                        System.Data.IDbTransaction tran = GetUpdateDBTransaction(rule, cn);
                        try
                        {
                            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalRule slmQuoteRule =
                                    (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalRule)rule;
                            // 行を生成
                            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow resultRow = slmQuoteRule.CopyVersion(this, cn, tran, row);

                            // 再表示
                            System.Collections.Hashtable changeMainVersionParam =
                            new System.Collections.Hashtable();
                            changeMainVersionParam["Result"] = resultRow;
                            changeMainVersionParam["SELRIVANFormControlSet"] = set;
                            e.Result = changeMainVersionParam;

                            if (tran != null)
                            {
                                tran.Commit();
                            }
                            // コネクションがオープンなら閉じる
                            if (cn != null && cn.State != System.Data.ConnectionState.Closed)
                            {
                                cn.Close();
                            }

                        }
                        catch
                        {
                            if (tran != null)
                            {
                                tran.Rollback();
                            }
                            // コネクションがオープンなら閉じる
                            if (cn != null && cn.State != System.Data.ConnectionState.Closed)
                            {
                                cn.Close();
                            }
                            throw;
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// 進捗を報告した場合に呼ばれます。
        /// </summary>
        protected virtual void copyVersionWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// 処理が終了するときに呼ばれます。
        /// </summary>
        protected virtual void copyVersionWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            System.Collections.Hashtable param = (System.Collections.Hashtable)e.Result;

            try
            {
                System.Collections.Hashtable codeTable = FormParams.Codes;
                if (param != null)
                {
                    SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = GetMainFormControlSet();

                    if (param.Contains("Result"))
                    {
                        SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow resultDataRow = (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)param["Result"];

                        MethodInvoker invoker = delegate
                        {

                            SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventArgs actionArgs = new SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlActionEventArgs(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormActionEnum.LoadDataAction, GetMainFormControlSet(), resultDataRow);
                            RaiseOnAction(this, actionArgs);
                            if (!resultDataRow.IsVersionNull())
                            {
                                InitHeaderData(resultDataRow.Version);
                            }
                            else
                            {
                                InitHeaderData();
                            }
                        };

                        if (IsHandleCreated && this.InvokeRequired)
                        {
                            this.Invoke(invoker);
                        }
                        else
                        {
                            invoker();
                        }

                    }
                    ControlListEnabled(set, CopyVersionButtons, true);
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        // 詳細タブからボタンを登録してきた
        private void detailControl_OnRegister(object sender, SELRIVAN.Commons.BraveLix.Events.SELRIVANFormControlRegisterEventArgs e)
        {
            SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase control = (SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase)sender;
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = control.GetMainFormControlSet();
            if (set != null)
            {
                set.FindButtons.Add(barFind);
                set.UpdateListButtons.Add(barUpdateList);
                set.DeleteListButtons.Add(barDeleteList);
                set.EditButtons.Add(barEditList);
                set.CancelListButtons.Add(barCancel);
            }

        }

        /// <summary>
        /// 新規登録を開始します。
        /// </summary>
        public void NewMethod(SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet.SLM_QuoteRow row)
        {
            try
            {
                ParentRow = row;
                SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = GetMainFormControlSet();
                NewMethod(set);
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// 新規登録を開始します。
        /// </summary>
        protected override void NewMethod(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            if (_ParentParams != null && _ParentParams.FormMode != SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum.NonMode)
            {
                base.NewMethod(set);
            }

        }

        /// <summary>
        /// コントロールの初期化中処理（新規モードの場合）。
        /// </summary>
        protected override void CompleteLoadDataForAddMode(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForAddMode(set);

            //画面初期表示中制御
            ControlListEnabled(set, GotoMainVersionButtons, false);
            ControlListEnabled(set, ChangeMainVersionButtons, false);
            ControlListEnabled(set, CopyVersionButtons, false);

        }

        /// <summary>
        /// コントロールの初期化中処理（更新モードの場合）。
        /// </summary>
        protected override void CompleteLoadDataForEditMode(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForEditMode(set);
            try
            {
                //画面初期表示中制御
                ControlListEnabled(set, GotoMainVersionButtons, false);
                ControlListEnabled(set, ChangeMainVersionButtons, false);
                ControlListEnabled(set, CopyVersionButtons, false);
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerCurrentRow =
                (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();

                if (headerCurrentRow != null && ParentRow != null && !headerCurrentRow.IsVersionNull() && !ParentRow.IsPrimaryVersionNull())
                {
                    if (headerCurrentRow.Version.Equals(ParentRow.PrimaryVersion))
                    {
                        ControlListEnabled(set, set.DeleteButtons, false);
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// コントロールの初期化中処理（参照モードの場合）。
        /// </summary>
        protected override void CompleteLoadDataForViewMode(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForViewMode(set);

            try
            {
                if (set.ListBindingSource != null)
                {
                    //画面初期表示中制御
                    if (set.ListBindingSource.Count == 0)
                    {
                        ControlListEnabled(set, set.EditButtons, false);
                    }
                    else
                    {
                        ControlListEnabled(set, set.EditButtons, true);
                    }
                    ControlListEnabled(set, GotoMainVersionButtons, true);
                    ControlListEnabled(set, ChangeMainVersionButtons, true);
                    ControlListEnabled(set, CopyVersionButtons, true);
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerCurrentRow =
                    (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
                    if (headerCurrentRow != null && ParentRow != null && !headerCurrentRow.IsVersionNull() && !ParentRow.IsPrimaryVersionNull())
                    {
                        if (headerCurrentRow.Version.Equals(ParentRow.PrimaryVersion))
                        {
                            ControlListEnabled(set, GotoMainVersionButtons, false);
                            ControlListEnabled(set, ChangeMainVersionButtons, false);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// コントロールの初期化中処理（閲覧モードの場合）。
        /// </summary>
        protected override void CompleteLoadDataForDisableMode(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForDisableMode(set);

            ControlListEnabled(set, GotoMainVersionButtons, false);
            ControlListEnabled(set, ChangeMainVersionButtons, false);
            ControlListEnabled(set, CopyVersionButtons, false);

        }


        /// <summary>
        /// 初期値を取得、設定します。
        /// </summary>
        protected override void SetDefaultValue(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set, System.Data.DataRow row)
        {
            try
            {
                if (set.ListName == "Main")
                {

                    //初期値を取得する
                    base.SetDefaultValue(set, row);

                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow addedQuoteRow =
                        (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)row;

                    ApplyDefaultData(addedQuoteRow);
                    addedQuoteRow.IssueDate = DateTime.Today;

                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }

        /// <summary>
        /// クイックヘッダーを適用します。
        /// </summary>
        protected virtual void ApplyDefaultData(SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow dataRow)
        {
            //クイックヘッダーを適用
            string headerData = base.GetSettingValue("SLM_QuickHeader");
            if (!String.IsNullOrEmpty(headerData))
            {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet dataSet =
                (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet)SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance
                ("QuoteHeaderLocalDataSet");
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable localTable = dataSet.SLM_QuoteHeader;
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ReadXMLString(dataSet, headerData);
                if (localTable.Count > 0)
                {
                    System.Guid rowID = dataRow.RowID;
                    SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow sourceRow = localTable[0];

                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ConvertDataRow(sourceRow, dataRow, false, true);

                    dataRow.RowID = rowID;
                }
            }

            if (ParentRow != null && !ParentRow.IsQuoteCodeNull())
            {
                if (!ParentRow.IsQuoteCodeNull())
                {
                    dataRow.QuoteCode = ParentRow.QuoteCode;
                }
                if (!ParentRow.IsQuoteNameNull())
                {
                    dataRow.QuoteName = ParentRow.QuoteName;
                }
                if (!ParentRow.IsCustomerCodeNull())
                {
                    dataRow.CustomerCode = ParentRow.CustomerCode;
                }
                if (!ParentRow.IsCustomerNameNull())
                {
                    dataRow.CustomerName = ParentRow.CustomerName;
                }
                if (!ParentRow.IsCustomerName2Null())
                {
                    dataRow.CustomerName2 = ParentRow.CustomerName2;
                }
                if (!ParentRow.IsEndUserCodeNull())
                {
                    dataRow.EndUserCode = ParentRow.EndUserCode;
                }
                if (!ParentRow.IsEndUserNameNull())
                {
                    dataRow.EndUserName = ParentRow.EndUserName;
                }
            }
        }


        protected override void deleteWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            base.deleteWorker_RunWorkerCompleted(sender, e);

            ChangeCurrentRow();
        }

        /// <summary>
        /// BindingSourceのPositionChanged時の処理
        /// </summary>
        protected override void BindingSourcePositionChange(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set, Object sender)
        {
            base.BindingSourcePositionChange(set, sender);

            if (set.ListName == "Main")
            {
                ChangeCurrentRow();
            }

        }

        private void ChangeCurrentRow()
        {
            try
            {
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
                if (row != null)
                {
					_DetailControl.ParentRow = row;
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }
        private void barEditList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 編集モードを開始するとき
            try
            {
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
                _DetailControl.ParentRow = row;
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

        }


        #region 帳票用メソッド
        /// <summary>
        /// 最新化したQuoteHeaderLocalDataSet行を取得する
        /// </summary>
        /// <returns></returns>
        public SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet GetCurrentQuoteHeaderLocalDataSetForReport()
        {
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet dataset =
                (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet)dataSetList.Clone();
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow currentRow
                = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();

            if (currentRow != null)
            {
                if (!currentRow.IsVersionNull())
                {
                    InitHeaderData(currentRow.Version);
                    currentRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
                }

                if (currentRow != null)
                {
                    dataset.SLM_QuoteHeader.ImportRow(currentRow);
                }
            }
            else
            {
                currentRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)dataset.SLM_QuoteHeader.NewSLM_QuoteHeaderRow();
                currentRow.RowID = Guid.NewGuid();
                dataset.SLM_QuoteHeader.Rows.Add(currentRow);
            }


            return dataset;
        }

        /// <summary>
        /// 最新化したQuoteDetailLocalDataSet行を取得する
        /// </summary>
        /// <returns></returns>
        public SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet GetCurrentQuoteDetailLocalDataSetForReport()
        {
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet dataset = null;
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = _DetailControl.GetMainFormControlSet();
            dataset = (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet)set.ListDataSet;


            return dataset;
        }

        #endregion

        #region コピーアクションで必要なメソッド
        /// <summary>
        /// 最新化したQuoteHeaderLocalDataSet行を取得する（フォーム自体のMain）
        /// </summary>
        /// <returns></returns>
        public SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow GetCurrentQuoteHaaderLocalDataSetForCopy()
        {
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow currentRow
                = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();

            if (currentRow != null && !currentRow.IsVersionNull())
            {
                InitHeaderData(currentRow.Version);
                currentRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)GetMainCurrentRow();
            }


            return currentRow;
        }
        /// <summary>
        /// 最新化したQuoteDetailLocalDataSet行を取得する
        /// </summary>
        /// <returns></returns>
        public SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable GetCurrentQuoteDetailLocalDataSetForCopy()
        {
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable table = null;
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlSet set = _DetailControl.GetMainFormControlSet();
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet dataset = (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet)set.ListDataSet;
            table = dataset.SLM_QuoteDetail;


            return table;

        }
        #endregion



        #endregion

        private void buttonEditDefaultData_Click(object sender, EventArgs e)
        {
            try
            {
                SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote.QuoteQuickHeaderForm quickHeaderForm =
                       (SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote.QuoteQuickHeaderForm)
                       SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteQuickHeaderForm");
                System.Collections.Hashtable parameter = new System.Collections.Hashtable();
                parameter["SLM_QuickHeader"] = GetSettingValue("SLM_QuickHeader");
                SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams formParams =
                    new SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum.NonMode, parameter);

                if (quickHeaderForm.OpenForm(formParams))
                {
                    if (quickHeaderForm.ShowDialog() == DialogResult.OK)
                    {
                        string data = quickHeaderForm.GetQuickHeaderData();
                        SetSettingValue("SLM_QuickHeader", data);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }
    }
}
