/*
 * Keeps per-process caches of employee, universal and export-format data sets that fill in the
 * background, reads and writes system settings, and opens data-entry forms while reusing an
 * already open form per record. Each Get...DatSet call first checks its static cache and, on a
 * miss, creates an empty data set, stores it, and hands it back at once while a BackgroundWorker
 * loads rows over a connection and transaction opened by the matching Get...Connection and
 * Get...Transaction pair. The worker closes that connection, and the completion handler copies the
 * loaded table into whichever set is cached at that moment. Failures inside workers never reach
 * the caller; they are reported only through the static OnError event. ShowDataForm and
 * form_Disposed share _DataForms, which maps a form name to a table of open forms keyed by the
 * row's first primary-key value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Commons.BraveLix.Bases.Forms;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.CMP;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons
{
    /// <summary>
    /// Every member is static; instances are created only to serve as the sender or caller object
    /// handed to logging, connection lookup and OnError.
    /// </summary>
    public class SLMFormCommon
    {
        /// <summary>
        /// Returns a new SLMCommon on each call; callers read the CD and CD2 session values from it
        /// just before starting each background load.
        /// </summary>
        public static ISessionCommon GetSessionCommon()
        {
            return new SLMCommon();
        }

        /// <summary>
        /// Backing delegate for OnError. The explicit accessors let this class raise the event from
        /// its worker handlers. Handlers raised from DoWork run on the worker thread, not on the
        /// thread that started the load.
        /// </summary>
        private static SELRIVANEventHandler _OnError;
        public static event SELRIVANEventHandler OnError
        {
            add
            {
                _OnError += value;
            }
            remove
            {
                _OnError -= value;
            }
        }

        #region "CMP_Employee"

        /// <summary>
        /// Single cached employee set shared by all callers. Unlike the universal and export caches
        /// it is not keyed by name, and once set it is never replaced.
        /// </summary>
        private static EmployeeLocalDataSet _EmployeeLocalDataSet = null;
        /// <summary>
        /// Resolves the rule and the database helper by name through CreateInstance, falling back
        /// to a direct MBCDBCommon when the helper cannot be resolved. It opens the connection only
        /// when it is not already open, and returns null if the helper supplies none.
        /// </summary>
        public static IDbConnection GetEmployeeConnection()
        {
            IDbConnection connection = null;

            EmployeeLocalRule businessRule = (EmployeeLocalRule)SELRIVANCommon.CreateInstance("EmployeeLocalRule");

            SLMFormCommon localBusinessRuleUser = new SLMFormCommon();
            IMBCDBCommon dBCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dBCommon == null)
                dBCommon = new MBCDBCommon();
            connection = dBCommon.GetDBConnection(localBusinessRuleUser, businessRule);
            if (connection != null && connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        /// <summary>
        /// A null connection yields a null transaction, which downstream loads receive unchanged.
        /// </summary>
        public static IDbTransaction GetEmployeeTransaction(IDbConnection connection)
        {
            IDbTransaction transaction = null;
            if (connection != null)
                transaction = connection.BeginTransaction();
            return transaction;
        }

        /// <summary>
        /// Starts with an empty filter data set, so the load applies no filter rows of its own.
        /// </summary>
        public static EmployeeLocalDataSet GetEmployeeDatSet(object sender)
        {
            SELRIVANQueryDataSet filterDataSet = new SELRIVANQueryDataSet();
            return GetEmployeeDatSet(sender, filterDataSet);
        }

        public static EmployeeLocalDataSet GetEmployeeDatSet(object sender, SELRIVANQueryDataSet filterDataSet)
        {
            return GetEmployeeDatSet(sender, filterDataSet, false);
        }

        /// <summary>
        /// When the cache is not yet set, opens a fresh connection and begins a transaction on it.
        /// The background load closes that connection, so nothing else should use it after this
        /// call.
        /// </summary>
        public static EmployeeLocalDataSet GetEmployeeDatSet(object sender, SELRIVANQueryDataSet filterDataSet, bool refresh)
        {
            // The cache is returned whatever refresh says, so asking for a refresh never reloads
            // employees once a set exists.
            if (_EmployeeLocalDataSet != null)
                return _EmployeeLocalDataSet;
            IDbConnection connection = GetEmployeeConnection();
            IDbTransaction transaction = GetEmployeeTransaction(connection);

            return GetEmployeeDatSet(sender, connection, transaction, filterDataSet, refresh);

        }

        /// <summary>
        /// Returns immediately in both branches. On a miss the caller gets an empty set whose
        /// CMP_Employee rows appear only after the worker completes.
        /// </summary>
        public static EmployeeLocalDataSet GetEmployeeDatSet(object sender, IDbConnection connection, IDbTransaction transaction, SELRIVANQueryDataSet filterDataSet, bool refresh)
        {
            EmployeeLocalDataSet dataSet = null;
            if (_EmployeeLocalDataSet != null)
            {
                dataSet = _EmployeeLocalDataSet;
            }
            else
            {
                // The set is stored in the cache before the load starts. A second call made while
                // the first load is still running therefore gets this same set and starts no
                // second worker.
                dataSet = (EmployeeLocalDataSet)SELRIVANCommon.CreateInstance("EmployeeLocalDataSet");
                _EmployeeLocalDataSet = dataSet;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(employeeWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(employeeWorker_RunWorkerCompleted);

                ISessionCommon sessionCommon = GetSessionCommon();
                String cd = sessionCommon.GetCD(null);
                String cd2 = sessionCommon.GetCD2(null);
                // The slot order must match the casts in employeeWorker_DoWork: 0 sender, 1
                // connection, 2 transaction, 3 CD, 4 CD2, 5 filter.
                object[] workerParam = new object[] {sender, connection, transaction, cd, cd2, filterDataSet };
                // The connection and transaction belong to the worker from here on; DoWork closes
                // the connection whether the load succeeds or fails.
                worker.RunWorkerAsync(workerParam);
            }
            return dataSet;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Both the loaded set and the original argument array go
        /// into e.Result so the completion handler can use them. Any exception, including a failure
        /// to close, is swallowed here and raised through OnError, which leaves e.Result unset.
        /// </summary>
        private static void employeeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] workerParam = (object[])e.Argument;
                IDbConnection connection = (IDbConnection)workerParam[1];
                IDbTransaction transaction = (IDbTransaction)workerParam[2];
                try
                {
                    object senderForm = workerParam[0];
                    String cd = (String)workerParam[3];
                    String cd2 = (String)workerParam[4];
                    SELRIVANQueryDataSet filterDataSet = (SELRIVANQueryDataSet)workerParam[5];

                    EmployeeLocalRule localRule = (EmployeeLocalRule)SELRIVANCommon.CreateInstance("EmployeeLocalRule");
                    // The sender passed to the rule is the BackgroundWorker that raised DoWork;
                    // the caller's sender sits in senderForm.
                    EmployeeLocalDataSet resultDataSet = (EmployeeLocalDataSet)localRule.GetData(sender, connection, transaction, filterDataSet);
                    Hashtable result = new Hashtable();
                    result["Result"] = resultDataSet;
                    result["Args"] = workerParam;
                    e.Result = result;
                }
                finally
                {
                    // Closing in finally returns the connection even when GetData throws. Nothing
                    // in this method commits the transaction that was opened for the load.
                    connection.Close();
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        /// <summary>
        /// When DoWork failed, e.Result is null and the casts below end in this method's catch, so
        /// OnError is raised a second time for the same load.
        /// </summary>
        private static void employeeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable result = (Hashtable)e.Result;
                object[] workerParam = (object[])result["Args"];
                EmployeeLocalDataSet resultDataSet = (EmployeeLocalDataSet)result["Result"];

                EmployeeLocalDataSet.CMP_EmployeeDataTable sourceTable = resultDataSet.CMP_Employee;
                // The target is the cache field as read at completion time, which is the set
                // handed out when the load began because the employee cache is never replaced.
                EmployeeLocalDataSet targetSet = _EmployeeLocalDataSet;
                if (sourceTable != null)
                {
                    // Fills the cached table from the loaded one, passing the name of the source
                    // table's RowID column. A null source table leaves the cached set as it was.
                    SELRIVANCommon.RefreshDataTable(targetSet.CMP_Employee, sourceTable, sourceTable.RowIDColumn.ColumnName);
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }
        #endregion

        #region "CMN_Universal"

        /// <summary>
        /// Same resolution and open sequence as GetEmployeeConnection, but driven by
        /// UniversalLocalRule.
        /// </summary>
        public static IDbConnection GetUniversalConnection()
        {
            IDbConnection connection = null;

            UniversalLocalRule businessRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");

            SLMFormCommon localBusinessRuleUser = new SLMFormCommon();
            IMBCDBCommon dBCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dBCommon == null)
                dBCommon = new MBCDBCommon();
            connection = dBCommon.GetDBConnection(localBusinessRuleUser, businessRule);
            if (connection != null && connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        public static IDbTransaction GetUniversalTransaction(IDbConnection connection)
        {
            IDbTransaction transaction = null;
            if (connection != null)
                transaction = connection.BeginTransaction();
            return transaction;
        }

        /// <summary>
        /// Maps a universal name to its UniversalLocalDataSet. Hashtable.Contains throws
        /// ArgumentNullException on a null key, so every path through these overloads needs a
        /// non-null name.
        /// </summary>
        private static Hashtable _UniversalDataSets = new Hashtable();
        public static UniversalLocalDataSet GetUniversalDatSet(object sender, String name)
        {
            return GetUniversalDatSet(sender, name, false);
        }

        /// <summary>
        /// Example: the first call with "X" opens a connection, caches an empty set under "X" and
        /// starts a load. A second call with "X" before that load ends returns the same set without
        /// touching the database. A call with refresh true always opens a connection and replaces
        /// the entry.
        /// </summary>
        public static UniversalLocalDataSet GetUniversalDatSet(object sender, String name, bool refresh)
        {
            if (_UniversalDataSets.Contains(name) && !refresh)
                return (UniversalLocalDataSet)_UniversalDataSets[name];
            IDbConnection connection = GetUniversalConnection();
            IDbTransaction transaction = GetUniversalTransaction(connection);

            return GetUniversalDatSet(sender, connection, transaction, name, refresh);

        }

        public static UniversalLocalDataSet GetUniversalDatSet(object sender, IDbConnection connection, IDbTransaction transaction, String name, bool refresh)
        {
            UniversalLocalDataSet dataSet = null;
            // With refresh true the cached entry is ignored and overwritten. Callers holding the
            // earlier set keep it, and it is no longer refilled by later loads.
            if (_UniversalDataSets.Contains(name) && !refresh)
            {
                dataSet = (UniversalLocalDataSet)_UniversalDataSets[name];
            }
            else
            {
                dataSet = (UniversalLocalDataSet)SELRIVANCommon.CreateInstance("UniversalLocalDataSet");
                _UniversalDataSets[name] = dataSet;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(universalWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(universalWorker_RunWorkerCompleted);

                ISessionCommon sessionCommon = GetSessionCommon();
                String cd = sessionCommon.GetCD(null);
                String cd2 = sessionCommon.GetCD2(null);
                // The name goes first here, unlike in the employee array, because the completion
                // handler uses it to find the target set; slots 2 and 3 carry the connection and
                // transaction.
                object[] workerParam = new object[] { name, sender, connection, transaction, cd, cd2 };
                worker.RunWorkerAsync(workerParam);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns the bare CMN_Universal table rather than a whole data set. The sender passed to
        /// the rule is the worker, and CD and CD2 are the values read on the calling thread before
        /// the load started.
        /// </summary>
        private static void universalWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] workerParam = (object[])e.Argument;
                IDbConnection connection = (IDbConnection)workerParam[2];
                IDbTransaction transaction = (IDbTransaction)workerParam[3];
                try
                {
                    String name = (String)workerParam[0];
                    object senderForm = workerParam[1];
                    String cd = (String)workerParam[4];
                    String cd2 = (String)workerParam[5];

                    UniversalLocalRule localRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                    UniversalLocalDataSet.CMN_UniversalDataTable resultTable = localRule.GetUniversalDataByName(sender, connection, transaction, cd, cd2, name);
                    Hashtable result = new Hashtable();
                    result["Result"] = resultTable;
                    result["Args"] = workerParam;
                    e.Result = result;
                }
                finally
                {
                    // Closed in finally so a failing query still releases the connection. The
                    // transaction is not committed here.
                    connection.Close();
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        /// <summary>
        /// If DoWork failed, the missing result makes the casts fail, and this catch raises OnError
        /// again.
        /// </summary>
        private static void universalWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable result = (Hashtable)e.Result;
                object[] workerParam = (object[])result["Args"];
                UniversalLocalDataSet.CMN_UniversalDataTable sourceTable = (UniversalLocalDataSet.CMN_UniversalDataTable)result["Result"];
                String name = (String)workerParam[0];
                // The set is looked up by name when the load finishes. If a refresh replaced the
                // entry meanwhile, these rows go into the newer set, not the one this load
                // created.
                UniversalLocalDataSet targetSet = (UniversalLocalDataSet)_UniversalDataSets[name];
                if (sourceTable != null)
                {
                    SELRIVANCommon.RefreshDataTable(targetSet.CMN_Universal, sourceTable, sourceTable.RowIDColumn.ColumnName);
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        #endregion

        #region "RPM_ExportExcel"

        /// <summary>
        /// Builds a connection for ExportExcelLocalRule in the same way as the other two connection
        /// methods.
        /// </summary>
        public static IDbConnection GetExportExcelConnection()
        {
            IDbConnection connection = null;

            ExportExcelLocalRule businessRule = (ExportExcelLocalRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");

            SLMFormCommon localBusinessRuleUser = new SLMFormCommon();
            IMBCDBCommon dBCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dBCommon == null)
                dBCommon = new MBCDBCommon();
            connection = dBCommon.GetDBConnection(localBusinessRuleUser, businessRule);
            if (connection != null && connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        public static IDbTransaction GetExportExcelTransaction(IDbConnection connection)
        {
            IDbTransaction transaction = null;
            if (connection != null)
                transaction = connection.BeginTransaction();
            return transaction;
        }

        /// <summary>
        /// Export-format sets keyed by name. They follow the same cache, refresh and replacement
        /// rules as _UniversalDataSets.
        /// </summary>
        private static Hashtable _ExportExcelDataSets = new Hashtable();
        public static ExportExcelLocalDataSet GetExportExcelDatSet(object sender, String name)
        {
            return GetExportExcelDatSet(sender, name, false);
        }

        public static ExportExcelLocalDataSet GetExportExcelDatSet(object sender, String name, bool refresh)
        {
            if (_ExportExcelDataSets.Contains(name) && !refresh)
                return (ExportExcelLocalDataSet)_ExportExcelDataSets[name];
            // This overload opens its connection and transaction through the universal pair, not
            // through GetExportExcelConnection.
            IDbConnection connection = GetUniversalConnection();
            IDbTransaction transaction = GetUniversalTransaction(connection);

            return GetExportExcelDatSet(sender, connection, transaction, name, refresh);

        }

        /// <summary>
        /// Returns the cached or newly created set at once; rows arrive when
        /// exportExcelWorker_RunWorkerCompleted runs. Argument slots match the universal layout:
        /// name, sender, connection, transaction, CD, CD2.
        /// </summary>
        public static ExportExcelLocalDataSet GetExportExcelDatSet(object sender, IDbConnection connection, IDbTransaction transaction, String name, bool refresh)
        {
            ExportExcelLocalDataSet dataSet = null;
            if (_ExportExcelDataSets.Contains(name) && !refresh)
            {
                dataSet = (ExportExcelLocalDataSet)_ExportExcelDataSets[name];
            }
            else
            {
                dataSet = (ExportExcelLocalDataSet)SELRIVANCommon.CreateInstance("ExportExcelLocalDataSet");
                _ExportExcelDataSets[name] = dataSet;

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(exportExcelWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(exportExcelWorker_RunWorkerCompleted);

                ISessionCommon sessionCommon = GetSessionCommon();
                String cd = sessionCommon.GetCD(null);
                String cd2 = sessionCommon.GetCD2(null);
                object[] workerParam = new object[] { name, sender, connection, transaction, cd, cd2 };
                worker.RunWorkerAsync(workerParam);
            }
            return dataSet;
        }

        private static void exportExcelWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] workerParam = (object[])e.Argument;
                IDbConnection connection = (IDbConnection)workerParam[2];
                IDbTransaction transaction = (IDbTransaction)workerParam[3];
                try
                {
                    String name = (String)workerParam[0];
                    object senderForm = workerParam[1];
                    String cd = (String)workerParam[4];
                    String cd2 = (String)workerParam[5];

                    ExportExcelLocalRule localRule = (ExportExcelLocalRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");
                    // Loads rows for the given name through GetDataByFormatTypeCode, with the
                    // worker as sender and the CD and CD2 captured at start.
                    ExportExcelLocalDataSet.RPM_ExportExcelDataTable resultTable = localRule.GetDataByFormatTypeCode(sender, connection, transaction, cd, cd2, name);
                    Hashtable result = new Hashtable();
                    result["Result"] = resultTable;
                    result["Args"] = workerParam;
                    e.Result = result;
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        /// <summary>
        /// Finds the target by name at completion, so it refills whatever set is cached under that
        /// name then. A failed load reaches the catch and raises OnError.
        /// </summary>
        private static void exportExcelWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Hashtable result = (Hashtable)e.Result;
                object[] workerParam = (object[])result["Args"];
                ExportExcelLocalDataSet.RPM_ExportExcelDataTable sourceTable = (ExportExcelLocalDataSet.RPM_ExportExcelDataTable)result["Result"];
                String name = (String)workerParam[0];
                ExportExcelLocalDataSet targetSet = (ExportExcelLocalDataSet)_ExportExcelDataSets[name];
                if (sourceTable != null)
                {
                    SELRIVANCommon.RefreshDataTable(targetSet.RPM_ExportExcel, sourceTable, sourceTable.RowIDColumn.ColumnName);
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        #endregion

        /// <summary>
        /// Synchronous, unlike the data-set loads. It opens its own connection, commits after the
        /// read, and the using block disposes the connection even if the read throws. If the read
        /// throws, the commit is skipped and the exception reaches the caller.
        /// </summary>
        public static UniversalLocalDataSet.CMN_UniversalRow GetSystemSetting(object sender, String name, object defaultValue)
        {
            UniversalLocalDataSet.CMN_UniversalRow universal = null;
            using (IDbConnection connection = GetUniversalConnection())
            {
                IDbTransaction transaction = GetUniversalTransaction(connection);
                try
                {
                    universal = GetSystemSetting(sender, connection, transaction, name, defaultValue);
                    transaction.Commit();
                }
                finally
                {
                    connection.Close();
                }
            }
            return universal;
        }
        /// <summary>
        /// Uses the connection and transaction it is given and neither commits nor closes them;
        /// that is left to the caller. The name, the default value and the session CD and CD2 are
        /// passed straight to the rule.
        /// </summary>
        public static UniversalLocalDataSet.CMN_UniversalRow GetSystemSetting(object sender, IDbConnection connection, IDbTransaction transaction, String name, object defaultValue)
        {
            UniversalLocalDataSet.CMN_UniversalRow universal = null;
            UniversalLocalRule localRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");

            ISessionCommon sessionCommon = GetSessionCommon();
            String cd = sessionCommon.GetCD(null);
            String cd2 = sessionCommon.GetCD2(null);

            universal = localRule.GetSystemSetting(sender, connection, transaction, cd, cd2, name, defaultValue);
            return universal;
        }

        /// <summary>
        /// Returns before the write happens. The connection and transaction are handed to a worker
        /// that commits and closes them. Only an exception thrown while starting the worker closes
        /// the connection here and is rethrown; write failures surface only through OnError.
        /// </summary>
        public static void SetSystemSetting(object sender, UniversalLocalDataSet.CMN_UniversalRow row)
        {
            IDbConnection connection = GetUniversalConnection();
            IDbTransaction transaction = GetUniversalTransaction(connection);
            try
            {
                SetSystemSetting(sender, connection, transaction, row);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// The caller must not use the connection or transaction after this call, because the
        /// worker closes the connection. The slot order must match systemSettingWorker_DoWork:
        /// sender, connection, transaction, row.
        /// </summary>
        public static void SetSystemSetting(object sender, IDbConnection connection, IDbTransaction transaction, UniversalLocalDataSet.CMN_UniversalRow row)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(systemSettingWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(systemSettingWorker_RunWorkerCompleted);

            ISessionCommon sessionCommon = GetSessionCommon();

            object[] workerParam = new object[] { sender, connection, transaction, row};
            worker.RunWorkerAsync(workerParam);
        }

        /// <summary>
        /// Calls DataUpdate with the final argument set to true and commits only if it returns
        /// without throwing. The connection is closed in every case, and errors go only to OnError.
        /// </summary>
        private static void systemSettingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] workerParam = (object[])e.Argument;
                IDbConnection connection = (IDbConnection)workerParam[1];
                IDbTransaction transaction = (IDbTransaction)workerParam[2];

                try
                {
                    object thisForm = workerParam[0];
                    UniversalLocalDataSet.CMN_UniversalRow row = (UniversalLocalDataSet.CMN_UniversalRow)workerParam[3];
                    UniversalLocalRule localRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                    localRule.DataUpdate(thisForm, connection, transaction, row, true);
                    transaction.Commit();
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (System.Exception ex)
            {
                if (_OnError != null)
                {
                    SLMFormCommon sender1 = new SLMFormCommon();
                    _OnError(sender1, new SELRIVANEventArgs(ex));
                }
            }
        }

        /// <summary>
        /// Empty; nothing observes when a setting write finishes.
        /// </summary>
        private static void systemSettingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #region "OpenForm"
        /// <summary>
        /// Maps a form name to an inner Hashtable, which maps the first primary-key value of a row
        /// to the form opened for it.
        /// </summary>
        private static Hashtable _DataForms = new Hashtable();
        /// <summary>
        /// Supplies an empty codes table so the full overload always receives one to fill.
        /// </summary>
        public static Form ShowDataForm(String formName, Form mdiParent, DataSet dataSet, DataRow row, SELRIVANCommon.FormModeEnum formMode)
        {
            Hashtable codes = new Hashtable();
            return ShowDataForm(formName, mdiParent, dataSet, row, formMode, codes);
        }
        /// <summary>
        /// Creates the form by name through CreateInstance, or reuses the open form for the same
        /// row. The data set and row are placed into codes under "DataSet" and "DataRow" and passed
        /// to the form in the parameters. Errors are logged and rethrown, and in that case the
        /// stop-process log entry is not written.
        /// </summary>
        public static Form ShowDataForm(String formName, Form mdiParent, DataSet dataSet, DataRow row, SELRIVANCommon.FormModeEnum formMode, Hashtable codes)
        {
            Form selrivanForm = null;
            SLMFormCommon thisForm = new SLMFormCommon();
            String methodName = "ShowDataForm";
            SELRIVANCommon.LogWriteStartProcess(thisForm, methodName);
            try
            {
                if (codes == null)
                {
                    codes = new Hashtable();
                }
                codes["DataSet"] = dataSet;
                codes["DataRow"] = row;
                MBCDBFormBase form = null;
                // A new inner table is only stored in _DataForms at the end of the try block, so
                // an exception before then leaves no entry for this form name.
                Hashtable dataForms = _DataForms.Contains(formName) ? (Hashtable)_DataForms[formName] : new Hashtable();
                // Only the first primary-key column is used as the key. A table with no primary
                // key makes PrimaryKey[0] throw, and the exception is logged and rethrown. A null
                // row never matches, so each call without a row creates a new form.
                if (row != null)
                    form = dataForms.Contains(row[row.Table.PrimaryKey[0]]) ? (MBCDBFormBase)(dataForms[row[row.Table.PrimaryKey[0]]]) : null;
                // A disposed form left in the cache is treated like a miss. The replacement then
                // overwrites the old entry under the same key.
                if (form == null || (form != null && form.IsDisposed))
                {
                    form = (MBCDBFormBase)SELRIVANCommon.CreateInstance(formName);
                    form.OnAction += new SELRIVANFormControlActionEventHandler(form_OnAction);
                    form.Disposed += new EventHandler(form_Disposed);
                }
                if (form != null)
                {
                    // The form is cached before OpenForm runs, so even a form whose OpenForm
                    // returns false stays registered for that key.
                    if (row != null)
                        dataForms[row[row.Table.PrimaryKey[0]]] = form;
                    SELRIVANFormControlParams formParams = new SELRIVANFormControlParams(formMode, codes);
                    // The form is parented, shown and activated only when OpenForm reports
                    // success; otherwise it is still returned but not shown.
                    if (form.OpenForm(formParams))
                    {
                        if (mdiParent != null)
                            form.MdiParent = mdiParent;
                        form.Show();
                        form.Activate();
                    }
                    selrivanForm = form;
                }
                _DataForms[formName] = dataForms;
            }
            catch (System.Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(thisForm, ex);
                throw (ex);
            }
            SELRIVANCommon.LogWriteStopProcess(thisForm, methodName);
            return selrivanForm;
        }

        /// <summary>
        /// Runs for every form created by ShowDataForm. It removes every entry, under any form
        /// name, whose value is the disposed form. Emptied inner tables stay in _DataForms. Errors
        /// are logged and not rethrown.
        /// </summary>
        private static void form_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Matches are collected first and removed after the inner loop, because removing
                // from a Hashtable while enumerating it makes the enumerator throw. The list is
                // cleared for each inner table.
                ArrayList keyRemoveList = new ArrayList();
                System.Collections.IDictionaryEnumerator outerEnum = _DataForms.GetEnumerator();
                while (outerEnum.MoveNext())
                {

                    DictionaryEntry currentOuterEntry = (DictionaryEntry)outerEnum.Current;
                    Hashtable dataForm = (Hashtable)currentOuterEntry.Value;
                    foreach (DictionaryEntry currentEntry in dataForm)
                    {
                        if (sender.Equals(currentEntry.Value))
                        {
                            keyRemoveList.Add(currentEntry);
                        }
                    }
                    foreach (DictionaryEntry keyRemove in keyRemoveList)
                        dataForm.Remove(keyRemove.Key);
                    keyRemoveList.Clear();
                }
            }
            catch (System.Exception ex)
            {
                SLMFormCommon thisForm = new SLMFormCommon();
                SELRIVANCommon.LogWriteErrorMessage(thisForm, ex);
            }

        }

        /// <summary>
        /// Attached to every form ShowDataForm creates, but it takes no action.
        /// </summary>
        private static void form_OnAction(object sender, SELRIVANFormControlActionEventArgs e)
        {
        }
        #endregion
    }
}
