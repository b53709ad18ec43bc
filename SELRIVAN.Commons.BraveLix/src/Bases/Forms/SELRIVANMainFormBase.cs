/*
 * Base MDI main window that opens itself from a parameter object, opens every database control
 * inside it, shows a main menu child form, and keeps a name/value settings table that is loaded
 * from and saved to a database through a setting rule. OpenForm drives the sequence: store the
 * parameters, let derived classes register control sets, wire their events, open controls
 * recursively, set the title, open the menu form, then start the background settings load. Derived
 * forms supply bar items, managers and the codes passed to the rule by overriding virtual members
 * that return null here. The settings live in _SettingList: the load worker merges into it,
 * SetSettingValue and GetSettingValue edit and read it, and SaveSettingData writes it out when the
 * form is disposed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Commons.BrilaNor.Windows.Bar;

namespace SELRIVAN.Commons.BraveLix.Bases.Forms
{
    public partial class SELRIVANMainFormBase : BraveLix
    {
        #region 変数

        /// <summary>設定情報</summary>
        private SELRIVANSettingListDataSet _SettingList = new SELRIVANSettingListDataSet();
        /// <summary>フォームコントロールセット一覧</summary>
        private Hashtable _FormControlSets = new Hashtable();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Handlers are attached after InitializeComponent: Load builds the look-and-feel menu,
        /// Disposed saves the settings synchronously, and MdiChildActivate adjusts the tab header
        /// buttons.
        /// </summary>
        public SELRIVANMainFormBase()
        {
            InitializeComponent();

            this.Load += new EventHandler(SELRIVANMainFormBase_Load);
            this.Disposed += new EventHandler(MainFormBase_Disposed);
            this.MdiChildActivate += new EventHandler(SELRIVANMainFormBase_MdiChildActivate);
        }

        #endregion

        #region Form・コントロールイベントハンドラ＆メソッド

        /// <summary>
        /// Runs when the form loads. It attaches click handlers to the style items a derived form
        /// exposes, checks the item that matches the current default look and feel, and adds one
        /// check item under BarSkins for each registered skin.
        /// </summary>
        private void SELRIVANMainFormBase_Load(object sender, EventArgs e)
        {
            try
            {
                #region コントロール共通イベントの設定
                // Each item is optional. A null property means the derived form has no such menu
                // entry, and no handler is attached.
                if (BarFlat != null)
                {
                    BarFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarFlat_ItemClick);
                }
                if (BarUltraFlat != null)
                {
                    BarUltraFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarUltraFlat_ItemClick);
                }
                if (BarStyle3D != null)
                {
                    BarStyle3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarStyle3D_ItemClick);
                }
                if (BarOffice2003 != null)
                {
                    BarOffice2003.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarOffice2003_ItemClick);
                }
                if (BarWindowsXP != null)
                {
                    BarWindowsXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarXP_ItemClick);
                }
                #endregion

                #region デフォルトとして適用するルック＆フィールの指定
                // At most one of these branches runs, so at most one style item is checked. A Skin
                // style matches none of them and is handled by the loop below.
                if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Flat)
                {
                    BarFlat.Checked = true;
                }
                else if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat)
                {
                    BarUltraFlat.Checked = true;
                }
                else if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Style3D)
                {
                    BarStyle3D.Checked = true;
                }
                else if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Office2003)
                {
                    BarOffice2003.Checked = true;
                }
                bool ischecked;
                // The loop visits every skin registered with the skin manager even when BarSkins
                // is null. In that case it creates no items.
                foreach (DevExpress.Skins.SkinContainer skinContainer in DevExpress.Skins.SkinManager.Default.Skins)
                {
                    ischecked = false;
                    // An item is checked only when the active style is Skin and the names match.
                    // For example, with style Flat no skin item is checked.
                    if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Skin
                        && DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName == skinContainer.SkinName)
                    {
                        ischecked = true;
                    }
                    if (BarSkins != null)
                    {
                        // The item belongs to MainBarManager. Giving every skin item GroupIndex 1
                        // puts them in one group, so checking one unchecks the others. The caption
                        // doubles as the skin name that SkinBarItem_ItemClick reads back.
                        DevExpress.XtraBars.BarCheckItem skinBarItem = new DevExpress.XtraBars.BarCheckItem(this.MainBarManager, ischecked);
                        skinBarItem.Caption = skinContainer.SkinName;
                        skinBarItem.GroupIndex = 1;
                        skinBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SkinBarItem_ItemClick);
                        BarSkins.AddItem(skinBarItem);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, a failing bar item only produces an error
                // message and the form still loads.
                this.ErrorMessageBox(ex);
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// メインフォーム・コントロールの登録イベントのイベント定義
        /// </summary>
        /// <remarks>子フォームに実装している場合は子フォームの処理が呼ばれます。</remarks>
        public event SELRIVANFormControlRegisterEventHandler OnRegister;

        /// <summary>
        /// メインフォーム・コントロールの処理通知イベントのイベント定義
        /// </summary>
        /// <remarks>子フォームに実装している場合は子フォーム・コントロールの処理が呼ばれます。</remarks>
        public event SELRIVANFormControlActionEventHandler OnAction;

        #endregion

        #region プロパティ

        /// <summary>フォームコントロールセット一覧</summary>
        public Hashtable FormControlSets
        {
            // Returns the live table, not a copy. The entries placed here, by
            // RegisterFormControlSets or by callers, are what OpenForm later wires up.
            get { return this._FormControlSets; }
        }

        #endregion

        #region フォームオープンセット

        /// <summary>
        /// メインフォームのオープン処理
        /// </summary>
        /// <param name="formParams">フォーム引数</param>
        /// <returns>成功／失敗</returns>
        public virtual bool OpenForm(SELRIVANFormControlParams formParams)
        {
            // isSuccess ends false if a control fails to open. The exception is the case where the
            // default menu form could not be created, which forces it back to true.
            bool isSuccess = false;
            string methodName = "OpenForm";
            SELRIVANCommon.LogWriteStartProcess(this, methodName);

            try
            {
                #region フォーム引数・コントロールの登録

                // Stored before RegisterFormControlSets and the OnRegister handlers run, so they
                // and the menu form opened below can read FormParams.
                this.FormParams = formParams;

                // フォーム引数・コントロールの登録
                this.RegisterFormControlSets(formParams);

                // 画面登録イベントの通知
                if (OnRegister != null)
                {
                    SELRIVANFormControlRegisterEventArgs e = new SELRIVANFormControlRegisterEventArgs();
                    // Handlers receive fresh, empty event args, and nothing is read back from them
                    // here.
                    this.OnRegister(this, e);
                }
                #endregion

                #region 共通イベントの設定
                // Entries are cast to SELRIVANFormControlSet, so RegisterFormControlSets must add
                // only that type to FormControlSets.
                foreach (DictionaryEntry entry in this.FormControlSets)
                {
                    SELRIVANFormControlSet set = (SELRIVANFormControlSet)entry.Value;
                    this.SetFormControlEvent(set);
                }
                #endregion

                #region コントロールのオープン
                isSuccess = true;
                // Controls are opened in collection order. Once one returns false, the flag skips
                // every remaining top-level control.
                foreach (Control ctrl in this.Controls)
                {
                    if (isSuccess)
                    {
                        isSuccess = this.OpenFormForControl(ctrl, formParams);
                    }
                }
                #endregion

                #region メインメニューフォームのオープン
                {
                    string formName = string.Empty;
                    // A MainMenuForm entry in formParams.Codes names the class to create instead.
                    // Without that entry, the default name MainMenuForm is used.
                    if (formParams.Codes.Contains("MainMenuForm"))
                    {
                        formName = (string)formParams.Codes["MainMenuForm"];
                    }
                    else
                    {
                        formName = "MainMenuForm";
                    }

                    {
                        // The title is set before the menu form is created. It comes from
                        // GetTitleFormat and passes through SetTitle.
                        string title = this.GetTitleFormat();
                        this.SetTitle(title);

                        // The created instance must derive from SELRIVANMainMenuFormBase or this
                        // cast throws.
                        SELRIVANMainMenuFormBase childForm = (SELRIVANMainMenuFormBase)SELRIVANCommon.CreateInstance(formName, false);
                        if (childForm != null)
                        {
                            // MdiParent is set before the child's OpenForm runs, so the child
                            // opens already inside this window.
                            childForm.MdiParent = this;
                            // The child receives this.FormParams, which is the same object stored
                            // at the start of this method.
                            if (childForm.OpenForm(this.FormParams))
                            {
                                childForm.Show();
                            }
                            else
                            {
                                // If the menu form fails to open, the whole main window is closed,
                                // but isSuccess is left as it was.
                                this.Close();
                            }
                        }
                        else if(childForm == null && formName == "MainMenuForm")
                        {
                            // メインメニューフォームの置換えをしない場合は、字メニューフォームの生成に失敗していても継続
                            isSuccess = true;
                        }

                        // The settings load starts only on success and runs in the background, so
                        // OpenForm returns before the settings arrive.
                        if (isSuccess)
                        {
                            // 設定情報の読み込み
                            this.LoadSettingDataAsync();
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the stop-process log entry below is not
                // written on this path.
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                throw ex;
            }

            SELRIVANCommon.LogWriteStopProcess(this, methodName);
            return isSuccess;
        }

        /// <summary>
        /// タイトルフォームを取得する
        /// </summary>
        /// <returns>タイトルフォーム</returns>
        protected virtual string GetTitleFormat()
        {
            // The designer caption is the fallback when no SELRIVANSettings instance can be
            // created.
            string title = this.Text;
            SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
            if (settings != null)
            {
                // ApplicationName replaces the caption whenever the settings object exists, even
                // when that name is null or empty.
                title = settings.ApplicationName;
            }
            return title;
        }

        /// <summary>
        /// タイトルを設定する
        /// </summary>
        /// <param name="format">タイトルフォーム</param>
        public virtual void SetTitle(string format)
        {
            string title = format;
            // string.Format with no arguments turns doubled braces into single ones, so "App
            // {{x}}" becomes "App {x}". A lone brace raises FormatException.
            title = string.Format(format);

            // タイトル設定
            this.Text = title;
        }

        #region イベント

        /// <summary>
        /// メインフォームのDisposedイベントハンドラ
        /// </summary>
        protected virtual void MainFormBase_Disposed(object sender, EventArgs e)
        {
            // Settings are written synchronously while the form is being disposed. A database
            // error is shown in a message box instead of propagating out of disposal.
            try
            {
                // 設定情報の更新
                this.SaveSettingData();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// アクティブな子フォームが代わった時のイベントに対するハンドラ
        /// </summary>
        private void SELRIVANMainFormBase_MdiChildActivate(object sender, EventArgs e)
        {
            #region TabbedMdiManagerのボタンの表示を変更
            this.ChangeTabbedMdiManagerButton();
            #endregion
        }

        #endregion

        #region メソッド

        /// <summary>
        /// TabbedMdiManagerのボタンの表示を変更
        /// </summary>
        protected virtual void ChangeTabbedMdiManagerButton()
        {
            try
            {
                // If no derived form supplies a tabbed MDI manager, nothing changes.
                if (this.MainTabbedMdiManager != null)
                {
                    // When the main menu child is active, only its close button is shown. Any
                    // other child, or no active child at all, gets every header button.
                    if (this.ActiveMdiChild is SELRIVANMainMenuFormBase)
                    {
                        // タブに付属のxボタン以外を非表示に
                        this.MainTabbedMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
                        this.MainTabbedMdiManager.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
                        this.MainTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.Default;

                    }
                    else
                    {
                        // すべてのボタンを表示
                        this.MainTabbedMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.Default;
                        this.MainTabbedMdiManager.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
                        this.MainTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// コントロールのオープン処理
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="formParams">フォーム引数</param>
        /// <returns>成功／失敗</returns>
        protected bool OpenFormForControl(Control control, SELRIVANFormControlParams formParams)
        {
            // Depth-first walk over the control tree. Each MBCDBControlBase is hooked and opened,
            // then its children are visited. The first false result stops the walk, and the
            // children of a control that failed are skipped.
            bool isSuccess = true;

            #region コントロールのオープン処理
            if (control is MBCDBControlBase)
            {
                MBCDBControlBase dbControl = (MBCDBControlBase)control;
                // The control's actions are relayed to this form's OnAction event through
                // dbControl_OnAction.
                dbControl.OnAction += new SELRIVANFormControlActionEventHandler(dbControl_OnAction);
                isSuccess = dbControl.OpenControl(formParams);
            }
            #endregion

            #region 再帰処理
            if (isSuccess)
            {
                foreach (Control childControl in control.Controls)
                {
                    if (isSuccess)
                    {
                        isSuccess = this.OpenFormForControl(childControl, formParams);
                    }
                }
            }
            #endregion

            return isSuccess;
        }


        #endregion

        #endregion

        #region イベントハンドラ＆メソッド

        #region コントロールイベント
        /// <summary>
        /// The original sender, the database control, is passed on rather than this form, so
        /// handlers can tell which control raised the action.
        /// </summary>
        private void dbControl_OnAction(object sender, SELRIVANFormControlActionEventArgs e)
        {
            if (OnAction != null)
            {
                OnAction(sender, e);
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Hook for derived forms. These bar items and managers are null in this class, which turns
        /// off the matching wiring in the Load handler, the skin list and the tab button changes.
        /// </summary>
        protected virtual DevExpress.XtraBars.BarCheckItem BarFlat
        {
            get { return null; }
        }

        protected virtual DevExpress.XtraBars.BarCheckItem BarUltraFlat
        {
            get { return null; }
        }

        protected virtual DevExpress.XtraBars.BarCheckItem BarStyle3D
        {
            get { return null; }
        }

        protected virtual DevExpress.XtraBars.BarCheckItem BarOffice2003
        {
            get { return null; }
        }

        protected virtual DevExpress.XtraBars.BarCheckItem BarWindowsXP
        {
            get { return null; }
        }

        protected virtual DevExpress.XtraBars.BarSubItem BarSkins
        {
            get { return null; }
        }

        /// <summary>
        /// Owner passed to each skin check item that the Load handler creates.
        /// </summary>
        protected virtual SELRIVANBarManager MainBarManager
        {
            get { return null; }
        }

        protected virtual SELRIVANTabbedMdiManager MainTabbedMdiManager
        {
            get { return null; }
        }
        #endregion

        #region Barイベント

        protected void BarFlat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Reset clears the previous style or skin settings before the new style is
                // applied. The other style handlers follow the same two steps.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetFlatStyle();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        protected void BarUltraFlat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetUltraFlatStyle();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        protected void BarStyle3D_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetStyle3D();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        protected void BarOffice2003_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetOffice2003Style();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        protected void BarXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetWindowsXPStyle();
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        protected void SkinBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The caption was set to the skin name when the item was built in the Load
                // handler, so changing the caption would change the skin requested here.
                string skinName = e.Item.Caption;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Reset();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            }
            catch (Exception exception)
            {
                this.ErrorMessageBox(exception);
            }
        }
        #endregion
        #endregion

        #region 設定情報取得メソッド＆イベント

        #region メソッド

        public IMBCSettingRule GetSettingRule()
        {
            // The rule is created by name. If the result is null, or the rule is not also an
            // IMBCLocalBusinessRule, both loading and saving skip the database.
            IMBCSettingRule instance = (IMBCSettingRule)SELRIVANCommon.CreateInstance("IMBCSettingRule", false);
            return instance;
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="name">キー</param>
        /// <param name="value">値</param>
        /// <remarks>設定せずあとでSaveDataによって一括でデータベースに反映する</remarks>
        public void SetSettingValue(string name, string value)
        {
            SELRIVANSettingListDataSet.SettingTableDataTable settingTable = this._SettingList.SettingTable;
            // FindByName looks rows up by the Name key, so each name has at most one row. For
            // example, setting A to 1 and then to 2 leaves one row holding 2.
            SELRIVANSettingListDataSet.SettingTableRow row = settingTable.FindByName(name);
            if (row != null)
            {
                row.Value = value;
            }
            else
            {
                row = settingTable.NewSettingTableRow();
                row.Name = name;
                row.Value = value;
                settingTable.Rows.Add(row);
            }
            // AcceptChanges marks every row unchanged, so the table never holds pending changes.
            // SaveSettingData hands the whole dataset to the rule instead.
            this._SettingList.AcceptChanges();
        }

        /// <summary>
        /// 値を取得する
        /// </summary>
        /// <param name="name">キー</param>
        public string GetSettingValue(string name)
        {
            string value = null;
            SELRIVANSettingListDataSet.SettingTableDataTable settingTable = this._SettingList.SettingTable;
            SELRIVANSettingListDataSet.SettingTableRow row = settingTable.FindByName(name);
            // Returns null both when the name is absent and when its value is DB null, so callers
            // cannot tell the two cases apart.
            if (row != null && !row.IsValueNull())
            {
                value = row.Value;
            }

            return value;
        }

        /// <summary>
        /// 設定情報を非同期読込
        /// </summary>
        public virtual void LoadSettingDataAsync()
        {
            // RunWorkerAsync returns at once, so the wait cursor is reset as soon as the worker
            // has started, not when loading ends.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The Hashtable is the worker's argument and, after DoWork, its result. DoWork
                // stores the loaded dataset in it under the key Result.
                Hashtable ht = new Hashtable();

                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += new DoWorkEventHandler(this.loadSettingWorker_DoWork);
                worker.ProgressChanged += new ProgressChangedEventHandler(this.loadSettingWorker_ProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.loadSettingWorker_RunWorkerCompleted);

                // 非同期単体実行
                worker.RunWorkerAsync(ht);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region イベント

        #region 非同期データベース処理Worker
        /// <summary>
        /// 設定情報の読込のWorkerイベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void loadSettingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable argHt = (Hashtable)e.Argument;
            try
            {
                IMBCSettingRule rule = this.GetSettingRule();
                // Only a rule that is also a local business rule gets a connection and
                // transaction. Otherwise the table passes through with no Result entry, and
                // nothing is merged.
                if (rule != null && rule is IMBCLocalBusinessRule)
                {
                    IMBCLocalBusinessRule lRule = (IMBCLocalBusinessRule)rule;

                    IDbConnection cn = this.GetSettingDBConnection(lRule);
                    IDbTransaction tran = this.GetSettingDBTransaction(lRule, cn);
                    try
                    {
                        // These getters return null in this class, so the rule receives nulls
                        // unless a derived form overrides them.
                        string cd = this.GetCD();
                        string cd2 = this.GetCD2();
                        string userCd = this.GetUserCode();
                        DataSet result = rule.GetSetting(this, cn, tran, cd, cd2, userCd);
                        // The rule must return an SELRIVANSettingListDataSet, because Completed
                        // casts the result to that type.
                        argHt["Result"] = result;

                        // The commit happens only after GetSetting returns. On any failure, the
                        // catch rolls back, closes the connection and rethrows to the outer
                        // handler.
                        if (tran != null)
                        {
                            tran.Commit();
                        }
                        // The connection is closed on both paths, but only if it is not already
                        // closed.
                        if (cn != null && cn.State != ConnectionState.Closed)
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
                        if (cn != null && cn.State != ConnectionState.Closed)
                        {
                            cn.Close();
                        }
                        throw;
                    }
                }

                // Returning the same Hashtable lets the completed handler read Result. This line
                // is skipped when an exception is caught, so the completed handler then sees a
                // null result.
                e.Result = e.Argument;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// 設定情報の読込のプログレス変更イベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void loadSettingWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// 設定情報の読込のイベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void loadSettingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null table means DoWork failed, and nothing is merged.
                Hashtable ht = (Hashtable)e.Result;
                if (ht != null)
                {
                    // 共通設定の設定
                    SELRIVANSettingListDataSet settingList = ht.Contains("Result") ? (SELRIVANSettingListDataSet)ht["Result"] : null;
                    if (settingList != null)
                    {
                        // Merge matches rows by the Name key. Loaded values overwrite same-named
                        // values set earlier through SetSettingValue, and new names are added.
                        this._SettingList.Merge(settingList);
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        #endregion

        #endregion

        #endregion

        #region 設定保存メソッド＆イベント

        #region メソッド

        /// <summary>
        /// 設定情報を非同期保存
        /// </summary>
        public virtual void SaveSettingDataAsync()
        {
            // Same worker pattern as the load. The worker calls SaveSettingData, and its errors
            // are shown from DoWork.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Hashtable ht = new Hashtable();

                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += new DoWorkEventHandler(this.saveSettingWorker_DoWork);
                worker.ProgressChanged += new ProgressChangedEventHandler(this.saveSettingWorker_ProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.saveSettingWorker_RunWorkerCompleted);


                // 非同期単体実行
                worker.RunWorkerAsync(ht);
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 設定情報を同期保存
        /// </summary>
        public virtual void SaveSettingData()
        {
            // Synchronous save, used on dispose and by the save worker. Unlike the load worker, it
            // lets exceptions reach the caller after rolling back and closing the connection.
            IMBCSettingRule rule = this.GetSettingRule();
            if (rule != null && rule is IMBCLocalBusinessRule)
            {
                IMBCLocalBusinessRule lRule = (IMBCLocalBusinessRule)rule;

                IDbConnection cn = this.GetSettingDBConnection(lRule);
                IDbTransaction tran = this.GetSettingDBTransaction(lRule, cn);
                try
                {
                    string cd = this.GetCD();
                    string cd2 = this.GetCD2();
                    string userCd = this.GetUserCode();
                    // The whole in-memory dataset is passed, not only the changed rows, because
                    // SetSettingValue accepts changes immediately.
                    SELRIVANSettingListDataSet setting = this._SettingList;
                    rule.SetSetting(this, cn, tran, cd, cd2, userCd, setting);

                    if (tran != null)
                    {
                        tran.Commit();
                    }
                    if (cn != null && cn.State != ConnectionState.Closed)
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
                    if (cn != null && cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }
                    throw;
                }
            }
        }

        #endregion

        #region イベント

        #region 非同期データベース処理Worker
        /// <summary>
        /// 設定情報の保存のWorkerイベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void saveSettingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable argHt = (Hashtable)e.Argument;
            try
            {
                // Errors from SaveSettingData are caught below and shown, so e.Result stays null
                // when the save fails.
                this.SaveSettingData();

                e.Result = e.Argument;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// 設定情報の保存のプログレス変更イベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void saveSettingWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// 設定情報の保存のイベントを処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void saveSettingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable ht = (Hashtable)e.Result;
            }
            catch (Exception ex)
            {
                this.ErrorMessageBox(ex);
            }
        }
        #endregion

        #endregion

        #endregion


        #region データベース取得メソッド＆イベント

        #region メソッド

        /// <summary>
        /// データベース接続の取得
        /// </summary>
        /// <returns>データベース接続</returns>
        protected virtual IDbConnection GetSettingDBConnection(IMBCLocalBusinessRule rule)
        {
            IDbConnection cn = null;

            // A new helper is resolved by name on every call. When CreateInstance yields null, the
            // built-in MBCDBCommon is used.
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }
            cn = dbCommon.GetDBConnection(this, rule);

            return cn;
        }

        /// <summary>
        /// データベーストランザクションの取得
        /// </summary>
        /// <returns>データベーストランザクション</returns>
        protected virtual IDbTransaction GetSettingDBTransaction(IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            IDbTransaction tran = null;

            // The transaction comes from a separate helper instance and is tied to the connection
            // passed in, so the connection must be obtained first.
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }
            tran = dbCommon.GetDBTransaction(this, rule, connection);

            return tran;
        }

        /// <summary>
        /// 会社コードの取得
        /// </summary>
        public virtual string GetCD()
        {
            // All three code getters return null in this class. Derived forms override them to
            // supply the values passed to the setting rule for both load and save.
            return null;
        }

        /// <summary>
        /// 事業所・店舗コードの取得
        /// </summary>
        public virtual string GetCD2()
        {
            return null;
        }

        /// <summary>
        /// ユーザコードの取得
        /// </summary>
        public virtual string GetUserCode()
        {
            return null;
        }

        #endregion

        #region イベント



        #endregion
        #endregion

        #region 登録・画面イベントメソッド＆イベント

        #region メソッド

        /// <summary>
        /// フォームコントロールセットの登録
        /// </summary>
        /// <param name="formParams">フォーム引数</param>
        protected virtual void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {

        }

        /// <summary>
        /// フォームコントロールセットにイベントを設定
        /// </summary>
        /// <param name="set">フォームコントロールセット</param>
        protected virtual void SetFormControlEvent(SELRIVANFormControlSet set)
        {

        }

        #endregion

        #region イベント

        #endregion

        #endregion
    }
}
