/*
 * Keeps SLM_Quote rows in step with their quote headers and details, and wraps the inherited table
 * adapter with logged, permission-checked add, update and delete calls. Almost every method first
 * rebinds all adapter commands to the caller's connection and transaction through
 * SetAllConnectionTransaction, so work done here and in the header and detail rules it creates
 * joins one transaction. The overloads without a connection open their own transaction and commit
 * it, or roll it back and rethrow. OnBeforeAddRow fills common fields and a unique quote code, and
 * OnBeforeDeleteRow removes the quote's headers and details. CopyQuote duplicates a quote at
 * version 1, and SyncData copies the primary header's fields, the latest issue date and the
 * highest version onto the quote row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Data.SqlServerCe;
using System.Xml.Schema;
using System.Diagnostics;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Interfaces;
using CommonCommon = SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN;
using SalesCommon = SELRIVAN.Applications.MBCERP.Sales.MinoFen;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM
{
    /// <summary>
    /// Because the class derives from the SLM_Quote table adapter, its CommandCollection and
    /// Connection are the adapter's own. Every method here that rebinds commands changes that
    /// shared state, so one instance should not be used by two transactions at once.
    /// </summary>
    public class QuoteLocalRule : QuoteLocalDataSetTableAdapters.SLM_QuoteTableAdapter, IMBCLocalBusinessRule
    {
        #region 定数定義
        /// <summary>
        /// Passed to SELRIVANCommon.CreateInstance to build the empty typed dataset that GetData
        /// and the UserGetData methods fill and return.
        /// </summary>
        public const string DATASET_INSTANCE_VALUE = "QuoteLocalDataSet";
        public const string TABLE_NAME = "SLM_Quote";
        /// <summary>
        /// Index into CommandCollection of the select command that GetData extends with a filter;
        /// the add, update and delete paths also read the command text at index 0.
        /// </summary>
        public const int LISTVIEW_NO = 0;

        /// <summary>
        /// Sequence key used when drawing new quote codes; it holds the same text as TABLE_NAME,
        /// which RegisterCodeFormat uses as its key.
        /// </summary>
        public const string SEQUNCE_CODE = "SLM_Quote";
        /// <summary>
        /// Format handed unchanged to SequenceLocalRule.GetNewNumber; its placeholder tokens are
        /// resolved there, not in this class.
        /// </summary>
        public const string SEQUNCEFORMAT_CODE = "{$DATEREPLACE$:yyyyMMdd}{$NUMBERREPLACE$:0000}";
        public const CommonCommon.Sequence.SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = CommonCommon.Sequence.SequenceLocalRule.SequenceRuleEnum.DirRule;
        /// <summary>
        /// Passed unchanged to the sequence rule with the format; this class does not read its
        /// parts.
        /// </summary>
        public const string SEQUENCEDIRRULE_VALUE = @"4,6,8";
        #endregion

        #region 見積複写
        /// <summary>
        /// Creates a new quote from an existing one at version 1, and when headerRow is given also
        /// copies that header and the listed details under the new codes. The result is the new
        /// quote row only when headerRow is not null; without a header the quote is still inserted,
        /// but the method returns null.
        /// </summary>
        public QuoteLocalDataSet.SLM_QuoteRow CopyQuote(
            object sender, IDbConnection connection, IDbTransaction transaction,
            QuoteLocalDataSet.SLM_QuoteRow row, QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerRow, QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable detailTable)
        {
            QuoteLocalDataSet.SLM_QuoteRow tableRow = null;

            // Binds this adapter's commands to the caller's transaction before the lookups, so the
            // copy is read and written inside one unit of work.
            SetAllConnectionTransaction(connection, transaction);

            string quoteCode = null;
            string quoteHeaderCode = null;

            string cd = null;
            if (!row.IsCDNull())
                cd = row.CD;
            string cd2 = null;
            if (!row.IsCD2Null())
                cd2 = row.CD2;
            string oldQuoteCode = null;
            if (!row.IsQuoteCodeNull())
                oldQuoteCode = row.QuoteCode;

            // Every copied row starts its own version history at this value, so the copy has
            // PrimaryVersion, MaxVersion and header Version all equal to 1.
            int newVersion = 1;
            // DateTime.Today has no time part, so both LastIssueDate and the header IssueDate get
            // midnight of the current day.
            DateTime now = DateTime.Today;

            #region 見積
            // Reloads the stored quote through the permission-checked lookup; if nothing matches,
            // oldQuoteRow is null and reading its Table on the next line throws a
            // NullReferenceException.
            QuoteLocalDataSet.SLM_QuoteRow oldQuoteRow = (QuoteLocalDataSet.SLM_QuoteRow)this.GetDataByCode(sender, connection, transaction, row);
            QuoteLocalDataSet.SLM_QuoteDataTable table = (QuoteLocalDataSet.SLM_QuoteDataTable)oldQuoteRow.Table;
            // The new row is created in the same typed table as the loaded row, so ConvertDataRow
            // fills it from a row with the identical schema.
            QuoteLocalDataSet.SLM_QuoteRow newRow = table.NewSLM_QuoteRow();
            SELRIVANCommon.ConvertDataRow(oldQuoteRow, newRow);
            newRow.RowID = Guid.NewGuid();
            // The code is cleared so that the add path treats the copy as needing a new number
            // rather than reusing the source quote's code.
            newRow.SetQuoteCodeNull();
            newRow.PrimaryVersion = newVersion;
            newRow.MaxVersion = newVersion;
            newRow.LastIssueDate = now;

            table.Rows.Add(newRow);
            // The row is inserted before its code is read back, because the header and details
            // below need the code the insert leaves on the row.
            this.DataAdd(this, connection, transaction, newRow);
            // Marks the inserted row as Unchanged, so later updates see it as an existing row and
            // not as one still waiting to be added.
            newRow.AcceptChanges();

            // Reads whatever code the insert left on the row; if none was assigned, quoteCode
            // stays null and the header and details below are linked to null.
            quoteCode = (!newRow.IsQuoteCodeNull()) ? newRow.QuoteCode : null;

            #endregion

            #region 見積見出
            if (headerRow != null)
            {
                // The header rule is created through CreateInstance and shares the caller's
                // connection and transaction through the arguments passed to each of its calls.
                QuoteHeaderLocalRule headerRule = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow oldHeaderRow 
                    = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)headerRule.GetDataByCode(sender, connection, transaction, headerRow);
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable headerTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)oldHeaderRow.Table;

                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow newHeaderRow = headerTable.NewSLM_QuoteHeaderRow();
                SELRIVANCommon.ConvertDataRow(oldHeaderRow, newHeaderRow);
                string oldQuoteHeaderCode = null;
                if (!oldHeaderRow.IsQuoteHeaderCodeNull())
                    oldQuoteHeaderCode = oldHeaderRow.QuoteHeaderCode;
                newHeaderRow.RowID = Guid.NewGuid();
                // Links the copied header to the new quote instead of the source quote, so the two
                // quotes keep separate header lists.
                newHeaderRow.QuoteCode = quoteCode; // !新規の全体見積コードをセット
                // Cleared so the header add assigns a fresh header code, which the details below
                // then point to.
                newHeaderRow.SetQuoteHeaderCodeNull();
                newHeaderRow.Version = newVersion;
                newHeaderRow.IssueDate = now;

                headerTable.Rows.Add(newHeaderRow);
                headerRule.DataAdd(sender, connection, transaction, newHeaderRow);

                // Read after the insert, because the new header code only exists once the add has
                // run.
                quoteHeaderCode = (!newHeaderRow.IsQuoteHeaderCodeNull()) ? newHeaderRow.QuoteHeaderCode : null;

                tableRow = newRow;

                #region 見積明細
                if (detailTable != null)
                {
                    QuoteDetailLocalRule detailRule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
                    // Copied details are collected in a fresh dataset of their own, so detailTable
                    // passed in by the caller is never modified.
                    QuoteDetailLocalDataSet ds = (QuoteDetailLocalDataSet)SELRIVANCommon.CreateInstance(detailRule.DataSetInstanceName);
                    QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable destTable = ds.SLM_QuoteDetail;

                    // Maps each source detail code to the code given to its copy, so parent links
                    // can be redirected in a second pass once every copy has a code.
                    Hashtable table2 = new Hashtable();
                    foreach (QuoteDetailLocalDataSet.SLM_QuoteDetailRow oldDetailRow0 in detailTable)
                    {
                        // The stored detail is looked up only to decide whether this row is
                        // copied; the values actually copied come from the caller's row
                        // oldDetailRow0, so unsaved edits in detailTable carry over into the copy.
                        QuoteDetailLocalDataSet.SLM_QuoteDetailRow oldDetailRow 
                            = (QuoteDetailLocalDataSet.SLM_QuoteDetailRow)detailRule.GetDataByCode(this, connection, transaction, oldDetailRow0);
                        // Details that can no longer be found are skipped, and they get no map
                        // entry, so children that point at them keep their old parent code.
                        if (oldDetailRow != null)
                        {
                            QuoteDetailLocalDataSet.SLM_QuoteDetailRow newDetailRow = destTable.NewSLM_QuoteDetailRow();
                            SELRIVANCommon.ConvertDataRow(oldDetailRow0, newDetailRow);
                            string oldDetailCode = (!oldDetailRow0.IsQuoteDetailCodeNull()) ? oldDetailRow0.QuoteDetailCode : null;
                            newDetailRow.RowID = Guid.NewGuid();
                            newDetailRow.QuoteCode = quoteCode; // !新規の全体見積コードをセット
                            newDetailRow.QuoteHeaderCode = quoteHeaderCode; // !新規の見積見出コードをセット
                            // Cleared so the detail add assigns a new code; the old code was
                            // captured just above for the map.
                            newDetailRow.SetQuoteDetailCodeNull();
                            newDetailRow.Version = newVersion;

                            destTable.Rows.Add(newDetailRow);
                            detailRule.DataAdd(sender, connection, transaction, newDetailRow);

                            string newDetailCode = (!newDetailRow.IsQuoteDetailCodeNull()) ? newDetailRow.QuoteDetailCode : null;

                            // Only pairs where both codes are present are recorded; a later pair
                            // with the same old code overwrites the earlier one.
                            if (!string.IsNullOrEmpty(oldDetailCode) && !string.IsNullOrEmpty(newDetailCode))
                                table2[oldDetailCode] = newDetailCode;
                        }
                    }

                    // Second pass over the new copies only; by now every copy has its code, so a
                    // child that comes before its parent in detailTable is still remapped.
                    // Example: old A and B, where B's parent is A, become X and Y; the map holds A
                    // to X and B to Y, so Y's parent changes from A to X.
                    foreach (QuoteDetailLocalDataSet.SLM_QuoteDetailRow newDetailRow in destTable)
                    {
                        if (!newDetailRow.IsParentQuoteDetailCodeNull() && table2.Contains(newDetailRow.ParentQuoteDetailCode))
                        {
                            newDetailRow.ParentQuoteDetailCode = (string)table2[newDetailRow.ParentQuoteDetailCode];
                            // Saved with isOverride true, the same flag DataUpdate receives on its
                            // own path.
                            detailRule.DataUpdate(sender, connection, transaction, newDetailRow, true); // !forceだと時間かかる可能性
                        }
                    }
                }
                #endregion
            }
            #endregion

            return tableRow;
        }
        #endregion

        #region コードフォーマットの登録
        /// <summary>
        /// Stores a new code format for quote numbers with the sequence rule, keyed by TABLE_NAME.
        /// The rule enum is derived from the given format by GetSequenceRule rather than taken from
        /// SEQUENCERULE_VALUE, while the dir rule is always SEQUENCEDIRRULE_VALUE.
        /// </summary>
        public void RegisterCodeFormat(
            object sender, IDbConnection connection, IDbTransaction transaction, string sequenceFormat)
        {
            CommonCommon.Sequence.SequenceLocalRule sequenceRule 
                = (CommonCommon.Sequence.SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");

            string sequenceCode = TABLE_NAME;
            string dirRule = SEQUENCEDIRRULE_VALUE;
            CommonCommon.Sequence.SequenceLocalRule.SequenceRuleEnum rule = sequenceRule.GetSequenceRule(sequenceFormat);

            sequenceRule.ChangeSequenceFormat(sender, connection, transaction, sequenceCode, sequenceFormat, dirRule, rule);
        }
        #endregion

        #region 更新バージョンの参照状態更新
        /// <summary>
        /// Makes the header's version the primary version of its quote, then calls SyncData to copy
        /// that header's fields onto the quote. Nothing happens if the header has no version or if
        /// no quote matches its CD, CD2 and quote code.
        /// </summary>
        public void ChangePrimaryVersion(object sender, 
            IDbConnection connection, IDbTransaction transaction, QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerRow)
        {
            SetAllConnectionTransaction(connection, transaction);

            if (!headerRow.IsVersionNull())
            {
                string cd = (!headerRow.IsCDNull()) ? headerRow.CD : null;
                string cd2 = (!headerRow.IsCD2Null()) ? headerRow.CD2 : null;
                string quoteCode = (!headerRow.IsQuoteCodeNull()) ? headerRow.QuoteCode : null;

                // Uses the adapter's generated query overload directly, so no read-permission
                // check or session lookup is involved; CD and CD2 come from the header row itself.
                QuoteLocalDataSet.SLM_QuoteDataTable dataTable = this.GetDataByCode(cd, cd2, quoteCode);
                if (dataTable.Count > 0)
                {
                    QuoteLocalDataSet.SLM_QuoteRow row = dataTable[0];
                    row.PrimaryVersion = headerRow.Version;
                    // The update runs before SyncData because SyncData reloads the quote from the
                    // database; reading it back inside the same transaction, it sees
                    // PrimaryVersion equal to the header's version and therefore copies the header
                    // fields.
                    this.DataUpdate(this, connection, transaction, row);
                    SyncData(sender, connection, transaction, headerRow);
                }
            }
        }
        #endregion

        #region 同期
        /// <summary>
        /// Refreshes the quote row from one header and from all headers of the same quote. Header
        /// fields are copied only when that header holds the quote's primary version, but
        /// LastIssueDate and MaxVersion are recomputed on every call. If no quote row matches,
        /// nothing is written.
        /// </summary>
        public void SyncData(object sender, 
            IDbConnection connection, IDbTransaction transaction, QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerRow)
        {
            SetAllConnectionTransaction(connection, transaction);

            string cd = (!headerRow.IsCDNull()) ? headerRow.CD : null;
            string cd2 = (!headerRow.IsCD2Null()) ? headerRow.CD2 : null;
            string quoteCode = (!headerRow.IsQuoteCodeNull()) ? headerRow.QuoteCode : null;
            string quoteHeaderCode = (!headerRow.IsQuoteHeaderCodeNull()) ? headerRow.QuoteHeaderCode : null;

            // A match is identified by the header's CD, CD2 and QuoteCode; only the first row
            // returned is used.
            QuoteLocalDataSet.SLM_QuoteDataTable dataTable = this.GetDataByCode(cd, cd2, quoteCode);
            if (dataTable.Count > 0)
            {
                QuoteLocalDataSet.SLM_QuoteRow row = dataTable[0];
                bool isCopyPrimary = false;
                // A quote with no primary version adopts the version of the header being synced,
                // which also allows that header's fields to be copied. Example: PrimaryVersion
                // null and header Version 2 leads to PrimaryVersion 2 with the fields copied;
                // PrimaryVersion 2 and header Version 3 leads to no copy. A header with no version
                // never copies.
                if (row.IsPrimaryVersionNull() && !headerRow.IsVersionNull())
                {
                    row.PrimaryVersion = headerRow.Version;
                    isCopyPrimary = true;
                }
                else if (!row.IsPrimaryVersionNull() && !headerRow.IsVersionNull())
                {
                    // !PrimaryVersionと見積見出のVersionが等しいときのみ更新.
                    if (row.PrimaryVersion.Equals(headerRow.Version))
                        isCopyPrimary = true;
                }

                if (isCopyPrimary)
                {
                    // QuoteName is only overwritten when the header has one; unlike the fields
                    // below, a null name on the header never clears the quote's name.
                    if (!headerRow.IsQuoteNameNull())
                        row.QuoteName = headerRow.QuoteName;

                    // The customer, end user and amount fields mirror the header exactly, so a
                    // null on the header clears the matching value on the quote.
                    if (!headerRow.IsCustomerCodeNull())
                        row.CustomerCode = headerRow.CustomerCode;
                    else
                        row.SetCustomerCodeNull();
                    if (!headerRow.IsCustomerNameNull())
                        row.CustomerName = headerRow.CustomerName;
                    else
                        row.SetCustomerNameNull();
                    if (!headerRow.IsCustomerName2Null())
                        row.CustomerName2 = headerRow.CustomerName2;
                    else
                        row.SetCustomerName2Null();

                    if (!headerRow.IsEndUserCodeNull())
                        row.EndUserCode = headerRow.EndUserCode;
                    else
                        row.SetEndUserCodeNull();
                    if (!headerRow.IsEndUserNameNull())
                        row.EndUserName = headerRow.EndUserName;
                    else
                        row.SetEndUserNameNull();

                    if (!headerRow.IsQuoteAmountNull())
                        row.QuoteAmount = headerRow.QuoteAmount;
                    else
                        row.SetQuoteAmountNull();
                    if (!headerRow.IsQuoteAmountForExciseDutyNull())
                        row.QuoteAmountForExciseDuty = headerRow.QuoteAmountForExciseDuty;
                    else
                        row.SetQuoteAmountForExciseDutyNull();
                    if (!headerRow.IsExciseDutyNull())
                        row.ExciseDuty = headerRow.ExciseDuty;
                    else
                        row.SetExciseDutyNull();
                    if (!headerRow.IsAmountSalesNull())
                        row.AmountSales = headerRow.AmountSales;
                    else
                        row.SetAmountSalesNull();
                }

                // Loads every header of the quote, all versions included, to derive the summary
                // values from the full set.
                QuoteHeaderLocalRule headerRule = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable headerTable 
                    = headerRule.GetDataByQuoteCode(sender, connection, transaction, cd, cd2, quoteCode);

                // 見積発行日付.
                object objIssueDate = headerTable.Compute(
                    "MAX(" + headerTable.IssueDateColumn.ColumnName + ")", null);
                // DataTable.Compute returns DBNull when the set has no rows or only null values,
                // and that case clears the field instead of converting it. Example: issue dates of
                // the first and third day of a month give the third.
                if (objIssueDate != null && objIssueDate != System.DBNull.Value)
                    row.LastIssueDate = Convert.ToDateTime(objIssueDate);
                else
                    row.SetLastIssueDateNull();

                // 最大バージョン.
                object objMaxVersion = headerTable.Compute(
                    "MAX(" + headerTable.VersionColumn.ColumnName + ")", null);
                // The highest header version over all headers becomes MaxVersion, whatever the
                // primary version is. Example: headers with versions 1, 2 and 3 give MaxVersion 3.
                if (objMaxVersion != null && objMaxVersion != System.DBNull.Value)
                    row.MaxVersion = Convert.ToInt32(objMaxVersion);
                else
                    row.SetMaxVersionNull();

                // Saved with isOverride false, through the same write path and hooks as any other
                // update.
                this.DataUpdate(sender, connection, transaction, row);
            }
        }
        #endregion

        #region 共通処理
        /// <summary>
        /// Returns a new SLMCommon on each call; CD and CD2 for lookups are read through it.
        /// </summary>
        public ISessionCommon GetSessionCommon()
        {
            return new SalesCommon.Commons.SLMCommon();
        }

        public IMBCDBCommandCommon GetDBCommandCommon(object sender)
        {
            return new SalesCommon.Commons.SLMCommon();
        }

        /// <summary>
        /// Uses the instance CreateInstance returns for MBCDBCommon and falls back to a direct
        /// MBCDBCommon only when that call returns null.
        /// </summary>
        public IMBCDBCommon GetDBCommon()
        {
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dbCommon == null)
                dbCommon = new MBCDBCommon();
            return dbCommon;
        }
        #endregion

        #region IMBCBusinessRule メンバ

        public string DataSetInstanceName
        {
            get
            {
                return QuoteLocalRule.DATASET_INSTANCE_VALUE;
            }
        }

        /// <summary>
        /// Empty, so GetData never sets a sort on its view and rows keep the order the query
        /// returned.
        /// </summary>
        public string DefaultSort
        {
            get
            {
                return string.Empty;
            }
        }

        public string TableName
        {
            get
            {
                return QuoteLocalRule.TABLE_NAME;
            }
        }

        /// <summary>
        /// Loads the stored quote matching a row's CD, CD2 and quote code on the caller's
        /// transaction, returning null when the read check fails or nothing matches.
        /// </summary>
        public System.Data.DataRow GetDataByCode(
            object sender, IDbConnection connection, IDbTransaction transaction, System.Data.DataRow row)
        {
            DataRow result = null;

            SetAllConnectionTransaction(connection, transaction);

            if (this.HasReadPermission(sender, connection, transaction, row))
            {
                result = this.GetDataByCodeExec(sender, connection, transaction, row);
            }

            return result;
        }

        /// <summary>
        /// Same shape as GetDataByCode, but matches on the row's RowID.
        /// </summary>
        public System.Data.DataRow GetDataByID(
            object sender, IDbConnection connection, IDbTransaction transaction, System.Data.DataRow row)
        {
            DataRow result = null;

            SetAllConnectionTransaction(connection, transaction);

            if (this.HasReadPermission(sender, connection, transaction, row))
            {
                result = this.GetDataByIDExec(sender, connection, transaction, row);
            }

            return result;
        }

        public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)
        {
            SetAllConnectionTransaction(connection, transaction);

            return this.GetData(sender, filterDataSet);
        }

        /// <summary>
        /// Runs the list query with the filter's text appended as a WHERE clause, then imports each
        /// readable row into a new typed dataset. Example: a base text Q with filter F runs as Q
        /// WHERE F; an empty filter runs Q unchanged.
        /// </summary>
        public DataSet GetData(object sender, DataSet filterDataSet)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
            string destTableName = this.TableName;

            int selectCommandNo = QuoteLocalRule.LISTVIEW_NO;
            int useCommandNo = QuoteLocalRule.LISTVIEW_NO;
            // The original command text is kept so the command can be put back after the query;
            // the same command object is used by later calls.
            string selectCommandText = this.CommandCollection[selectCommandNo].CommandText;
            string useCommandText = this.CommandCollection[useCommandNo].CommandText;

            SELRIVANQueryDataSet query = (SELRIVANQueryDataSet)filterDataSet;
            string queryFilter = query.GetFilter();
            if (!string.IsNullOrEmpty(queryFilter))
                selectCommandText = selectCommandText + " WHERE " + queryFilter;

            // The filtered text is swapped in only for the next GetData call and then restored, so
            // every later call starts from the unfiltered base text.
            this.CommandCollection[useCommandNo].CommandText = selectCommandText;
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Verbose, 0, string.Format(SELRIVANMessage.LOG_GETDATA, selectCommandText));
            DataTable sourceTable = this.GetData();
            this.CommandCollection[useCommandNo].CommandText = useCommandText;

            // The adapter's own connection is used here with no transaction, and is only handed to
            // the read-permission check.
            IDbConnection connection = this.GetConnection();
            IDbTransaction transaction = null;

            DataView sourceView = sourceTable.DefaultView;
            if (!string.IsNullOrEmpty(this.DefaultSort))
                sourceView.Sort = this.DefaultSort;
            // After the SQL filter, the view also applies the filter's in-memory form, so a row
            // must pass both to be imported.
            sourceView.RowFilter = query.GetFilter(false); // queryフィルタは自動適用
            foreach (DataRowView aRowView in sourceView)
            {
                DataRow aRow = aRowView.Row;

                if (this.HasReadPermission(sender, connection, transaction, aRow))
                {
                    result.Tables[destTableName].ImportRow(aRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds every row of every table in the dataset inside one new transaction: either all adds
        /// commit or the first failure rolls back all of them and is rethrown. The result is the
        /// sum of the counts the single-row adds report.
        /// </summary>
        public int DataAdd(object sender, DataSet dataSet)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            // The connection is opened here and closed on both the success and the failure path,
            // so callers must not pass in a dataset while that connection is already in use.
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable aTable in dataSet.Tables)
                {
                    foreach (DataRow aRow in aTable.Rows)
                    {
                        int count = this.DataAdd(sender, connection, transaction, aRow);
                        result += count;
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

        public int DataUpdate(object sender, DataSet dataSet)
        {
            return DataUpdate(sender, dataSet, false);
        }
        /// <summary>
        /// Updates every row of every table in one new transaction and sums their counts;
        /// isOverride is passed on to each single-row update.
        /// </summary>
        public int DataUpdate(object sender, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable aTable in dataSet.Tables)
                {
                    foreach (DataRow aRow in aTable.Rows)
                    {
                        int count = this.DataUpdate(sender, connection, transaction, aRow, isOverride);
                        result += count;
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

        public int DataDelete(object sender, DataSet dataSet)
        {
            return DataDelete(sender, dataSet, false);
        }
        /// <summary>
        /// Deletes every row of every table in one new transaction and sums their counts; a failure
        /// rolls back the whole batch.
        /// </summary>
        public int DataDelete(object sender, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable aTable in dataSet.Tables)
                {
                    // Walks the rows from last to first, so if a delete removes a row from the
                    // collection, the indices that are still to be visited stay valid.
                    for (int rowNo = aTable.Rows.Count - 1; rowNo >= 0; rowNo--)
                    {
                        DataRow aRow = aTable.Rows[rowNo];

                        int count = this.DataDelete(sender, connection, transaction, aRow, isOverride);
                        result += count;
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

        #endregion

        #region SELRIVANLocalBusinessRule メンバ

        #region Local Command
        /// <summary>
        /// Wraps the single-row add in its own transaction: it commits on success, and on any
        /// exception rolls back, closes the connection and rethrows.
        /// </summary>
        public int DataAdd(object sender, DataRow row)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                result = this.DataAdd(sender, connection, transaction, row);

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
        /// Inserts one row through the IMBCDBCommon helper using the text of command 0 and the
        /// provider name of the configured connection string. Start and Stop are logged around it,
        /// and the Stop entry is only written when the insert returns normally.
        /// </summary>
        public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAADD);

            if (HasWritePermission(sender, connection, transaction, row))
            {
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                // The connection string name comes from SELRIVANSettings; if no such entry exists
                // in the configuration, providerName is null and the helper receives null.
                ConnectionStringSettings dbSettings = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                string providerName = (dbSettings != null) ? dbSettings.ProviderName : null;

                IMBCDBCommon dataCommon = GetDBCommon();
                result = dataCommon.DataAddRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row);
            }
            else
            {
                string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, message);
                throw new SELRIVANException(message);
            }

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAADD);
            return result;
        }

        public int DataUpdate(object sender, DataRow row)
        {
            return DataUpdate(sender, row, false);
        }
        /// <summary>
        /// Opens its own connection and transaction for one row, committing on success and rolling
        /// back and rethrowing on failure.
        /// </summary>
        public int DataUpdate(object sender, DataRow row, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                result = this.DataUpdate(sender, connection, transaction, row, isOverride);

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
        /// Updates one row through the IMBCDBCommon helper with the text of command 0; isOverride
        /// is passed to DataUpdateRow unchanged, and a row without write permission raises
        /// SELRIVANException.
        /// </summary>
        public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

            if (this.HasWritePermission(sender, connection, transaction, row))
            {
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                ConnectionStringSettings dbSettings = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                string providerName = (dbSettings != null) ? dbSettings.ProviderName : null;

                IMBCDBCommon dataCommon = this.GetDBCommon();
                result = dataCommon.DataUpdateRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, message);
                throw new SELRIVANException(message);
            }

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAUPDATE);
            return result;
        }

        public int DataDelete(object sender, DataRow row)
        {
            return DataDelete(sender, row, false);
        }
        /// <summary>
        /// Single-row delete in its own transaction, with the same commit, rollback and rethrow
        /// pattern as the other wrappers.
        /// </summary>
        public int DataDelete(object sender, DataRow row, bool isOverride)
        {
            int result = 0;

            IDbConnection connection = this.GetConnection();
            connection.Open();
            IDbTransaction transaction = connection.BeginTransaction();
            try
            {
                this.SetAllConnectionTransaction(connection, transaction);

                result = this.DataDelete(sender, connection, transaction, row, isOverride);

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
        /// Deletes one row through the helper with the text of command 0; it follows the same
        /// permission, logging and provider-name steps as DataAdd and DataUpdate.
        /// </summary>
        public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = 0;

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATADELETE);

            if (HasWritePermission(sender, connection, transaction, row))
            {
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                ConnectionStringSettings dbSettings = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                string providerName = (dbSettings != null) ? dbSettings.ProviderName :null;
                IMBCDBCommon dataCommon = this.GetDBCommon();
                result = dataCommon.DataDeleteRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;

                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, message);
                throw new SELRIVANException(message);
            }

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATADELETE);
            return result;
        }
        #endregion

        #region 設定関連
        public IDbConnection GetConnection()
        {
            return this.Connection;
        }

        /// <summary>
        /// Points every command at the given connection and transaction. Null is accepted for
        /// either, but a non-null value whose type does not derive from DbConnection or
        /// DbTransaction fails the cast with an InvalidCastException.
        /// </summary>
        public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
        {
            foreach (DbCommand aDbCommand in this.CommandCollection)
            {
                aDbCommand.Connection = (DbConnection)connection;
                aDbCommand.Transaction = (DbTransaction)transaction;
            }
        }
        #endregion

        #region 拡張（コードを使用しない）
        #region 展開系
        #region IDを使用する

        /// <summary>
        /// Looks up the stored quote by the value MBCDBCommon.GetOriginalValue returns for the
        /// row's RowID column, and returns the first match or null.
        /// </summary>
        protected virtual QuoteLocalDataSet.SLM_QuoteRow GetDataByIDExec(
            object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            this.SetAllConnectionTransaction(connection, transaction);

            QuoteLocalDataSet.SLM_QuoteRow tableRow = null;

            QuoteLocalDataSet.SLM_QuoteRow quoteRow = (QuoteLocalDataSet.SLM_QuoteRow)row;
            QuoteLocalDataSet.SLM_QuoteDataTable quoteTable = (QuoteLocalDataSet.SLM_QuoteDataTable)row.Table;
            // The unboxing cast requires that value to be a Guid, so a row without a RowID throws
            // here instead of returning null.
            Guid rowID = (Guid)MBCDBCommon.GetOriginalValue(quoteRow, quoteTable.RowIDColumn.ColumnName);
            QuoteLocalDataSet.SLM_QuoteDataTable sourceTable = GetDataByID(rowID);
            if (sourceTable.Count > 0)
            {
                tableRow = sourceTable[0];
            }

            return tableRow;
        }
        #endregion IDを使用する
        #region コードを使用する

        /// <summary>
        /// Builds the lookup key from the session's CD and CD2 for the row plus the value
        /// GetOriginalValue returns for QuoteCode, and returns the first matching stored row or
        /// null.
        /// </summary>
        protected virtual QuoteLocalDataSet.SLM_QuoteRow GetDataByCodeExec(
            object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            this.SetAllConnectionTransaction(connection, transaction);

            QuoteLocalDataSet.SLM_QuoteRow tableRow = null;

            QuoteLocalDataSet.SLM_QuoteRow quoteRow = (QuoteLocalDataSet.SLM_QuoteRow)row;
            QuoteLocalDataSet.SLM_QuoteDataTable quoteTable = (QuoteLocalDataSet.SLM_QuoteDataTable)row.Table;
            ISessionCommon session = GetSessionCommon();
            string cd = session.GetCD(row);
            string cd2 = session.GetCD2(row);
            string quoteCode = (string)MBCDBCommon.GetOriginalValue(quoteRow, quoteTable.QuoteCodeColumn.ColumnName);
            QuoteLocalDataSet.SLM_QuoteDataTable sourceTable = GetDataByCode(cd, cd2, quoteCode);
            if (sourceTable.Count > 0)
            {
                tableRow = sourceTable[0];
            }

            return tableRow;
        }
        #endregion コードを使用する
        #endregion 展開系

        #region ユーザ汎用

        #region データ取得

        /// <summary>
        /// Deserializes the byte array into a clone of the typed dataset, looks up only the first
        /// SLM_Quote row it contains, and returns a fresh dataset holding the stored version of
        /// that row. A missing or empty table, or no match, gives an empty result.
        /// </summary>
        public DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);

            // Clone copies only the schema, so the deserialized rows never reach the returned
            // dataset unless the lookup finds them.
            DataSet dataSet = result.Clone();
            SELRIVANCommon.DeserializeDataSet(dataSet, dataSetData);

            if (dataSet.Tables.Contains(QuoteLocalRule.TABLE_NAME)
                && dataSet.Tables["SLM_Quote"].Rows.Count > 0)
            {
                DataRow row = dataSet.Tables["SLM_Quote"].Rows[0];
                row = this.GetDataByCode(sender, connection, transaction, row);
                if (row != null)
                {
                    result.Tables["SLM_Quote"].ImportRow(row);
                }
            }

            return result;
        }

        /// <summary>
        /// Same as UserGetDataByCode, but matches the first row by RowID.
        /// </summary>
        public DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);

            DataSet dataSet = result.Clone();
            SELRIVANCommon.DeserializeDataSet(dataSet, dataSetData);

            if (dataSet.Tables.Contains(QuoteLocalRule.TABLE_NAME)
                && dataSet.Tables["SLM_Quote"].Rows.Count > 0)
            {
                DataRow row = dataSet.Tables["SLM_Quote"].Rows[0];
                row = this.GetDataByID(sender, connection, transaction, row);
                if (row != null)
                {
                    result.Tables["SLM_Quote"].ImportRow(row);
                }
            }

            return result;
        }

        #endregion データ取得

        #region データ登録
        /// <summary>
        /// A row made by NewRow but not yet added is first attached to its table, so it is in the
        /// Added state before the insert.
        /// </summary>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            if (row.RowState == DataRowState.Detached)
                row.Table.Rows.Add(row);

            int result = this.DataAdd(sender, connection, transaction, row);
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);
            return result;
        }

        /// <summary>
        /// Adds every row on the caller's transaction without opening a new one; unlike the
        /// single-row overload, detached rows are not attached first.
        /// </summary>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet)
        {
            int result = 0;

            foreach (DataTable aTable in dataSet.Tables)
            {
                foreach (DataRow aRow in aTable.Rows)
                {
                    int count = this.DataAdd(sender, connection, transaction, aRow);

                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, aRow, SELRIVANMessage.LOG_USERDATADD);

                    result += count;
                }
            }

            return result;
        }
        #endregion データ登録

        #region データ更新
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);
            return result;
        }

        /// <summary>
        /// Updates every row on the caller's transaction, logging each one, and returns the summed
        /// counts.
        /// </summary>
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            foreach (DataTable aTable in dataSet.Tables)
            {
                foreach (DataRow aRow in aTable.Rows)
                {
                    int count = this.DataUpdate(sender, connection, transaction, aRow, isOverride);

                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, aRow, SELRIVANMessage.LOG_USERDATAUPDATE);

                    result += count;
                }
            }

            return result;
        }
        #endregion データ更新

        #region データ削除
        /// <summary>
        /// Performs an update, not a delete, so the row remains in the table; only the log message
        /// marks it as a logical delete.
        /// </summary>
        public int UserDataUpdateForLogicalDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);
            return result;
        }

        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            int result = this.DataDelete(sender, connection, transaction, row, isOverride);

            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);

            return result;
        }

        /// <summary>
        /// Deletes from the last row to the first on the caller's transaction, logging each row and
        /// summing the counts.
        /// </summary>
        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
        {
            int result = 0;

            foreach (DataTable aTable in dataSet.Tables)
            {
                for (int rowNo = aTable.Rows.Count - 1; rowNo >= 0; rowNo--)
                {
                    DataRow aRow = aTable.Rows[rowNo];

                    int count = this.DataDelete(sender, connection, transaction, aRow, isOverride);

                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, aRow, SELRIVANMessage.LOG_USERDATADELETE);

                    result += count;
                }
            }

            return result;
        }
        #endregion データ削除

        #endregion ユーザ汎用
        #endregion 拡張（コードを使用しない）

        #region 権限
        /// <summary>
        /// Returns true for every input, so each read check in this class passes.
        /// </summary>
        public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Returns true for every input, so the permission-failure branches of the add, update and
        /// delete methods are never taken with this class.
        /// </summary>
        public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            bool result = true;
            return result;
        }
        #endregion 権限

        #region 新規番号・発番

        #region プロパティ

        #endregion プロパティ

        #region 番号の設定

        //！新規番号が未入力であるとき、新規番号を登録する。
        public void SetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Commands are rebound first because the uniqueness check queries through this adapter
            // inside the caller's transaction.
            SetAllConnectionTransaction(connection, transaction);

            ExecAssignNewNumber(sender, connection, transaction, row);
        }

        #endregion 番号の設定

        #region 発番処理
        
        /// <summary>
        /// Draws a code from the sequence only when the row's QuoteCode text is empty, so a code
        /// the caller has already set is kept. In both cases the final code goes through
        /// SanitizeCode.
        /// </summary>
        protected virtual void ExecAssignNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            QuoteLocalDataSet.SLM_QuoteRow result = (QuoteLocalDataSet.SLM_QuoteRow)row;
            QuoteLocalDataSet.SLM_QuoteDataTable table = (QuoteLocalDataSet.SLM_QuoteDataTable)row.Table;

            // GetDBFieldText is used instead of the typed property, which would throw on a null
            // column value.
            if (string.IsNullOrEmpty(SELRIVANCommon.GetDBFieldText(result, table.QuoteCodeColumn.ColumnName)))
            {
                CommonCommon.Sequence.SequenceLocalRule sequence 
                    = (CommonCommon.Sequence.SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
                string sequenceCode = QuoteLocalRule.SEQUNCE_CODE;
                string sequenceFormat = QuoteLocalRule.SEQUNCEFORMAT_CODE;
                string dirRule = QuoteLocalRule.SEQUENCEDIRRULE_VALUE;
                CommonCommon.Sequence.SequenceLocalRule.SequenceRuleEnum sequenceRule = QuoteLocalRule.SEQUENCERULE_VALUE;
                string newNumber = this.GetUniqueNewNumber(sender, connection, transaction, sequenceCode, sequenceFormat, dirRule, sequenceRule);

                result.QuoteCode = newNumber;
            }

            // Codeのサニタイジング
            result.QuoteCode = SELRIVANCommon.SanitizeCode(result.QuoteCode);
        }

        /// <summary>
        /// True when a quote with this code already exists for the current session's CD and CD2; a
        /// null row is passed to the session because no row is at hand.
        /// </summary>
        protected virtual bool HasQuoteCode(
            object sender, IDbConnection connection, IDbTransaction transaction, string code)
        {
            bool result = false;

            SetAllConnectionTransaction(connection, transaction);

            ISessionCommon session = GetSessionCommon();
            string cd = session.GetCD((DataRow)null);
            string cd2 = session.GetCD2((DataRow)null);
            QuoteLocalDataSet.SLM_QuoteDataTable dataTable = this.GetDataByCode(cd, cd2, code);
            if (dataTable.Count > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Keeps drawing numbers from the sequence until one is not already used as a quote code,
        /// and returns that number. Each draw is made on the caller's transaction, and the loop
        /// only ends once a free code is returned.
        /// </summary>
        protected virtual string GetUniqueNewNumber(object sender,
            IDbConnection connection, IDbTransaction transaction, 
            string sequenceCode, string sequenceFormat, 
            string dirRule, CommonCommon.Sequence.SequenceLocalRule.SequenceRuleEnum sequenceRule)
        {
            // 新規番号登録
            CommonCommon.Sequence.SequenceLocalRule localRule
                = (CommonCommon.Sequence.SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
            string newNumber = localRule.GetNewNumber(sender, connection, transaction,
                sequenceCode, sequenceFormat, dirRule, sequenceRule);

            while (this.HasQuoteCode(sender, connection, transaction, newNumber))
            {
                //！新規番号を再度とる
                newNumber = localRule.GetNewNumber(sender, connection, transaction,
                    sequenceCode, sequenceFormat, dirRule, sequenceRule);
            }

            return newNumber;
        }
        #endregion 発番処理

        #endregion 新規番号・発番
        #endregion SELRIVANLocalBusinessRule メンバ

        #region IMBCRule メンバ

        /// <summary>
        /// Sets the common add fields before the number is assigned, then gives the row a unique
        /// quote code if it has none.
        /// </summary>
        public void OnBeforeAddRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e)
        {
            DataRow row = e.Row;

            IMBCDBCommon dataCommon = GetDBCommon();
            dataCommon.SetCommonFieldDataForAdd(row);

            SetNewNumber(sender, e.Connection, e.Transaction, e.Row);
        }
        public void OnAfterAddRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e)
        {
        }
        /// <summary>
        /// Only the common update fields are set; the quote code and the related headers and
        /// details are left as they are.
        /// </summary>
        public void OnBeforeUpdateRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e)
        {
            DataRow row = e.Row;

            IMBCDBCommon dataCommon = GetDBCommon();
            dataCommon.SetCommonFieldDataForUpdate(row);
        }
        public void OnAfterUpdateRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e)
        {
        }
        /// <summary>
        /// Removes the quote's headers and details before the quote row itself, on the same
        /// connection and transaction.
        /// </summary>
        public void OnBeforeDeleteRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e)
        {
            this.DeleteChildData(sender, e.Connection, e.Transaction,
                (QuoteLocalDataSet.SLM_QuoteRow)e.Row);
        }
        public void OnAfterDeleteRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e)
        {
        }

        /// <summary>
        /// Deletes all headers and then all details that share the quote's CD, CD2 and the value
        /// GetOriginalValue returns for QuoteCode. Log indentation is restored in finally, but the
        /// stop entry is only written when both deletes succeed.
        /// </summary>
        protected virtual void DeleteChildData(object sender, IDbConnection connection, IDbTransaction transaction, QuoteLocalDataSet.SLM_QuoteRow row)
        {
            string message = "DeleteChildData";

            SELRIVANCommon.LogWriteStartProcess(this, message);
            try
            {
                SELRIVANCommon.LogWriter.Indent();
                string cd = null;
                string cd2 = null;
                ISessionCommon session = GetSessionCommon();
                cd = session.GetCD(row);
                cd2 = session.GetCD2(row);
                QuoteLocalDataSet.SLM_QuoteDataTable quoteTable = (QuoteLocalDataSet.SLM_QuoteDataTable)row.Table;
                // The code comes from GetOriginalValue rather than the row's property, and the
                // typed property of a row already marked Deleted cannot be read.
                string quoteCode = (string)MBCDBCommon.GetOriginalValue(row, quoteTable.QuoteCodeColumn.ColumnName);

                //見積見出
                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information,
                    string.Format("見積見出データの削除 (見積番号:{0})", quoteCode));
                QuoteHeaderLocalRule headerRule = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
                headerRule.DeleteByCode1(sender, connection, transaction, cd, cd2, quoteCode);

                //見積明細
                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information,
                    string.Format("見積明細データの削除 (見積番号:{0})", quoteCode));
                QuoteDetailLocalRule detailRule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
                detailRule.DeleteByCode1(sender, connection, transaction, cd, cd2, quoteCode);
            }
            finally
            {
                SELRIVANCommon.LogWriter.UnIndent();
            }
            SELRIVANCommon.LogWriteStopProcess(this, message);
        }
        #endregion IMBCRule メンバ
    }
}
