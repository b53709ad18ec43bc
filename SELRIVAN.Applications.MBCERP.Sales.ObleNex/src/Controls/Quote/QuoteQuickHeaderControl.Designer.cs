#pragma warning disable 1591

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    partial class QuoteQuickHeaderControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSourceList = new System.Windows.Forms.BindingSource();
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet();
            this.selrivanTextEdit19 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.buttonCancel = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.buttonOK = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
            this.selrivanTextEdit5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit6 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit18 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit7 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit17 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit8 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit16 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit9 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit15 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit10 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit14 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit11 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit13 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit12 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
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
            // selrivanTextEdit19
            // 
            this.selrivanTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger3", true));
            this.selrivanTextEdit19.Location = new System.Drawing.Point(376, 187);
            this.selrivanTextEdit19.Name = "selrivanTextEdit19";
            this.selrivanTextEdit19.Properties.MaxLength = 50;
            this.selrivanTextEdit19.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit19.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit19.TabIndex = 30;
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.Controls.Add(this.buttonCancel);
            this.selrivanLayoutControl1.Controls.Add(this.buttonOK);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit5);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit19);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit6);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit18);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit7);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit17);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit8);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit16);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit9);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit15);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit10);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit14);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit11);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit13);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit12);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(600, 300);
            this.selrivanLayoutControl1.TabIndex = 31;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(509, 266);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(79, 22);
            this.buttonCancel.StyleController = this.selrivanLayoutControl1;
            this.buttonCancel.TabIndex = 32;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(426, 266);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 22);
            this.buttonOK.StyleController = this.selrivanLayoutControl1;
            this.buttonOK.TabIndex = 31;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // selrivanTextEdit5
            // 
            this.selrivanTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipCutOffDate", true));
            this.selrivanTextEdit5.Location = new System.Drawing.Point(86, 12);
            this.selrivanTextEdit5.Name = "selrivanTextEdit5";
            this.selrivanTextEdit5.Properties.MaxLength = 50;
            this.selrivanTextEdit5.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit5.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit5.TabIndex = 19;
            // 
            // selrivanTextEdit6
            // 
            this.selrivanTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipTo", true));
            this.selrivanTextEdit6.Location = new System.Drawing.Point(86, 37);
            this.selrivanTextEdit6.Name = "selrivanTextEdit6";
            this.selrivanTextEdit6.Properties.MaxLength = 50;
            this.selrivanTextEdit6.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit6.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit6.TabIndex = 21;
            // 
            // selrivanTextEdit18
            // 
            this.selrivanTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger2", true));
            this.selrivanTextEdit18.Location = new System.Drawing.Point(376, 162);
            this.selrivanTextEdit18.Name = "selrivanTextEdit18";
            this.selrivanTextEdit18.Properties.MaxLength = 50;
            this.selrivanTextEdit18.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit18.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit18.TabIndex = 29;
            // 
            // selrivanTextEdit7
            // 
            this.selrivanTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteAvailableTerm", true));
            this.selrivanTextEdit7.Location = new System.Drawing.Point(86, 62);
            this.selrivanTextEdit7.Name = "selrivanTextEdit7";
            this.selrivanTextEdit7.Properties.MaxLength = 20;
            this.selrivanTextEdit7.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit7.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit7.TabIndex = 23;
            // 
            // selrivanTextEdit17
            // 
            this.selrivanTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger1", true));
            this.selrivanTextEdit17.Location = new System.Drawing.Point(376, 137);
            this.selrivanTextEdit17.Name = "selrivanTextEdit17";
            this.selrivanTextEdit17.Properties.MaxLength = 50;
            this.selrivanTextEdit17.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit17.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit17.TabIndex = 28;
            // 
            // selrivanTextEdit8
            // 
            this.selrivanTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "PaymentCondition", true));
            this.selrivanTextEdit8.Location = new System.Drawing.Point(86, 87);
            this.selrivanTextEdit8.Name = "selrivanTextEdit8";
            this.selrivanTextEdit8.Properties.MaxLength = 536870911;
            this.selrivanTextEdit8.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit8.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit8.TabIndex = 25;
            // 
            // selrivanTextEdit16
            // 
            this.selrivanTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyDepartment1", true));
            this.selrivanTextEdit16.Location = new System.Drawing.Point(86, 187);
            this.selrivanTextEdit16.Name = "selrivanTextEdit16";
            this.selrivanTextEdit16.Properties.MaxLength = 50;
            this.selrivanTextEdit16.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit16.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit16.TabIndex = 27;
            // 
            // selrivanTextEdit9
            // 
            this.selrivanTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyName", true));
            this.selrivanTextEdit9.Location = new System.Drawing.Point(86, 137);
            this.selrivanTextEdit9.Name = "selrivanTextEdit9";
            this.selrivanTextEdit9.Properties.MaxLength = 50;
            this.selrivanTextEdit9.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit9.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit9.TabIndex = 16;
            // 
            // selrivanTextEdit15
            // 
            this.selrivanTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyFAX", true));
            this.selrivanTextEdit15.Location = new System.Drawing.Point(376, 112);
            this.selrivanTextEdit15.Name = "selrivanTextEdit15";
            this.selrivanTextEdit15.Properties.MaxLength = 20;
            this.selrivanTextEdit15.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit15.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit15.TabIndex = 26;
            // 
            // selrivanTextEdit10
            // 
            this.selrivanTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyCompanyName", true));
            this.selrivanTextEdit10.Location = new System.Drawing.Point(86, 162);
            this.selrivanTextEdit10.Name = "selrivanTextEdit10";
            this.selrivanTextEdit10.Properties.MaxLength = 50;
            this.selrivanTextEdit10.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit10.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit10.TabIndex = 17;
            // 
            // selrivanTextEdit14
            // 
            this.selrivanTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyTel", true));
            this.selrivanTextEdit14.Location = new System.Drawing.Point(376, 87);
            this.selrivanTextEdit14.Name = "selrivanTextEdit14";
            this.selrivanTextEdit14.Properties.MaxLength = 20;
            this.selrivanTextEdit14.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit14.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit14.TabIndex = 24;
            // 
            // selrivanTextEdit11
            // 
            this.selrivanTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyZipCode", true));
            this.selrivanTextEdit11.Location = new System.Drawing.Point(376, 12);
            this.selrivanTextEdit11.Name = "selrivanTextEdit11";
            this.selrivanTextEdit11.Properties.MaxLength = 50;
            this.selrivanTextEdit11.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit11.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit11.TabIndex = 18;
            // 
            // selrivanTextEdit13
            // 
            this.selrivanTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress2", true));
            this.selrivanTextEdit13.Location = new System.Drawing.Point(376, 62);
            this.selrivanTextEdit13.Name = "selrivanTextEdit13";
            this.selrivanTextEdit13.Properties.MaxLength = 50;
            this.selrivanTextEdit13.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit13.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit13.TabIndex = 22;
            // 
            // selrivanTextEdit12
            // 
            this.selrivanTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress1", true));
            this.selrivanTextEdit12.Location = new System.Drawing.Point(376, 37);
            this.selrivanTextEdit12.Name = "selrivanTextEdit12";
            this.selrivanTextEdit12.Properties.MaxLength = 50;
            this.selrivanTextEdit12.Size = new System.Drawing.Size(212, 21);
            this.selrivanTextEdit12.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit12.TabIndex = 20;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.emptySpaceItem2,
            this.layoutControlItem17,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 300);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.selrivanTextEdit5;
            this.layoutControlItem1.CustomizationFormText = "納入期限";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem1.Text = "納入期限";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.selrivanTextEdit14;
            this.layoutControlItem10.CustomizationFormText = "電話番号";
            this.layoutControlItem10.Location = new System.Drawing.Point(290, 75);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem10.Text = "電話番号";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.selrivanTextEdit18;
            this.layoutControlItem14.CustomizationFormText = "承認者1";
            this.layoutControlItem14.Location = new System.Drawing.Point(290, 150);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem14.Text = "承認者1";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.selrivanTextEdit11;
            this.layoutControlItem7.CustomizationFormText = "郵便番号";
            this.layoutControlItem7.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem7.Text = "郵便番号";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.selrivanTextEdit12;
            this.layoutControlItem8.CustomizationFormText = "住所1";
            this.layoutControlItem8.Location = new System.Drawing.Point(290, 25);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem8.Text = "住所1";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.selrivanTextEdit13;
            this.layoutControlItem9.CustomizationFormText = "住所2";
            this.layoutControlItem9.Location = new System.Drawing.Point(290, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem9.Text = "住所2";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.selrivanTextEdit6;
            this.layoutControlItem2.CustomizationFormText = "納入場所";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem2.Text = "納入場所";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.selrivanTextEdit7;
            this.layoutControlItem3.CustomizationFormText = "有効期限";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem3.Text = "有効期限";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.selrivanTextEdit8;
            this.layoutControlItem4.CustomizationFormText = "支払条件";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem4.Text = "支払条件";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.selrivanTextEdit15;
            this.layoutControlItem11.CustomizationFormText = "FAX";
            this.layoutControlItem11.Location = new System.Drawing.Point(290, 100);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem11.Text = "FAX";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.selrivanTextEdit17;
            this.layoutControlItem13.CustomizationFormText = "担当(承認欄)";
            this.layoutControlItem13.Location = new System.Drawing.Point(290, 125);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem13.Text = "担当(承認欄)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.selrivanTextEdit9;
            this.layoutControlItem5.CustomizationFormText = "担当者名";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem5.Text = "担当者名";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.selrivanTextEdit10;
            this.layoutControlItem6.CustomizationFormText = "会社名";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem6.Text = "会社名";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(290, 25);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.selrivanTextEdit19;
            this.layoutControlItem15.CustomizationFormText = "承認者2";
            this.layoutControlItem15.Location = new System.Drawing.Point(290, 175);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem15.Text = "承認者2";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.selrivanTextEdit16;
            this.layoutControlItem12.CustomizationFormText = "部署";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem12.Text = "部署";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.buttonOK;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(414, 254);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 200);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(580, 54);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.buttonCancel;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(497, 254);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 254);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(414, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // QuoteQuickHeaderControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanLayoutControl1);
            this.Name = "QuoteQuickHeaderControl";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet dataSetList;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit19;
        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit5;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit6;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit18;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit7;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit17;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit8;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit16;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit9;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit15;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit10;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit14;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit11;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit13;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonCancel;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;


    }
}

#pragma warning restore 1591
