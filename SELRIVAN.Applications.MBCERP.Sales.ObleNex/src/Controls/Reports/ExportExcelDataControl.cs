/*
 * Edits one Excel export template record and moves its template file between disk and the record's
 * TemplateData column. Every editor is bound through bindingSourceList to an RPM_ExportExcel table
 * in dataSetList, and OpenControl can swap in a caller's data set and current row before the base
 * opens the control. The host supplies the upload and download toolbar items through two shared
 * lists, and SetFormControlEvent attaches click handlers to them for the set named "Main". Each
 * click gathers row, control set and path into a Hashtable and starts a BackgroundWorker. Its
 * DoWork does the file and database work, and RunWorkerCompleted copies results back, re-enables
 * the buttons and reloads. The per-mode CompleteLoadData overrides decide which buttons are
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using DevExpress.XtraBars;

using DevExpress.XtraEditors.Controls;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM;
using SELRIVAN.Commons.BrilaNor.Windows.Input;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports
{
    /// <summary>
    /// Excel出力テンプレートの編集コントロール
    /// </summary>
    public class ExportExcelDataControl : MBCDBControlBase
    {
        #region "Members"
        /// <summary>
        /// Upload toolbar items. The control never adds to this list itself; callers add through
        /// UploadButtons, and only items present when SetFormControlEvent runs get a click handler.
        /// </summary>
        private ArrayList _UploadButtons = new ArrayList();
        /// <summary>
        /// Download toolbar items, filled and wired the same way as the upload list.
        /// </summary>
        private ArrayList _DownloadButtons = new ArrayList();

        #endregion

        #region "Constractors"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExportExcelDataControl()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region "Public plopertirs"
        /// <summary>
        /// Returns the field itself, so items a caller adds here are the ones later wired and
        /// enabled or disabled.
        /// </summary>
        public ArrayList UploadButtons
        {
            get
            {
                return this._UploadButtons;
            }
        }

        public ArrayList DownloadButtons
        {
            get
            {
                return this._DownloadButtons;
            }
        }

        /// <summary>
        /// Reports false unconditionally, replacing whatever the base class would report.
        /// </summary>
        public override bool CheckPermission
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region "Commons"
        /// <summary>
        /// ローカルビジネスを取得します
        /// </summary>
        /// <returns>IMBCLocalBusinessRuleを実装したインスタンス</returns>
        public override IMBCLocalBusinessRule GetLocalRule()
        {
            // Builds the rule by name through SELRIVANCommon.CreateInstance. A null result passes
            // the cast and makes both workers skip their work. An object of another type throws
            // here instead.
            return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");
        }


        /// <summary>
        /// 処理タイプに応じた処理用の画面を起動する。
        /// </summary>
        /// <param name="formParams">FormParams</param>
        /// <returns>成功(True)/失敗(False)</returns>
        public override bool OpenControl(SELRIVANFormControlParams formParams)
        {
            // Stays false if anything before the base call throws. The exception is shown in a
            // message box, not rethrown.
            bool ret = false;

            // 例外処理
            try
            {
                Hashtable htbl = formParams.Codes;
                // In selector mode the Codes table is not read at all; only the base call runs.
                if (formParams.FormMode != SELRIVANCommon.FormModeEnum.SelectorForm)
                {
                    // The data set is taken from the "DataSet" key when it is present; otherwise
                    // the designer's empty data set is kept.
                    if (htbl.Contains("DataSet") == true)
                    {
                        // The caller's data set object itself becomes the bound source, so edits
                        // made in this control land in the caller's rows.
                        ExportExcelLocalDataSet dataSet = (ExportExcelLocalDataSet)htbl["DataSet"];

                        this.dataSetList = dataSet;
                        this.bindingSourceList.DataSource = this.dataSetList;
                    }

                    // "BindingSource" wins over "DataRow". Only its index is copied, so it selects
                    // the row at that index in bindingSourceList, which is the caller's row when
                    // both lists expose rows in the same order.
                    if (htbl.Contains("BindingSource") == true)
                    {
                        BindingSource bindingSource = (BindingSource)htbl["BindingSource"];
                        this.bindingSourceList.Position = bindingSource.Position;
                    }
                    else if (htbl["DataRow"] != null)
                    {
                        // Found by RowID value, not by object, so the row passed in only needs a
                        // matching key. A Hashtable returns null for a missing key, which is why
                        // the indexer test above cannot throw.
                        ExportExcelLocalDataSet.RPM_ExportExcelRow row = (ExportExcelLocalDataSet.RPM_ExportExcelRow)htbl["DataRow"];
                        ExportExcelLocalDataSet.RPM_ExportExcelDataTable t = (ExportExcelLocalDataSet.RPM_ExportExcelDataTable)row.Table;

                        this.bindingSourceList.Position = this.bindingSourceList.Find(t.RowIDColumn.ColumnName, row.RowID);
                    }

                }
                // Called only after the data source and position have been set.
                ret = base.OpenControl(formParams);
            }
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }

            return ret;
        }


        #region "Controls"
        /// <summary>
        /// コントロールセットを登録します。
        /// </summary>
        /// <param name="formParams">文字列{frmShow|frmEdit}</param>
        protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
            // The new set is stored under its ListName, replacing any set already held under that
            // name.
            base.RegisterFormControlSets(formParams);

            SELRIVANFormControlSet set = new SELRIVANFormControlSet();
            set.ListBindingSource = this.bindingSourceList;
            set.ListDataSet = this.dataSetList;
            // The layout control, with every editor inside it, is the one object listed for
            // read-only handling of this set.
            set.ControlReadOnlyObjects.Add(this.selrivanLayoutControl1);
            base.FormControlSets[set.ListName] = set;
        }

        /// <summary>
        /// フォームコントロールセットにイベントを付与します。
        /// </summary>
        /// <param name="set">SELRIVANFormControlSetインスタンス</param>
        protected override void SetFormControlEvent(SELRIVANFormControlSet set)
        {
            // Base wiring runs first. The handlers below are attached only for the set named
            // "Main".
            base.SetFormControlEvent(set);

            // 例外処理
            try
            {

                // コントロールセットの名前が"Main"の場合
                if (set.ListName == "Main")
                {
                    // Entries that are not BarButtonItem get no handler here, but they are still
                    // passed to ControlListEnabled with the rest of the list.
                    foreach (object obj in this.UploadButtons)
                    {
                        if (obj is BarButtonItem)
                        {
                            BarButtonItem button = (BarButtonItem)obj;
                            button.ItemClick += new ItemClickEventHandler(UploadButtons_ItemClick);
                        }
                    }

                    foreach (object obj in this.DownloadButtons)
                    {
                        if (obj is BarButtonItem)
                        {
                            BarButtonItem button = (BarButtonItem)obj;
                            button.ItemClick += new ItemClickEventHandler(DownloadButtons_ItemClick);
                        }
                    }
                }

            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// The base handles the delete result first. The control closes only when the delete worker
        /// ended with no error and was not cancelled, so a failed delete leaves it open.
        /// </summary>
        protected override void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.deleteWorker_RunWorkerCompleted(sender, e);

            try
            {
                // エラーもキャンセルもない場合
                if (e.Error == null && e.Cancelled == false)
                {
                    CloseMethod();
                }
            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// After the base defaults, a new row gets FormatTypeCode "Quote" and IsUsable true. If the
        /// row is not an RPM_ExportExcelRow the cast throws, the error is shown, and only the base
        /// defaults remain.
        /// </summary>
        protected override void SetDefaultValue(SELRIVANFormControlSet set, DataRow row)
        {
            base.SetDefaultValue(set, row);

            // 例外処理
            try
            {

                // 初期値を設定
                ExportExcelLocalDataSet.RPM_ExportExcelRow viewRow =
                    (ExportExcelLocalDataSet.RPM_ExportExcelRow)row;

                viewRow.FormatTypeCode = "Quote";
                viewRow.IsUsable = true;
            }
            // アプリケーション例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// メインコントロールの読み取り専用を設定します。
        /// </summary>
        /// <param name="readOnly">読み取り専用の場合は真</param>
        protected override void SetReadOnlyMainControls(bool readOnly)
        {
            // The base call runs first so that the forced setting on dataCode is the last one
            // applied, whatever readOnly asks for.
            base.SetReadOnlyMainControls(readOnly);

            // 例外処理
            try
            {
                // Keyは常に読み取り専用
                this.SetReadOnlyToMainObject(this.dataCode, true);
            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// In add mode neither upload nor download is offered, whatever the row holds.
        /// </summary>
        protected override void CompleteLoadDataForAddMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForAddMode(set);

            // 例外処理
            try
            {
                base.ControlListEnabled(set, this.UploadButtons, false);
                base.ControlListEnabled(set, this.DownloadButtons, false);
            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        protected override void CompleteLoadDataForViewMode(SELRIVANFormControlSet set) 
        {
            base.CompleteLoadDataForViewMode(set);

            // 例外処理
            try
            {
                // Casting null yields null, so an empty list reaches the checks below as row ==
                // null.
                ExportExcelLocalDataSet.RPM_ExportExcelRow row = 
                    (ExportExcelLocalDataSet.RPM_ExportExcelRow)
                                  this.GetMainCurrentRow();

                // With no current row neither file button is offered; otherwise upload is allowed
                // while viewing, and download only when the row actually holds template bytes.
                base.ControlListEnabled(set, this.UploadButtons, row != null);
                if (row != null && row.IsTemplateDataNull() == false)
                {
                    base.ControlListEnabled(set, this.DownloadButtons, true);
                }
                else
                {
                    base.ControlListEnabled(set, this.DownloadButtons, false);
                }

            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// In edit mode both lists are disabled too. Files are only moved while viewing.
        /// </summary>
        protected override void CompleteLoadDataForEditMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForEditMode(set);

            // 例外処理
            try
            {
                base.ControlListEnabled(set, this.UploadButtons, false);
                base.ControlListEnabled(set, this.DownloadButtons, false);
            }
            // 例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }


        #endregion

        #region "Commands"
        /// <summary>
        /// Buttons always start a non-overriding upload, so Override reaches the rule as false.
        /// </summary>
        private void UploadButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            UploadFile();
        }

        private void UploadFile()
        {
            UploadFile(false);
        }

        /// <summary>
        /// Runs on the UI thread. Checks for an existing template, asks for a file, disables the
        /// upload buttons and starts the worker. The buttons come back on only in
        /// uploadWorker_RunWorkerCompleted or in the catch below. The finally block resets the
        /// cursor as soon as the worker has started, not when it ends.
        /// </summary>
        private void UploadFile(bool isOverride)
        {
            // 例外処理
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SELRIVANFormControlSet set = this.GetMainFormControlSet();

                ExportExcelLocalDataSet.RPM_ExportExcelRow row =
                    (ExportExcelLocalDataSet.RPM_ExportExcelRow)
                               this.GetMainCurrentRow();

                if (row != null)
                {
                    // Short-circuit order: the question is asked only when TemplateData already
                    // holds bytes. Example: a row with bytes and a "No" answer ends here, with no
                    // file dialog.
                    if ((row.IsTemplateDataNull() == true) ||
                        ((row.IsTemplateDataNull() == false) &&
                         (base.QuestionMessageBox(SLMMessage.CONFIRM_ALREADYEXISTTEMPLATE) == DialogResult.Yes)))
                    {

                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            String tgtFile = openFileDialog1.FileName;

                            // Disabled before the worker starts, so a second click cannot begin a
                            // parallel upload on the same row.
                            base.ControlListEnabled(set, this.UploadButtons, false);

                            // These four keys are what uploadWorker_DoWork reads. "FileList"
                            // carries one path string, not a list.
                            Hashtable resultParams = new Hashtable();
                            resultParams["DataRow"] = row;
                            resultParams["SELRIVANFormControlSet"] = set;
                            resultParams["FileList"] = tgtFile;
                            resultParams["Override"] = isOverride;

                            // A fresh worker per upload. RunWorkerAsync returns at once and DoWork
                            // runs on a thread-pool thread.
                            BackgroundWorker worker = new BackgroundWorker();
                            worker.WorkerReportsProgress = true;
                            worker.WorkerSupportsCancellation = true;
                            worker.DoWork += new DoWorkEventHandler(this.uploadWorker_DoWork);
                            worker.ProgressChanged += new ProgressChangedEventHandler(this.uploadWorker_ProgressChanged);
                            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
                            worker.RunWorkerAsync(resultParams);
                        }
                    }
                }


            }
            // アプリケーション例外処理
            catch (Exception ex)
            {
                // Re-enables the buttons because they may already have been disabled when the
                // failure happened.
                SELRIVANFormControlSet set = this.GetMainFormControlSet();
                base.ControlListEnabled(set, this.UploadButtons, true);

                base.ErrorMessageBox(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs off the UI thread. It builds a detached work row with the bound row's original and
        /// current values, puts the file's bytes into it, and saves it through UserDataUpdate
        /// inside one transaction. The bound row is not touched here. If the rule is null or the
        /// path is empty or missing, e.Result stays the argument Hashtable, which has no "Result"
        /// key, so completion copies nothing back.
        /// </summary>
        protected virtual void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable resultParams = (Hashtable)e.Argument;

            // 例外処理
            try
            {
                if (resultParams != null)
                {
                    e.Result = e.Argument;

                    ExportExcelLocalDataSet.RPM_ExportExcelRow row =
                        resultParams.Contains("DataRow") ?
                            (ExportExcelLocalDataSet.RPM_ExportExcelRow)resultParams["DataRow"] : null;
                    SELRIVANFormControlSet set =
                       resultParams.Contains("SELRIVANFormControlSet") ?
                            (SELRIVANFormControlSet)resultParams["SELRIVANFormControlSet"] : null;
                    String tgtFile =
                        resultParams.Contains("FileList") ?
                            (String)resultParams["FileList"] : null;
                    // A missing "Override" key counts as false.
                    Boolean isOverride =
                        resultParams.Contains("Override") ?
                            (Boolean)resultParams["Override"] : false;
        
                    // ビジネスルールを取得します。
                    IMBCLocalBusinessRule vBizRule = this.GetLocalRule();

                    // ビジネスルールがNULLでない、かつファイルが存在する場合
                    if ((vBizRule != null) &&
                        (String.IsNullOrEmpty(tgtFile) == false) &&
                        (SELRIVANFileCommon.ExistFile(tgtFile) == true))
                    {
                        // コネクションを取得する。
                        IDbConnection dbConn = this.GetUpdateDBConnection(vBizRule);
                        // トランザクションを取得する。
                        IDbTransaction dbTran = this.GetUpdateDBTransaction(vBizRule, dbConn);

                        try
                        {
                            // Throws if the rule is not an ExportExcelLocalRule, which sends
                            // control to the rollback below.
                            ExportExcelLocalRule viewBizRule = (ExportExcelLocalRule)vBizRule;

                            ExportExcelLocalDataSet.RPM_ExportExcelRow rowWk = null;
                            // Clone copies structure, not rows. Cloning the whole data set when
                            // there is one brings its other tables and relations along. The work
                            // row always lives in a separate table, so nothing done to it touches
                            // the bound row.
                            if (row.Table.DataSet != null)
                            {
                                // ワーク用のデータセットをクローン
                                DataSet dsetWk = row.Table.DataSet.Clone();
                                DataTable tblWk = dsetWk.Tables[row.Table.TableName];
                                rowWk = (ExportExcelLocalDataSet.RPM_ExportExcelRow)tblWk.NewRow();
                            }
                            else
                            {
                                // ワーク用のデータテーブルをクローン
                                DataTable tblWk = row.Table.Clone();
                                rowWk = (ExportExcelLocalDataSet.RPM_ExportExcelRow)tblWk.NewRow();
                            }

                            // コピー先の元値退避
                            SELRIVANCommon.ConvertDataRow(row, rowWk, false, true, null, DataRowVersion.Original);

                            // 行を登録
                            rowWk.Table.Rows.Add(rowWk);
                            // The copy above takes the bound row's DataRowVersion.Original values.
                            // AcceptChanges fixes them as the work row's original values, and the
                            // copy below then marks it Modified with current values, giving
                            // UserDataUpdate the same original/current pair as the bound row.
                            rowWk.AcceptChanges();

                            // 元値から値をコピー
                            SELRIVANCommon.ConvertDataRow(row, rowWk);

                            // The whole file is read into memory and stored only in the work row.
                            Byte[] bytList = SELRIVANFileCommon.GetAllBytes(tgtFile);
                            rowWk.TemplateData = bytList;

                            // 更新処理
                            vBizRule.UserDataUpdate(this, dbConn, dbTran, rowWk, isOverride);

                            // Replacing e.Result with this table, whose "Result" key holds the
                            // work row, is what tells RunWorkerCompleted to copy the saved values
                            // back.
                            Hashtable rtnParams = new Hashtable();

                            rtnParams["Result"] = rowWk;
                            rtnParams["DataRow"] = row;
                            rtnParams["SELRIVANFormControlSet"] = set;

                            e.Result = rtnParams;

                            // トランザクションが存在する場合はコミット
                            if (dbTran != null)
                            {
                                // The connection is closed whether or not a transaction was
                                // obtained.
                                dbTran.Commit();
                            }
                            if ((dbConn != null) && (dbConn.State != ConnectionState.Closed))
                            {
                                dbConn.Close();
                            }

                        }
                        catch
                        {
                            // トランザクションが存在する場合はロールバックして例外を再処理
                            if (dbTran != null)
                            {
                                dbTran.Rollback();
                            }
                            if ((dbConn != null) && (dbConn.State != ConnectionState.Closed))
                            {
                                dbConn.Close();
                            }
                            // Rethrown after rollback and close so that the outer catch shows the
                            // error.
                            throw;
                        }
                    }
                }
            }
            // アプリケーション例外処理
            catch (Exception ex)
            {
                // This message box is raised from the worker thread. Because DoWork swallows
                // exceptions, RunWorkerCompleted sees no Error and still runs its normal path.
                base.ErrorMessageBox(ex);
            }
        }

        protected virtual void uploadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, here the UI
        /// thread, so touching the bound row and the buttons is done on that thread.
        /// </summary>
        protected virtual void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Hashtable rtnParams = (Hashtable)e.Result;

            // 例外処理
            try
            {

                Hashtable frmParams = this.FormParams.Codes;

                if (rtnParams != null)
                {
                    SELRIVANFormControlSet set = this.GetMainFormControlSet();

                    // 戻り値が取得できた場合
                    if (rtnParams.Contains("Result") == true)
                    {
                        // ワーク行から値をコピー
                        DataRow rowWk = (DataRow)rtnParams["Result"];
                        // Copying the work row back and accepting it leaves the bound row equal to
                        // what was saved, with no pending change. The new TemplateData is
                        // therefore not treated as an unsaved edit.
                        DataRow row = (DataRow)rtnParams["DataRow"];

                        // コピー
                        SELRIVANCommon.ConvertDataRow(rowWk, row);

                        // コミット
                        row.AcceptChanges();

                    }

                    // Re-enabled before CompleteLoadData runs, so any mode rule applied there has
                    // the last word.
                    base.ControlListEnabled(set, this.UploadButtons, true);
                    this.CompleteLoadData();
                }
            }
            // 例外処理
            catch (Exception ex)
            {
                SELRIVANFormControlSet set = this.GetMainFormControlSet();
                base.ControlListEnabled(set, this.UploadButtons, true);

                base.ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// Each click runs DownloadFile with no arguments.
        /// </summary>
        private void DownloadButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownloadFile();
        }

        /// <summary>
        /// Runs on the UI thread. The save dialog opens only when a row exists and its TemplateData
        /// is not null, because the &amp;&amp; checks stop at the first false. Only the download
        /// list is disabled while the worker runs.
        /// </summary>
        private void DownloadFile()
        {
            // 例外処理
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SELRIVANFormControlSet set = this.GetMainFormControlSet();

                ExportExcelLocalDataSet.RPM_ExportExcelRow row =
                    (ExportExcelLocalDataSet.RPM_ExportExcelRow)
                               this.GetMainCurrentRow();

                if ((row != null) && (row.IsTemplateDataNull() == false) && (saveFileDialog1.ShowDialog() == DialogResult.OK))
                {
                    String tgtFile = saveFileDialog1.FileName;

                    base.ControlListEnabled(set, this.DownloadButtons, false);

                    Hashtable resultParams = new Hashtable();
                    resultParams["DataRow"] = row;
                    resultParams["SELRIVANFormControlSet"] = set;
                    resultParams["FileList"] = tgtFile;

                    BackgroundWorker worker = new BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new DoWorkEventHandler(this.downloadWorker_DoWork);
                    worker.ProgressChanged += new ProgressChangedEventHandler(this.downloadWorker_ProgressChanged);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
                    worker.RunWorkerAsync(resultParams);

                }


            }
            // アプリケーション例外処理
            catch (Exception ex)
            {
                SELRIVANFormControlSet set = this.GetMainFormControlSet();
                base.ControlListEnabled(set, this.DownloadButtons, true);

                base.ErrorMessageBox(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs off the UI thread and does no database work. It reads TemplateData from the bound
        /// row and writes the bytes to the chosen path. When the path is empty or the bytes are
        /// null, e.Result stays the argument table and completion just re-enables the buttons.
        /// </summary>
        protected virtual void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable resultParams = (Hashtable)e.Argument;

            // 例外処理
            try
            {
                if (resultParams != null)
                {
                    e.Result = e.Argument;

                    ExportExcelLocalDataSet.RPM_ExportExcelRow row =
                        resultParams.Contains("DataRow") ?
                            (ExportExcelLocalDataSet.RPM_ExportExcelRow)resultParams["DataRow"] : null;
                    SELRIVANFormControlSet set =
                       resultParams.Contains("SELRIVANFormControlSet") ?
                            (SELRIVANFormControlSet)resultParams["SELRIVANFormControlSet"] : null;
                    String tgtFile =
                        resultParams.Contains("FileList") ?
                            (String)resultParams["FileList"] : null;

                    // ビジネスルールを取得します。
                    IMBCLocalBusinessRule vBizRule = this.GetLocalRule();

                    // ビジネスルールがNULLでない、かつテンプレートデータが存在する場合
                    if ((vBizRule != null) &&
                        (String.IsNullOrEmpty(tgtFile) == false) &&
                        (row.IsTemplateDataNull() == false))
                    {

                        Byte[] bytList = row.TemplateData;

                        // The save dialog keeps its default OverwritePrompt, so the user has
                        // already confirmed replacing an existing file.
                        SELRIVANFileCommon.WriteAllBytes(tgtFile, bytList);

                        Hashtable rtnParams = new Hashtable();

                        rtnParams["FileList"] = tgtFile;
                        rtnParams["DataRow"] = row;
                        rtnParams["SELRIVANFormControlSet"] = set;

                        e.Result = rtnParams;
                    }
                }
            }
            // アプリケーション例外処理
            catch (Exception ex)
            {
                base.ErrorMessageBox(ex);
            }
        }

        protected virtual void downloadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the upload completion, this changes no row. It only re-enables the download
        /// buttons and reloads.
        /// </summary>
        protected virtual void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Hashtable rtnParams = (Hashtable)e.Result;

            // 例外処理
            try
            {

                Hashtable frmParams = this.FormParams.Codes;

                if (rtnParams != null)
                {
                    SELRIVANFormControlSet set = this.GetMainFormControlSet();

                    String tgtFile =
                        rtnParams.Contains("FileList") ?
                            (String)rtnParams["FileList"] : null;

                    base.ControlListEnabled(set, this.DownloadButtons, true);
                    this.CompleteLoadData();
                }
            }
            // 例外処理
            catch (Exception ex)
            {
                SELRIVANFormControlSet set = this.GetMainFormControlSet();
                base.ControlListEnabled(set, this.DownloadButtons, true);

                base.ErrorMessageBox(ex);
            }
        }
        #endregion

        #endregion

        #region "Designer"
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit2;
        /// <summary>
        /// Single binding point for every editor. OpenControl may replace its DataSource and move
        /// its Position.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceList;
        /// <summary>
        /// The designer creates an empty ExportExcelLocalDataSet here. OpenControl may replace it
        /// with the caller's data set.
        /// </summary>
        private SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM.ExportExcelLocalDataSet dataSetList;
        /// <summary>
        /// Bound to ExportExcelCode and kept read-only in every mode by SetReadOnlyMainControls.
        /// </summary>
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl4;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl5;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl6;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl7;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl selrivanLabelControl8;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit2;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit4;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit3;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit4;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit5;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit5;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit6;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit7;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit6;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit8;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit9;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit selrivanSpinEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit selrivanCheckEdit1;
        private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit selrivanMemoEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Limited to *.xls, the only pattern in its filter.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // components is never set by the designer code, so in practice only base.Dispose
            // releases anything.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 600×400 layout that fills the control. It holds code, template name, usability
        /// check and remark editors, plus a 5×5 table giving sheet name, max X, max Y and item
        /// count for the main, header, detail and second detail sheets. Every editor binds to a
        /// bindingSourceList column. TemplateData has no editor, so it changes only through the
        /// upload worker. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so
        /// that properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.selrivanMemoEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.bindingSourceList = new System.Windows.Forms.BindingSource();
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM.ExportExcelLocalDataSet();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.selrivanLabelControl2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl6 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl7 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanLabelControl8 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANLabelControl();
            this.selrivanTextEdit3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanSpinEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanTextEdit4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanSpinEdit3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanTextEdit5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanSpinEdit5 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit6 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit7 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanTextEdit6 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanSpinEdit8 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit9 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanSpinEdit10 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANSpinEdit();
            this.selrivanTextEdit2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.dataCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanCheckEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanCheckEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.Controls.Add(this.selrivanMemoEdit1);
            this.selrivanLayoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit2);
            this.selrivanLayoutControl1.Controls.Add(this.dataCode);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanCheckEdit1);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(600, 400);
            this.selrivanLayoutControl1.TabIndex = 0;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // selrivanMemoEdit1
            // 
            this.selrivanMemoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Remark", true));
            this.selrivanMemoEdit1.Location = new System.Drawing.Point(12, 182);
            this.selrivanMemoEdit1.Name = "selrivanMemoEdit1";
            this.selrivanMemoEdit1.Properties.MaxLength = 536870911;
            this.selrivanMemoEdit1.Size = new System.Drawing.Size(576, 206);
            this.selrivanMemoEdit1.StyleController = this.selrivanLayoutControl1;
            this.selrivanMemoEdit1.TabIndex = 5;
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "RPM_ExportExcel";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "ExportExcelLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl7, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.selrivanLabelControl8, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.selrivanTextEdit3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.selrivanTextEdit4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit4, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.selrivanTextEdit5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit5, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit6, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit7, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.selrivanTextEdit6, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit8, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit9, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.selrivanSpinEdit10, 4, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 62);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(442, 99);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // selrivanLabelControl2
            // 
            this.selrivanLabelControl2.Location = new System.Drawing.Point(3, 41);
            this.selrivanLabelControl2.Name = "selrivanLabelControl2";
            this.selrivanLabelControl2.Size = new System.Drawing.Size(50, 13);
            this.selrivanLabelControl2.TabIndex = 8;
            this.selrivanLabelControl2.Text = "ヘッダ情報";
            // 
            // selrivanLabelControl1
            // 
            this.selrivanLabelControl1.Location = new System.Drawing.Point(3, 22);
            this.selrivanLabelControl1.Name = "selrivanLabelControl1";
            this.selrivanLabelControl1.Size = new System.Drawing.Size(48, 13);
            this.selrivanLabelControl1.TabIndex = 4;
            this.selrivanLabelControl1.Text = "基本情報";
            // 
            // selrivanLabelControl3
            // 
            this.selrivanLabelControl3.Location = new System.Drawing.Point(3, 60);
            this.selrivanLabelControl3.Name = "selrivanLabelControl3";
            this.selrivanLabelControl3.Size = new System.Drawing.Size(48, 13);
            this.selrivanLabelControl3.TabIndex = 12;
            this.selrivanLabelControl3.Text = "詳細情報";
            // 
            // selrivanLabelControl4
            // 
            this.selrivanLabelControl4.Location = new System.Drawing.Point(3, 79);
            this.selrivanLabelControl4.Name = "selrivanLabelControl4";
            this.selrivanLabelControl4.Size = new System.Drawing.Size(113, 14);
            this.selrivanLabelControl4.TabIndex = 17;
            this.selrivanLabelControl4.Text = "詳細情報(2枚目以降)";
            // 
            // selrivanLabelControl5
            // 
            this.selrivanLabelControl5.Location = new System.Drawing.Point(122, 3);
            this.selrivanLabelControl5.Name = "selrivanLabelControl5";
            this.selrivanLabelControl5.Size = new System.Drawing.Size(68, 13);
            this.selrivanLabelControl5.TabIndex = 0;
            this.selrivanLabelControl5.Text = "Excelシート名";
            // 
            // selrivanLabelControl6
            // 
            this.selrivanLabelControl6.Location = new System.Drawing.Point(248, 3);
            this.selrivanLabelControl6.Name = "selrivanLabelControl6";
            this.selrivanLabelControl6.Size = new System.Drawing.Size(31, 13);
            this.selrivanLabelControl6.TabIndex = 1;
            this.selrivanLabelControl6.Text = "最大X";
            // 
            // selrivanLabelControl7
            // 
            this.selrivanLabelControl7.Location = new System.Drawing.Point(304, 3);
            this.selrivanLabelControl7.Name = "selrivanLabelControl7";
            this.selrivanLabelControl7.Size = new System.Drawing.Size(32, 13);
            this.selrivanLabelControl7.TabIndex = 2;
            this.selrivanLabelControl7.Text = "最大Y";
            // 
            // selrivanLabelControl8
            // 
            this.selrivanLabelControl8.Location = new System.Drawing.Point(360, 3);
            this.selrivanLabelControl8.Name = "selrivanLabelControl8";
            this.selrivanLabelControl8.Size = new System.Drawing.Size(76, 13);
            this.selrivanLabelControl8.TabIndex = 3;
            this.selrivanLabelControl8.Text = "詳細データ件数";
            // 
            // selrivanTextEdit3
            // 
            this.selrivanTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SheetName", true));
            this.selrivanTextEdit3.Location = new System.Drawing.Point(122, 22);
            this.selrivanTextEdit3.Name = "selrivanTextEdit3";
            this.selrivanTextEdit3.Properties.MaxLength = 255;
            this.selrivanTextEdit3.Size = new System.Drawing.Size(120, 21);
            this.selrivanTextEdit3.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit3.TabIndex = 5;
            // 
            // selrivanSpinEdit1
            // 
            this.selrivanSpinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SheetMaxX", true));
            this.selrivanSpinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit1.EnterMoveNextControl = false;
            this.selrivanSpinEdit1.Location = new System.Drawing.Point(248, 22);
            this.selrivanSpinEdit1.Name = "selrivanSpinEdit1";
            this.selrivanSpinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit1.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit1.TabIndex = 6;
            // 
            // selrivanSpinEdit2
            // 
            this.selrivanSpinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SheetMaxY", true));
            this.selrivanSpinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit2.EnterMoveNextControl = false;
            this.selrivanSpinEdit2.Location = new System.Drawing.Point(304, 22);
            this.selrivanSpinEdit2.Name = "selrivanSpinEdit2";
            this.selrivanSpinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit2.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit2.TabIndex = 7;
            // 
            // selrivanTextEdit4
            // 
            this.selrivanTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "HeaderSheetName", true));
            this.selrivanTextEdit4.Location = new System.Drawing.Point(122, 41);
            this.selrivanTextEdit4.Name = "selrivanTextEdit4";
            this.selrivanTextEdit4.Properties.MaxLength = 255;
            this.selrivanTextEdit4.Size = new System.Drawing.Size(120, 21);
            this.selrivanTextEdit4.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit4.TabIndex = 9;
            // 
            // selrivanSpinEdit3
            // 
            this.selrivanSpinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "HeaderSheetMaxX", true));
            this.selrivanSpinEdit3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit3.EnterMoveNextControl = false;
            this.selrivanSpinEdit3.Location = new System.Drawing.Point(248, 41);
            this.selrivanSpinEdit3.Name = "selrivanSpinEdit3";
            this.selrivanSpinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit3.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit3.TabIndex = 10;
            // 
            // selrivanSpinEdit4
            // 
            this.selrivanSpinEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "HeaderSheetMaxY", true));
            this.selrivanSpinEdit4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit4.EnterMoveNextControl = false;
            this.selrivanSpinEdit4.Location = new System.Drawing.Point(304, 41);
            this.selrivanSpinEdit4.Name = "selrivanSpinEdit4";
            this.selrivanSpinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit4.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit4.TabIndex = 11;
            // 
            // selrivanTextEdit5
            // 
            this.selrivanTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheetName", true));
            this.selrivanTextEdit5.Location = new System.Drawing.Point(122, 60);
            this.selrivanTextEdit5.Name = "selrivanTextEdit5";
            this.selrivanTextEdit5.Properties.MaxLength = 255;
            this.selrivanTextEdit5.Size = new System.Drawing.Size(120, 21);
            this.selrivanTextEdit5.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit5.TabIndex = 13;
            // 
            // selrivanSpinEdit5
            // 
            this.selrivanSpinEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheetMaxX", true));
            this.selrivanSpinEdit5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit5.EnterMoveNextControl = false;
            this.selrivanSpinEdit5.Location = new System.Drawing.Point(248, 60);
            this.selrivanSpinEdit5.Name = "selrivanSpinEdit5";
            this.selrivanSpinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit5.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit5.TabIndex = 14;
            // 
            // selrivanSpinEdit6
            // 
            this.selrivanSpinEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheetMaxY", true));
            this.selrivanSpinEdit6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit6.EnterMoveNextControl = false;
            this.selrivanSpinEdit6.Location = new System.Drawing.Point(304, 60);
            this.selrivanSpinEdit6.Name = "selrivanSpinEdit6";
            this.selrivanSpinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit6.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit6.TabIndex = 15;
            // 
            // selrivanSpinEdit7
            // 
            this.selrivanSpinEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MaxItems", true));
            this.selrivanSpinEdit7.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit7.EnterMoveNextControl = false;
            this.selrivanSpinEdit7.Location = new System.Drawing.Point(360, 60);
            this.selrivanSpinEdit7.Name = "selrivanSpinEdit7";
            this.selrivanSpinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit7.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit7.TabIndex = 16;
            // 
            // selrivanTextEdit6
            // 
            this.selrivanTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheetName2", true));
            this.selrivanTextEdit6.Location = new System.Drawing.Point(122, 79);
            this.selrivanTextEdit6.Name = "selrivanTextEdit6";
            this.selrivanTextEdit6.Properties.MaxLength = 255;
            this.selrivanTextEdit6.Size = new System.Drawing.Size(120, 21);
            this.selrivanTextEdit6.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit6.TabIndex = 18;
            // 
            // selrivanSpinEdit8
            // 
            this.selrivanSpinEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheet2MaxX", true));
            this.selrivanSpinEdit8.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit8.EnterMoveNextControl = false;
            this.selrivanSpinEdit8.Location = new System.Drawing.Point(248, 79);
            this.selrivanSpinEdit8.Name = "selrivanSpinEdit8";
            this.selrivanSpinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit8.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit8.TabIndex = 19;
            // 
            // selrivanSpinEdit9
            // 
            this.selrivanSpinEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DetailSheet2MaxY", true));
            this.selrivanSpinEdit9.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit9.EnterMoveNextControl = false;
            this.selrivanSpinEdit9.Location = new System.Drawing.Point(304, 79);
            this.selrivanSpinEdit9.Name = "selrivanSpinEdit9";
            this.selrivanSpinEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit9.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit9.TabIndex = 20;
            // 
            // selrivanSpinEdit10
            // 
            this.selrivanSpinEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "MaxItems2", true));
            this.selrivanSpinEdit10.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.selrivanSpinEdit10.EnterMoveNextControl = false;
            this.selrivanSpinEdit10.Location = new System.Drawing.Point(360, 79);
            this.selrivanSpinEdit10.Name = "selrivanSpinEdit10";
            this.selrivanSpinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selrivanSpinEdit10.Size = new System.Drawing.Size(50, 21);
            this.selrivanSpinEdit10.TabIndex = 21;
            // 
            // selrivanTextEdit2
            // 
            this.selrivanTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "TemplateFileName", true));
            this.selrivanTextEdit2.Location = new System.Drawing.Point(94, 37);
            this.selrivanTextEdit2.Name = "selrivanTextEdit2";
            this.selrivanTextEdit2.Properties.MaxLength = 255;
            this.selrivanTextEdit2.Size = new System.Drawing.Size(263, 21);
            this.selrivanTextEdit2.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit2.TabIndex = 2;
            // 
            // dataCode
            // 
            this.dataCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "ExportExcelCode", true));
            this.dataCode.Location = new System.Drawing.Point(94, 12);
            this.dataCode.Name = "dataCode";
            this.dataCode.Properties.MaxLength = 50;
            this.dataCode.Size = new System.Drawing.Size(263, 21);
            this.dataCode.StyleController = this.selrivanLayoutControl1;
            this.dataCode.TabIndex = 1;
            this.dataCode.TabStop = false;
            // 
            // selrivanCheckEdit1
            // 
            this.selrivanCheckEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "IsUsable", true));
            this.selrivanCheckEdit1.Location = new System.Drawing.Point(458, 142);
            this.selrivanCheckEdit1.Name = "selrivanCheckEdit1";
            this.selrivanCheckEdit1.Properties.Caption = "使用可";
            this.selrivanCheckEdit1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.selrivanCheckEdit1.Size = new System.Drawing.Size(117, 19);
            this.selrivanCheckEdit1.StyleController = this.selrivanLayoutControl1;
            this.selrivanCheckEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 400);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dataCode;
            this.layoutControlItem1.CustomizationFormText = "コード";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 25);
            this.layoutControlItem1.Text = "コード";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.selrivanTextEdit2;
            this.layoutControlItem2.CustomizationFormText = "テンプレート名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(349, 25);
            this.layoutControlItem2.Text = "テンプレート名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel1;
            this.layoutControlItem3.CustomizationFormText = "テンプレート情報";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(446, 103);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(446, 103);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(446, 103);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "テンプレート情報";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.selrivanMemoEdit1;
            this.layoutControlItem4.CustomizationFormText = "コメント";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(580, 227);
            this.layoutControlItem4.Text = "コメント";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(567, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 153);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.selrivanCheckEdit1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(446, 130);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(121, 23);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(446, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(121, 80);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(349, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(218, 50);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xls";
            this.openFileDialog1.Filter = "MS Excel ファイル|*.xls";
            this.openFileDialog1.Title = "Excelテンプレートファイルの登録";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "MS Excel ファイル|*.xls";
            this.saveFileDialog1.Title = "Excelテンプレートファイルの参照";
            // 
            // ExportExcelDataControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanLayoutControl1);
            this.Name = "ExportExcelDataControl";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanSpinEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanCheckEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
