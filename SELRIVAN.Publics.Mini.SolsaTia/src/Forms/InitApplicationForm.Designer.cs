namespace SELRIVAN.Publics.Mini.SolsaTia.Forms
{
    partial class InitApplicationForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.selrivanWizardControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Wizard.SELRIVANWizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardDataFolder = new DevExpress.XtraWizard.WizardPage();
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.dataDataFolder = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDataFolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardQuoteCode = new DevExpress.XtraWizard.WizardPage();
            this.selrivanLayoutControl2 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.dataDateTime = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit();
            this.dataNumber2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.dataNumber = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.dataCodeExample2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCodeFormat2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANComboBoxEdit();
            this.dataCodeFormat1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANComboBoxEdit();
            this.dataCodePostfix = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCodeExample = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCodePrefix = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardMyInfo = new DevExpress.XtraWizard.WizardPage();
            this.selrivanLayoutControl3 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.selrivanTextEdit8 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet();
            this.selrivanTextEdit19 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit7 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit18 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit6 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit9 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit17 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit10 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit16 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit11 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit15 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit12 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit14 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit13 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanWizardControl1)).BeginInit();
            this.selrivanWizardControl1.SuspendLayout();
            this.wizardDataFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDataFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataFolder)).BeginInit();
            this.wizardQuoteCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl2)).BeginInit();
            this.selrivanLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeExample2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeFormat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeFormat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodePostfix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeExample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodePrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            this.wizardMyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl3)).BeginInit();
            this.selrivanLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanWizardControl1
            // 
            this.selrivanWizardControl1.CancelText = "キャンセル";
            this.selrivanWizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.selrivanWizardControl1.Controls.Add(this.wizardDataFolder);
            this.selrivanWizardControl1.Controls.Add(this.completionWizardPage1);
            this.selrivanWizardControl1.Controls.Add(this.wizardQuoteCode);
            this.selrivanWizardControl1.Controls.Add(this.wizardMyInfo);
            this.selrivanWizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanWizardControl1.FinishText = "完了(&F)";
            this.selrivanWizardControl1.HelpText = "ヘルプ(&H)";
            this.selrivanWizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.selrivanWizardControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanWizardControl1.Name = "selrivanWizardControl1";
            this.selrivanWizardControl1.NextText = "次へ(&N) >";
            this.selrivanWizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardDataFolder,
            this.wizardQuoteCode,
            this.wizardMyInfo,
            this.completionWizardPage1});
            this.selrivanWizardControl1.PreviousText = "< 戻る(&B)";
            this.selrivanWizardControl1.Size = new System.Drawing.Size(584, 362);
            this.selrivanWizardControl1.Text = "初期設定ウィザード";
            this.selrivanWizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.selrivanWizardControl1_SelectedPageChanged);
            this.selrivanWizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.selrivanWizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "SELRIVAN 見積君 miniをご利用ありがとうございます。\r\n初期設定ウィザードでは、当システムを使用する際に必要な初期設定をウィザード形式で設定していきます。";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "続ける場合は「次へ」ボタンをクリックして下さい。";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(367, 229);
            this.welcomeWizardPage1.Text = "SELRIVAN 見積君 mini 初期設定";
            // 
            // wizardDataFolder
            // 
            this.wizardDataFolder.Controls.Add(this.selrivanLayoutControl1);
            this.wizardDataFolder.DescriptionText = "当システムで使用するデータを保存するパスを指定します。";
            this.wizardDataFolder.Name = "wizardDataFolder";
            this.wizardDataFolder.Size = new System.Drawing.Size(552, 217);
            this.wizardDataFolder.Text = "データ保存フォルダ";
            this.wizardDataFolder.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardDataFolder_PageValidating);
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.Controls.Add(this.dataDataFolder);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(552, 217);
            this.selrivanLayoutControl1.TabIndex = 0;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // dataDataFolder
            // 
            this.dataDataFolder.Location = new System.Drawing.Point(87, 12);
            this.dataDataFolder.Name = "dataDataFolder";
            this.dataDataFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataDataFolder.Size = new System.Drawing.Size(453, 21);
            this.dataDataFolder.StyleController = this.selrivanLayoutControl1;
            this.dataDataFolder.TabIndex = 4;
            this.dataDataFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataDataFolder_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDataFolder});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(552, 217);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutDataFolder
            // 
            this.layoutDataFolder.Control = this.dataDataFolder;
            this.layoutDataFolder.CustomizationFormText = "データ保存パス";
            this.layoutDataFolder.Location = new System.Drawing.Point(0, 0);
            this.layoutDataFolder.Name = "layoutDataFolder";
            this.layoutDataFolder.Size = new System.Drawing.Size(532, 197);
            this.layoutDataFolder.Text = "データ保存パス";
            this.layoutDataFolder.TextSize = new System.Drawing.Size(71, 14);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.FinishText = "初期設定ウィザードが完了しました。";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "「完了」ボタンを押し、初期設定ウィザードを閉じて下さい。";
            this.completionWizardPage1.Size = new System.Drawing.Size(367, 229);
            this.completionWizardPage1.Text = "初期設定ウィザードの完了";
            // 
            // wizardQuoteCode
            // 
            this.wizardQuoteCode.Controls.Add(this.selrivanLayoutControl2);
            this.wizardQuoteCode.DescriptionText = "見積コードに関する設定を行ないます。";
            this.wizardQuoteCode.Name = "wizardQuoteCode";
            this.wizardQuoteCode.Size = new System.Drawing.Size(552, 217);
            this.wizardQuoteCode.Text = "見積コード設定";
            // 
            // selrivanLayoutControl2
            // 
            this.selrivanLayoutControl2.Controls.Add(this.dataDateTime);
            this.selrivanLayoutControl2.Controls.Add(this.dataNumber2);
            this.selrivanLayoutControl2.Controls.Add(this.dataNumber);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodeExample2);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodeFormat2);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodeFormat1);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodePostfix);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodeExample);
            this.selrivanLayoutControl2.Controls.Add(this.dataCodePrefix);
            this.selrivanLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl2.Name = "selrivanLayoutControl2";
            this.selrivanLayoutControl2.Root = this.layoutControlGroup2;
            this.selrivanLayoutControl2.Size = new System.Drawing.Size(552, 217);
            this.selrivanLayoutControl2.TabIndex = 0;
            this.selrivanLayoutControl2.Text = "selrivanLayoutControl2";
            // 
            // dataDateTime
            // 
            this.dataDateTime.EditValue = null;
            this.dataDateTime.Location = new System.Drawing.Point(90, 99);
            this.dataDateTime.Name = "dataDateTime";
            this.dataDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDateTime.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.dataDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dataDateTime.Properties.EditFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.dataDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dataDateTime.Properties.Mask.EditMask = "yyyy/MM/dd HH:mm:ss";
            this.dataDateTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dataDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataDateTime.Size = new System.Drawing.Size(450, 21);
            this.dataDateTime.StyleController = this.selrivanLayoutControl2;
            this.dataDateTime.TabIndex = 11;
            this.dataDateTime.EditValueChanged += new System.EventHandler(this.dataDateTime_EditValueChanged);
            // 
            // dataNumber2
            // 
            this.dataNumber2.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.dataNumber2.EnterMoveNextControl = false;
            this.dataNumber2.Location = new System.Drawing.Point(376, 124);
            this.dataNumber2.Name = "dataNumber2";
            this.dataNumber2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataNumber2.Size = new System.Drawing.Size(164, 21);
            this.dataNumber2.StyleController = this.selrivanLayoutControl2;
            this.dataNumber2.TabIndex = 10;
            this.dataNumber2.EditValueChanged += new System.EventHandler(this.dataNumber2_EditValueChanged);
            // 
            // dataNumber
            // 
            this.dataNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dataNumber.EnterMoveNextControl = false;
            this.dataNumber.Location = new System.Drawing.Point(90, 124);
            this.dataNumber.Name = "dataNumber";
            this.dataNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataNumber.Size = new System.Drawing.Size(204, 21);
            this.dataNumber.StyleController = this.selrivanLayoutControl2;
            this.dataNumber.TabIndex = 9;
            this.dataNumber.EditValueChanged += new System.EventHandler(this.dataNumber_EditValueChanged);
            // 
            // dataCodeExample2
            // 
            this.dataCodeExample2.Location = new System.Drawing.Point(355, 184);
            this.dataCodeExample2.Name = "dataCodeExample2";
            this.dataCodeExample2.Properties.ReadOnly = true;
            this.dataCodeExample2.Size = new System.Drawing.Size(185, 21);
            this.dataCodeExample2.StyleController = this.selrivanLayoutControl2;
            this.dataCodeExample2.TabIndex = 6;
            // 
            // dataCodeFormat2
            // 
            this.dataCodeFormat2.DefalutListDelimiter = ",";
            this.dataCodeFormat2.EditValue = "0000";
            this.dataCodeFormat2.Location = new System.Drawing.Point(298, 62);
            this.dataCodeFormat2.Name = "dataCodeFormat2";
            this.dataCodeFormat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataCodeFormat2.Properties.Items.AddRange(new object[] {
            "0",
            "00",
            "000",
            "0000",
            "00000",
            "000000"});
            this.dataCodeFormat2.Size = new System.Drawing.Size(114, 21);
            this.dataCodeFormat2.StyleController = this.selrivanLayoutControl2;
            this.dataCodeFormat2.TabIndex = 7;
            this.dataCodeFormat2.EditValueChanged += new System.EventHandler(this.dataCodeFormat2_EditValueChanged);
            // 
            // dataCodeFormat1
            // 
            this.dataCodeFormat1.DefalutListDelimiter = ",";
            this.dataCodeFormat1.EditValue = "yyyyMM";
            this.dataCodeFormat1.Location = new System.Drawing.Point(168, 62);
            this.dataCodeFormat1.Name = "dataCodeFormat1";
            this.dataCodeFormat1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataCodeFormat1.Properties.Items.AddRange(new object[] {
            "yyyyMM",
            "yyyyMMdd",
            "yyyy",
            "yyyyMMddHHmmss"});
            this.dataCodeFormat1.Size = new System.Drawing.Size(126, 21);
            this.dataCodeFormat1.StyleController = this.selrivanLayoutControl2;
            this.dataCodeFormat1.TabIndex = 6;
            this.dataCodeFormat1.EditValueChanged += new System.EventHandler(this.dataCodeFormat1_EditValueChanged);
            // 
            // dataCodePostfix
            // 
            this.dataCodePostfix.Location = new System.Drawing.Point(416, 62);
            this.dataCodePostfix.Name = "dataCodePostfix";
            this.dataCodePostfix.Size = new System.Drawing.Size(112, 21);
            this.dataCodePostfix.StyleController = this.selrivanLayoutControl2;
            this.dataCodePostfix.TabIndex = 5;
            this.dataCodePostfix.EditValueChanged += new System.EventHandler(this.dataCodePostfix_EditValueChanged);
            // 
            // dataCodeExample
            // 
            this.dataCodeExample.Location = new System.Drawing.Point(90, 184);
            this.dataCodeExample.Name = "dataCodeExample";
            this.dataCodeExample.Properties.ReadOnly = true;
            this.dataCodeExample.Size = new System.Drawing.Size(183, 21);
            this.dataCodeExample.StyleController = this.selrivanLayoutControl2;
            this.dataCodeExample.TabIndex = 5;
            // 
            // dataCodePrefix
            // 
            this.dataCodePrefix.Location = new System.Drawing.Point(24, 62);
            this.dataCodePrefix.Name = "dataCodePrefix";
            this.dataCodePrefix.Size = new System.Drawing.Size(140, 21);
            this.dataCodePrefix.StyleController = this.selrivanLayoutControl2;
            this.dataCodePrefix.TabIndex = 4;
            this.dataCodePrefix.EditValueChanged += new System.EventHandler(this.dataCodePrefix_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem31,
            this.layoutControlItem34,
            this.layoutControlItem8,
            this.layoutControlItem35});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(552, 217);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "見積コードフォーマット";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(532, 87);
            this.layoutControlGroup3.Text = "見積コードフォーマット";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataCodePrefix;
            this.layoutControlItem2.CustomizationFormText = "プレフィックス";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(144, 42);
            this.layoutControlItem2.Text = "プレフィックス";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dataCodeFormat1;
            this.layoutControlItem5.CustomizationFormText = "日付フォーマット";
            this.layoutControlItem5.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 42);
            this.layoutControlItem5.Text = "日付フォーマット";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataCodePostfix;
            this.layoutControlItem4.CustomizationFormText = "ポストフィックス";
            this.layoutControlItem4.Location = new System.Drawing.Point(392, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(116, 42);
            this.layoutControlItem4.Text = "ポストフィックス";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dataCodeFormat2;
            this.layoutControlItem6.CustomizationFormText = "番号フォーマット";
            this.layoutControlItem6.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(118, 42);
            this.layoutControlItem6.Text = "番号フォーマット";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataCodeExample;
            this.layoutControlItem3.CustomizationFormText = "見積コード例";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(265, 25);
            this.layoutControlItem3.Text = "見積コード例";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(74, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 137);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(532, 35);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.dataCodeExample2;
            this.layoutControlItem31.CustomizationFormText = "例2";
            this.layoutControlItem31.Location = new System.Drawing.Point(265, 172);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(267, 25);
            this.layoutControlItem31.Text = "例2";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataNumber;
            this.layoutControlItem34.CustomizationFormText = "番号";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(286, 25);
            this.layoutControlItem34.Text = "番号";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dataNumber2;
            this.layoutControlItem8.CustomizationFormText = "番号2";
            this.layoutControlItem8.Location = new System.Drawing.Point(286, 112);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(246, 25);
            this.layoutControlItem8.Text = "番号2";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(74, 14);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.dataDateTime;
            this.layoutControlItem35.CustomizationFormText = "日時";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(532, 25);
            this.layoutControlItem35.Text = "日時";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(74, 14);
            // 
            // wizardMyInfo
            // 
            this.wizardMyInfo.Controls.Add(this.selrivanLayoutControl3);
            this.wizardMyInfo.DescriptionText = "見積発行者である自社情報を設定します。";
            this.wizardMyInfo.Name = "wizardMyInfo";
            this.wizardMyInfo.Size = new System.Drawing.Size(552, 217);
            this.wizardMyInfo.Text = "自社情報設定";
            // 
            // selrivanLayoutControl3
            // 
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit8);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit19);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit7);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit18);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit6);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit9);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit5);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit17);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit10);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit16);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit11);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit15);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit12);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit14);
            this.selrivanLayoutControl3.Controls.Add(this.selrivanTextEdit13);
            this.selrivanLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl3.Name = "selrivanLayoutControl3";
            this.selrivanLayoutControl3.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
            this.selrivanLayoutControl3.Root = this.layoutControlGroup4;
            this.selrivanLayoutControl3.Size = new System.Drawing.Size(552, 217);
            this.selrivanLayoutControl3.TabIndex = 0;
            this.selrivanLayoutControl3.Text = "selrivanLayoutControl3";
            // 
            // selrivanTextEdit8
            // 
            this.selrivanTextEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "PaymentCondition", true));
            this.selrivanTextEdit8.Location = new System.Drawing.Point(76, 77);
            this.selrivanTextEdit8.Name = "selrivanTextEdit8";
            this.selrivanTextEdit8.Properties.MaxLength = 536870911;
            this.selrivanTextEdit8.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit8.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit8.TabIndex = 3;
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
            this.selrivanTextEdit19.Location = new System.Drawing.Point(356, 177);
            this.selrivanTextEdit19.Name = "selrivanTextEdit19";
            this.selrivanTextEdit19.Properties.MaxLength = 50;
            this.selrivanTextEdit19.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit19.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit19.TabIndex = 14;
            // 
            // selrivanTextEdit7
            // 
            this.selrivanTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "QuoteAvailableTerm", true));
            this.selrivanTextEdit7.Location = new System.Drawing.Point(76, 52);
            this.selrivanTextEdit7.Name = "selrivanTextEdit7";
            this.selrivanTextEdit7.Properties.MaxLength = 20;
            this.selrivanTextEdit7.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit7.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit7.TabIndex = 2;
            // 
            // selrivanTextEdit18
            // 
            this.selrivanTextEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger2", true));
            this.selrivanTextEdit18.Location = new System.Drawing.Point(356, 152);
            this.selrivanTextEdit18.Name = "selrivanTextEdit18";
            this.selrivanTextEdit18.Properties.MaxLength = 50;
            this.selrivanTextEdit18.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit18.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit18.TabIndex = 13;
            // 
            // selrivanTextEdit6
            // 
            this.selrivanTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipTo", true));
            this.selrivanTextEdit6.Location = new System.Drawing.Point(76, 27);
            this.selrivanTextEdit6.Name = "selrivanTextEdit6";
            this.selrivanTextEdit6.Properties.MaxLength = 50;
            this.selrivanTextEdit6.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit6.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit6.TabIndex = 1;
            // 
            // selrivanTextEdit9
            // 
            this.selrivanTextEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyName", true));
            this.selrivanTextEdit9.Location = new System.Drawing.Point(76, 127);
            this.selrivanTextEdit9.Name = "selrivanTextEdit9";
            this.selrivanTextEdit9.Properties.MaxLength = 50;
            this.selrivanTextEdit9.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit9.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit9.TabIndex = 4;
            // 
            // selrivanTextEdit5
            // 
            this.selrivanTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ShipCutOffDate", true));
            this.selrivanTextEdit5.Location = new System.Drawing.Point(76, 2);
            this.selrivanTextEdit5.Name = "selrivanTextEdit5";
            this.selrivanTextEdit5.Properties.MaxLength = 50;
            this.selrivanTextEdit5.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit5.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit5.TabIndex = 0;
            // 
            // selrivanTextEdit17
            // 
            this.selrivanTextEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAcknowledger1", true));
            this.selrivanTextEdit17.Location = new System.Drawing.Point(356, 127);
            this.selrivanTextEdit17.Name = "selrivanTextEdit17";
            this.selrivanTextEdit17.Properties.MaxLength = 50;
            this.selrivanTextEdit17.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit17.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit17.TabIndex = 12;
            // 
            // selrivanTextEdit10
            // 
            this.selrivanTextEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyCompanyName", true));
            this.selrivanTextEdit10.Location = new System.Drawing.Point(76, 152);
            this.selrivanTextEdit10.Name = "selrivanTextEdit10";
            this.selrivanTextEdit10.Properties.MaxLength = 50;
            this.selrivanTextEdit10.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit10.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit10.TabIndex = 5;
            // 
            // selrivanTextEdit16
            // 
            this.selrivanTextEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyDepartment1", true));
            this.selrivanTextEdit16.Location = new System.Drawing.Point(76, 177);
            this.selrivanTextEdit16.Name = "selrivanTextEdit16";
            this.selrivanTextEdit16.Properties.MaxLength = 50;
            this.selrivanTextEdit16.Size = new System.Drawing.Size(202, 21);
            this.selrivanTextEdit16.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit16.TabIndex = 6;
            // 
            // selrivanTextEdit11
            // 
            this.selrivanTextEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyZipCode", true));
            this.selrivanTextEdit11.Location = new System.Drawing.Point(356, 2);
            this.selrivanTextEdit11.Name = "selrivanTextEdit11";
            this.selrivanTextEdit11.Properties.MaxLength = 50;
            this.selrivanTextEdit11.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit11.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit11.TabIndex = 7;
            // 
            // selrivanTextEdit15
            // 
            this.selrivanTextEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyFAX", true));
            this.selrivanTextEdit15.Location = new System.Drawing.Point(356, 102);
            this.selrivanTextEdit15.Name = "selrivanTextEdit15";
            this.selrivanTextEdit15.Properties.MaxLength = 20;
            this.selrivanTextEdit15.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit15.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit15.TabIndex = 11;
            // 
            // selrivanTextEdit12
            // 
            this.selrivanTextEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress1", true));
            this.selrivanTextEdit12.Location = new System.Drawing.Point(356, 27);
            this.selrivanTextEdit12.Name = "selrivanTextEdit12";
            this.selrivanTextEdit12.Properties.MaxLength = 50;
            this.selrivanTextEdit12.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit12.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit12.TabIndex = 8;
            // 
            // selrivanTextEdit14
            // 
            this.selrivanTextEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyTel", true));
            this.selrivanTextEdit14.Location = new System.Drawing.Point(356, 77);
            this.selrivanTextEdit14.Name = "selrivanTextEdit14";
            this.selrivanTextEdit14.Properties.MaxLength = 20;
            this.selrivanTextEdit14.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit14.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit14.TabIndex = 10;
            // 
            // selrivanTextEdit13
            // 
            this.selrivanTextEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MyAddress2", true));
            this.selrivanTextEdit13.Location = new System.Drawing.Point(356, 52);
            this.selrivanTextEdit13.Name = "selrivanTextEdit13";
            this.selrivanTextEdit13.Properties.MaxLength = 50;
            this.selrivanTextEdit13.Size = new System.Drawing.Size(194, 21);
            this.selrivanTextEdit13.StyleController = this.selrivanLayoutControl3;
            this.selrivanTextEdit13.TabIndex = 9;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem28,
            this.emptySpaceItem2,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem27,
            this.emptySpaceItem3,
            this.layoutControlItem9,
            this.layoutControlItem26});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(552, 217);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "Root";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.selrivanTextEdit10;
            this.layoutControlItem21.CustomizationFormText = "会社名";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem21.Text = "会社名";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.selrivanTextEdit5;
            this.layoutControlItem1.CustomizationFormText = "納入期限";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem1.Text = "納入期限";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.selrivanTextEdit6;
            this.layoutControlItem7.CustomizationFormText = "納入場所";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem7.Text = "納入場所";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.selrivanTextEdit7;
            this.layoutControlItem32.CustomizationFormText = "有効期限";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem32.Text = "有効期限";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.selrivanTextEdit8;
            this.layoutControlItem33.CustomizationFormText = "支払条件";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem33.Text = "支払条件";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.selrivanTextEdit11;
            this.layoutControlItem22.CustomizationFormText = "郵便番号";
            this.layoutControlItem22.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem22.Text = "郵便番号";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.selrivanTextEdit12;
            this.layoutControlItem23.CustomizationFormText = "住所";
            this.layoutControlItem23.Location = new System.Drawing.Point(280, 25);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem23.Text = "住所";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.selrivanTextEdit13;
            this.layoutControlItem24.CustomizationFormText = "住所2";
            this.layoutControlItem24.Location = new System.Drawing.Point(280, 50);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem24.Text = "住所2";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.selrivanTextEdit14;
            this.layoutControlItem25.CustomizationFormText = "電話番号";
            this.layoutControlItem25.Location = new System.Drawing.Point(280, 75);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem25.Text = "電話番号";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.selrivanTextEdit17;
            this.layoutControlItem28.CustomizationFormText = "担当(承認欄)";
            this.layoutControlItem28.Location = new System.Drawing.Point(280, 125);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem28.Text = "担当(承認欄)";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(280, 25);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.selrivanTextEdit18;
            this.layoutControlItem29.CustomizationFormText = "承認者1";
            this.layoutControlItem29.Location = new System.Drawing.Point(280, 150);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem29.Text = "承認者1";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.selrivanTextEdit19;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(280, 175);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(272, 42);
            this.layoutControlItem30.Text = "承認者2";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.selrivanTextEdit16;
            this.layoutControlItem27.CustomizationFormText = "部署";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem27.Text = "部署";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 200);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(280, 17);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.selrivanTextEdit9;
            this.layoutControlItem9.CustomizationFormText = "担当者名";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem9.Text = "担当者名";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.selrivanTextEdit15;
            this.layoutControlItem26.CustomizationFormText = "FAX";
            this.layoutControlItem26.Location = new System.Drawing.Point(280, 100);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(272, 25);
            this.layoutControlItem26.Text = "FAX";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(70, 14);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.CustomizationFormText = "担当者名";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem20.Text = "担当者名";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.CustomizationFormText = "会社名";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem19.Text = "会社名";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.CustomizationFormText = "郵便番号";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem18.Text = "郵便番号";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.CustomizationFormText = "住所";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem17.Text = "住所";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.CustomizationFormText = "住所2";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem16.Text = "住所2";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.CustomizationFormText = "電話番号";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem15.Text = "電話番号";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.CustomizationFormText = "FAX";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem14.Text = "FAX";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.CustomizationFormText = "部署";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem12.Text = "部署";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.CustomizationFormText = "担当(承認欄)";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem13.Text = "担当(承認欄)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.CustomizationFormText = "承認者1";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(319, 25);
            this.layoutControlItem11.Text = "承認者1";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.CustomizationFormText = "承認者2";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(319, 195);
            this.layoutControlItem10.Text = "承認者2";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // InitApplicationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.selrivanWizardControl1);
            this.Name = "InitApplicationForm";
            this.Text = "初期設定ウィザード";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanWizardControl1)).EndInit();
            this.selrivanWizardControl1.ResumeLayout(false);
            this.wizardDataFolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDataFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDataFolder)).EndInit();
            this.wizardQuoteCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl2)).EndInit();
            this.selrivanLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeExample2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeFormat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeFormat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodePostfix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodeExample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCodePrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            this.wizardMyInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl3)).EndInit();
            this.selrivanLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELRIVAN.Commons.BrilaNor.Windows.Wizard.SELRIVANWizardControl selrivanWizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardDataFolder;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButtonEdit dataDataFolder;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutDataFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraWizard.WizardPage wizardQuoteCode;
        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANComboBoxEdit dataCodeFormat1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCodePostfix;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCodeExample;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCodePrefix;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANComboBoxEdit dataCodeFormat2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraWizard.WizardPage wizardMyInfo;
        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.BindingSource bindingSourceList;
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet dataSetList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit19;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit18;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit9;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit17;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit10;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit16;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit11;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit15;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit12;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit14;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCodeExample2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANDateEdit dataDateTime;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit dataNumber2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit dataNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit8;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit7;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit6;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
