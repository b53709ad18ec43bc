/*
 * Moves single DataRow changes into a database through ADO.NET data adapters and command builders,
 * and supplies static helpers that clean or convert values before they reach a row. The public
 * DataAddRow, DataUpdateRow and DataDeleteRow overloads check the row state and do rule-specific
 * preparation. They then call the matching seven-argument Exec method, which builds the command,
 * adapter and builder and opens the connection if needed. That method calls the five-argument Exec
 * method, which runs the rule's before hook, lets it cancel, calls adapter.Update and runs the
 * after hook. Audit columns are stamped separately by SetCommonFieldDataForAdd and
 * SetCommonFieldDataForUpdate.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using Microsoft.Win32;

using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Events;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    /// <summary>
    /// Instance methods are virtual, so a subclass can replace any single step of the save
    /// sequence, while the value helpers are static and keep no state.
    /// </summary>
    public class MBCDBCommon : IMBCDBCommon
    {
        /// <summary>
        /// Turns a string into a quoted SQL literal by doubling each apostrophe and wrapping the
        /// result in single quotes; for example O'Neil becomes 'O''Neil', and null or empty becomes
        /// two quotes with nothing between them.
        /// </summary>
        public static string GetSQLStringForString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace("'", "''");
            }
            value = "'" + value + "'";
            return value;
        } //GetSQLStringForString

        /// <summary>
        /// Returns the value as last loaded or accepted when the row keeps an Original version;
        /// Added and Detached rows have none, so their current value is returned instead.
        /// </summary>
        public static object GetOriginalValue(DataRow row, string fieldName)
        {
            object refObject = null;
            if (row.HasVersion(DataRowVersion.Original))
            {
                refObject = row[fieldName, DataRowVersion.Original];
            }
            else
            {
                refObject = row[fieldName];
            }
            return refObject;
        } //GetOriginalValue

        /// <summary>
        /// Shorthand that neither trims the text to the column length nor skips values that fail
        /// conversion.
        /// </summary>
        public static void SetDBValueFromImportText(DataRow row, string fieldName, string value, bool isDeleteQuote)
        {
            SetDBValueFromImportText(row, fieldName, value, isDeleteQuote, false);
        } //SetDBValueFromImportText
        public static void SetDBValueFromImportText(DataRow row, string fieldName, string value, bool isDeleteQuote
            , bool isAdjustLength)
        {
            SetDBValueFromImportText(row, fieldName, value, isDeleteQuote, isAdjustLength, false);
        } //SetDBValueFromImportText
        /// <summary>
        /// Writes imported text into a column, doing nothing when the text is null or empty, so an
        /// empty import field leaves the existing value in place.
        /// </summary>
        public static void SetDBValueFromImportText(DataRow row, string fieldName, string value, bool isDeleteQuote
            , bool isAdjustLength, bool errorForce)
        {
            // Text for a column the table lacks is dropped without error.
            if (row.Table.Columns.Contains(fieldName))
            {
                DataColumn column = row.Table.Columns[fieldName];
                if (!string.IsNullOrEmpty(value))
                {
                    // Strips one leading and one trailing double quote independently; a quoted ABC
                    // becomes ABC, while a field made of just two quote characters becomes empty,
                    // and SetDBValue then stores DBNull for it.
                    if (isDeleteQuote)
                    {
                        if (value.StartsWith("\""))
                        {
                            value = value.Substring(1, value.Length - 1);
                        }
                        if (value.EndsWith("\""))
                        {
                            value = value.Substring(0, value.Length - 1);
                        }
                    }
                    // MaxLength is -1 for columns with no limit, so only positive limits truncate;
                    // with MaxLength 5, ABCDEFG is stored as ABCDE.
                    if (isAdjustLength && column.MaxLength > 0)
                    {
                        if (value.Length > column.MaxLength)
                        {
                            value = value.Substring(0, column.MaxLength);
                        }
                    }
                    // With errorForce set, a value that fails conversion is skipped and the column
                    // keeps its previous value; otherwise the exception reaches the caller.
                    try
                    {
                        SetDBValue(row, column, value);
                    }
                    catch (Exception ex)
                    {
                        if (!errorForce) throw ex;
                    }
                }
            } //if (row.Table.Columns.Contains(fieldName))
        } //SetDBValueFromImportText
        /// <summary>
        /// Replaces empty strings with DBNull in every nullable string column and returns the same
        /// row for chaining; columns that disallow nulls keep their empty strings, so the row still
        /// satisfies its constraints.
        /// </summary>
        public static DataRow SetSQLDBRow(DataRow row)
        {
            if (row != null)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    if (column.DataType == typeof(string))
                    {
                        if (column.AllowDBNull)
                        {
                            // The DBNull check must come before the cast, because casting
                            // DBNull.Value to string throws.
                            if (row[column] != DBNull.Value)
                            {
                                if (string.IsNullOrEmpty((string)row[column]))
                                {
                                    row[column] = DBNull.Value;
                                }
                            }
                        }
                    }
                }
            }
            return row;
        } //SetSQLDBRow
        /// <summary>
        /// Same conversion as SetSQLDBRow without a return value; the IBusinessRule add and update
        /// paths call it so empty text is stored as NULL rather than as an empty string.
        /// </summary>
        public static void SetDBNullFromEmpty(DataRow row)
        {
            if (row != null)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    if (column.DataType == typeof(string))
                    {
                        if (column.AllowDBNull)
                        {
                            if (row[column] != DBNull.Value)
                            {
                                if (string.IsNullOrEmpty((string)row[column]))
                                {
                                    row[column] = DBNull.Value;
                                }
                            }
                        }
                    }
                }
            }
        } //SetDBNullFromEmpty

        /// <summary>
        /// Resolves the column to its name and defers to the name-based overload.
        /// </summary>
        public static void SetDBValue(DataRow row, DataColumn column, object reference)
        {
            string fieldName = column.ColumnName;
            SetDBValue(row, fieldName, reference);
        } //SetDBValue
        /// <summary>
        /// A null value, or one whose string form is empty (DBNull.Value included, since it
        /// converts to an empty string), stores DBNull; anything else is converted to the column's
        /// type first.
        /// </summary>
        public static void SetDBValue(DataRow row, string fieldName, object reference)
        {
            object refObject = reference;
            if (refObject != null && Convert.ToString(refObject) != string.Empty)
            {
                // The switch matches the short CLR type name, so Decimal, Boolean and DateTime
                // columns get explicit conversion, and any other type is assigned as is, leaving
                // the DataRow to convert or reject it.
                switch (row.Table.Columns[fieldName].DataType.Name)
                {
                    case "Decimal":
                        row[fieldName] = SELRIVANCommon.ConvertToDecimal(refObject);
                        break;
                    case "Boolean":
                        // Numeric text is parsed first because Convert.ToBoolean rejects digits in
                        // a string; so "1" becomes 1 and then true, "0" becomes false, while
                        // "True" or "false" fall through to Convert.ToBoolean unchanged.
                        if (refObject is string)
                        {
                            string temp = Convert.ToString(refObject);
                            Int32 result;
                            if (Int32.TryParse(temp, out result))
                            {
                                refObject = result;
                            }
                        }
                        row[fieldName] = Convert.ToBoolean(refObject);
                        break;
                    case "DateTime":
                        // Convert.ToDateTime parses strings with the current culture's date
                        // format.
                        row[fieldName] = Convert.ToDateTime(refObject);
                        break;
                    default:
                        row[fieldName] = refObject;
                        break;
                }
            }
            else
            {
                row[fieldName] = DBNull.Value;
            }
        } //SetDBValue

        /// <summary>
        /// Command-builder attempts are retried this many times after the first failure, giving up
        /// to six attempts in all.
        /// </summary>
        public const int COMMANDRETRYCOUNT_VALUE = 5;
        /// <summary>
        /// Pause in milliseconds between command-builder attempts.
        /// </summary>
        public const int WAITTIME_VALUE = 100;
        /// <summary>
        /// Audit column names; each is filled only when the table has a column by that name.
        /// </summary>
        public const string ACTIVE_FIELD = "Active";
        public const string OWNER_FIELD = "Owner";
        public const string CREATEBY_FIELD = "CreateBy";
        public const string CREATEDATE_FIELD = "CreateDate";
        public const string CREATEIP_FIELD = "CreateIP";
        public const string CREATEHOST_FIELD = "CreateHost";
        public const string UPDATEBY_FIELD = "UpdateBy";
        public const string UPDATEDATE_FIELD = "UpdateDate";
        public const string UPDATEIP_FIELD = "UpdateIP";
        public const string UPDATEHOST_FIELD = "UpdateHost";
        /// <summary>
        /// Prepares and inserts a row for an IBusinessRule: the rule assigns its new number first,
        /// a detached row is then attached to its table, empty strings become DBNull, and the
        /// insert runs through a provider factory chosen by providerName. Rows in any other state
        /// return 0 without touching the database.
        /// </summary>
        public virtual int DataAddRow(IBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                string number = string.Empty;
                // For a detached row this runs before Rows.Add, so a key the rule assigns is set
                // before the table checks its constraints.
                rule.SetNewNumber(connection, transaction, row);
                if (row.RowState == DataRowState.Detached)
                {
                    // Rows.Add moves a detached row to the Added state, which the inner Exec
                    // method requires before it writes anything.
                    row.Table.Rows.Add(row);
                }
                SetDBNullFromEmpty(row);
                result = this.DataAddRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
            }
            return result;
        } //DataAddRow
        /// <summary>
        /// Saves a modified row for an IBusinessRule; rows in any other state return 0.
        /// </summary>
        public virtual int DataUpdateRow(IBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Modified)
            {
                bool isLatest = true;
                string code = string.Empty;
                // When rule.IsLatest returns false and isOverride is true, the record is fetched
                // again, the edited row and the fetched one go to SELRIVANCommon.ConvertDataRow,
                // and the fetched row is saved in place of the edited one; it is written only if
                // it ends up Modified, since the Exec methods skip any other state.
                if (!rule.IsLatest(connection, transaction, row) && isOverride != false)
                {
                    DataRow newRow = rule.GetDataByCode(connection, transaction, row);
                    SELRIVANCommon.ConvertDataRow(row, newRow);
                    row = newRow;
                    isLatest = true;
                }
                else
                {
                    isLatest = true;
                }
                if (isLatest)
                {
                    // Empty strings become DBNull on whichever row is finally saved, the fetched
                    // one included.
                    SetDBNullFromEmpty(row);
                    result = this.DataUpdateRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
                }
            }
            return result;
        } //DataUpdateRow
        /// <summary>
        /// Deletes a row already marked Deleted for an IBusinessRule; rows in any other state
        /// return 0.
        /// </summary>
        public virtual int DataDeleteRow(IBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Deleted)
            {
                bool isLatest = true;
                string code = string.Empty;
                // With IsLatest false and isOverride set, the current record is fetched, given to
                // ConvertDataRow together with the deleted row's Original values, and then marked
                // deleted itself, so the fetched row rather than the passed one is what the delete
                // command acts on.
                if (!rule.IsLatest(connection, transaction, row) && isOverride != false)
                {
                    DataRow newRow = rule.GetDataByCode(connection, transaction, row);
                    SELRIVANCommon.ConvertDataRow(row, newRow, false, true, null, DataRowVersion.Original);
                    row = newRow;
                    row.Delete();
                    isLatest = true;
                }
                else
                {
                    isLatest = true;
                }
                if (isLatest)
                {
                    result = this.DataDeleteRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
                }
            }
            return result;
        } //DataDeleteRow

        /// <summary>
        /// The ICommonBusinessRule overloads only check state and attach detached rows; they assign
        /// no number, keep empty strings as they are and pass no command source, so providerName
        /// selects the provider.
        /// </summary>
        public virtual int DataAddRow(ICommonBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                if (row.RowState == DataRowState.Detached)
                {
                    row.Table.Rows.Add(row);
                }
                result = this.DataAddRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
            }
            return result;
        } //DataAddRow
        /// <summary>
        /// isOverride is not consulted here; only the Modified state decides whether the update
        /// runs.
        /// </summary>
        public virtual int DataUpdateRow(ICommonBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Modified)
            {
                result = this.DataUpdateRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
            }
            return result;
        } //DataUpdateRow
        public virtual int DataDeleteRow(ICommonBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Deleted)
            {
                result = this.DataDeleteRowExec(rule, null, connection, transaction, providerName, selectSQL, row);
            }
            return result;
        } //DataDeleteRow

        /// <summary>
        /// The IMBCLocalBusinessRule overloads take their command, adapter and builder from the
        /// object returned by rule.GetDBCommandCommon, so providerName does not pick the provider
        /// on this path.
        /// </summary>
        public virtual int DataAddRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                if (row.RowState == DataRowState.Detached)
                {
                    row.Table.Rows.Add(row);
                }
                result = this.DataAddRowExec(rule, rule.GetDBCommandCommon(rule), connection, transaction
                    , providerName, selectSQL, row);
            }
            return result;
        } //DataAddRow
        public virtual int DataUpdateRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Modified)
            {
                result = this.DataUpdateRowExec(rule, rule.GetDBCommandCommon(rule), connection, transaction
                    , providerName, selectSQL, row);
            }
            return result;
        } //DataUpdateRow
        public virtual int DataDeleteRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row, bool isOverride)
        {
            int result = 0;
            if (row.RowState == DataRowState.Deleted)
            {
                result = this.DataDeleteRowExec(rule, rule.GetDBCommandCommon(rule), connection, transaction
                    , providerName, selectSQL, row);
            }
            return result;
        } //DataDeleteRow

        /// <summary>
        /// Builds the insert machinery for one row: a text command holding selectSQL, bound to the
        /// connection and transaction, becomes the adapter's select command, and a command builder
        /// attached to that adapter derives the INSERT from it. The dbCommon object supplies these
        /// objects when given, otherwise a DbProviderFactory for providerName does. Returns the
        /// affected-row count, or 0 when the row is neither Added nor Detached.
        /// </summary>
        protected virtual int DataAddRowExec(object rule, IMBCDBCommandCommon dbCommon, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
                {
                    // isOpen records whether the connection was already open; when this method
                    // opens it, it also closes it afterwards, on success and on failure, leaving
                    // an already open connection as it was.
                    bool isOpen = true;
                    DbProviderFactory factory = null;
                    if (dbCommon == null)
                    {
                        factory = DbProviderFactories.GetFactory(providerName);
                    }
                    DbCommand command = null;
                    DbDataAdapter adapter = null;
                    DbCommandBuilder builder = null;
                    try
                    {
                        if (dbCommon == null)
                        {
                            command = factory.CreateCommand();
                            adapter = factory.CreateDataAdapter();
                        }
                        else
                        {
                            command = dbCommon.CreateCommand();
                            adapter = dbCommon.CreateDataAdapter();
                        }
                        // A source that cannot create a command or adapter leaves the row unsaved
                        // and the method returns 0.
                        if (command != null && adapter != null)
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = selectSQL;
                            command.Connection = (DbConnection)connection;
                            if (connection.State != ConnectionState.Open)
                            {
                                connection.Open();
                                isOpen = false;
                            }
                            // The transaction is set on the select command so the builder's schema
                            // read and the statements it generates run within the caller's
                            // transaction.
                            if (transaction != null)
                            {
                                command.Transaction = (DbTransaction)transaction;
                            }
                            adapter.SelectCommand = command;
                            int nCount = 0;
                            // Each attempt creates a fresh builder and forces it to generate the
                            // INSERT, which reads the select command's schema; on failure it pumps
                            // pending UI messages, sleeps WAITTIME_VALUE ms and tries again. The
                            // counter check comes before the increment, so attempts run with
                            // nCount 0 through 5 and the sixth failure is rethrown, after five
                            // pauses of 100 ms.
                            while (true)
                            {
                                try
                                {
                                    if (dbCommon == null)
                                    {
                                        builder = factory.CreateCommandBuilder();
                                    }
                                    else
                                    {
                                        builder = dbCommon.CreateCommandBuilder();
                                    }
                                    // Attaching the builder makes adapter.Update in the inner Exec
                                    // method use the statements it generates.
                                    builder.DataAdapter = adapter;
                                    builder.GetInsertCommand();
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (nCount >= COMMANDRETRYCOUNT_VALUE) throw ex;
                                    nCount++;
                                    Application.DoEvents();
                                    Thread.Sleep(WAITTIME_VALUE);
                                }
                            } //while
                            // The inner method acts only on Added rows, so a row still Detached at
                            // this point yields 0.
                            result = this.DataAddRowExec(rule, adapter, connection, transaction, row);
                            if (!isOpen)
                            {
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        if (!isOpen)
                        {
                            if (connection.State == ConnectionState.Open)
                            {
                                connection.Close();
                            }
                        }
                        throw ex2;
                    }
                    finally
                    {
                        // Adapter and command are disposed on every path; the connection is only
                        // closed here, never disposed.
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                } //if (row.RowState == DataRowState.Added)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        } //DataAddRowExec
        /// <summary>
        /// Same sequence as the insert variant, but only for Modified rows and with the builder
        /// generating the UPDATE; a command builder needs the select to return a primary key or
        /// unique column for that, so a selectSQL without one fails every attempt and the error is
        /// rethrown after the retries.
        /// </summary>
        protected virtual int DataUpdateRowExec(object rule, IMBCDBCommandCommon dbCommon, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Modified)
                {
                    bool isOpen = true;
                    DbProviderFactory factory = null;
                    if (dbCommon == null)
                    {
                        factory = DbProviderFactories.GetFactory(providerName);
                    }
                    DbCommand command = null;
                    DbDataAdapter adapter = null;
                    DbCommandBuilder builder = null;
                    try
                    {
                        if (dbCommon == null)
                        {
                            command = factory.CreateCommand();
                            adapter = factory.CreateDataAdapter();
                        }
                        else
                        {
                            command = dbCommon.CreateCommand();
                            adapter = dbCommon.CreateDataAdapter();
                        }
                        if (command != null && adapter != null)
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = selectSQL;
                            command.Connection = (DbConnection)connection;
                            if (connection.State != ConnectionState.Open)
                            {
                                connection.Open();
                                isOpen = false;
                            }
                            if (transaction != null)
                            {
                                command.Transaction = (DbTransaction)transaction;
                            }
                            adapter.SelectCommand = command;
                            int nCount = 0;
                            while (true)
                            {
                                try
                                {
                                    if (dbCommon == null)
                                    {
                                        builder = factory.CreateCommandBuilder();
                                    }
                                    else
                                    {
                                        builder = dbCommon.CreateCommandBuilder();
                                    }
                                    builder.DataAdapter = adapter;
                                    builder.GetUpdateCommand();
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (nCount >= COMMANDRETRYCOUNT_VALUE) throw ex;
                                    nCount++;
                                    Application.DoEvents();
                                    Thread.Sleep(WAITTIME_VALUE);
                                }
                            } //while
                            result = this.DataUpdateRowExec(rule, adapter, connection, transaction, row);
                            if (!isOpen)
                            {
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        if (!isOpen)
                        {
                            if (connection.State == ConnectionState.Open)
                            {
                                connection.Close();
                            }
                        }
                        throw ex2;
                    }
                    finally
                    {
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                } //if (row.RowState == DataRowState.Modified)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        } //DataUpdateRowExec
        /// <summary>
        /// Same sequence again for Deleted rows, generating the DELETE from selectSQL, which
        /// likewise needs key columns in its result.
        /// </summary>
        protected virtual int DataDeleteRowExec(object rule, IMBCDBCommandCommon dbCommon, IDbConnection connection, IDbTransaction transaction
            , string providerName, string selectSQL, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    bool isOpen = true;
                    DbProviderFactory factory = null;
                    if (dbCommon == null)
                    {
                        factory = DbProviderFactories.GetFactory(providerName);
                    }
                    DbCommand command = null;
                    DbDataAdapter adapter = null;
                    DbCommandBuilder builder = null;
                    try
                    {
                        if (dbCommon == null)
                        {
                            command = factory.CreateCommand();
                            adapter = factory.CreateDataAdapter();
                        }
                        else
                        {
                            command = dbCommon.CreateCommand();
                            adapter = dbCommon.CreateDataAdapter();
                        }
                        if (command != null && adapter != null)
                        {
                            command.CommandType = CommandType.Text;
                            command.CommandText = selectSQL;
                            command.Connection = (DbConnection)connection;
                            if (connection.State != ConnectionState.Open)
                            {
                                connection.Open();
                                isOpen = false;
                            }
                            if (transaction != null)
                            {
                                command.Transaction = (DbTransaction)transaction;
                            }
                            adapter.SelectCommand = command;
                            int nCount = 0;
                            while (true)
                            {
                                try
                                {
                                    if (dbCommon == null)
                                    {
                                        builder = factory.CreateCommandBuilder();
                                    }
                                    else
                                    {
                                        builder = dbCommon.CreateCommandBuilder();
                                    }
                                    builder.DataAdapter = adapter;
                                    builder.GetDeleteCommand();
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (nCount >= COMMANDRETRYCOUNT_VALUE) throw ex;
                                    nCount++;
                                    Application.DoEvents();
                                    Thread.Sleep(WAITTIME_VALUE);
                                }
                            } //while
                            result = this.DataDeleteRowExec(rule, adapter, connection, transaction, row);
                            if (!isOpen)
                            {
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        if (!isOpen)
                        {
                            if (connection.State == ConnectionState.Open)
                            {
                                connection.Close();
                            }
                        }
                        throw ex2;
                    }
                    finally
                    {
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                } //if (row.RowState == DataRowState.Deleted)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        } //DataDeleteRowExec

        /// <summary>
        /// Runs the insert for one Added row between the rule's hooks. A before hook can set
        /// Cancel, which skips the write and the after hook and returns 0, or replace Row, whose
        /// value is then written. Rules are matched as ICommonBusinessRule first, so an object
        /// implementing both interfaces gets only those hooks, and any other object gets no hooks
        /// at all.
        /// </summary>
        protected virtual int DataAddRowExec(object ruleObject, DbDataAdapter adapter, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Added)
                {
                    MBCDBBeforeActionEventArgs e = new MBCDBBeforeActionEventArgs(adapter, connection, transaction, row);
                    if (ruleObject is ICommonBusinessRule)
                    {
                        ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                        rule.OnBeforeAddRow(rule, e);

                    }
                    else if (ruleObject is IMBCLocalBusinessRule)
                    {
                        IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                        rule.OnBeforeAddRow(rule, e);
                    }
                    if (!e.Cancel)
                    {
                        row = e.Row;
                        // adapter.Update returns the number of rows affected and, on success,
                        // accepts the row's changes, so the row is no longer Added afterwards.
                        result = adapter.Update(new DataRow[] { row });
                        // The log entry is written only after a successful Update; a failed write
                        // throws before logging and before the after hook.
                        SELRIVANCommon.LogWriteMessage(ruleObject, System.Diagnostics.TraceEventType.Verbose, row, "Inserted DataRow: {0}");
                        MBCDBAfterActionEventArgs f = new MBCDBAfterActionEventArgs(adapter, connection, transaction, row);
                        if (ruleObject is ICommonBusinessRule)
                        {
                            ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                            rule.OnAfterAddRow(rule, f);

                        }
                        else if (ruleObject is IMBCLocalBusinessRule)
                        {
                            IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                            rule.OnAfterAddRow(rule, f);
                        }
                        row = f.Row;
                    }
                } //if (row.RowState == DataRowState.Added)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Update counterpart of the insert path: before hook, optional cancel or row replacement,
        /// adapter.Update, log entry and after hook, for Modified rows only.
        /// </summary>
        protected virtual int DataUpdateRowExec(object ruleObject, DbDataAdapter adapter, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Modified)
                {
                    MBCDBBeforeActionEventArgs e = new MBCDBBeforeActionEventArgs(adapter, connection, transaction, row);
                    if (ruleObject is ICommonBusinessRule)
                    {
                        ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                        rule.OnBeforeUpdateRow(rule, e);

                    }
                    else if (ruleObject is IMBCLocalBusinessRule)
                    {
                        IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                        rule.OnBeforeUpdateRow(rule, e);
                    }
                    if (!e.Cancel)
                    {
                        row = e.Row;
                        result = adapter.Update(new DataRow[] { row });
                        SELRIVANCommon.LogWriteMessage(ruleObject, System.Diagnostics.TraceEventType.Verbose, row, "Updated DataRow: {0}");
                        MBCDBAfterActionEventArgs f = new MBCDBAfterActionEventArgs(adapter, connection, transaction, row);
                        if (ruleObject is ICommonBusinessRule)
                        {
                            ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                            rule.OnAfterUpdateRow(rule, f);

                        }
                        else if (ruleObject is IMBCLocalBusinessRule)
                        {
                            IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                            rule.OnAfterUpdateRow(rule, f);
                        }
                        row = f.Row;
                    }
                } //if (row.RowState == DataRowState.Modified)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Delete counterpart of the insert path; the extra steps keep the deleted values readable
        /// for the log and the after hook.
        /// </summary>
        protected virtual int DataDeleteRowExec(object ruleObject, DbDataAdapter adapter, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            int result = 0;
            try
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    MBCDBBeforeActionEventArgs e = new MBCDBBeforeActionEventArgs(adapter, connection, transaction, row);
                    if (ruleObject is ICommonBusinessRule)
                    {
                        ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                        rule.OnBeforeDeleteRow(rule, e);

                    }
                    else if (ruleObject is IMBCLocalBusinessRule)
                    {
                        IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                        rule.OnBeforeDeleteRow(rule, e);
                    }
                    if (!e.Cancel)
                    {
                        row = e.Row;
                        // A successful Update accepts the deletion, which removes the row from its
                        // table, so a copy is taken first. The copy is made in a clone of the
                        // whole DataSet when there is one, keeping the table name and schema,
                        // otherwise in a clone of the table; it is never added to that table and
                        // stays Detached.
                        DataTable table = row.Table;
                        DataSet dataSet;
                        if (table.DataSet != null)
                        {
                            dataSet = table.DataSet.Clone();
                            table = dataSet.Tables[table.TableName];
                        }
                        else
                        {
                            table = table.Clone();
                        }
                        DataRow deletedRow = table.NewRow();
                        // Asks ConvertDataRow for the Original version, the only one a Deleted row
                        // still holds.
                        SELRIVANCommon.ConvertDataRow(row, deletedRow, false, true, null, DataRowVersion.Original);
                        result = adapter.Update(new DataRow[] { row });
                        SELRIVANCommon.LogWriteMessage(ruleObject, System.Diagnostics.TraceEventType.Verbose, deletedRow, "Deleted DataRow: {0}");
                        // The after hook receives the copy rather than the deleted row, so
                        // handlers can still read its values.
                        MBCDBAfterActionEventArgs f = new MBCDBAfterActionEventArgs(adapter, connection, transaction, deletedRow);
                        if (ruleObject is ICommonBusinessRule)
                        {
                            ICommonBusinessRule rule = (ICommonBusinessRule)ruleObject;
                            rule.OnAfterDeleteRow(rule, f);

                        }
                        else if (ruleObject is IMBCLocalBusinessRule)
                        {
                            IMBCLocalBusinessRule rule = (IMBCLocalBusinessRule)ruleObject;
                            rule.OnAfterDeleteRow(rule, f);
                        }
                        row = f.Row;
                    }
                } //if (row.RowState == DataRowState.Deleted)
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Returns the rule's connection opened and ready, or null when there is no rule or the
        /// rule supplies no connection; an already open connection is returned as is.
        /// </summary>
        public virtual IDbConnection GetDBConnection(object sender, IMBCLocalBusinessRule rule)
        {
            IDbConnection connection = null;
            if (rule != null)
            {
                connection = rule.GetConnection();
                if (connection != null)
                {
                    if (connection.State != ConnectionState.Open)
                    {
                        connection.Open();
                    }
                }
            }
            return connection;
        }
        /// <summary>
        /// Starts a transaction on the given connection, returning null for a null connection;
        /// BeginTransaction needs an open connection, which GetDBConnection provides, so that call
        /// comes first. Committing or rolling back is left to the caller.
        /// </summary>
        public virtual IDbTransaction GetDBTransaction(object sender, IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            IDbTransaction transaction = null;
            if (connection != null)
            {
                transaction = connection.BeginTransaction();
            }
            return transaction;
        }
        /// <summary>
        /// Fills audit columns on a new row: each column present in the table and still null gets a
        /// value, so anything the caller already set survives. One timestamp serves both the create
        /// and update dates, so they match exactly, and the update columns are filled too, so a
        /// fresh row carries both sets.
        /// </summary>
        public virtual void SetCommonFieldDataForAdd(DataRow row)
        {
            DateTime now = DateTime.Now;
            DataTable table = row.Table;
            if (table.Columns.Contains(ACTIVE_FIELD))
            {
                if (row.IsNull(ACTIVE_FIELD))
                {
                    row[ACTIVE_FIELD] = true;
                }
            }
            if (table.Columns.Contains(OWNER_FIELD))
            {
                if (row.IsNull(OWNER_FIELD))
                {
                    row[OWNER_FIELD] = Environment.UserName;
                }
            }
            if (table.Columns.Contains(CREATEBY_FIELD))
            {
                if (row.IsNull(CREATEBY_FIELD))
                {
                    row[CREATEBY_FIELD] = Environment.UserName;
                }
            }
            if (table.Columns.Contains(CREATEDATE_FIELD))
            {
                if (row.IsNull(CREATEDATE_FIELD))
                {
                    row[CREATEDATE_FIELD] = now;
                }
            }
            if (table.Columns.Contains(CREATEIP_FIELD))
            {
                if (row.IsNull(CREATEIP_FIELD))
                {
                    row[CREATEIP_FIELD] = SELRIVANCommon.GetFirstIPAddress();
                }
            }
            if (table.Columns.Contains(CREATEHOST_FIELD))
            {
                if (row.IsNull(CREATEHOST_FIELD))
                {
                    row[CREATEHOST_FIELD] = Environment.MachineName;
                }
            }
            if (table.Columns.Contains(UPDATEBY_FIELD))
            {
                if (row.IsNull(UPDATEBY_FIELD))
                {
                    row[UPDATEBY_FIELD] = Environment.UserName;
                }
            }
            if (table.Columns.Contains(UPDATEDATE_FIELD))
            {
                if (row.IsNull(UPDATEDATE_FIELD))
                {
                    row[UPDATEDATE_FIELD] = now;
                }
            }
            if (table.Columns.Contains(UPDATEIP_FIELD))
            {
                if (row.IsNull(UPDATEIP_FIELD))
                {
                    row[UPDATEIP_FIELD] = SELRIVANCommon.GetFirstIPAddress();
                }
            }
            if (table.Columns.Contains(UPDATEHOST_FIELD))
            {
                if (row.IsNull(UPDATEHOST_FIELD))
                {
                    row[UPDATEHOST_FIELD] = Environment.MachineName;
                }
            }
        }
        /// <summary>
        /// Overwrites the four update columns on every call, unlike the add variant, so each save
        /// records the current user, time, address and machine; the create columns are left
        /// untouched.
        /// </summary>
        public virtual void SetCommonFieldDataForUpdate(DataRow row)
        {
            DateTime now = DateTime.Now;
            DataTable table = row.Table;
            if (table.Columns.Contains(UPDATEBY_FIELD))
            {
                row[UPDATEBY_FIELD] = Environment.UserName;
            }
            if (table.Columns.Contains(UPDATEDATE_FIELD))
            {
                row[UPDATEDATE_FIELD] = now;
            }
            if (table.Columns.Contains(UPDATEIP_FIELD))
            {
                row[UPDATEIP_FIELD] = SELRIVANCommon.GetFirstIPAddress();
            }
            if (table.Columns.Contains(UPDATEHOST_FIELD))
            {
                row[UPDATEHOST_FIELD] = Environment.MachineName;
            }
        } //SetCommonFieldDataForUpdate

    } //MBCDBCommon
}
