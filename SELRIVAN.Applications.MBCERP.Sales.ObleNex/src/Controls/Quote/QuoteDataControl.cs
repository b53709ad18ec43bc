/*
 * Shows a quote's basic fields above a nested QuoteHeaderDataControl and ties the two together.
 * The header's register event adds this control's toolbar buttons to the header's main set, any
 * header action re-runs Find here, and each move in the quote list passes the current SLM_Quote
 * row to the header through SetParentRow. OpenControl takes the caller's dataset, position and
 * lookup sources before the base setup runs. Of the four load modes handled here, only view mode
 * enables the template, copy and export items. Excel export and quote copy each collect their
 * inputs on the UI thread into a Hashtable and run on a BackgroundWorker, keeping their button
 * disabled until the completion handler turns it back on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.CMP;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces;

using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons;
using System.Collections;

using SELRIVAN.Commons.ElreVel.Datasets;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    /// <summary>
    /// [ID:0000441] 見積_予算_経費データ入力
    /// </summary>
    public partial class QuoteDataControl : MBCDBControlBase
    {
        private string HEADER_LISTNAME = "Header";
        /// <summary>
        /// Keys of the Hashtable handed to exportWorker_DoWork. The copy worker reuses the three
        /// DataSet keys, but stores a quote row, a header row and a detail table under them instead
        /// of datasets.
        /// </summary>
        private string FORMATROW_FIELD = "FormatRow";
        private string FILENAME_FIELD = "FileName";
        private string DATASET1_FIELD = "DataSet1";
        private string DATASET2_FIELD = "DataSet2";
        private string DATASET3_FIELD = "DataSet3";
        #region initialize
        public QuoteDataControl()
        {
            // InitializeComponent has to run first because it creates headerControl and the
            // version buttons that are wired below.
            InitializeComponent();

            try
            {
                headerControl.OnRegister += new SELRIVANFormControlRegisterEventHandler(headerControl_OnRegister);
                headerControl.OnAction += new SELRIVANFormControlActionEventHandler(headerControl_OnAction);

                // The version buttons sit on this control's toolbar, but they are given to the
                // header control, which then decides their behaviour and enabled state.
                headerControl.GotoMainVersionButtons.Add(barGoToMainversion);
                headerControl.ChangeMainVersionButtons.Add(barChangeMainVersion);
                headerControl.CopyVersionButtons.Add(barCopyVersion);
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }

        #region "header"
        //見積書作成ヘッダの任意のアクションで起こるイベント。 基本的にFindを行う。
        private void headerControl_OnAction(object sender, SELRIVANFormControlActionEventArgs e)
        {
            try
            {
                // Every header action, whatever its kind, reloads this control's main set with the
                // filters that GetFindDataSet builds.
                Find(GetMainFormControlSet());
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        /// <summary>
        /// Replaces the base completion handler, and the base version is not called. The worker
        /// result is expected to be a Hashtable with the control set under "SELRIVANFormControlSet"
        /// and the loaded rows under "Result". Either key may be missing, in which case its local
        /// is null.
        /// </summary>
        protected override void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable returnObj = (Hashtable)e.Result;

                if (returnObj != null)
                {
                    SELRIVANFormControlSet set = returnObj.Contains("SELRIVANFormControlSet") ?
                        (SELRIVANFormControlSet)returnObj["SELRIVANFormControlSet"] : null;

                    DataSet resultDataSet = returnObj.Contains("Result") ? (DataSet)returnObj["Result"] : null;

                    if (set != null)
                    {
                        // Find buttons are turned back on before the merge, so they come back even
                        // if the merge below fails.
                        this.ControlListEnabled(set, set.FindButtons, true);
                    }

                    if (set.ListBindingSource != null &&
                        resultDataSet != null)
                    {
                        DataSet ds = (DataSet)set.ListBindingSource.DataSource;
                        string dataMember = set.ListBindingSource.DataMember;

                        // Merge folds the fetched rows into the dataset the list is bound to, so
                        // the bindings stay attached. AcceptChanges then marks every row
                        // Unchanged, so the freshly loaded data does not count as a pending edit.
                        ds.Merge(resultDataSet);
                        ds.AcceptChanges();
                        CompleteLoadData(set);
                    }
                }
                // This runs after every completed find that did not throw, including one that
                // returned no Hashtable, so the header always resyncs its current version.
                headerControl.InitHeaderDataCurrentVersion();
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        #endregion
        #endregion

        #region override methods
        public override bool CheckPermission
        {
            get
            {
                // Hard-wired to false whatever the base class would report.
                return false;
            }
        }

        public override IMBCLocalBusinessRule GetLocalRule()
        {
            // The rule is created by name. copyQuoteWorker_DoWork casts the result to
            // QuoteLocalRule, so the registered type must be that class or one derived from it.
            return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
        }
        #endregion
        /// <summary>
        /// 画面表示時の初期処理(最初に1回しか通らない処理)
        /// </summary>
        /// <param name="formParams"></param>
        /// <returns></returns>
        public override bool OpenControl(SELRIVANFormControlParams formParams)
        {
            bool ret = false;
            try
            {
                Hashtable codes = formParams.Codes;

                // The settings object is created with the false flag, and it is used only when it
                // also implements ISLMSettings. Without it, the designer layout is kept.
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
                if (settings != null && settings is ISLMSettings)
                {
                    ISLMSettings quoteSettings = (ISLMSettings)settings;
                    if (!string.IsNullOrEmpty(quoteSettings.QuoteDataControlLayout))
                    {
                        SELRIVANFormCommon.SetLayoutXML(this, selrivanLayoutControl1,
                            quoteSettings.QuoteDataControlLayout);
                    }
                }

                // In Add mode the designer's empty dataset and default position are kept. Every
                // other mode may adopt the caller's data.
                if (formParams.FormMode != SELRIVANCommon.FormModeEnum.Add)
                {
                    if (codes.Contains("DataSet"))
                    {
                        QuoteLocalDataSet ds = (QuoteLocalDataSet)codes["DataSet"];
                        // Swaps in the caller's QuoteLocalDataSet. The edits on this control then
                        // act on the same rows the caller lists.
                        this.dataSetList = ds;
                        this.bindingSourceList.DataSource = this.dataSetList;
                    }
                    // A caller's BindingSource takes priority: its position is copied as an index,
                    // which assumes both sources list rows in the same order. A DataRow is
                    // consulted only when no BindingSource was given. The Hashtable indexer yields
                    // null for a missing key, so a missing key does not throw.
                    if (codes.Contains("BindingSource"))
                    {
                        BindingSource bs = (BindingSource)codes["BindingSource"];
                        this.bindingSourceList.Position = bs.Position;
                    }
                    else if (codes["DataRow"] != null)
                    {
                        QuoteLocalDataSet.SLM_QuoteRow row =
                            (QuoteLocalDataSet.SLM_QuoteRow)codes["DataRow"];
                        QuoteLocalDataSet.SLM_QuoteDataTable dt =
                            (QuoteLocalDataSet.SLM_QuoteDataTable)row.Table;

                        // Find returns -1 when no row has this RowID, and the position is then
                        // left where it was. For example, RowID 42 at index 3 moves the list to
                        // row 3.
                        int pos = this.bindingSourceList.Find(dt.RowIDColumn.ColumnName, row.RowID);
                        if (pos != -1)
                        {
                            this.bindingSourceList.Position = this.bindingSourceList.Find(dt.RowIDColumn.ColumnName, row.RowID);
                        }
                    }
                }

                // The lookups are rebound after the DataSet fields are replaced, because the
                // binding sources would otherwise keep pointing at the designer's empty instances.
                employeeLocalDataSet1 = SLMFormCommon.GetEmployeeDatSet(this);
                employeeBindingSource1.DataSource = employeeLocalDataSet1;

                this.statusDataSet = SLMFormCommon.GetUniversalDatSet(this, "Quote_Status");
                this.statusBindingSource.DataSource = this.statusDataSet;

                // ExportExcelBindingSource is never created in InitializeComponent. A caller must
                // assign it before OpenControl, or this line throws and OpenControl returns false.
                ExportExcelBindingSource.DataSource = SLMFormCommon.GetExportExcelDatSet(this, "Quote");

                // The base setup runs last. Its return value is the result, and any exception
                // above leaves ret false after the error box.
                ret = base.OpenControl(formParams);

            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
            return ret;
        }
        
        protected override void MBCDBControlBase_Load(object sender, EventArgs e)
        {
            try
            {
                // The base load runs first. The saved dock height is applied only when it is
                // positive, and the panel keeps its current width.
                base.MBCDBControlBase_Load(sender, e);

                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
                if (settings != null && settings is ISLMSettings)
                {
                    ISLMSettings quoteSettings = (ISLMSettings)settings;
                    if (quoteSettings.QuoteDataDock1Height > 0)
                    {
                        this.dockPanel1.Size = new Size(dockPanel1.Width, quoteSettings.QuoteDataDock1Height);
                    }
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }

        protected override string GetFormTitleFormat()
        {
            return SLMMessage.ITEM_QUOTEDATAFORM_TITLEFORMAT;
        }

        #region "レジスト"
        /// <summary>
        /// フォームコントロールセットのレジスト
        /// </summary>
        protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
            base.RegisterFormControlSets(formParams);

            // The set registers this control's quote list and dataset. Adding the layout control
            // to ControlReadOnlyObjects lets the base mode handling lock or unlock every editor
            // inside it together.
            SELRIVANFormControlSet set = new SELRIVANFormControlSet();

            set.ListBindingSource = this.bindingSourceList;
            set.ListDataSet = this.dataSetList;
            set.ControlReadOnlyObjects.Add(selrivanLayoutControl1);
            // The set is stored under its own ListName. SetFormControlEvent and AddMethod act only
            // when that name is "Main".
            this.FormControlSets[set.ListName] = set;
        }
        /// <summary>
        /// Raised by headerControl during its registration, and the sender is cast to
        /// MBCDBControlBase. The buttons on this control's toolbar join the header's main set, not
        /// this control's set, so new, save, delete and navigation act on the header's data.
        /// </summary>
        private void headerControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
        {
            MBCDBControlBase ctrl = (MBCDBControlBase)sender;
            SELRIVANFormControlSet mainSet = ctrl.GetMainFormControlSet();
            if (mainSet != null)
            {
                mainSet.NewButtons.Add(this.barNew);
                mainSet.AddButtons.Add(this.barAdd);
                mainSet.UpdateButtons.Add(this.barUpdate);
                mainSet.DeleteButtons.Add(this.barDelete);
                mainSet.EditButtons.Add(this.barEdit);
                mainSet.CancelButtons.Add(this.barCancel);

                mainSet.MoveFirstButtons.Add(this.barFirst);
                mainSet.MovePreviousButtons.Add(this.barPrevious);
                mainSet.MoveNextButtons.Add(this.barNext);
                mainSet.MoveLastButtons.Add(this.barLast);
                mainSet.BindingSourcePositionControls.Add(this.barBindingSourcePosition);
                mainSet.BindingSourceCountControls.Add(this.barBindingSourceCount);
            }
        }
        #endregion

        #region 戻る
        /// <summary>
        /// コントロールセットに任意のイベントを設定
        /// </summary>
        /// <param name="set">任意のフォームコントロールセット</param>
        protected override void SetFormControlEvent(SELRIVANFormControlSet set)
        {
            base.SetFormControlEvent(set);
            try
            {
                // The three bar properties are not created in InitializeComponent. They stay null
                // until a caller assigns them, which is why each handler is attached only when its
                // item exists.
                if (set.ListName == "Main")
                {
                    if (this.BarCopyQuote != null)
                        this.BarCopyQuote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarCopyQuote_ItemClick);
                    if (this.BarExport != null)
                        this.BarExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarExport_ItemClick);
                }
            }
            catch (Exception err)
            {
                this.ErrorMessageBox(err);
            }
        }
        protected override void SetReadOnlyMainControls(bool readOnly)
        {
            // The quote code and the editor bound to UpdateDate are forced read-only after the
            // base applies the requested state, so they never become editable even when readOnly
            // is false.
            base.SetReadOnlyMainControls(readOnly);

            try
            {
                SetReadOnlyToMainObject(this.dataQuoteCode, true);
                SetReadOnlyToMainObject(this.dataLastIssueDate, true);
            }
            catch (Exception err)
            {
                this.ErrorMessageBox(err);
            }
        }
        protected override void CompleteLoadDataForAddMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForAddMode(set);

            // Add mode: the Cancel buttons are off, and the template, copy and export items are
            // off because there is no saved quote to work on yet.
            this.ControlListEnabled(set, set.CancelButtons, false);
            this.ControlEnabled(set, this.BarTemplate, false);
            this.ControlEnabled(set, this.BarCopyQuote, false);
            this.ControlEnabled(set, this.BarExport, false);
        }
        protected override void CompleteLoadDataForViewMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForViewMode(set);

            // View mode is the only one here that enables the template, copy and export items,
            // with Cancel off.
            this.ControlListEnabled(set, set.CancelButtons, false);
            this.ControlEnabled(set, this.BarTemplate, true);
            this.ControlEnabled(set, this.BarCopyQuote, true);
            this.ControlEnabled(set, this.BarExport, true);
        }
        protected override void CompleteLoadDataForEditMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForEditMode(set);

            // Edit mode turns Cancel on and the copy and export tools off, so the unsaved edits
            // are not copied or exported.
            this.ControlListEnabled(set, set.CancelButtons, true);
            this.ControlEnabled(set, this.BarTemplate, false);
            this.ControlEnabled(set, this.BarCopyQuote, false);
            this.ControlEnabled(set, this.BarExport, false);
        }
        protected override void CompleteLoadDataForDisableMode(SELRIVANFormControlSet set)
        {
            base.CompleteLoadDataForDisableMode(set);

            // Disabled mode switches off Cancel and all three tools.
            this.ControlListEnabled(set, set.CancelButtons, false);
            this.ControlEnabled(set, this.BarTemplate, false);
            this.ControlEnabled(set, this.BarCopyQuote, false);
            this.ControlEnabled(set, this.BarExport, false);
        }
        #endregion

        #region "新規"
        /// <summary>
        /// Starts a new entry on the main set through the base NewMethod and does nothing when no
        /// main set exists. The overload below also passes preset codes to NewMethod.
        /// </summary>
        public void NewItem()
        {
            try
            {
                SELRIVANFormControlSet set = GetMainFormControlSet();

                if (set != null)
                {                   
                    this.NewMethod(set);
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        public void NewItem(Hashtable codes)
        {
            try
            {
                SELRIVANFormControlSet set = GetMainFormControlSet();

                if (set != null)
                {
                    this.NewMethod(set, codes);
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }

        private void barNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // New does not create a quote row here. It hands the current quote to the header
                // control, so the new entry is made at the header level under that quote.
                QuoteLocalDataSet.SLM_QuoteRow row =
                    (QuoteLocalDataSet.SLM_QuoteRow)GetMainCurrentRow();

                this.headerControl.SetParentRow(row, false);
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        #endregion

        #region "Find"
        /// <summary>
        /// Builds the query used to reload the current quote: three Equal filters on CD, CD2 and
        /// QuoteCode, each compared with null when the column is null. For example, CD "A", CD2
        /// null and QuoteCode "Q1" give filters A, null and Q1, so all three filters are always
        /// present.
        /// </summary>
        protected override SELRIVANQueryDataSet GetFindDataSet()
        {
            SELRIVANQueryDataSet queryDataSet = new SELRIVANQueryDataSet();

            QuoteLocalDataSet.SLM_QuoteRow currentRow = (QuoteLocalDataSet.SLM_QuoteRow)GetMainCurrentRow();

            QuoteLocalDataSet.SLM_QuoteDataTable dt = (QuoteLocalDataSet.SLM_QuoteDataTable)currentRow.Table;

            if (!currentRow.IsCDNull())
            {
                queryDataSet.AddFilter(dt.CDColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, currentRow.CD);
            }
            else
            {
                queryDataSet.AddFilter(dt.CDColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, null);
            }
            if (!currentRow.IsCD2Null())
            {
                queryDataSet.AddFilter(dt.CD2Column.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, currentRow.CD2);
            }
            else
            {
                queryDataSet.AddFilter(dt.CD2Column.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, null);
            }
            if (!currentRow.IsQuoteCodeNull())
            {
                queryDataSet.AddFilter(dt.QuoteCodeColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, currentRow.QuoteCode);
            }
            else
            {
                queryDataSet.AddFilter(dt.QuoteCodeColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, null);
            }

            return queryDataSet;
        }
        #endregion

        #region "Valid"
        /// <summary>
        /// Every row passes validation. A row that is not an SLM_QuoteRow makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override bool IsValid(SELRIVANFormControlSet set, bool isMoveFocus, DataRow row)
        {
            bool ret = true;

            QuoteLocalDataSet.SLM_QuoteRow currentRow = (QuoteLocalDataSet.SLM_QuoteRow)row;
            QuoteLocalDataSet.SLM_QuoteDataTable dt = (QuoteLocalDataSet.SLM_QuoteDataTable)currentRow.Table;            

            return ret;
        }
        #endregion


        #region "Add"
        protected override void AddMethod(SELRIVANFormControlSet set)
        {            
            try
            {
                // Only the main quote set is saved here. An add on any other set does nothing.
                if (set.ListName == "Main")
                {
                    base.AddMethod(set);                   
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        protected override void addWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The base completion runs first. Only after a successful save that was not cancelled
            // is the header reopened in Edit mode, with its parent codes and DataRow set to the
            // just-saved quote row.
            base.addWorker_RunWorkerCompleted(sender, e);
            try
            {
                if (e.Error == null && !e.Cancelled)
                {

                    QuoteLocalDataSet.SLM_QuoteRow currentRow = (QuoteLocalDataSet.SLM_QuoteRow)GetMainCurrentRow();

                    SELRIVANFormControlParams formParams = new SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum.Edit,
                        this.headerControl.ParentParams.Codes);
                    formParams.Codes["DataRow"] = currentRow;

                    this.headerControl.OpenControl(formParams);
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        #endregion

        #region "Delete"
        /// <summary>
        /// Replaces the base handler, which is not called. After a successful delete the whole
        /// control closes instead of moving to another row.
        /// </summary>
        protected override void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null && !e.Cancelled)
                {
                    this.CloseMethod();
                }
            }
            catch (Exception err)
            {
                this.ErrorMessageBox(err);
            }
        }
        #endregion

        #region "BindingSource"
        protected override void BindingSourcePositionChange(SELRIVANFormControlSet set, object sender)
        {
            // The base moves first. After that, for the main list, the header is pointed at the
            // newly current quote, and a null current row, as in an empty list, is skipped.
            base.BindingSourcePositionChange(set, sender);

            try
            {
                if (set.ListName == "Main")
                {
                    QuoteLocalDataSet.SLM_QuoteRow row =
                       (QuoteLocalDataSet.SLM_QuoteRow)GetMainCurrentRow();

                    if (row != null)
                    {
                        this.headerControl.SetParentRow(row, false);
                    }
                }
            }
            catch (Exception err)
            {
                this.ErrorMessageBox(err);
            }
        }
        #endregion

        #region プロパティ
        #region BarTemplate
        /// <summary>
        /// Barテンプレート
        /// </summary>
        public DevExpress.XtraBars.BarEditItem BarTemplate
        {
            // BarTemplate.EditValue holds the key of the export format that ExportMethod looks up.
            get { return _BarTemplate; }
            set { _BarTemplate = value; }
        }
        #endregion

        #region BarCopyQuote
        /// <summary>
        /// Bar見積コピー
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem BarCopyQuote
        {
            get { return _BarCopyQuote; }
            set { _BarCopyQuote = value; }
        }
        #endregion

        #region BarExport
        /// <summary>
        /// Bar出力
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem BarExport
        {
            get { return _BarExport; }
            set { _BarExport = value; }
        }
        #endregion

        #region ExportExcelBindingSource
        /// <summary>
        /// Excel出力データソース
        /// </summary>
        public BindingSource ExportExcelBindingSource 
        {
            get { return _ExportExcelBindingSource; }
            set { _ExportExcelBindingSource = value; }
        }
        #endregion
        #endregion

        #region Excel出力
        private void BarExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportMethod();
        }
        private void ExportMethod()
        {
            // The cursor is reset after the catch, not in a finally, and it is reached in every
            // path because every exception here is caught.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Export needs a chosen template, which must be neither null nor DBNull, and a
                // current export-format row. If either is missing, nothing happens.
                if (this.BarTemplate.EditValue != null &&
                     this.BarTemplate.EditValue != System.DBNull.Value &&
                     this.ExportExcelBindingSource.Current != null)
                {                    
                    UniversalLocalDataSet.CMN_UniversalDataTable dt = this.statusDataSet.CMN_Universal;
                    // The format row is located by RowID among the export-format rows. If Find
                    // returns -1, the indexer throws and the catch turns Export back on.
                    DataRowView rv = (DataRowView)this.ExportExcelBindingSource[this.ExportExcelBindingSource.Find(dt.RowIDColumn.ColumnName, this.BarTemplate.EditValue)];

                    DataRow row = GetMainCurrentRow();
                    if (row != null)
                    {

                        // A default name is proposed only while the dialog has no name. Later
                        // exports start from the path chosen last time.
                        if (string.IsNullOrEmpty(this.saveFileDialog1.FileName))
                        {
                            QuoteLocalDataSet.SLM_QuoteRow quoteRow =
                                (QuoteLocalDataSet.SLM_QuoteRow)row;
                            string quoteCode = quoteRow.QuoteCode;
                            // A null quote name becomes an empty string, so the file name format
                            // still gets two arguments.
                            string quoteName = !quoteRow.IsQuoteNameNull() ? quoteRow.QuoteName : string.Empty;

                            string fileName = string.Format(SLMMessage.ITEM_EXPORTFILEFORMAT,
                                quoteCode, quoteName);

                            this.saveFileDialog1.FileName = fileName;                            
                        }
                                                

                        if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            ExportExcelLocalDataSet.RPM_ExportExcelRow excelRow =
                                (ExportExcelLocalDataSet.RPM_ExportExcelRow)rv.Row;

                            string fileName = this.saveFileDialog1.FileName;

                            // Clone copies only the schema, and ImportRow then adds the current
                            // quote. The worker therefore receives a one-row dataset that is
                            // separate from the bound list.
                            QuoteLocalDataSet ds = (QuoteLocalDataSet)this.dataSetList.Clone();
                            ds.SLM_Quote.ImportRow(row);

                            QuoteHeaderLocalDataSet headerDataSet = headerControl.GetCurrentQuoteHeaderLocalDataSetForReport();
                            QuoteDetailLocalDataSet detailDataSet = headerControl.GetCurrentQuoteDetailLocalDataSetForReport();

                            Hashtable obj = new Hashtable();
                            obj[FORMATROW_FIELD] = excelRow;
                            obj[FILENAME_FIELD] = fileName;
                            obj[DATASET1_FIELD] = ds;
                            obj[DATASET2_FIELD] = headerDataSet;
                            obj[DATASET3_FIELD] = detailDataSet;

                            SELRIVANFormControlSet set = GetMainFormControlSet();
                            // Export is disabled before the worker starts, so a second export
                            // cannot begin. exportWorker_RunWorkerCompleted turns it back on.
                            this.ControlEnabled(set, this.BarExport, false);

                            System.ComponentModel.BackgroundWorker exportWorker =
                                    new System.ComponentModel.BackgroundWorker();
                            exportWorker.WorkerReportsProgress = true;
                            exportWorker.WorkerSupportsCancellation = true;
                            exportWorker.DoWork += new DoWorkEventHandler(exportWorker_DoWork);
                            exportWorker.ProgressChanged +=
                                new ProgressChangedEventHandler(exportWorker_ProgressChanged);
                            exportWorker.RunWorkerCompleted +=
                                new RunWorkerCompletedEventHandler(exportWorker_RunWorkerCompleted);

                            exportWorker.RunWorkerAsync(obj);

                        }
                    }


                }
            }
            catch (Exception err)
            {
                // The catch turns Export back on, covering the case where the failure came after
                // it was disabled.
                SELRIVANFormControlSet set = GetMainFormControlSet();
                this.ControlEnabled(set, this.BarExport, true);
                ErrorMessageBox(err);
            }
            Cursor.Current = Cursors.Default;
        }
        #region 別スレッド動作
        protected virtual void exportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread and reads only what the Hashtable carries, not
            // controls or bound data. A missing key yields null for that argument.
            Hashtable obj = (Hashtable)e.Argument;
            try
            {
                if (obj != null)
                {
                    ExportExcelLocalDataSet.RPM_ExportExcelRow excelRow = obj.Contains(FORMATROW_FIELD) ? (ExportExcelLocalDataSet.RPM_ExportExcelRow)obj[FORMATROW_FIELD] : null;
                    string fileName = obj.Contains(FILENAME_FIELD) ? (string)obj[FILENAME_FIELD] : null;
                    QuoteLocalDataSet ds = obj.Contains(DATASET1_FIELD) ? (QuoteLocalDataSet)obj[DATASET1_FIELD] : null;
                    QuoteHeaderLocalDataSet ds2 = obj.Contains(DATASET2_FIELD) ? (QuoteHeaderLocalDataSet)obj[DATASET2_FIELD] : null;
                    QuoteDetailLocalDataSet ds3 = obj.Contains(DATASET3_FIELD) ? (QuoteDetailLocalDataSet)obj[DATASET3_FIELD] : null;
                    
                    ExportExcelLocalRule rule = (ExportExcelLocalRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");
                    rule.Export(excelRow, fileName, ds, ds2, ds3, false);
                }
                // The argument is echoed as the result only on success. When the export throws,
                // the exception is caught here, so the completion handler sees a null result and
                // no error.
                e.Result = e.Argument;

            }
            catch (Exception err)
            {
                // This runs on the worker thread, so the button and message-box calls here are
                // passed to the UI thread.
                this.Invoke((MethodInvoker)delegate
                {
                    SELRIVANFormControlSet set = GetMainFormControlSet();
                    this.ControlEnabled(set, this.BarExport, true);
                    this.ErrorMessageBox(err);
                });
            }
        }
        protected virtual void exportWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {           
        }
        /// <summary>
        /// Runs after every export, successful or not, because DoWork catches its own exceptions.
        /// Export is turned back on here.
        /// </summary>
        protected virtual void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable obj = (Hashtable)e.Result;
                SELRIVANFormControlSet set = GetMainFormControlSet();
                this.ControlEnabled(set, this.BarExport, true);
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
        }
        #endregion

        #endregion

        #region 見積コピー
        private void BarCopyQuote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopyQuoteMethod();
        }
        private void CopyQuoteMethod()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The quote row, the header row and the detail table are read on the UI thread,
                // and only these references go to the worker.
                SELRIVANFormControlSet mainSet = GetMainFormControlSet();

                QuoteLocalDataSet.SLM_QuoteRow currentRow_Quote = (QuoteLocalDataSet.SLM_QuoteRow)GetCurrentRow(mainSet);

                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow currentRow_Header = headerControl.GetCurrentQuoteHaaderLocalDataSetForCopy();

                QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable currentTable_Detail = headerControl.GetCurrentQuoteDetailLocalDataSetForCopy();

                Hashtable obj = new Hashtable();
                obj[DATASET1_FIELD] = currentRow_Quote;
                obj[DATASET2_FIELD] = currentRow_Header;
                obj[DATASET3_FIELD] = currentTable_Detail;

                // Copy is disabled until copyQuoteWorker_RunWorkerCompleted runs.
                ControlEnabled(mainSet, this.BarCopyQuote, false);

                System.ComponentModel.BackgroundWorker copyQuoteWorker =
                        new System.ComponentModel.BackgroundWorker();
                copyQuoteWorker.WorkerReportsProgress = true;
                copyQuoteWorker.WorkerSupportsCancellation = true;
                copyQuoteWorker.DoWork += new DoWorkEventHandler(copyQuoteWorker_DoWork);
                copyQuoteWorker.ProgressChanged +=
                    new ProgressChangedEventHandler(copyQuoteWorker_ProgressChanged);
                copyQuoteWorker.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler(copyQuoteWorker_RunWorkerCompleted);

                copyQuoteWorker.RunWorkerAsync(obj);

            }
            catch (Exception err)
            {
                // The catch turns the Export item back on, not the Copy item.
                SELRIVANFormControlSet set = GetMainFormControlSet();
                this.ControlEnabled(set, this.BarExport, true);
                ErrorMessageBox(err);
            }
            Cursor.Current = Cursors.Default;
        }
        #region 別スレッド動作
        protected virtual void copyQuoteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Result first echoes the argument. If the argument is null or the copy throws, the
            // completion handler gets a Hashtable without a "Result" key and opens no form.
            Hashtable obj = (Hashtable)e.Argument;
            try
            {
                //処理結果の戻り値
                e.Result = e.Argument;

                if (obj != null)
                {
                    QuoteLocalDataSet.SLM_QuoteRow currentRow_Quote = obj.Contains(DATASET1_FIELD) ? (QuoteLocalDataSet.SLM_QuoteRow)obj[DATASET1_FIELD] : null;
                    QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow currentRow_Header = obj.Contains(DATASET2_FIELD) ? (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)obj[DATASET2_FIELD] : null;
                    QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable currentTable_Detail = obj.Contains(DATASET3_FIELD) ? (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)obj[DATASET3_FIELD] : null;

                    QuoteLocalRule rule = (QuoteLocalRule)GetLocalRule();

                    using (IDbConnection cn = GetDBConnection(rule))
                    {
                        try
                        {
                            // The transaction is committed only after CopyQuote returns. An
                            // exception skips the Commit and falls through to the finally and the
                            // outer catch.
                            IDbTransaction tran = GetDBTransaction(rule, cn);

                            QuoteLocalDataSet.SLM_QuoteRow ret = rule.CopyQuote(this, cn, tran,
                                currentRow_Quote, currentRow_Header, currentTable_Detail);

                            tran.Commit();

                            Hashtable returnObj = new Hashtable();
                            returnObj["Result"] = ret;
                            // On success the result becomes a new Hashtable that carries only the
                            // copied quote row under "Result".
                            e.Result = returnObj;

                        }
                        finally
                        {
                            // The connection is closed here whether or not the copy succeeded, and
                            // the using block then disposes it.
                            cn.Close();
                        }
                    }
                }

            }
            catch (Exception err)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    SELRIVANFormControlSet set = GetMainFormControlSet();
                    this.ControlEnabled(set, this.BarCopyQuote, true);
                    ErrorMessageBox(err);
                });
            }
        }
        protected virtual void copyQuoteWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        protected virtual void copyQuoteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable obj = (Hashtable)e.Result;

                SELRIVANFormControlSet mainSet = GetMainFormControlSet();

                // Copy is turned back on for every outcome before the result is inspected.
                ControlEnabled(mainSet, this.BarCopyQuote, true);

                if (obj.Contains("Result"))
                {
                    QuoteLocalDataSet.SLM_QuoteRow copyRow =
                        (QuoteLocalDataSet.SLM_QuoteRow)obj["Result"];
                    QuoteLocalDataSet.SLM_QuoteDataTable dt =
                        (QuoteLocalDataSet.SLM_QuoteDataTable)copyRow.Table;

                    // The copied row is imported into the list only when no row with its RowID is
                    // already there, so opening the form does not add a duplicate.
                    int pos = this.bindingSourceList.Find(dt.RowIDColumn.ColumnName, copyRow.RowID);
                    if (pos == -1)
                    {
                        this.dataSetList.SLM_Quote.ImportRow(copyRow);
                    }

                    // The copy opens in a new data form in Edit mode, sharing the main set's
                    // dataset as its list.
                    SLMFormCommon.ShowDataForm("QuoteDataForm", 
                    GetParentForm(), mainSet.ListDataSet, copyRow, SELRIVANCommon.FormModeEnum.Edit);
                    
                }
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }            
        }
        #endregion

        #endregion 
    }
}
