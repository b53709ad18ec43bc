/*
 * Hosts the application's main MDI window: the designer code builds a main menu bar and a status
 * bar under one bar manager and hands child windows to a tabbed MDI manager. The overridden
 * properties pass those designer-created items and managers to SELRIVANMainFormBase. The log-level
 * check items are kept in step with the shared level in SELRIVANCommon both ways: a click calls
 * ChangeLogLevel, and the change event subscribed in the constructor calls SetLogLevel. After the
 * base class opens a form, OpenForm also stores a quick-quote header setting and registers a quote
 * numbering format inside a database transaction. Errors raised by SLMFormCommon appear as text in
 * the status bar.
 */
#region Using Directives

using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.BrilaNor.Windows.Bar;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BrilaNor.Windows.Layout;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;

using SELRIVAN.Commons.ElreVel.Commons;


using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;

#endregion

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public class MainForm : SELRIVANMainFormBase
    {
		/// <summary>
		/// Container passed to both managers' constructors in InitializeComponent, so disposing it
		/// in Dispose also disposes them.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Attached to this form through MdiParent, so MDI children opened here are shown as tabs.
        /// </summary>
        private SELRIVANTabbedMdiManager selrivanTabbedMdiManager1;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlTop;
		/// <summary>
		/// Owns both bars, every bar item and the four dock controls; it is returned to the base
		/// class through MainBarManager.
		/// </summary>
		private SELRIVANBarManager selrivanBarManager1;
        /// <summary>
        /// bar2 is registered as the main menu and bar3 as the status bar.
        /// </summary>
        private Bar bar2;
        private Bar bar3;
        private BarSubItem barFile;
        private BarButtonItem barExit;
        private BarSubItem barView;
        private BarSubItem barTheme;
        private BarSubItem barSkins;
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private BarSubItem barHelp;
		private BarButtonItem barAbout;
        /// <summary>
        /// The five theme items share GroupIndex 1, so checking one of them unchecks the other
        /// four.
        /// </summary>
        private BarCheckItem barFlat;
        private BarCheckItem barUltraFlat;
        private BarCheckItem barStyle3D;
        private BarCheckItem barOffice2003;
        private BarCheckItem barWindowsXP;
        /// <summary>
        /// Status bar text; SLMFormCommon_OnError writes exception messages here.
        /// </summary>
        private BarStaticItem barStatusText;
        private BarButtonItem barViewLogFile;
        /// <summary>
        /// Created with Visibility Never and made visible in MainForm_Load only for admin users,
        /// together with barViewLogFile.
        /// </summary>
        private BarSubItem barSubLog;
        /// <summary>
        /// The five log-level items share GroupIndex 2, so at most one is checked, and SetLogLevel
        /// relies on this to clear the others.
        /// </summary>
        private BarCheckItem barLogError;
        private BarCheckItem barLogWarning;
        private BarCheckItem barLogInformation;
        private BarCheckItem barLogVerbose;
        private BarCheckItem barLogAll;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true[bool]</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run; when disposing is false,
            // managed components are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always releases its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.selrivanTabbedMdiManager1 = new SELRIVANTabbedMdiManager(this.components);
            this.selrivanBarManager1 = new SELRIVANBarManager(this.components);
            this.bar2 = new Bar();
            this.barFile = new BarSubItem();
            this.barExit = new BarButtonItem();
            this.barView = new BarSubItem();
            this.barTheme = new BarSubItem();
            this.barFlat = new BarCheckItem();
            this.barUltraFlat = new BarCheckItem();
            this.barStyle3D = new BarCheckItem();
            this.barOffice2003 = new BarCheckItem();
            this.barWindowsXP = new BarCheckItem();
            this.barSkins = new BarSubItem();
            this.barMdiChildrenListItem1 = new BarMdiChildrenListItem();
            this.barHelp = new BarSubItem();
            this.barSubLog = new BarSubItem();
            this.barLogError = new BarCheckItem();
            this.barLogWarning = new BarCheckItem();
            this.barLogInformation = new BarCheckItem();
            this.barLogVerbose = new BarCheckItem();
            this.barLogAll = new BarCheckItem();
            this.barViewLogFile = new BarButtonItem();
            this.barAbout = new BarButtonItem();
            this.bar3 = new Bar();
            this.barStatusText = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).BeginInit();
            this.SuspendLayout();
            //
            // selrivanTabbedMdiManager1
            //
            this.selrivanTabbedMdiManager1.MdiParent = this;
            //
            // selrivanBarManager1
            //
            this.selrivanBarManager1.AllowQuickCustomization = false;
            this.selrivanBarManager1.Bars.AddRange(new Bar[] {
            this.bar2,
            this.bar3});
            this.selrivanBarManager1.DockControls.Add(this.barDockControlTop);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlBottom);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlLeft);
            this.selrivanBarManager1.DockControls.Add(this.barDockControlRight);
            this.selrivanBarManager1.Form = this;
            this.selrivanBarManager1.Items.AddRange(new BarItem[] {
            this.barFile,
            this.barExit,
            this.barMdiChildrenListItem1,
            this.barHelp,
            this.barAbout,
            this.barView,
            this.barTheme,
            this.barSkins,
            this.barFlat,
            this.barUltraFlat,
            this.barStyle3D,
            this.barOffice2003,
            this.barWindowsXP,
            this.barStatusText,
            this.barViewLogFile,
            this.barSubLog,
            this.barLogError,
            this.barLogWarning,
            this.barLogInformation,
            this.barLogVerbose,
            this.barLogAll});
            this.selrivanBarManager1.MainMenu = this.bar2;
            this.selrivanBarManager1.MaxItemId = 29;
            this.selrivanBarManager1.StatusBar = this.bar3;
            //
            // bar2
            //
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barFile),
            new LinkPersistInfo(this.barView),
            new LinkPersistInfo(this.barMdiChildrenListItem1),
            new LinkPersistInfo(this.barHelp)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            //
            // barFile
            //
            this.barFile.Caption = "ファイル(&F)";
            this.barFile.Id = 0;
            this.barFile.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barExit, true)});
            this.barFile.MergeOrder = 100;
            this.barFile.MergeType = BarMenuMerge.MergeItems;
            this.barFile.Name = "barFile";
            //
            // barExit
            //
            this.barExit.Caption = "終了(&X)";
            this.barExit.Id = 1;
            this.barExit.MergeOrder = 9900;
            this.barExit.Name = "barExit";
            this.barExit.ItemClick += new ItemClickEventHandler(this.barExit_ItemClick);
            //
            // barView
            //
            this.barView.Caption = "表示(&V)";
            this.barView.Id = 6;
            this.barView.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barTheme)});
            this.barView.MergeOrder = 500;
            this.barView.Name = "barView";
            //
            // barTheme
            //
            this.barTheme.Caption = "テーマ(&T)";
            this.barTheme.Id = 7;
            this.barTheme.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barFlat),
            new LinkPersistInfo(this.barUltraFlat),
            new LinkPersistInfo(this.barStyle3D),
            new LinkPersistInfo(this.barOffice2003),
            new LinkPersistInfo(this.barWindowsXP),
            new LinkPersistInfo(this.barSkins)});
            this.barTheme.Name = "barTheme";
            //
            // barFlat
            //
            this.barFlat.Caption = "Flat";
            this.barFlat.GroupIndex = 1;
            this.barFlat.Id = 14;
            this.barFlat.Name = "barFlat";
            //
            // barUltraFlat
            //
            this.barUltraFlat.Caption = "Ultra Flat";
            this.barUltraFlat.GroupIndex = 1;
            this.barUltraFlat.Id = 15;
            this.barUltraFlat.Name = "barUltraFlat";
            //
            // barStyle3D
            //
            this.barStyle3D.Caption = "Style3D";
            this.barStyle3D.GroupIndex = 1;
            this.barStyle3D.Id = 17;
            this.barStyle3D.Name = "barStyle3D";
            //
            // barOffice2003
            //
            this.barOffice2003.Caption = "Office2003";
            this.barOffice2003.GroupIndex = 1;
            this.barOffice2003.Id = 18;
            this.barOffice2003.Name = "barOffice2003";
            //
            // barWindowsXP
            //
            this.barWindowsXP.Caption = "WindowsXP";
            this.barWindowsXP.GroupIndex = 1;
            this.barWindowsXP.Id = 19;
            this.barWindowsXP.Name = "barWindowsXP";
            //
            // barSkins
            //
            this.barSkins.Caption = "Skins";
            this.barSkins.Id = 13;
            this.barSkins.Name = "barSkins";
            //
            // barMdiChildrenListItem1
            //
            this.barMdiChildrenListItem1.Caption = "ウィンドウ(&W)";
            this.barMdiChildrenListItem1.Id = 2;
            this.barMdiChildrenListItem1.MergeOrder = 800;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            //
            // barHelp
            //
            this.barHelp.Caption = "ヘルプ(&H)";
            this.barHelp.Id = 3;
            this.barHelp.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barSubLog),
            new LinkPersistInfo(this.barViewLogFile),
            new LinkPersistInfo(this.barAbout)});
            this.barHelp.MergeOrder = 900;
            this.barHelp.Name = "barHelp";
            //
            // barSubLog
            //
            this.barSubLog.Caption = "ログレベル";
            this.barSubLog.Id = 22;
            this.barSubLog.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barLogError),
            new LinkPersistInfo(this.barLogWarning),
            new LinkPersistInfo(this.barLogInformation),
            new LinkPersistInfo(this.barLogVerbose),
            new LinkPersistInfo(this.barLogAll)});
            this.barSubLog.Name = "barSubLog";
            this.barSubLog.Visibility = BarItemVisibility.Never;
            //
            // barLogError
            //
            this.barLogError.Caption = "エラー(&E)";
            this.barLogError.GroupIndex = 2;
            this.barLogError.Id = 24;
            this.barLogError.Name = "barLogError";
            this.barLogError.CheckedChanged += new ItemClickEventHandler(this.barLogError_CheckedChanged);
            //
            // barLogWarning
            //
            this.barLogWarning.Caption = "ワーニング(&W)";
            this.barLogWarning.GroupIndex = 2;
            this.barLogWarning.Id = 25;
            this.barLogWarning.Name = "barLogWarning";
            this.barLogWarning.CheckedChanged += new ItemClickEventHandler(this.barLogWarning_CheckedChanged);
            //
            // barLogInformation
            //
            this.barLogInformation.Caption = "情報(&I)";
            this.barLogInformation.GroupIndex = 2;
            this.barLogInformation.Id = 26;
            this.barLogInformation.Name = "barLogInformation";
            this.barLogInformation.CheckedChanged += new ItemClickEventHandler(this.barLogInformation_CheckedChanged);
            //
            // barLogVerbose
            //
            this.barLogVerbose.Caption = "デバッグ(&V)";
            this.barLogVerbose.GroupIndex = 2;
            this.barLogVerbose.Id = 27;
            this.barLogVerbose.Name = "barLogVerbose";
            this.barLogVerbose.CheckedChanged += new ItemClickEventHandler(this.barLogVerbose_CheckedChanged);
            //
            // barLogAll
            //
            this.barLogAll.Caption = "全て(&A)";
            this.barLogAll.GroupIndex = 2;
            this.barLogAll.Id = 28;
            this.barLogAll.Name = "barLogAll";
            this.barLogAll.CheckedChanged += new ItemClickEventHandler(this.barLogAll_CheckedChanged);
            //
            // barViewLogFile
            //
            this.barViewLogFile.Caption = "ログの参照(&L)";
            this.barViewLogFile.Id = 21;
            this.barViewLogFile.Name = "barViewLogFile";
            this.barViewLogFile.Visibility = BarItemVisibility.Never;
            this.barViewLogFile.ItemClick += new ItemClickEventHandler(this.barViewLogFile_ItemClick);
            //
            // barAbout
            //
            this.barAbout.Caption = "バージョン情報(&A)";
            this.barAbout.Id = 4;
            this.barAbout.Name = "barAbout";
            this.barAbout.ItemClick += new ItemClickEventHandler(this.barAbout_ItemClick);
            //
            // bar3
            //
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barStatusText)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            //
            // barStatusText
            //
            this.barStatusText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStatusText.Id = 20;
            this.barStatusText.Name = "barStatusText";
            this.barStatusText.TextAlignment = StringAlignment.Near;
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(1008, 25);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 672);
            this.barDockControlBottom.Size = new Size(1008, 28);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 25);
            this.barDockControlLeft.Size = new Size(0, 647);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1008, 25);
            this.barDockControlRight.Size = new Size(0, 647);
            //
            // MainForm
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(1008, 700);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "SELRIVAN Office Manager";
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanBarManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Barアバウトの選択イベントを定義します。
        /// </summary>
        public event System.EventHandler OnAbout;

        /// <summary>
        /// フラットの存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarCheckItem BarFlat
        {
            // Each of these getters returns a designer-created item so that the base class, which
            // declares the abstract slot, can work with it.
            get
            {
                return this.barFlat;
            }
        }
        /// <summary>
        /// ウルトラフラットの存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarCheckItem BarUltraFlat
        {
            get
            {
                return this.barUltraFlat;
            }
        }
        /// <summary>
        /// Style3Dの存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarCheckItem BarStyle3D
        {
            get
            {
                return this.barStyle3D;
            }
        }
        /// <summary>
        /// Office2003の存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarCheckItem BarOffice2003
        {
            get
            {
                return this.barOffice2003;
            }
        }
        /// <summary>
        /// WindowsXPの存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarCheckItem BarWindowsXP
        {
            get
            {
                return this.barWindowsXP;
            }
        }
        /// <summary>
        /// スキンの存在を設定する。[IMBCMainForm]
        /// </summary>
        protected override BarSubItem BarSkins
        {
            get
            {
                return this.barSkins;
            }
        }
        /// <summary>
        /// メイン処理用Barマネージャオブジェクトを取得する。[IMBCMainForm]
        /// </summary>
        protected override SELRIVANBarManager MainBarManager
        {
            // Gives the base class the bar manager that holds bar2 and bar3.
            get
            {
                return this.selrivanBarManager1;
            }
        }
        /// <summary>
        /// メイン処理用MDIマネージャオブジェクトを取得する。[IMBCMainForm]
        /// </summary>
        protected override SELRIVANTabbedMdiManager MainTabbedMdiManager
        {
            // Gives the base class the tabbed MDI manager that is attached to this form.
            get
            {
                return this.selrivanTabbedMdiManager1;
            }
        }
        /// <summary>
        /// ワーカー
        /// </summary>
        private BackgroundWorker _Worker = new BackgroundWorker();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // InitializeComponent must run first, because SetLogLevel sets the Checked state of
            // items it creates; any exception while wiring up is swallowed, so construction still
            // finishes.
            try
            {
                this.Load += new EventHandler(MainForm_Load);
                // SLMFormCommon.OnError and SELRIVANCommon.OnLogChangeSourceLevel are static
                // events, so they reach this instance however they are raised.
                SLMFormCommon.OnError += new SELRIVANEventHandler(SLMFormCommon_OnError);
                SELRIVANCommon.OnLogChangeSourceLevel += new SELRIVANEventHandler(SELRIVANCommon_OnLogChangeSourceLevel);
                // Sets the menu to the level already current at startup, since the change event
                // only reports later changes.
                SetLogLevel(SELRIVANCommon.LogSourceLevel);
            }
            catch
            {
            }
        }
        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベント引数[EventArgs]</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The log submenu and the log viewer item start hidden, so only users for whom
                // IsSELRIVANAdmin returns true ever see them.
                if (SELRIVANFormCommon.IsSELRIVANAdmin())
                {
                    this.barSubLog.Visibility = BarItemVisibility.Always;
                    this.barViewLogFile.Visibility = BarItemVisibility.Always;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// フォームを開く
        /// </summary>
        /// <param name="formParams">フォームパラメータ[SELRIVANFormControlParams]
        /// <c>[Form]</c>開くフォーム
        /// <c>[MdiFormOpenMode]</c>MDIフォーム開く場所
        /// <c>[MdiFormOrientation]</c>MDIフォーム位置
        /// <c>[ShowChildRules]</c>フォーム表示変更ルール
        /// <c>[ApplicationRule]</c>アプリケーションルール
        /// <c>[Codes]</c>フォームパラメータハッシュテーブル
        /// </param>
        /// <returns>true:成功/false:失敗[bool]</returns>
        public override bool OpenForm(SELRIVANFormControlParams formParams)
        {
            // The base class opens the form first, and its result is returned unchanged; failures
            // in the extra steps below are shown by ErrorMessageBox but never turn ret into false.
            bool ret = base.OpenForm(formParams);

            try
            {
                // If Codes is null, Contains throws, and the catch below reports it.
                Hashtable ht = formParams.Codes;

                // クイック見積ヘッダ情報を更新
                if (ht.Contains("QuickHeader"))
                {
                    // The value stored under this key must be a QuoteHeaderLocalDataSet, or the
                    // cast throws and the catch reports it.
                    QuoteHeaderLocalDataSet qht = (QuoteHeaderLocalDataSet)ht["QuickHeader"];

                    // The dataset is serialized to an XML string and saved under the setting key
                    // SLM_QuickHeader.
                    string qdata = SELRIVANCommon.GetXMLString(qht);
                    this.SetSettingValue("SLM_QuickHeader", qdata);
                }
                // 見積書番号採番形式情報を更新
                if (ht.Contains("QuoteSequenceFormat"))
                {
                    string format = (string)ht["QuoteSequenceFormat"];
                    // The rule is created by type name, so the concrete QuoteLocalRule can be
                    // replaced through CreateInstance.
                    QuoteLocalRule rule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
                    // The using block disposes the connection even when GetDBTransaction or
                    // RegisterCodeFormat throws.
                    using (IDbConnection cn = GetDBConnection(rule))
                    {
                        try
                        {
                            // Connection and transaction come from the two virtual helpers below,
                            // so a subclass can change how both are obtained.
                            IDbTransaction tran = GetDBTransaction(rule, cn);
                            rule.RegisterCodeFormat(this, cn, tran, format);
                            // Commit is reached only when RegisterCodeFormat returns normally; if
                            // it throws, control skips the commit, and the finally block still
                            // runs.
                            tran.Commit();
                        }
                        finally
                        {
                            // The connection is closed whether or not the commit happened, before
                            // using disposes it.
                            cn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }

            return ret;
        }
        /// <summary>
        /// SLM共通エラーイベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[SELRIVANEventArgs]</param>
        private void SLMFormCommon_OnError(object sender, SELRIVANEventArgs e)
        {
            try
            {
                // EventObject must be an Exception or null; any other type makes the cast throw,
                // and the catch shows it in a message box.
                Exception ex = (Exception)e.EventObject;

                if (ex != null)
                {
                    // The error is shown only as status bar text, with no dialog, and a null
                    // exception leaves the previous text in place.
                    this.barStatusText.Caption = ex.Message;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// ログレベル変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[SELRIVANEventArgs]</param>
        private void SELRIVANCommon_OnLogChangeSourceLevel(object sender, SELRIVANEventArgs e)
        {
            try
            {
                // EventObject must be a boxed SourceLevels value for this unboxing cast to
                // succeed.
                SetLogLevel((SourceLevels)e.EventObject);
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// ログレベル設定
        /// </summary>
        /// <param name="level">ログレベル[SourceLevels - System.Diagnostics]</param>
        private void SetLogLevel(SourceLevels level)
        {
            try
            {
                // Example: Warning checks barLogWarning, and GroupIndex 2 unchecks the other four.
                // Values with no matching case, such as Off or Critical, change no check state.
                switch (level)
                {
                    case SourceLevels.All:
                        this.barLogAll.Checked = true;
                        break;
                    case SourceLevels.Error:
                        this.barLogError.Checked = true;
                        break;
                    case SourceLevels.Warning:
                        this.barLogWarning.Checked = true;
                        break;
                    case SourceLevels.Information:
                        this.barLogInformation.Checked = true;
                        break;
                    case SourceLevels.Verbose:
                        this.barLogVerbose.Checked = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// ログレベル変更
        /// </summary>
        /// <param name="level">ログレベル[SourceLevels - System.Diagnostics]</param>
        private void ChangeLogLevel(SourceLevels level)
        {
            try
            {
                // Forwards the level to the shared logging settings in SELRIVANCommon; the five
                // CheckedChanged handlers below all come here.
                SELRIVANCommon.LogChangeSourceLevel(level);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// エラーチェック変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barLogError_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Each handler passes a fixed level that matches its own item, whatever the sender or
            // event arguments hold.
            this.ChangeLogLevel(SourceLevels.Error);
        }
        /// <summary>
        /// ワーニングチェック変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barLogWarning_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ChangeLogLevel(SourceLevels.Warning);
        }
        /// <summary>
        /// 情報チェック変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barLogInformation_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ChangeLogLevel(SourceLevels.Information);
        }
        /// <summary>
        /// デバッグチェック変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barLogVerbose_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ChangeLogLevel(SourceLevels.Verbose);
        }
        /// <summary>
        /// 全てチェック変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト[object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barLogAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ChangeLogLevel(SourceLevels.All);
        }
        /// <summary>
        /// データベース接続取得
        /// </summary>
        /// <param name="rule">業務ルールオブジェクト[IMBCLocalBusinessRule]</param>
        /// <returns>データベース接続[IDbConnection - System.Data]</returns>
        protected virtual IDbConnection GetDBConnection(IMBCLocalBusinessRule rule)
        {
            IDbConnection ret = null;

            // The helper is looked up by name each time; when CreateInstance returns null, the
            // built-in MBCDBCommon is used instead.
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");

            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }

            // Passes this form and the business rule, so the helper decides which database to
            // connect to.
            ret = dbCommon.GetDBConnection(this, rule);

            return ret;
        }
        /// <summary>
        /// データベーストランザクション取得
        /// </summary>
        /// <param name="rule">業務ルールオブジェクト[IMBCLocalBusinessRule]</param>
        /// <param name="connection">データベース接続[IDbConnection - System.Data]</param>
        /// <returns>データベーストランザクション[IDbTransaction - System.Data]</returns>
        protected virtual IDbTransaction GetDBTransaction(IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            IDbTransaction ret = null;

            // Uses the same lookup and fallback as GetDBConnection, but creates a new helper
            // instance for each call.
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");

            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }

            ret = dbCommon.GetDBTransaction(this, rule, connection);

            return ret;
        }

        /// <summary>
        /// ヘルプメニュー選択[ Barアバウト ]
        /// </summary>
        /// <param name="sender">オブジェクト[System.Object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The null check lets clicking About do nothing when no handler is attached,
                // rather than throw.
                if (this.OnAbout != null)
                {
                    // Subscribers receive this form as sender and a new, empty EventArgs.
                    this.OnAbout(this, new System.EventArgs());
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        /// <summary>
        /// Bar Click 終了
        /// </summary>
        /// <param name="sender">オブジェクト[System.Object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes this MDI parent through the normal form closing path.
            this.Close();
        }
        /// <summary>
        /// Bar Click ログの参照
        /// </summary>
        /// <param name="sender">オブジェクト[System.Object]</param>
        /// <param name="e">イベントパラメータ[ItemClickEventArgs]</param>
        private void barViewLogFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opening the log is left entirely to the shared LogWriter; this item is visible
                // only to admins, as set in MainForm_Load.
                SELRIVANCommon.LogWriter.RaiseViewLogFile();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
    }
}
