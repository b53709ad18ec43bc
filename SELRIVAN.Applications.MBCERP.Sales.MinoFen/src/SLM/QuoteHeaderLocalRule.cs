/*
 * Implements the business rule for quote header rows on top of the generated SLM_QuoteHeader table
 * adapter. Calls that take a connection and transaction first bind every adapter command to them
 * with SetAllConnectionTransaction, so all work joins the caller's transaction. The overloads
 * without a connection open the adapter's own connection, begin a transaction, delegate to those
 * calls, and commit or roll back. The MBCDB before-row event handlers stamp common fields, issue
 * header codes and versions, and delete a header's details before the header itself. CopyVersion
 * and SyncData work with QuoteDetailLocalRule and QuoteLocalRule to copy a quote as a new version
 * and to recompute header totals and excise duty from its details.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Configuration;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Interfaces;
using System.Diagnostics;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM
{
	/// <summary>
	/// クラス : 見積ヘッダビジネスルールクラス
	/// </summary>
	public class QuoteHeaderLocalRule : QuoteHeaderLocalDataSetTableAdapters.SLM_QuoteHeaderTableAdapter, IMBCLocalBusinessRule
	{

        /// <summary>
        /// DataSetインスタンス名
        /// </summary>
        public const string DATASET_INSTANCE_VALUE = "QuoteHeaderLocalDataSet";

        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "SLM_QuoteHeader";

        /// <summary>
        /// ListViewの対象とするコード
        /// </summary>
        public const int LISTVIEW_NO = 0;

        /// <summary>
        /// CMN_Sequenceのコード
        /// </summary>
        public const string SEQUNCE_CODE = "SLM_QuoteDetail";

        /// <summary>
        /// CMN_Sequenceのフォーマット
        /// </summary>
        public const string SEQUNCEFORMAT_CODE = "{$TARGETREPLACE$}_{$NUMBERREPLACE$:00000000}";

        /// <summary>
        /// CMN_Sequenceのルール番号値
        /// </summary>
        public const SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = 0;

        /// <summary>
        /// CMN_Sequenceにて利用するDIRの続くパス
        /// </summary>
        public const string SEQUENCEDIRRULE_VALUE = @"";

        /// <summary>
        /// 見積コピー機能
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">反映するDataRow</param>
        /// <returns>反映したDataRow</returns>
        public QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow CopyVersion(object sender, IDbConnection connection, IDbTransaction transaction, QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row)
        {
            // Copies an existing header as a new version and duplicates all its details under the
            // new header. Every step uses the caller's connection and transaction, so the header
            // and detail inserts and the parent remapping commit or roll back together. The
            // returned row is the new header, attached to the same table as the fetched source
            // row.
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow newHeaderRow = null;
            this.SetAllConnectionTransaction(connection, transaction);
            // These keys come from the input row, not from the fetched source row, and they select
            // the source details later on. A null column becomes a null key.
            string cd = (!row.IsCDNull() ? row.CD : null);
            string cd2 = (!row.IsCD2Null() ? row.CD2 : null);
            string quoteCode = (!row.IsQuoteCodeNull() ? row.QuoteCode : null);
            string quoteHeaderCode = (!row.IsQuoteHeaderCodeNull() ? row.QuoteHeaderCode : null);

            // データ取得
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow sourceRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)this.GetDataByCode(sender, connection, transaction, row);
            // sourceRow comes from GetDataByCode, which finds the header by session CD/CD2 and the
            // header code, so the input row must name an existing header. The copy is made from
            // the fetched row's own table, so ConvertDataRow and Rows.Add work against one schema.
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable headerDataTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)sourceRow.Table;
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow targetRow = headerDataTable.NewSLM_QuoteHeaderRow();

            // データコピー
            SELRIVANCommon.ConvertDataRow(sourceRow, targetRow);
            // A fresh RowID keeps the copy a separate record from the source.
            targetRow.RowID = Guid.NewGuid();
            // ExecAssignNewNumber fills only an empty header code and a null version, so clearing
            // both gives the copy a newly issued code and the next version for its quote code
            // instead of the source's values. For example, if the highest stored version for the
            // quote is 3, the copy gets 4.
            targetRow.SetQuoteHeaderCodeNull();
            targetRow.SetVersionNull();
            // The issue date is reset to the date part of the local clock rather than kept from
            // the source.
            targetRow.IssueDate = DateTime.Today; //発行日
            // Adding the row to its table gives it the Added state before it is written, which
            // UserDataAdd also ensures for detached rows.
            headerDataTable.Rows.Add(targetRow);
            this.DataAdd(this, connection, transaction, targetRow);

            // The code and version are read back after the insert, because the add path is where
            // they get assigned. If they are still null, the details receive a null header code
            // and version 0.
            string newQuoteHeaderCode = (!targetRow.IsQuoteHeaderCodeNull() ? targetRow.QuoteHeaderCode : null);
            int version = (!targetRow.IsVersionNull() ? targetRow.Version : 0);

            // 見積明細をコピー
            QuoteDetailLocalRule quoteDetailLocarRoule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
            // The detail rule is created by name through the factory. An empty detail dataset
            // built from its instance name supplies the target table for the copies, kept apart
            // from the source table returned by the query.
            QuoteDetailLocalDataSet quoteDetailDataSet = (QuoteDetailLocalDataSet)SELRIVANCommon.CreateInstance(quoteDetailLocarRoule.DataSetInstanceName);
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable targetDataTable = quoteDetailDataSet.SLM_QuoteDetail;
            // The source details are found by the source header's four keys captured from the
            // input row.
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable sourceDataTable = quoteDetailLocarRoule.GetDataByCode1Code2(sender, connection, transaction, cd, cd2, quoteCode, quoteHeaderCode);
            // Maps each source detail code to the code issued for its copy, so the second pass can
            // redirect parent links to the copies.
            Hashtable detailRelationHashTable = new Hashtable();
            foreach (QuoteDetailLocalDataSet.SLM_QuoteDetailRow sourceDetailRow in sourceDataTable)
            {
                // Each source detail is cloned field by field, then given its own identity and
                // linked to the new header.
                QuoteDetailLocalDataSet.SLM_QuoteDetailRow newDetailRow = targetDataTable.NewSLM_QuoteDetailRow();
                SELRIVANCommon.ConvertDataRow(sourceDetailRow, newDetailRow);
                string sourceQuoteDetailCode = (!sourceDetailRow.IsQuoteDetailCodeNull() ? sourceDetailRow.QuoteDetailCode : null);
                newDetailRow.RowID = Guid.NewGuid();
                // The copies point at the new header code, drop their detail code so the detail
                // rule can issue a fresh one, and take the new header's version.
                newDetailRow.QuoteHeaderCode = newQuoteHeaderCode;
                newDetailRow.SetQuoteDetailCodeNull();
                newDetailRow.Version = version;
                targetDataTable.Rows.Add(newDetailRow);
                // Unlike the header insert, the detail insert passes the caller's sender through.
                quoteDetailLocarRoule.DataAdd(sender, connection, transaction, newDetailRow);

                // A mapping is recorded only when both the old and the new detail codes are
                // non-empty. A detail without a code cannot be the target of a parent link.
                string targetQuoteDetailCode = (!newDetailRow.IsQuoteDetailCodeNull() ? newDetailRow.QuoteDetailCode : null);
                if (!string.IsNullOrEmpty(sourceQuoteDetailCode) && !string.IsNullOrEmpty(targetQuoteDetailCode))
                {
                    detailRelationHashTable[sourceQuoteDetailCode] = targetQuoteDetailCode;
                }

            }
            // Parent links are rewritten only after every detail has been inserted, because a
            // child may come before its parent in the source order. Example: details D1, and D2
            // with parent D1, are copied as N1 and N2. N2 still carries parent D1 until this pass
            // changes it to N1.
            foreach (QuoteDetailLocalDataSet.SLM_QuoteDetailRow detailRow in targetDataTable)
            {
                // Only links whose parent was among the copied details are changed. A parent code
                // missing from the map keeps its old value and is not updated.
                if ((!detailRow.IsParentQuoteDetailCodeNull()) 
                    && detailRelationHashTable.Contains(detailRow.ParentQuoteDetailCode))
                {
                    detailRow.ParentQuoteDetailCode = (string)detailRelationHashTable[detailRow.ParentQuoteDetailCode];
                    // The remapped detail is updated with isOverride true, in the same transaction
                    // as its insert.
                    quoteDetailLocarRoule.DataUpdate(sender, connection, transaction, detailRow, true);
                }
            }

            newHeaderRow = targetRow;
            return newHeaderRow;
        }

        /// <summary>
        /// 同期処理
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="detailRow">見積明細Row</param>
        public void SyncData(object sender, IDbConnection connection, IDbTransaction transaction, QuoteDetailLocalDataSet.SLM_QuoteDetailRow detailRow)
        {
            // Recomputes a header's quote amount, taxable amount, excise duty and sales amount
            // from its details, saves the header, then passes the header on to
            // QuoteLocalRule.SyncData. The keys are taken from the detail row that triggered the
            // sync.
            this.SetAllConnectionTransaction(connection, transaction);
            string cd = (!detailRow.IsCDNull() ? detailRow.CD : null);
            string cd2 = (!detailRow.IsCD2Null() ? detailRow.CD2 : null);
            string quoteHeaderCode = (!detailRow.IsQuoteHeaderCodeNull() ? detailRow.QuoteHeaderCode : null);
            string quoteCode = (!detailRow.IsQuoteCodeNull() ? detailRow.QuoteCode : null);

            // The header is looked up by CD, CD2 and header code only. If none is found, nothing
            // is recalculated and the parent sync is skipped too.
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable dataTable = this.GetDataByCode(cd, cd2, quoteHeaderCode);
            if (dataTable.Count > 0)
            {
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow row = dataTable[0];
                // Totals are recomputed only when the detail row carries a quote code. Otherwise
                // the header keeps its stored amounts, but the parent sync below still runs.
                if (!string.IsNullOrEmpty(quoteCode))
                {
                    QuoteDetailLocalRule quoteDetailLocarRoule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
                    // Loads every detail of this header within the caller's transaction. The sums
                    // below are computed in memory over these rows.
                    QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable quoteDetailDataTable = quoteDetailLocarRoule.GetDataByCode1Code2(sender, connection, transaction, cd, cd2, quoteCode, quoteHeaderCode);

                    // フィルタの作成
                    SELRIVANQueryDataSet filterDataSet = new SELRIVANQueryDataSet();
                    // The amount filter compares ParentQuoteDetailCode with null. The filter text
                    // itself is produced by SELRIVANQueryDataSet.GetFilter.
                    filterDataSet.AddFilter(quoteDetailDataTable.ParentQuoteDetailCodeColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.EQUAL_RIGHT, null);
                    string amountFilterStr = filterDataSet.GetFilter(); // エクセル計上金額用

                    // A fresh query dataset holds the same parent condition plus IsTaxable true,
                    // so the taxable sum covers a subset of the rows in the amount sum.
                    filterDataSet = new SELRIVANQueryDataSet();
                    filterDataSet.AddFilter(quoteDetailDataTable.ParentQuoteDetailCodeColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.EQUAL_RIGHT, null);
                    filterDataSet.AddFilter(quoteDetailDataTable.IsTaxableColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.EQUAL_RIGHT, true);
                    string taxAmountFilterStr = filterDataSet.GetFilter(); // 消費税対象金額用

                    // 計上金額計算
                    object amountHold = quoteDetailDataTable.Compute("SUM(" + quoteDetailDataTable.AmountPriceColumn + ")", amountFilterStr);
                    // DataTable.Compute returns DBNull for SUM when no row matches the filter, so
                    // the quote amount falls back to 0. The expression text relies on
                    // DataColumn.ToString yielding the column name, which holds when the column
                    // has no Expression.
                    if ((amountHold != null) && (amountHold != DBNull.Value))
                    {
                        row.QuoteAmount = Convert.ToDecimal(amountHold);
                    }
                    else
                    {
                        row.QuoteAmount = 0;
                    }

                    // 消費税対象金額計算
                    object taxableAmountHold = quoteDetailDataTable.Compute("SUM(" + quoteDetailDataTable.AmountPriceColumn + ")", taxAmountFilterStr);

                    // 酒税率、マル酒取得
                    UniversalLocalRule universalRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                    // The tax settings are read over a separate connection from
                    // GetUniversalConnection. The using block disposes that connection even if a
                    // lookup or the header update throws.
                    using (IDbConnection universalConnection = this.GetUniversalConnection())
                    {
                        // The settings transaction is opened on the separate connection, not on
                        // the caller's.
                        IDbTransaction universalTransaction = this.GetUniversalTransaction(universalConnection);
                        // Each setting is looked up for this CD/CD2 under a fixed key, with a
                        // default from the application settings passed in alongside.
                        UniversalLocalDataSet.CMN_UniversalRow exciseDutyRow = universalRule.GetSystemSetting(this, universalConnection, universalTransaction, cd, cd2, "SLM_ExciseDutyRate", Properties.Settings.Default.ExciseDutyRate);
                        UniversalLocalDataSet.CMN_UniversalRow exciseDutyMarumeRow = universalRule.GetSystemSetting(this, universalConnection, universalTransaction, cd, cd2, "SLM_ExciseDutyMarume", Properties.Settings.Default.ExciseDutyMarume);
                        // A missing settings row or a null No1 yields 0. A zero rate makes the
                        // duty 0, and a zero rounding value leaves the duty unrounded.
                        decimal exciseDutyRate = ((exciseDutyRow != null) && (!exciseDutyRow.IsNo1Null()) ? exciseDutyRow.No1 : 0);
                        decimal exciseDutyMarume = ((exciseDutyMarumeRow != null) && (!exciseDutyMarumeRow.IsNo1Null()) ? exciseDutyMarumeRow.No1 : 0);

                        // 消費税計算
                        decimal taxableAmount = 0;
                        // Same DBNull handling as the quote amount: no taxable detail rows means a
                        // taxable amount of 0.
                        if (taxableAmountHold != null && taxableAmountHold != DBNull.Value)
                        {
                            taxableAmount = Convert.ToDecimal(taxableAmountHold);
                        }
                        // Example: a taxable amount of 12345 at rate 0.08 gives a duty of 987.6
                        // before rounding.
                        decimal exciseDuty = taxableAmount * exciseDutyRate;
                        // Rounding is applied only when both the duty and the rounding value are
                        // non-zero. In any other case the exact product is stored.
                        if ((exciseDuty != 0) && (exciseDutyMarume != 0))
                        {
                            decimal borderDecimal = 1; // 一円単位で丸める
                            // With borderDecimal 1, this is the whole part plus floor(fraction +
                            // rounding value). For 987.6: with a rounding value of 0.5, 987 +
                            // floor(1.1) gives 988. With 0.3, 987 + floor(0.9) gives 987. So the
                            // rounding value sets where the fraction tips upward.
                            exciseDuty = (Math.Floor(exciseDuty / borderDecimal) * borderDecimal)
                                        + (Math.Floor(((exciseDuty % borderDecimal) + exciseDutyMarume) / borderDecimal) * borderDecimal);
                        }
                        // The sales amount is the quote amount plus the duty. Note the duty is
                        // based on the taxable subset, not on QuoteAmount.
                        row.QuoteAmountForExciseDuty = taxableAmount;
                        row.ExciseDuty = exciseDuty;
                        row.AmountSales = row.QuoteAmount + row.ExciseDuty;
                        // The header is saved on the caller's connection and transaction with
                        // isOverride false, while the settings connection is still open.
                        this.DataUpdate(this, connection, transaction, row);
                        // The settings connection is closed explicitly inside the using block, and
                        // the block then disposes it.
                        universalConnection.Close();
                    }
                }
                // The quote-level sync runs for every header found, whether or not its totals were
                // recomputed above.
                QuoteLocalRule quoteLocalRule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
                quoteLocalRule.SyncData(sender, connection, transaction, row);
            }


        }

        /// <summary>
        /// CMNの接続を取る
        /// </summary>
        /// <returns>接続</returns>
        protected virtual IDbConnection GetUniversalConnection()
        {
            // Builds the connection for universal settings from the universal rule and the DB
            // helper. The helper comes from the factory, or a new MBCDBCommon when the factory
            // returns null. A closed connection is opened before it is returned, so callers can
            // begin a transaction on it at once. This method is virtual so a subclass can supply a
            // different connection.
            IDbConnection connection = null;
            UniversalLocalRule localRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }
            connection = dbCommon.GetDBConnection(this, localRule);
            if ((connection != null) && (connection.State != ConnectionState.Open))
            {
                connection.Open();
            }
            return connection;
        }

        /// <summary>
        /// CMNのトランザクションを取る
        /// </summary>
        /// <param name="connection">接続</param>
        /// <returns>トランザクション</returns>
        protected virtual IDbTransaction GetUniversalTransaction(IDbConnection connection)
        {
            // Returns null when there is no connection instead of calling BeginTransaction on it.
            IDbTransaction transaction = null;
            if (connection != null)
            {
                transaction = connection.BeginTransaction();
            }
            return transaction;
        }

		#region IMBCLocalBusinessRule メンバ

        /// <summary>
        /// セッション情報を取得します。
        /// </summary>
        /// <returns></returns>
		public ISessionCommon GetSessionCommon()
		{
            // Each call returns a new SLMCommon instance. That class serves both as session helper
            // and as DB command helper.
            return new SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon();
		}

        /// <summary>
        /// DBコマンド情報を取得します。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <returns></returns>
		public IMBCDBCommandCommon GetDBCommandCommon(object sender)
		{
            // Same class as GetSessionCommon, here exposed through the DB command interface.
            return new SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon(); 
		}


        /// <summary>
        /// DBのコネクションを取得します。
        /// </summary>
        /// <returns></returns>
		public IMBCDBCommon GetDBCommon()
		{
			// The factory's registered MBCDBCommon is preferred. A plain MBCDBCommon is the
			// fallback when the factory yields null.
			IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
			if (dbCommon == null)
			{
				dbCommon = new MBCDBCommon();
			}
			return dbCommon;
		}
		#endregion

		#region IMBCRultBizCommonBase メンバ


        /// <summary>
        /// DataSetインスタンス名を取得します。
        /// </summary>
		public string DataSetInstanceName
		{
			// Passed to SELRIVANCommon.CreateInstance wherever this rule needs an empty dataset of
			// its own type.
			get { return DATASET_INSTANCE_VALUE; }
		}

		/// <summary>
		/// 初期表示用の並び順
		/// </summary>
		public string DefaultSort
		{
			// An empty value makes GetData skip sorting its view.
			get { return string.Empty; }
		}

        /// <summary>
        /// テーブル名を取得します。
        /// </summary>
		public string TableName
		{
			// Names the table that GetData and the User* query methods read and import rows into.
			get { return TABLE_NAME; }
		}

		#endregion

        #region ビジネスルールの共通メソッド
        /// <summary>
		/// 見積コードから対象データを削除します。
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="cd">CD</param>
        /// <param name="cd2">CD2</param>
        /// <param name="quoteCode">見積コード</param>
		/// <returns>処理された件数</returns>
        public int DeleteByCode1(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string quoteCode)
        {
            // Binds the caller's connection and transaction before running the adapter's delete
            // query, so the delete joins that transaction. The result is the adapter's
            // affected-row count.
            this.SetAllConnectionTransaction(connection, transaction);
            return this.DeleteByCode1(cd, cd2, quoteCode);
        }

        /// <summary>
        /// 見積番号から対象データを取得します。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="cd">CD</param>
        /// <param name="cd2">CD2</param>
        /// <param name="quoteCode">見積コード</param>
        /// <returns>対象データテーブル</returns>
        public QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable GetDataByQuoteCode(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string quoteCode)
        {
            // Same pattern as the delete above: the adapter query runs inside the caller's
            // transaction.
            this.SetAllConnectionTransaction(connection, transaction);
            return this.GetDataByQuoteCode(cd, cd2, quoteCode);
        }

		/// <summary>
		/// コードから対象データ行を取得する。権限チェック付きです。
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データの情報の入ったデータロウ</param>
		/// <returns>対象データテーブル</returns>
		public DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// Returns null when the read permission check fails or when no header matches.
			// Otherwise it returns the row found by session CD/CD2 and header code.
			DataRow result = null;
			this.SetAllConnectionTransaction(connection, transaction);
			if(this.HasReadPermission(sender, connection, transaction, row))
			{
				result = GetDataByCodeExec(sender, connection, transaction, row);
			}
			return result;
		}

		/// <summary>
		/// IDから対象データ行を取得する。権限チェック付きです。
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データの情報の入ったデータロウ</param>
		/// <returns>対象データテーブル</returns>
		public DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// Like GetDataByCode, but the lookup uses the row's RowID. Returns null when nothing
			// is found.
			DataRow result = null;
			this.SetAllConnectionTransaction(connection, transaction);
			if(this.HasReadPermission(sender, connection, transaction, row))
			{
				result = GetDataByIDExec(sender, connection, transaction, row);
			}
			return result;
		}


		/// <summary>
		/// フィルタ付きで全件取得する
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="filterDataSet">取得条件データセット</param>
		/// <returns>対象のデータセット</returns>
		public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)
		{
            // Binds the caller's transaction to the adapter commands, then runs the filtered fetch
            // below.
            this.SetAllConnectionTransaction(connection, transaction);
			return GetData(sender, filterDataSet);
		}

		/// <summary>
		/// フィルタ付きで全件取得する
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="filterDataSet">取得条件データセット</param>
		/// <returns>対象のデータセット</returns>
		public DataSet GetData(object sender, DataSet filterDataSet)
		{
			// 変数宣言 ============================
			DataSet dataSet = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
			// The filterDataSet argument must be a SELRIVANQueryDataSet, because it is cast to
			// that type below.
			string tableName = TABLE_NAME;
            // Both indices are 0, so the filter is spliced into command 0 and originalText2 holds
            // the same unmodified text for restoring it.
            int commandIndex = 0;
            int commandIndex2 = 0;
            string originalText = CommandCollection[commandIndex].CommandText;
            string originalText2 = CommandCollection[commandIndex2].CommandText;

			// ============================
			SELRIVANQueryDataSet query = (SELRIVANQueryDataSet)filterDataSet;
			// The filter text becomes a SQL WHERE clause appended to the base SELECT of command 0.
			// An empty filter leaves the SELECT unchanged.
			string queryStr = query.GetFilter();

			//フィルタが有れば、WHERE句を付ける
			if (!string.IsNullOrEmpty(queryStr))
			{
				originalText += " WHERE " + queryStr;
			}

			//取得処理に、さっき作ったフィルタ付きのSQLを渡す
            CommandCollection[commandIndex2].CommandText = originalText;
			
			//ログデータ
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose,
				SELRIVANMessage.TRACENO0, string.Format(SELRIVANMessage.LOG_GETDATA, originalText));

			//フィルタ付きデータを取る
			DataTable dataTable = this.GetData();
            // Restores the base text. DataAdd, DataUpdate and DataDelete pass
            // CommandCollection[0].CommandText to the DB helper, and a left-over WHERE clause
            // would otherwise pile up on every later fetch.
            CommandCollection[commandIndex2].CommandText = originalText2;


			// The adapter's connection and a null transaction are passed only to the read
			// permission check.
			IDbConnection connection = GetConnection();
			IDbTransaction transaction = null;

			// The fetched rows are filtered a second time in memory, using DataView.RowFilter with
			// GetFilter(false). What the flag changes is decided by SELRIVANQueryDataSet.
			DataView dataView = dataTable.DefaultView;
			if (!string.IsNullOrEmpty(DefaultSort))
			{
				dataView.Sort = this.DefaultSort;
			}
			dataView.RowFilter = query.GetFilter(false);
			// Only rows in the view that pass the read check are imported into a fresh dataset.
			// ImportRow copies each row's values and row state into the result table.
			foreach (DataRowView dataRowView in dataView)
			{
				DataRow row = dataRowView.Row;
				if (this.HasReadPermission(sender, connection, transaction, row))
				{
					dataSet.Tables[tableName].ImportRow(row);
				}
			}
			// The returned dataset is a new instance built from DataSetInstanceName. It is empty
			// when no row passes the filters.
			return dataSet;
		}


		/// <summary>
		/// 対象データの追加メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="dataSet">追加対象データのデータセット</param>
		/// <returns>処理された件数</returns>
		public int DataAdd(object sender, DataSet dataSet)
		{

			// Inserts every row of every table in one transaction on the adapter's own connection,
			// then returns the summed counts. The connection must be closed on entry, because Open
			// is called on it.
			int result = 0;
			int count = 0;
			IDbConnection connection = this.GetConnection();
			connection.Open();
			IDbTransaction transaction = connection.BeginTransaction();
			try
			{
				this.SetAllConnectionTransaction(connection, transaction);

				// Every command is bound first, so each per-row insert and any query it triggers
				// runs in this transaction.
				foreach (DataTable table in dataSet.Tables)
				{
					foreach (DataRow row in table.Rows)
					{
						count = this.DataAdd(sender, connection, transaction, row);
						result += count;
				   }
				}

				// The commit happens only after all rows are inserted. Any failure rolls back the
				// whole batch and rethrows.
				transaction.Commit();
				connection.Close();
			}
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="dataSet">更新対象データのデータセット</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, DataSet dataSet)
		{
			// Passes isOverride false, so the common update fields are handled normally.
			return this.DataUpdate(sender, dataSet, false);
		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="dataSet">更新対象データのデータセット</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, DataSet dataSet, bool isOverride)
		{
			// Same one-transaction batch as DataAdd, but updating each row. A failure on any row
			// rolls back all of them.
			int result = 0;
			int count = 0;
			IDbConnection connection = this.GetConnection();
			connection.Open();
			IDbTransaction transaction = connection.BeginTransaction();
			try
			{
				this.SetAllConnectionTransaction(connection, transaction);

				foreach (DataTable table in dataSet.Tables)
				{
					foreach (DataRow row in table.Rows)
					{

						count = this.DataUpdate(sender, connection, transaction, row, isOverride);
						result += count;

                    }
				}

				transaction.Commit();
				connection.Close();
			}
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="dataSet">削除対象データのデータセット</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, DataSet dataSet)
		{
			// Passes isOverride false.
			return this.DataDelete(sender, dataSet, false);
		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="dataSet">削除対象データのデータセット</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, DataSet dataSet, bool isOverride)
		{
			// Same one-transaction batch pattern for deletes.
			int result = 0;
			int count = 0;
			IDbConnection connection = this.GetConnection();
			connection.Open();
			IDbTransaction transaction = connection.BeginTransaction();
			try
			{
				this.SetAllConnectionTransaction(connection, transaction);

				foreach (DataTable table in dataSet.Tables)
				{
                    // Rows are visited from the last index down, so that if a delete removes a row
                    // from table.Rows, the rows still to visit keep their indices.
                    for (int i = table.Rows.Count - 1; i >= 0; i--)
                    {

						count = this.DataDelete(sender, connection, transaction, table.Rows[i], isOverride);
						result += count;
                    }
				}

				transaction.Commit();
				connection.Close();
			}
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの追加メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="row">追加対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataAdd(object sender, DataRow row)
		{
			// Writes a single row in its own transaction on the adapter's connection. It commits
			// on success and rolls back and rethrows on failure.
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
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの追加メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">追加対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// Core insert used by every add path. It writes start and stop log entries around a
			// permission-checked DataAddRow call on the caller's connection and transaction.
			int result = 0;
			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATAADD);

			// HasWritePermission returns true for every row, so the rejecting branch below is
			// never taken with this class as written.
			if (this.HasWritePermission(sender, connection, transaction, row))
			{
				SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				// The provider name comes from the configured connection string named in
				// SELRIVANSettings. It is null when no entry has that name.
				ConnectionStringSettings connectionSettings = ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];

                string providerName = (connectionSettings != null ? connectionSettings.ProviderName : null);

				IMBCDBCommon dbCommon = GetDBCommon();
				// Command 0's text is handed to the DB helper as the base SQL, which is why
				// GetData restores it after filtering.
				result = dbCommon.DataAddRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row);
			}
			else
			{
				// Logs a warning, then throws SELRIVANException, so no row is written and the
				// caller's transaction sees the exception.
				string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, SELRIVANMessage.TRACEERR00, row, message);
				throw new SELRIVANException(message);
			}

			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATAADD);

			return result;

		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="row">更新対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, DataRow row)
		{
			// Passes isOverride false.
			return this.DataUpdate(sender, row, false);
		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="row">更新対象のデータのデータ行</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, DataRow row, bool isOverride)
		{
			// Updates one row in its own transaction on the adapter's connection, with rollback
			// and rethrow on failure.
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
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">更新対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// Passes isOverride false.
			return this.DataUpdate(sender, connection, transaction, row, false);
		}

		/// <summary>
		/// 対象データの更新メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">更新対象のデータのデータ行</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// Core update used by every update path. It follows the same permission, provider
			// lookup and logging steps as the core insert, then calls DataUpdateRow with command
			// 0's text and isOverride.
			int result = 0;
			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATAUPDATE);

			if (this.HasWritePermission(sender, connection, transaction, row))
			{
				SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				ConnectionStringSettings connectionSettings = ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];

                string providerName = (connectionSettings != null ? connectionSettings.ProviderName : null);

				IMBCDBCommon dbCommon = GetDBCommon();
				result = dbCommon.DataUpdateRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
			}
			else
			{
				string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, SELRIVANMessage.TRACEERR00, row, message);
				throw new SELRIVANException(message);
			}

			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATAUPDATE);

			return result;

		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="row">削除対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, DataRow row)
		{
			// Passes isOverride false.
			return this.DataDelete(sender, row, false);
		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="row">削除対象のデータのデータ行</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, DataRow row, bool isOverride)
		{
			// Deletes one row in its own transaction on the adapter's connection, with rollback
			// and rethrow on failure.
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
			catch (Exception e)
			{
				transaction.Rollback();
				connection.Close();
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">削除対象のデータのデータ行</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// Passes isOverride false.
			return this.DataDelete(sender, connection, transaction, row, false);
		}

		/// <summary>
		/// 対象データの削除メソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">削除対象のデータのデータ行</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// Core delete used by every delete path. It follows the same steps as the core insert,
			// then calls DataDeleteRow with command 0's text and isOverride.
			int result = 0;
			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATADELETE);

			if (this.HasWritePermission(sender, connection, transaction, row))
			{
				SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				ConnectionStringSettings connectionSettings = ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];

                string providerName = (connectionSettings != null ? connectionSettings.ProviderName : null);

				IMBCDBCommon dbCommon = GetDBCommon();
				result = dbCommon.DataDeleteRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
			}
			else
			{
				string message = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, SELRIVANMessage.TRACEERR00, row, message);
				throw new SELRIVANException(message);
			}

			// ログ表示
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_DATADELETE);

			return result;

		}

        /// <summary>
        /// アダプタのコネクションを取得する。
        /// </summary>
        /// <returns>アダプタのコネクション</returns>
		public IDbConnection GetConnection()
		{
            // Returns the adapter's Connection property as is, so the own-transaction overloads
            // open and close that same object.
            return this.Connection;
		}

        /// <summary>
        /// 引数のコネクションとトランザクションを全SQLコマンドオブジェクトに設定します。
        /// </summary>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
        {
            // Every adapter command gets the same connection and transaction. Arguments that are
            // not DbConnection or DbTransaction fail the casts, while null values pass through and
            // clear the binding.
            foreach (DbCommand command in this.CommandCollection)
            {
                command.Connection = (DbConnection)connection;
                command.Transaction = (DbTransaction)transaction;
            }
        }

		/// <summary>
		/// データの取得実行
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データの情報の入ったデータロウ</param>
		/// <returns>対象データテーブル</returns>
		virtual protected QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow GetDataByIDExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
            // Binds the caller's transaction, then looks the header up by RowID through the
            // adapter's GetDataByID query.
            this.SetAllConnectionTransaction(connection, transaction);
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow result = null;
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow targetRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)row;
			QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable serverTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)row.Table;

            // The RowID is read through MBCDBCommon.GetOriginalValue rather than from the current
            // field, and it must come back as a Guid for the cast to succeed.
            System.Guid rowId = (System.Guid)MBCDBCommon.GetOriginalValue(targetRow, serverTable.RowIDColumn.ColumnName);
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable dataHold = this.GetDataByID(rowId);
			// Returns the first match, or null when the query returns no rows.
			if (dataHold.Count > 0)
			{
				result = dataHold[0];
			}
			return result;
		}

		/// <summary>
		/// データの取得実行
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データの情報の入ったデータロウ</param>
		/// <returns>対象データテーブル</returns>
		virtual protected QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow GetDataByCodeExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
            // Binds the caller's transaction, then looks the header up by CD, CD2 and header code.
            this.SetAllConnectionTransaction(connection, transaction);
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow result = null;
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow targetRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)row;
			QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable serverTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)row.Table;

            // CD and CD2 come from the session helper applied to the row, not read directly from
            // its columns.
            ISessionCommon localRule = this.GetSessionCommon();
            string cd = localRule.GetCD(row);
            string cd2 = localRule.GetCD2(row);
            // The header code is read through GetOriginalValue, as the RowID is in
            // GetDataByIDExec.
            string quoteHeaderCode = (string)MBCDBCommon.GetOriginalValue(targetRow, serverTable.QuoteHeaderCodeColumn.ColumnName);
            // Returns the first match, or null when no header has these keys.
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable dataHold = this.GetDataByCode(cd, cd2, quoteHeaderCode);
            if (dataHold.Count > 0)
			{
				result = dataHold[0];
			}
			return result;
		}

        /// <summary>
        /// ユーザーがクライアントのクエリを実行した際に利用するメソッドです。 
        /// 内部でGetDataByCodeを使用し、権限に応じてデータをフィルターするべきルールです。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="dataSetData">取得条件データセットのシリアライズ済みデータ</param>
        /// <param name="withDisableData">無効データを含めてデータを返すかどうか</param>
        /// <returns>対象のデータセット</returns>
        public DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            // The serialized criteria are loaded into a schema-only clone of an empty dataset, so
            // the bytes are read with this rule's table layout.
            DataSet wholeDataSet = (DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);
            DataSet filteredDataSet = wholeDataSet.Clone();
            SELRIVANCommon.DeserializeDataSet(filteredDataSet, dataSetData);
            // Only the first row of the header table is used as the lookup key. A missing table or
            // an empty table returns the empty dataset.
            if (filteredDataSet.Tables.Contains(TABLE_NAME) 
                && filteredDataSet.Tables[TABLE_NAME].Rows.Count > 0)
            {
                DataRow row = filteredDataSet.Tables[TABLE_NAME].Rows[0];
                // GetDataByCode returns null when no header matches, and then nothing is imported.
                row = this.GetDataByCode(sender, connection, transaction, row);
                if (row != null)
                {
                    wholeDataSet.Tables[TABLE_NAME].ImportRow(row);
                }
            }
            // Holds at most one header row, imported from the lookup result.
            return wholeDataSet;
        }

        /// <summary>
        /// ユーザーがクライアントのクエリを実行した際に利用するメソッドです。
        /// 内部でGetDataByIDを使用し、権限に応じてデータをフィルターするべきルールです。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="dataSetData">取得条件データセットのシリアライズ済みデータ</param>
        /// <param name="withDisableData">無効データを含めてデータを返すかどうか</param>
        /// <returns>対象のデータセット</returns>
        public DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            // Same flow as UserGetDataByCode, but the lookup goes through GetDataByID.
            DataSet wholeDataSet = (DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);
            DataSet filteredDataSet = wholeDataSet.Clone();
            SELRIVANCommon.DeserializeDataSet(filteredDataSet, dataSetData);
            if (filteredDataSet.Tables.Contains(TABLE_NAME)
                && filteredDataSet.Tables[TABLE_NAME].Rows.Count > 0)
            {
                DataRow row = filteredDataSet.Tables[TABLE_NAME].Rows[0];
                row = this.GetDataByID(sender, connection, transaction, row);
                if (row != null)
                {
                    wholeDataSet.Tables[TABLE_NAME].ImportRow(row);
                }
            }
            return wholeDataSet;
        }

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 論理削除(「無効」など設定して論理的に削除する)を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データ</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int UserDataUpdateForLogicalDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row,
			bool isOverride)
		{
			// Saves the row through the core update and logs a logical delete. Unlike
			// UserDataUpdate, it does not call SyncToParent.
			int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);
			return result;
		}

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 削除を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データ</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// Deletes through the core delete, which the delete event links to removing the
			// header's details, then logs the user delete.
			int result = this.DataDelete(sender, connection, transaction, row, isOverride);
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATADELETE);
			return result;
		}

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// table単位での削除を行なう
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="dataSet">対象データ</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
		{
			// Runs on the caller's transaction, with no transaction of its own, and returns the
			// summed delete counts.
			int result = 0;
			foreach (DataTable table in dataSet.Tables)
			{
				// Goes backwards for the same reason as the batch DataDelete: removed rows must
				// not shift the indices still to visit.
				for (int i = table.Rows.Count - 1; i >= 0; i--)
				{
					DataRow row = table.Rows[i];
					int count = DataDelete(sender, connection, transaction, row, isOverride);
					SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATADELETE);
					result += count;
				}
			}
			return result;
		}

        /// <summary>
        /// 選択する行データ、または新規追加する行データに対する読み込み権限を持っているかどうかを確認します。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">対象データ</param>
        /// <returns>権限があるかどうか</returns>
        public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Returns true for every row, so every read permission check in this class passes.
            bool result = true;
            return result;
        }

        /// <summary>
        /// 新規追加する行データ、または更新する行データに対する書き込み権限を持っているかどうかを確認します。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">対象データ</param>
        /// <returns>権限があるかどうか</returns>
        public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Returns true for every row, so every write permission check in this class passes.
            bool result = true;
            return result;
        }

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 追加を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データ</param>
		/// <returns>処理された件数</returns>
		public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// A detached row, made with NewRow but not yet added, is attached to its table first
			// so it is in the Added state when written.
			if (row.RowState == DataRowState.Detached)
			{
				row.Table.Rows.Add(row);
			}

			// After the insert is logged, the quote-level sync runs within the same transaction.
			int result = this.DataAdd(sender, connection, transaction, row);
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATADD);
            SyncToParent(sender, connection, transaction, row);
			return result;
		}

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 追加を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="dataSet">対象データ</param>
		/// <returns>処理された件数</returns>
		public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet)
		{
			// Each row of every table is inserted, logged and synced to the quote one at a time,
			// all on the caller's transaction. The counts are summed.
			int result = 0;
			foreach (DataTable table in dataSet.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					int count = DataAdd(sender, connection, transaction, row);
					SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATADD);
                    // SyncToParent casts the row to a header row, so every table in this dataset
                    // must hold quote header rows.
                    SyncToParent(sender, connection, transaction, row);
					result += count;
				}
			}
			return result;
		}

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 更新を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="row">対象データ</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// Updates the row, logs the change, then syncs the quote on the caller's transaction.
			int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATAUPDATE);
			SyncToParent(sender, connection, transaction, row);
            return result;
		}

		/// <summary>
		/// ユーザーがクライアント上でデータを操作した際(UI等)に、
		/// 更新を行うメソッド
		/// </summary>
		/// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
		/// <param name="dataSet">対象データ</param>
		/// <param name="isOverride">データの最終更新者名と、最終更新日時のセットを無効化する。主にマスタコピーに利用する為だけの特殊な処理です。</param>
		/// <returns>処理された件数</returns>
		public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)
		{
			// Like the batch UserDataAdd, this handles each row in turn and syncs the quote after
			// every update, not once at the end.
			int result = 0;
			foreach (DataTable table in dataSet.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					int count = DataUpdate(sender, connection, transaction, row, isOverride);
					SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, SELRIVANMessage.TRACENO0, row, SELRIVANMessage.LOG_USERDATAUPDATE);
                    SyncToParent(sender, connection, transaction, row);
                    result += count;
				}
			}
			return result;
		}

        /// <summary>
        /// 親テーブル(見積)のSyncDataメソッドへ変更を通知します
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">対象データ</param>
        private void SyncToParent(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Creates the quote rule through the factory and hands it the changed header. The cast
            // requires the row to be a quote header row.
            QuoteLocalRule rule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)row;
            rule.SyncData(sender, connection, transaction, headerRow);
        }

        /// <summary>
        /// 必要な数値データのナンバーを発番して新しいものをセットします。 
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">対象のデータ行オブジェクト</param>
        public void SetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Binds the caller's transaction first, so the sequence lookup and the max-version
            // query in ExecAssignNewNumber run inside it.
            this.SetAllConnectionTransaction(connection, transaction);
            ExecAssignNewNumber(sender, connection, transaction, row);
        }

        /// <summary>
        /// 必要な数値データのナンバーを発番して新しいものをセットします。 
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">対象のデータ行オブジェクト</param>
        virtual protected void ExecAssignNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Fills in the header code and the version when they are missing. It is virtual so a
            // subclass can change the numbering.
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow localRow = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)row;
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable localTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)row.Table;

            // A new code is issued only when the header code is empty. An existing code is kept,
            // but it is still passed through SanitizeCode below.
            if (string.IsNullOrEmpty(SELRIVANCommon.GetDBFieldText(localRow, localTable.QuoteHeaderCodeColumn.ColumnName)))
            {
                SequenceLocalRule sequenceRule = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
                string targetText = SEQUNCE_CODE;
                string codeFormatText = SEQUNCEFORMAT_CODE;
                string dirText = SEQUENCEDIRRULE_VALUE;
                string quoteCode = SELRIVANCommon.GetDBFieldText(localRow, localTable.QuoteCodeColumn.ColumnName);
                // The sequence rule builds the code from the target constant, the format constant,
                // the row's quote code and the dir constant. The eight zeros in the format match
                // .NET custom numeric format zero padding, and the format is expanded by
                // GetNewNumber.
                string newNumber = sequenceRule.GetNewNumber(sender, connection, transaction, targetText, codeFormatText, quoteCode, dirText);
                localRow.QuoteHeaderCode = newNumber;
            }
            // ナンバー整形
            localRow.QuoteHeaderCode = SELRIVANCommon.SanitizeCode(localRow.QuoteHeaderCode);

            // バージョンには新規にデータを入力する場合最低値１をセットします。
            if (localRow.IsVersionNull())
            {
                // A version is assigned only when it is null, so an explicitly set version is
                // kept.
                string cdHold = SELRIVANCommon.GetDBFieldText(localRow, localTable.CDColumn.ColumnName);
                string cd2Hold = SELRIVANCommon.GetDBFieldText(localRow, localTable.CD2Column.ColumnName);
                string quoteCodeHold = SELRIVANCommon.GetDBFieldText(localRow, localTable.QuoteCodeColumn.ColumnName);
                int newVersion = 1;
                // The next version is the highest stored version for this CD, CD2 and quote code
                // plus 1. For example, with versions 1 and 2 stored the row gets 3, and with none
                // stored it gets 1.
                int? maxVersion = this.GetMaxVersionByQuoteCode(cdHold, cd2Hold, quoteCodeHold);
                if (maxVersion.HasValue)
                {
                    newVersion = maxVersion.Value + 1;
                }
                localRow.Version = newVersion;
            }

        }

        /// <summary>
        /// データを削除する際の、データ依存処理を記載するメソッドです。
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="headerRow">ヘッダーテーブルの削除対象データ</param>
        virtual protected void DeleteChildData(object sender, IDbConnection connection, IDbTransaction transaction, QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow headerRow)
        {
            // Deletes every detail of the header being deleted, in the caller's transaction. CD
            // and CD2 come from the session helper.
            ISessionCommon common = this.GetSessionCommon();
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable localTable = (QuoteHeaderLocalDataSet.SLM_QuoteHeaderDataTable)headerRow.Table;
            string cd = common.GetCD(headerRow);
            string cd2 = common.GetCD2(headerRow);
            // The quote code and header code are read through GetOriginalValue, the same way
            // GetDataByCodeExec reads the header code.
            string quoteCode = (string)MBCDBCommon.GetOriginalValue(headerRow, localTable.QuoteCodeColumn.ColumnName);
            string quoteHeaderCode = (string)MBCDBCommon.GetOriginalValue(headerRow, localTable.QuoteHeaderCodeColumn.ColumnName);
            QuoteDetailLocalRule detailRule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");
            // The details are matched on all four keys, so only details of this one header version
            // are removed.
            detailRule.DeleteByCode1Code2(sender, connection, transaction, cd, cd2, quoteCode, quoteHeaderCode);
        }

		/// <summary>
		/// 対象データの追加前処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e)
		{
			// 必要な共通フィールドの更新をおこなう。
			DataRow dataRow = e.Row;
			// Common fields are stamped before numbering. Numbering then runs on the event's
			// connection and transaction, so the issued code and version belong to that
			// transaction.
			IMBCDBCommon dbCommon = this.GetDBCommon();
			dbCommon.SetCommonFieldDataForAdd(dataRow);

            this.SetNewNumber(sender,e.Connection, e.Transaction, e.Row);
		}

		/// <summary>
		/// 対象データの追加処理後処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e)
		{
		}

		/// <summary>
		/// 対象データの更新前処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e)
		{
			// 必要な共通フィールドの更新をおこなう。
			DataRow dataRow = e.Row;
			// Only the common update fields are set here. Codes and versions are left unchanged on
			// update.
			IMBCDBCommon dbCommon = this.GetDBCommon();
			dbCommon.SetCommonFieldDataForUpdate(dataRow);
		}

		/// <summary>
		/// 対象データの更新処理後処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e)
		{
		}

		/// <summary>
		/// 対象データの削除前処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e)
		{
            // Details are removed before the header itself, on the event's connection and
            // transaction, so they go or stay together with the header.
            this.DeleteChildData(sender, e.Connection, e.Transaction, (QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow)e.Row);
		}

		/// <summary>
		/// 対象データの削除処理後処理イベント
		/// </summary>
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		public void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e)
		{
		}

		#endregion
	}
}
