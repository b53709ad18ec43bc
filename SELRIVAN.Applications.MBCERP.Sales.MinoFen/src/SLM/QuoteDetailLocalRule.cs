/*
 * Reads and writes quote detail rows through the inherited typed table adapter, either inside a
 * caller's connection and transaction or inside one that a method opens, commits and closes
 * itself. Every entry point first binds all adapter commands to the given connection and
 * transaction with SetAllConnectionTransaction, because the typed queries run on whatever those
 * commands hold. Writes check permission, resolve the configured provider name and pass the row,
 * this rule and the base command text to the IMBCDBCommon helper. The User* variants add a log
 * entry and, except the logical delete, push each written row to the quote header rule's SyncData
 * in the same transaction. The before-add event fills common fields and then assigns a
 * sequence-based detail code.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Configuration;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Commons.ElreVel.Events;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM
{
    /// <summary>
    /// Extends the generated SLM_QuoteDetail table adapter, so the typed queries called below
    /// (GetData, GetDataByID, GetDataByCode, GetDataByCode1Code2, the delete queries) and
    /// CommandCollection all come from the base class and share the same command objects.
    /// </summary>
    public class QuoteDetailLocalRule : QuoteDetailLocalDataSetTableAdapters.SLM_QuoteDetailTableAdapter, IMBCLocalBusinessRule
    {
        #region Constants

        /// <summary>
        /// Type name given to SELRIVANCommon.CreateInstance to build an empty dataset; GetData uses
        /// it directly and the User* readers reach it through DataSetInstanceName.
        /// </summary>
        public const string DATASET_INSTANCE_VALUE = "QuoteDetailLocalDataSet";
        /// <summary>
        /// Key used to find the quote detail table in result and filter datasets, so it must match
        /// the table name inside the dataset created from DATASET_INSTANCE_VALUE.
        /// </summary>
        public const string TABLE_NAME = "SLM_QuoteDetail";

        public const int LISTVIEW_NO = 0;

        /// <summary>
        /// Sequence name that ExecAssignNewNumber passes to GetNewNumber, together with the row's
        /// parent header code and the format below.
        /// </summary>
        public const string SEQUNCE_CODE = "SLM_QuoteHeader";
        /// <summary>
        /// Number format handed to the sequence rule; the ":0000" part is a .NET custom numeric
        /// format, which renders 7 as "0007" and 12345 as "12345".
        /// </summary>
        public const string SEQUNCEFORMAT_CODE = "{$TARGETREPLACE$}_{$NUMBERREPLACE$:0000}";

        public const SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = SequenceLocalRule.SequenceRuleEnum.MaxNumberPlusOne;
        public const string SEQUENCEDIRRULE_VALUE = "";

        #endregion Constants

        #region Session

        /// <summary>
        /// Builds a new SLMCommon on each call; GetDataByCodeExec uses it to read the cd and cd2
        /// values for a row.
        /// </summary>
        public ISessionCommon GetSessionCommon()
        {
            return new SLMCommon();
        }

        #endregion Session

        #region DBCommand

        /// <summary>
        /// The sender is ignored; each call returns a new SLMCommon.
        /// </summary>
        public IMBCDBCommandCommon GetDBCommandCommon(object sender)
        {
            return new SLMCommon();
        }

        #endregion DBCommand

        #region DBCommon

        /// <summary>
        /// Returns the configured DB helper, or a plain MBCDBCommon when the factory gives back
        /// null, so the write paths never receive a null helper.
        /// </summary>
        public IMBCDBCommon GetDBCommon()
        {
            IMBCDBCommon result = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");

            if (result == null)
            {
                result = new MBCDBCommon();
            }

            return result;
        }

        #endregion DBCommon

        #region DataSetInstance

        public string DataSetInstanceName
        {
            get { return DATASET_INSTANCE_VALUE; }
        }

        #endregion DataSetInstance

        #region Sort

        public string DefaultSort
        {
            // Empty, so GetData skips its sort step and rows come out in the order of the filled
            // table.
            get { return string.Empty; }
        }

        #endregion Sort

        #region TableName

        public string TableName
        {
            get { return TABLE_NAME; }
        }

        #endregion TableName

        #region DeleteData

        /// <summary>
        /// Binds all commands to the caller's connection and transaction first, so the inherited
        /// delete query runs inside that transaction.
        /// </summary>
        public int DeleteByCode1(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string quoteCode)
        {
            SetAllConnectionTransaction(connection, transaction);
            return DeleteByCode1(cd, cd2, quoteCode);
        }

        #endregion DeleteData

        #region DeleteData

        /// <summary>
        /// Same binding step as DeleteByCode1, then the inherited four-key delete query; its result
        /// is the affected row count reported by that query.
        /// </summary>
        public int DeleteByCode1Code2(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string quoteCode, string quoteHeaderCode)
        {
            SetAllConnectionTransaction(connection, transaction);
            return DeleteByCode1Code2(cd, cd2, quoteCode, quoteHeaderCode);
        }

        #endregion DeleteData

        #region GetData

        /// <summary>
        /// Binds the commands and then runs the inherited four-key select, returning the typed
        /// table it fills.
        /// </summary>
        public QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable GetDataByCode1Code2(
            object sender
          , IDbConnection connection
          , IDbTransaction transaction
          , string cd
          , string cd2
          , string quoteCode
          , string quoteHeaderCode)
        {
            SetAllConnectionTransaction(connection, transaction);
            return GetDataByCode1Code2(cd, cd2, quoteCode, quoteHeaderCode);
        }

        #endregion GetData

        #region GetDataByCode

        /// <summary>
        /// The permission check is made on the incoming key row, not on the row that is read; the
        /// result is null either when the check fails or when no record matches.
        /// </summary>
        public DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            DataRow result = null;
            SetAllConnectionTransaction(connection, transaction);

            if (HasReadPermission(sender, connection, transaction, row))
            {
                result = GetDataByCodeExec(sender, connection, transaction, row);
            }

            return result;
        }

        #endregion GetDataByCode

        #region GetDataByID

        /// <summary>
        /// Same pattern as GetDataByCode, but the lookup uses the original RowID of the key row.
        /// </summary>
        public DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            DataRow result = null;
            SetAllConnectionTransaction(connection, transaction);

            if (HasReadPermission(sender, connection, transaction, row))
            {
                result = GetDataByIDExec(sender, connection, transaction, row);
            }

            return result;
        }

        #endregion GetDataByID

        #region GetData

        /// <summary>
        /// Binds the commands to the caller's transaction; the two-argument overload then runs on
        /// that binding.
        /// </summary>
        public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)
        {
            SetAllConnectionTransaction(connection, transaction);
            return GetData(sender, filterDataSet);
        }

        /// <summary>
        /// Returns a new dataset holding only the rows that pass both the SQL filter and the
        /// in-memory filter and the read check; it does not open or close the connection itself.
        /// </summary>
        public DataSet GetData(object sender, DataSet filterDataSet)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(DATASET_INSTANCE_VALUE);
            string tableName = TABLE_NAME;

            // Both indexes are 0, so countSql saves the same original text of command 0 that is
            // put back after the fill.
            int selectCommandIndex = 0;
            int countCommandIndex = 0;
            string selectSql = CommandCollection[selectCommandIndex].CommandText;
            string countSql = CommandCollection[countCommandIndex].CommandText;
            SELRIVANQueryDataSet query = (SELRIVANQueryDataSet)filterDataSet;
            string filter = query.GetFilter();

            if (!string.IsNullOrEmpty(filter))
            {
                // Appends the filter as a WHERE clause; with base text "SELECT … FROM
                // SLM_QuoteDetail" and filter "A = 1" the result is "SELECT … FROM SLM_QuoteDetail
                // WHERE A = 1", which only forms valid SQL when the base text has no WHERE of its
                // own.
                selectSql = selectSql + " WHERE " + filter;
            }

            // Swaps the command text in place, so the inherited parameterless GetData fill runs
            // with the filter.
            CommandCollection[countCommandIndex].CommandText = selectSql;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Verbose, 0, string.Format(SELRIVANMessage.LOG_GETDATA, selectSql));

            DataTable dataTable = GetData();

            // Puts the unfiltered text back, because later typed queries and the write paths,
            // which pass CommandCollection[0].CommandText to the DB helper, read this same
            // command.
            CommandCollection[countCommandIndex].CommandText = countSql;

            // The connection and the null transaction serve only as arguments to the
            // read-permission check below.
            IDbConnection connection = GetConnection();
            IDbTransaction transaction = null;

            DataView dataView = dataTable.DefaultView;

            if (!string.IsNullOrEmpty(DefaultSort))
            {
                dataView.Sort = DefaultSort;
            }

            // A second, in-memory filter taken from the same query object with GetFilter(false),
            // applied to the view over the already filtered table.
            dataView.RowFilter = query.GetFilter(false);

            foreach (DataRowView dataRowView in dataView)
            {
                var workRow = dataRowView.Row;

                if (HasReadPermission(sender, connection, transaction, workRow))
                {
                    // ImportRow copies the row, including its values and state, into the result
                    // table, because the row still belongs to the filled table.
                    result.Tables[tableName].ImportRow(workRow);
                }
            }

            return result;
        }

        #endregion GetData

        #region DataAdd

        /// <summary>
        /// Writes every row of every table in one transaction: if any row throws, all rows written
        /// so far are rolled back and the exception is rethrown, so the summed count is returned
        /// only when all rows succeed.
        /// </summary>
        public int DataAdd(object sender, DataSet dataSet)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            // The connection is opened before BeginTransaction, which needs an open connection; it
            // must be closed beforehand, since Open is called on it here.
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binding happens inside the try, so a failure here also rolls back and closes the
                // connection.
                SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable dt in dataSet.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int count = DataAdd(sender, connection, transaction, row);

                        result = result + count;
                    }
                }

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                // Rollback first, then Close, so the connection is closed on both the success and
                // the failure path before the exception is rethrown.
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        #endregion DataAdd

        #region DataUpdate

        /// <summary>
        /// Defaults isOverride to false; the flag is only passed through to the helper's
        /// DataUpdateRow.
        /// </summary>
        public int DataUpdate(object sender, DataSet dataSet)
        {
            return DataUpdate(sender, dataSet, false);
        }

        /// <summary>
        /// Same single-transaction pattern as the DataSet DataAdd: all rows commit together or none
        /// do.
        /// </summary>
        public int DataUpdate(object sender, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable dt in dataSet.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int count = DataUpdate(sender, connection, transaction, row, isOverride);

                        result = result + count;
                    }
                }

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        #endregion DataUpdate

        #region DataDelete

        public int DataDelete(object sender, DataSet dataSet)
        {
            return DataDelete(sender, dataSet, false);
        }

        /// <summary>
        /// Same single-transaction pattern as the other DataSet writers, with isOverride passed
        /// through to DataDeleteRow.
        /// </summary>
        public int DataDelete(object sender, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable dt in dataSet.Tables)
                {
                    // Walks from the last index down, so that if deleting a row removes it from
                    // dt.Rows, the rows not yet visited keep their indexes.
                    for (int ii = dt.Rows.Count - 1; ii >= 0; ii--)
                    {
                        DataRow row = dt.Rows[ii];
                        int count = DataDelete(sender, connection, transaction, row, isOverride);
                        result = result + count;
                    }
                }

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        #endregion DataDelete

        #region DataAdd

        /// <summary>
        /// Wraps one row in its own transaction; use the four-argument overload when the row must
        /// join a transaction the caller already has.
        /// </summary>
        public int DataAdd(object sender, DataRow row)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                SetAllConnectionTransaction(connection, transaction);

                result = DataAdd(sender, connection, transaction, row);

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Core add: it logs Start, checks permission, resolves the provider name and hands the row
        /// to the helper; it neither commits nor closes, leaving both to whoever owns the
        /// transaction.
        /// </summary>
        public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAADD);

            if (HasWritePermission(sender, connection, transaction, row))
            {
                // The connection string entry is looked up by the name held in the settings
                // object; when no entry has that name, providerName becomes null instead of
                // throwing.
                SELRIVANSettings connSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connSettings.ConnectionSettingName];
                string providerName = settings != null ? settings.ProviderName : null;
                IMBCDBCommon dbCommon = GetDBCommon();

                // Passes this rule and the base command text to the helper; OnBeforeAddRow and
                // OnAfterAddRow are public members of the same rule.
                result = dbCommon.DataAddRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row);
            }
            else
            {
                string errMsg = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, errMsg);
                // Throws before the Stop log entry, so a refused write never logs Stop; the caller
                // that owns the transaction decides whether to roll back.
                throw new SELRIVANException(errMsg);
            }

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAADD);

            return result;
        }

        #endregion DataAdd

        #region DataUpdate

        public int DataUpdate(object sender, DataRow row)
        {
            return DataUpdate(sender, row, false);
        }

        /// <summary>
        /// Single-row update in its own transaction, committed on success and rolled back and
        /// rethrown on failure.
        /// </summary>
        public int DataUpdate(object sender, DataRow row, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                SetAllConnectionTransaction(connection, transaction);

                result = DataUpdate(sender, connection, transaction, row, isOverride);

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            return DataUpdate(sender, connection, transaction, row, false);
        }

        /// <summary>
        /// Core update, shaped like the core add, with isOverride passed on to DataUpdateRow.
        /// </summary>
        public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

            if (HasWritePermission(sender, connection, transaction, row))
            {
                SELRIVANSettings connSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connSettings.ConnectionSettingName];
                string providerName = settings != null ? settings.ProviderName : null;
                IMBCDBCommon dbCommon = GetDBCommon();

                result = dbCommon.DataUpdateRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                string errMsg = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, errMsg);
                throw new SELRIVANException(errMsg);
            }

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

            return result;
        }

        #endregion DataUpdate

        #region DataDelete

        public int DataDelete(object sender, DataRow row)
        {
            return DataDelete(sender, row, false);
        }

        public int DataDelete(object sender, DataRow row, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                SetAllConnectionTransaction(connection, transaction);

                result = DataDelete(sender, connection, transaction, row, isOverride);

                transaction.Commit();
                connection.Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                throw ex;
            }

            return result;
        }

        public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            return DataDelete(sender, connection, transaction, row, false);
        }

        /// <summary>
        /// Core delete, shaped like the core add, with isOverride passed on to DataDeleteRow.
        /// </summary>
        public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATADELETE);

            if (HasWritePermission(sender, connection, transaction, row))
            {
                SELRIVANSettings connSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connSettings.ConnectionSettingName];
                string providerName = settings != null ? settings.ProviderName : null;
                IMBCDBCommon dbCommon = GetDBCommon();

                result = dbCommon.DataDeleteRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                string errMsg = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, errMsg);
                throw new SELRIVANException(errMsg);
            }
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATADELETE);

            return result;
        }
        #endregion DataDelete

        #region GetConnection

        /// <summary>
        /// Returns the adapter's own Connection object, so the self-managed overloads open and
        /// close that one shared instance.
        /// </summary>
        public IDbConnection GetConnection()
        {
            return Connection;
        }

        #endregion GetConnection

        #region SetTransaction

        /// <summary>
        /// Points every adapter command at the given connection and transaction; the casts need
        /// DbConnection and DbTransaction instances, and a null transaction leaves the commands
        /// without one.
        /// </summary>
        public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
        {
            foreach (System.Data.Common.DbCommand command in CommandCollection)
            {
                command.Connection = (System.Data.Common.DbConnection)connection;
                command.Transaction = (System.Data.Common.DbTransaction)transaction;
            }
        }

        #endregion SetTransaction

        #region GetDataByIDExec

        /// <summary>
        /// Reads one record by the RowID taken from the key row and returns the first match, or
        /// null when the query finds none.
        /// </summary>
        protected virtual QuoteDetailLocalDataSet.SLM_QuoteDetailRow GetDataByIDExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            SetAllConnectionTransaction(connection, transaction);

            QuoteDetailLocalDataSet.SLM_QuoteDetailRow result = null;
            QuoteDetailLocalDataSet.SLM_QuoteDetailRow workRow = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)row;
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable workTable = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)row.Table;
            // Uses the original version of RowID, so an edited current value in the key row does
            // not change which record is read.
            Guid rowID = (Guid)MBCDBCommon.GetOriginalValue(workRow, workTable.RowIDColumn.ColumnName);
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable dataTable = GetDataByID(rowID);

            if (dataTable.Count > 0)
            {
                result = dataTable[0];
            }

            return result;
        }

        #endregion GetDataByIDExec

        #region GetDataByCodeExec

        /// <summary>
        /// Reads one record by cd, cd2 and the detail code and returns the first match, or null
        /// when the query finds none.
        /// </summary>
        protected virtual QuoteDetailLocalDataSet.SLM_QuoteDetailRow GetDataByCodeExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            SetAllConnectionTransaction(connection, transaction);

            QuoteDetailLocalDataSet.SLM_QuoteDetailRow result = null;
            QuoteDetailLocalDataSet.SLM_QuoteDetailRow workRow = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)row;
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable workTable = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)row.Table;
            ISessionCommon session = GetSessionCommon();
            // cd and cd2 come from the session helper applied to the row, not from columns read
            // here.
            string cd = session.GetCD(row);
            string cd2 = session.GetCD2(row);
            // The code value is the original version of QuoteDetailCode, so an unsaved edit to the
            // code still finds the stored record.
            string quoteCode = (string)MBCDBCommon.GetOriginalValue(workRow, workTable.QuoteDetailCodeColumn.ColumnName);
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable dataTable = GetDataByCode(cd, cd2, quoteCode);

            if (dataTable.Count > 0)
            {
                result = dataTable[0];
            }

            return result;
        }

        #endregion GetDataByCodeExec

        #region UserGetDataByCode

        /// <summary>
        /// Deserializes the bytes into a filter dataset, uses its first detail row as the key and
        /// returns a new dataset holding the found row, or no rows at all.
        /// </summary>
        public DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
            // Clone copies the schema without data, so the filter dataset matches the result's
            // tables while the result itself stays empty until the import.
            DataSet filterDataSet = result.Clone();

            SELRIVANCommon.DeserializeDataSet(filterDataSet, dataSetData);

            // A missing table or a table with no rows returns the empty result rather than null;
            // only the first row is used as a key.
            if (filterDataSet.Tables.Contains(TABLE_NAME) &&
                filterDataSet.Tables[TABLE_NAME].Rows.Count > 0)
            {
                // フィルターを取得
                DataRow row = filterDataSet.Tables[TABLE_NAME].Rows[0];

                row = GetDataByCode(sender, connection, transaction, row);

                if (row != null)
                {
                    // The found row belongs to the adapter's table, so it is copied into the
                    // result with ImportRow.
                    result.Tables[TABLE_NAME].ImportRow(row);
                }
            }

            return result;
        }

        #endregion UserGetDataByCode

        #region UserGetDataByID

        /// <summary>
        /// Same as UserGetDataByCode, but the first filter row is matched by its original RowID.
        /// </summary>
        public DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
            DataSet filterDataSet = result.Clone();

            SELRIVANCommon.DeserializeDataSet(filterDataSet, dataSetData);

            if (filterDataSet.Tables.Contains(TABLE_NAME) &&
                filterDataSet.Tables[TABLE_NAME].Rows.Count > 0)
            {
                // フィルターを取得
                DataRow row = filterDataSet.Tables[TABLE_NAME].Rows[0];

                row = GetDataByID(sender, connection, transaction, row);

                if (row != null)
                {
                    result.Tables[TABLE_NAME].ImportRow(row);
                }
            }

            return result;
        }

        #endregion UserGetDataByID

        #region UserDataUpdateForLogicalDelete

        /// <summary>
        /// Runs an ordinary update in the caller's transaction and then logs it; the method changes
        /// no column itself, so whatever marks the row as deleted must already be in the row.
        /// </summary>
        public int UserDataUpdateForLogicalDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = DataUpdate(sender, connection, transaction, row, isOverride);

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);

            return result;
        }

        #endregion UserDataUpdateForLogicalDelete

        #region HasReadPermission

        /// <summary>
        /// Returns true for every input, so every read check in this class passes.
        /// </summary>
        public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            bool result = true;

            return result;
        }

        #endregion HasReadPermission

        #region HasWritePermission

        /// <summary>
        /// Returns true for every input, so the write paths never reach their error branch.
        /// </summary>
        public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            bool result = true;

            return result;
        }

        #endregion HasWritePermission

        #region UserDataAdd

        /// <summary>
        /// Adds one row in the caller's transaction, logs it and then syncs the header, so the
        /// header update commits or rolls back with the detail.
        /// </summary>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Rows.Add attaches a detached row to its own table and sets its state to Added, so it
            // is part of the table when it is written.
            if (row.RowState == DataRowState.Detached)
            {
                row.Table.Rows.Add(row);
            }

            int result = DataAdd(sender, connection, transaction, row);

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);

            SyncToParent(sender, connection, transaction, row);

            return result;
        }

        /// <summary>
        /// Rows taken from dt.Rows are already attached, so there is no detached check; an
        /// exception on any row stops the loop and leaves commit or rollback to the caller.
        /// </summary>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet)
        {
            int result = 0;

            foreach (DataTable dt in dataSet.Tables)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int count = DataAdd(sender, connection, transaction, row);
                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);

                    SyncToParent(sender, connection, transaction, row);

                    result = result + count;
                }
            }

            return result;
        }
        #endregion UserDataAdd

        #region UserDataUpdate

        /// <summary>
        /// Updates in the caller's transaction, logs the update and then syncs the header with the
        /// updated row.
        /// </summary>
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = DataUpdate(sender, connection, transaction, row, isOverride);

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);

            SyncToParent(sender, connection, transaction, row);

            return result;
        }

        /// <summary>
        /// Per-row update, log and header sync, all in the caller's transaction; the count is the
        /// sum of the per-row results.
        /// </summary>
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            foreach (DataTable dt in dataSet.Tables)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int count = DataUpdate(sender, connection, transaction, row, isOverride);

                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);

                    SyncToParent(sender, connection, transaction, row);

                    result = result + count;
                }
            }

            return result;
        }

        #endregion UserDataUpdate

        #region UserDataDelete

        /// <summary>
        /// The key row is taken before DataDelete, while the row's original values can still be
        /// read for the header sync.
        /// </summary>
        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            DataRow keyRow = GetKeyRow(row);
            int result = DataDelete(sender, connection, transaction, row, isOverride);

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);

            SyncToParent(sender, connection, transaction, keyRow);

            return result;
        }

        /// <summary>
        /// Iterates backwards like DataDelete and takes each key row before its delete; this
        /// overload writes no per-row log entry.
        /// </summary>
        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            foreach (DataTable dt in dataSet.Tables)
            {
                for (int ii = dt.Rows.Count - 1; ii >= 0; ii--)
                {
                    DataRow row = dt.Rows[ii];
                    DataRow keyRow = GetKeyRow(row);

                    int count = DataDelete(sender, connection, transaction, row, isOverride);

                    SyncToParent(sender, connection, transaction, keyRow);

                    result = result + count;
                }
            }

            return result;
        }

        #endregion UserDataDelete

        #region SyncToParentData

        /// <summary>
        /// Creates the quote header rule through the factory and calls its SyncData with the same
        /// connection and transaction, so the header change shares the detail's transaction.
        /// </summary>
        void SyncToParent(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            QuoteHeaderLocalRule syncController = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
            // The cast needs a row of the typed detail table; the key rows built by GetKeyRow come
            // from that table's NewRow, so they pass.
            QuoteDetailLocalDataSet.SLM_QuoteDetailRow detailRow = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)row;

            syncController.SyncData(sender, connection, transaction, detailRow);
        }

        // 削除された行のキーは元の版からしか読めないため、削除の前に元の値を別の行へ写す
        DataRow GetKeyRow(DataRow row)
        {
            // Rows that are not deleted are returned as they are, with no copy made.
            if (row.RowState != DataRowState.Deleted)
            {
                return row;
            }
            // NewRow gives a detached row with the same typed schema; it is filled from the
            // Original version and is never added to the table.
            DataRow keyRow = row.Table.NewRow();
            SELRIVANCommon.ConvertDataRow(row, keyRow, false, true, null, DataRowVersion.Original);
            return keyRow;
        }

        #endregion SyncToParentData

        #region AssignNewNumber

        /// <summary>
        /// 新しい番号を割り当てる
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">行</param>
        public void SetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            SetAllConnectionTransaction(connection, transaction);

            ExecAssignNewNumber(sender, connection, transaction, row);
        }

        /// <summary>
        /// Fills QuoteDetailCode from the sequence only when it is empty, then runs SanitizeCode on
        /// the code in every case, so codes supplied by the caller are also sanitized.
        /// </summary>
        protected virtual void ExecAssignNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Code
            QuoteDetailLocalDataSet.SLM_QuoteDetailRow workRow = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)row;
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable workTable = (QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable)row.Table;

            // GetDBFieldText reads the field as text; both null and empty count as "no code yet",
            // so an existing code is never replaced.
            if (string.IsNullOrEmpty(SELRIVANCommon.GetDBFieldText(workRow, workTable.QuoteDetailCodeColumn.ColumnName)))
            {
                SequenceLocalRule sequenceRule = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");

                string sequenceName = SEQUNCE_CODE;
                string format = SEQUNCEFORMAT_CODE;
                string dirName = "";
                // The parent header code goes to the sequence rule together with the sequence name
                // and the format.
                string parentCodeValue = SELRIVANCommon.GetDBFieldText(workRow, workTable.QuoteHeaderCodeColumn.ColumnName);
                // Runs on the connection and transaction passed in, so the number is drawn inside
                // the same transaction as the insert.
                string newNumber = sequenceRule.GetNewNumber(sender, connection, transaction, sequenceName, format, parentCodeValue, dirName);

                workRow.QuoteDetailCode = newNumber;
            }

            // Code
            workRow.QuoteDetailCode = SELRIVANCommon.SanitizeCode(workRow.QuoteDetailCode);
        }

        #endregion AssignNewNumber

        #region OnDBActionEvent

        /// <summary>
        /// Called with the add event's row; it fills the common fields first and then assigns the
        /// detail code on the event's own connection and transaction.
        /// </summary>
        public void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // 追加・更新共通部分の設定（データ利用者が未設定の場合のみ）
            // 作成者、作成日時、更新者、更新日時
            DataRow row = e.Row;
            IMBCDBCommon dbCommon = GetDBCommon();

            // Runs before SetNewNumber, so the common fields are already filled when the sequence
            // rule reads the row.
            dbCommon.SetCommonFieldDataForAdd(row);

            // 新しい番号を設定する
            SetNewNumber(sender, e.Connection, e.Transaction, e.Row);
        }

        /// <summary>
        /// Empty handler, kept to complete the set of event members.
        /// </summary>
        public void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // 現時点では何も行わない
        }

        /// <summary>
        /// Only the common fields are refreshed on update; the detail code is not reassigned, so a
        /// code can change only through explicit edits.
        /// </summary>
        public void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // 追加・更新共通部分の設定（データ利用者が未設定の場合のみ）
            // 作成者、作成日時、更新者、更新日時
            DataRow row = e.Row;
            IMBCDBCommon dbCommon = GetDBCommon();

            // Uses the same helper type as the write paths, obtained fresh through GetDBCommon.
            dbCommon.SetCommonFieldDataForUpdate(row);
        }

        public void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // 現時点では何も行わない
        }

        public void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // 現時点では何も行わない
        }

        public void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // 現時点では何も行わない
        }

        #endregion OnDBActionEvent
    }
}
