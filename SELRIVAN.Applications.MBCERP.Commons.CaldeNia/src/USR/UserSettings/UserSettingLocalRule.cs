/*
 * Reads and writes per-user settings stored in a user-setting table, where each row is keyed by
 * two company codes, a user code and a setting name, on top of a generated table adapter.
 * SetSetting and GetSetting translate between those rows and a generic name/value settings list,
 * and a null value in the list deletes the stored row. The single-row and DataSet overloads of
 * DataAdd, DataUpdate and DataDelete that take no connection open the adapter's own connection and
 * run one transaction, then call the overloads that take a connection and transaction. Those
 * overloads log, check write permission, look up the provider name from configuration and hand the
 * adapter's first command text and the row to the DB common object. SetAllConnectionTransaction
 * must run before any adapter query so that every command in CommandCollection uses the caller's
 * connection and transaction. The User* methods wrap the inner overloads and add an information
 * log entry per row.
 */
using System;
using System.Data;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;
using System.Configuration;
using System.Data.Common;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings.UserSettingLocalDataSetTableAdapters;
namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings
{
	/// <summary>
	///  ユーザー別設定のルールクラス
	/// </summary>
    public class UserSettingLocalRule : USR_UserSettingTableAdapter, IMBCLocalBusinessRule,IMBCSettingRule
    {
        
        #region 固定値
		
		/// <summary>
		/// DataSetの実体となるインスタンスの値
		/// </summary>
		public const string DATASET_INSTANCE_VALUE = "UserSettingLocalDataSet";
		
		/// <summary>
		/// DataSetのTable名の値
		/// </summary>
		public const string TABLE_NAME = "USR_UserSetting";
		
		/// <summary>
		/// ViewListの値
		/// </summary>
		public const int LISTVIEW_NO = 0;

        /// <summary>
        /// シーケンスの値
        /// </summary>
        public const string SEQUNCE_CODE="USR_UserSetting";

        /// <summary>
        /// シーケンスのフォーマットの値
        /// </summary>
        public const string SEQUNCEFORMAT_CODE = "{$DATEREPLACE$:yyyyMMdd}_{$NUMBERREPLACE$:0000}";

        /// <summary>
        /// シーケンスのルールの値
        /// </summary>
        public const SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = SequenceLocalRule.SequenceRuleEnum.DAILY;

        /// <summary>
        /// シーケンスディレクトリルールの値
        /// </summary>
        public const string SEQUENCEDIRRULE_VALUE="4,6,8";

        #endregion

        #region SessionCommon/DBCommonの取得
        /// <summary>
        /// SessionCommonを取得する
        /// </summary>
        public ISessionCommon GetSessionCommon()
        {
            // A new CommonsCommon is created on every call and nothing is cached;
            // GetDataByCodeExec uses it to read the company codes from a row.
            ISessionCommon sessionCommon = new CommonsCommon();

            return sessionCommon;
        }

        /// <summary>
        /// DBCommandCommonを取得する
        /// </summary>
        public IMBCDBCommandCommon GetDBCommandCommon(object sender)
        {
            // sender is not used; as in GetSessionCommon, a new CommonsCommon is built per call
            // and returned through the DB command interface.
            IMBCDBCommandCommon dbCommandCommon = new CommonsCommon();
            return dbCommandCommon;
        }

        /// <summary>
        /// DBCommonを取得する
        /// </summary>
        public IMBCDBCommon GetDBCommon()
        {
            // コンフィグから取得
			IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            
            // 企業別カスタマイズ未定義の場合は標準のクラスのインスタンスを作成
            if (dbCommon == null)
            {
                // CreateInstance resolves "MBCDBCommon" from configuration, and a null result
                // falls back to the standard class, so the add, update and delete paths always get
                // an implementation.
                dbCommon = new MBCDBCommon();
            }

            // The write methods and the before-row handlers call this each time, so configuration
            // is resolved per operation rather than once per instance.
            return dbCommon;
        }
        #endregion

        #region プロパティー

        /// <summary>
		/// DataSetインスタンス名プロパティー
		/// </summary>
        public string DataSetInstanceName
        {
            get
            {
                // GetData(sender, filter), UserGetDataByCode and UserGetDataByID pass this name to
                // CreateInstance to build their typed result DataSets.
                return DATASET_INSTANCE_VALUE;
            }
        }
        
      	/// <summary>
		/// デフォルトの並び順プロパティー
		/// </summary>
        public string DefaultSort
        {
            get
            {
                // An empty sort makes GetData skip setting DataView.Sort, so rows keep the order
                // the query returned them in.
                return string.Empty;
            }
        }
        
        /// <summary>
		/// TABLE名プロパティー
		/// </summary>
        public string TableName
        {
            get
            {
                // This name is used to find the matching table inside both input and result
                // DataSets.
                return TABLE_NAME;
            }
        }
        #endregion

        #region メソッド



       
        /// <summary>
		/// 設定を更新する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		/// <param name="cd">会社CD</param>
		/// <param name="cd2">会社CD2</param>
		/// <param name="userCode">ユーザーCD</param>
		/// <param name="settingDataSet">設定データセット</param>
		public void SetSetting(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string userCode, SELRIVANSettingListDataSet settingDataSet)
		{
			// 接続情報を他の接続で使用されるコマンドにセットする
			this.SetAllConnectionTransaction(connection, transaction);
			
			// Each list entry is matched by name. A stored row with a non-null value is updated, a
			// stored row with a null value is deleted, a missing row with a value is inserted, and
			// a missing row with a null value is skipped. For example, entries A="1" (stored) and
			// B=null (not stored) produce one update and nothing for B. All writes use the
			// caller's connection and transaction, so committing is left to the caller.
			foreach (SELRIVANSettingListDataSet.SettingTableRow settingRow in settingDataSet.SettingTable)
			{
				// ユーザー別設定を新規または更新する
				UserSettingLocalDataSet.USR_UserSettingDataTable userSettingDataTable = this.GetDataByCode(cd, cd2, userCode, settingRow.Name);
				// This is the adapter's four-key query, not the DataRow overload further down.
				// Only the first returned row is used when one or more rows match.
				if (userSettingDataTable.Count > 0)
				{
					// 更新する
					UserSettingLocalDataSet.USR_UserSettingRow userSettingRow = userSettingDataTable[0];
					// A null value in the incoming list is the signal to remove the stored
					// setting.
					if (!settingRow.IsValueNull())
					{
						userSettingRow.SettingValue = settingRow.Value;
						// true is passed as isOverride and forwarded to DataUpdateRow, which by
						// the parameter's description ignores the change flag.
						this.UserDataUpdate(this, connection, transaction, userSettingRow, true);
					}
					else
					{
						// The row is marked Deleted in the table before it goes to the delete
						// path, so it reaches DataDeleteRow in that state.
						userSettingRow.Delete();
						this.UserDataDelete(this, connection, transaction, userSettingRow, true);
					}
				}
				else if (!settingRow.IsValueNull())
				{
					// 新規登録する
					UserSettingLocalDataSet.USR_UserSettingRow userSettingRow = userSettingDataTable.NewUSR_UserSettingRow();
					// The key columns copy the method arguments, so a later four-key lookup with
					// the same cd, cd2, userCode and name finds this row; RowID gets a new Guid.
					userSettingRow.RowID = Guid.NewGuid();
					userSettingRow.CD = cd;
					userSettingRow.CD2 = cd2;
					userSettingRow.UserCode = userCode;
					userSettingRow.SettingName = settingRow.Name;
					userSettingRow.SettingValue = settingRow.Value;
					// The row is attached before UserDataAdd is called, so UserDataAdd's
					// detached-row check does not add it to the table a second time.
					userSettingDataTable.Rows.Add(userSettingRow);
					this.UserDataAdd(this, connection, transaction, userSettingRow);
				}
			}
		}
		
		/// <summary>
		/// 設定を取得する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		/// <param name="cd">会社CD</param>
		/// <param name="cd2">会社CD2</param>
		/// <param name="userCode">ユーザーCD</param>
		public SELRIVANSettingListDataSet GetSetting(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string userCode)
		{
			// The result is built in memory from the stored rows of one user, and nothing is
			// written back to the database.
			SELRIVANSettingListDataSet dataSet = new SELRIVANSettingListDataSet();
			
			// 接続情報を他の接続で使用されるコマンドにセットする
			this.SetAllConnectionTransaction(connection, transaction);
			
			// One query loads every setting row for the company pair and user, using the
			// connection and transaction bound just above.
			UserSettingLocalDataSet.USR_UserSettingDataTable userSettingDataTable = this.GetDataByUserCode(cd, cd2, userCode);
			foreach (UserSettingLocalDataSet.USR_UserSettingRow userSettingRow in userSettingDataTable)
			{
				// Rows without a setting name are skipped because a list entry is identified by
				// its name; the inner name check below repeats this condition.
				if (!userSettingRow.IsSettingNameNull())
				{
					SELRIVANSettingListDataSet.SettingTableRow settingRow = dataSet.SettingTable.NewSettingTableRow();
					if (!userSettingRow.IsSettingNameNull())
					{
						settingRow.Name = userSettingRow.SettingName;
					}
					// A null stored value leaves the entry's Value unassigned rather than copying
					// a null.
					if (!userSettingRow.IsSettingValueNull())
					{
						settingRow.Value = userSettingRow.SettingValue;
					}
					dataSet.SettingTable.Rows.Add(settingRow);
				}
			}
			
			// 変更状態をリセットする
			dataSet.AcceptChanges();
			// AcceptChanges marks every added entry Unchanged, so the caller receives a list with
			// no pending changes until it edits entries itself.
			return dataSet;
		}
		
		/// <summary>
		/// コードからデータを取得する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		/// <param name="row">コード情報を設定したデータ行</param>
		/// <returns></returns>
		public DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// The result stays null when read permission is refused, so callers such as
			// UserGetDataByCode must handle a null return.
			DataRow result = null;
			
			// 接続情報を他の接続で使用されるコマンドにセットする
			this.SetAllConnectionTransaction(connection, transaction);
			
			// HasReadPermission returns true in this class, so the lookup runs on every call.
			if (this.HasReadPermission(sender, connection, transaction, row))
			{
				// The Exec method takes the user code and setting name from the row and the
				// company codes from the session helper. It returns the first matching typed row,
				// or null.
				result = this.GetDataByCodeExec(sender, connection, transaction, row);
			}
			return result;
		}
		
		/// <summary>
		/// IDからデータを取得する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		/// <param name="row">ID情報を設定したデータ行</param>
		/// <returns></returns>
		public DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// The same null-on-refusal contract as GetDataByCode applies here.
			DataRow result = null;
			
			// 接続情報を他の接続で使用されるコマンドにセットする
			this.SetAllConnectionTransaction(connection, transaction);
			
			if (this.HasReadPermission(sender, connection, transaction, row))
			{
				// The lookup is by the row's RowID, read through GetOriginalValue.
				result = this.GetDataByIDExec(sender, connection, transaction, row);
			}
			return result;
		}
		
		/// <summary>
		/// 絞込条件を設定して複数データを読み込む
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		/// <param name="filterDataSet">絞込条件の値をセットしたDataSet</param>
		/// <returns></returns>
		public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)
		{
			// 接続情報を他の接続で使用されるコマンドにセットする
			this.SetAllConnectionTransaction(connection, transaction);
			
			// The commands are bound first because the two-argument overload runs the adapter's
			// fill query with whatever connection and transaction the commands currently hold.
			return this.GetData(sender, filterDataSet);
		}
		
		/// <summary>
		/// 絞込条件を設定して複数データを読み込む
		/// </summary>
		/// <param name="filterDataSet">絞込条件の値をセットしたDataSet</param>
		/// <param name="sender">呼出元</param>
		public DataSet GetData(object sender, DataSet filterDataSet)
		{
			// 返すデータセットをインスタンスから作る
			DataSet returnDataSet = (DataSet)SELRIVANCommon.CreateInstance(DATASET_INSTANCE_VALUE);
			
			// テーブル名を設定
			string tableName = TABLE_NAME;
			
			// コマンドのインデックスを設定
			int commandIndex = 0;
			// Both indices are 0, so the command whose text gets the filter is the same command
			// whose original text is saved and later restored.
			int projectCommandIndex = 0;
			
			// The unfiltered text is kept so it can be put back once the filtered query has run.
			string commandText = this.CommandCollection[commandIndex].CommandText;
			string projectCommandText = this.CommandCollection[projectCommandIndex].CommandText;
			
			// コマンドに絞り条件を付加
			SELRIVANQueryDataSet selrivanFilterDataSet = (SELRIVANQueryDataSet)filterDataSet;
			// The cast requires filterDataSet to be a SELRIVANQueryDataSet; any other DataSet
			// throws InvalidCastException here.
			string filter = selrivanFilterDataSet.GetFilter();
			if (!string.IsNullOrEmpty(filter))
			{
				// The filter is appended as SQL text: a base text T and filter F give T + " WHERE
				// " + F. A null or empty filter leaves the query unfiltered.
				commandText += " WHERE " + filter;
			}

			// The text is changed on the adapter's shared command object, so it must be restored
			// before this adapter runs any other query that uses command 0.
			this.CommandCollection[projectCommandIndex].CommandText = commandText;
			
			// データ取得ログを書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, 0, string.Format(SELRIVANMessage.LOG_GETDATA, commandText));

			// The parameterless GetData is the adapter's fill query, now running with the filtered
			// command text.
			DataTable dt = this.GetData();

			// 一覧用コマンドに戻す
			this.CommandCollection[projectCommandIndex].CommandText = projectCommandText;
			
			// ビューに対する操作に使用する為のコネクションを取得する
			IDbConnection connection = this.GetConnection();
			// The permission checks in the loop receive the adapter connection and no transaction;
			// they only pass these values along.
			IDbTransaction transaction = null;

			// ビューを作る
			DataView dataView = dt.DefaultView;
			if (!string.IsNullOrEmpty(this.DefaultSort))
			{
				// DefaultSort is empty in this class, so this branch does not run.
				dataView.Sort = this.DefaultSort;
			}
			// A second filter from GetFilter(false) is applied in memory through the view, on top
			// of the SQL filter, so only rows that pass both reach the result.
			dataView.RowFilter = selrivanFilterDataSet.GetFilter(false);

			// データを返すデータセットに詰める
			foreach (DataRowView dataRowView in dataView)
			{
				// ImportRow needs the underlying DataRow, not the view wrapper.
				DataRow row = dataRowView.Row;
				
				// 読み込みの可否を確認
				if (this.HasReadPermission(sender, connection, transaction, row))
				{
					// ImportRow copies the row's values and row state into the USR_UserSetting
					// table of the result, so the created DataSet must contain that table.
					returnDataSet.Tables[tableName].ImportRow(row);
				}
			}
			// A separate DataSet is returned; the adapter's table dt is not handed to the caller.
			return returnDataSet;
		}
		
		
		/// <summary>
		/// データセットのデータを追加する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="dataSet">データセット</param>
		public int DataAdd(object sender, DataSet dataSet)
		{
			// This accumulates the affected-row counts returned for each row.
			int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// This overload owns the connection: it opens it here and closes it on both the
			// success path and the failure path.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();
			
			// One transaction covers every table and row, so an exception from any row rolls back
			// all rows already written in this call and is then rethrown.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);
				
				// Rows are added in table order and then in row order within each table.
				foreach (DataTable dt in dataSet.Tables)
				{
					foreach (DataRow row in dt.Rows)
					{
						int effectRows = 0;
						
						// データを追加する
						effectRows = this.DataAdd(sender, connection, transaction, row);
						
						// 処理件数をプラスする
						result += effectRows;
					}
				}
				
				// 一括コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();

				// 接続を閉じる
				connection.Close();

				
				// The caller receives the exception only after the rollback has run and the
				// connection has been closed.
				throw ex;
			}
			// For an empty DataSet this returns 0 after committing a transaction that did no work.
			return result;
		}
		


		/// <summary>
		/// データセットを更新する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="dataSet">データセット</param>
		public int DataUpdate(object sender, DataSet dataSet)
		{
			// isOverride false keeps the change flag in effect, according to the overload's
			// parameter description.
			return this.DataUpdate(sender, dataSet, false);
		}

		/// <summary>
		/// データセットを更新する(変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="dataSet">データセット</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataUpdate(object sender, DataSet dataSet, bool isOverride)
		{
			// The total is summed the same way as in DataAdd(sender, dataSet), with one
			// transaction around all rows.
			int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// The connection is opened here and closed on both the commit path and the rollback
			// path.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();
			
			// If any row fails, every update already made in this call is rolled back.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);
				
				// Rows are updated in table order, then row order.
				foreach (DataTable dt in dataSet.Tables)
				{
					foreach (DataRow row in dt.Rows)
					{
						int effectRows = 0;
						
						// データを更新する
						effectRows = this.DataUpdate(sender, connection, transaction, row, isOverride);
						
						// 処理件数をプラスする
						result += effectRows;
					}
				}
				
				// 一括コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();
				
				// 接続を閉じる
				connection.Close();

				
				// The exception is rethrown after rollback and close.
				throw ex;
			}
			// This is the sum of DataUpdateRow's return values for all rows.
			return result;
		}
		
		/// <summary>
		/// データセットを削除する
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="dataSet">データセット</param>
		public int DataDelete(object sender, DataSet dataSet)
		{
			// This forwards with isOverride false, in the same way as DataUpdate(sender, dataSet).
			return this.DataDelete(sender, dataSet, false);
		}
		
		/// <summary>
		/// データセットを削除する(変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="dataSet">データセット</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataDelete(object sender, DataSet dataSet, bool isOverride)
		{
		   	// The affected-row counts of all deletes are accumulated here.
		   	int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// This overload opens its own connection and closes it on both paths.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();
			
			// All deletes share one transaction and succeed or roll back together.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);
				
				foreach (DataTable dt in dataSet.Tables)
				{
					// Rows are visited from last to first, so the indices stay valid even if a row
					// leaves dt.Rows during the call. With three rows, indices 2, 1 and 0 are
					// visited.
					for (int i = dt.Rows.Count-1 ;i >= 0 ;i--)
					{
						DataRow row = dt.Rows[i];

						int effectRows = 0;
						
						// データを削除する
						effectRows = this.DataDelete(sender, connection, transaction, row, isOverride);
						
						// 処理件数をプラスする
						result += effectRows;
					}
				}
				
				// 一括コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();
				
				// 接続を閉じる
				connection.Close();

				
				// The exception is rethrown after rollback and close.
				throw ex;
			}
			// This is the sum of DataDeleteRow's return values.
			return result;
		}

		/// <summary>
		/// データ行を追加する(外部から呼ばれた場合用)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="row">データ行</param>
		public int DataAdd(object sender, DataRow row)
		{
			// Single-row counterpart of DataAdd(sender, dataSet) with its own connection and
			// transaction.
			int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// The adapter connection is opened here and closed in both branches below.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();

			// A failure in the inner add, including a refused write permission, rolls back and is
			// rethrown.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);

				// データ行を追加する
				result = this.DataAdd(sender, connection, transaction, row);

				// コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();

				// 接続を閉じる
				connection.Close();


				// The exception is rethrown after rollback and close.
				throw ex;
			}
			// This is the affected count reported by DataAddRow.
			return result;
		}

		
		/// <summary>
		/// データ行を追加する(コネクションとトランザクション指定)
		/// </summary>
		/// <param name="sender">呼出元</param>
		public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// This overload neither opens, commits nor closes anything; it runs inside whatever
			// transaction the caller supplies.
			int result = 0;

			// ログにデータ追加開始維時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAADD);

			// 書込権限を確認
			if (this.HasWritePermission(sender, connection, transaction, row))
			{
				// DBの情報をセッティングから取得
				SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				// The connection string name comes from SELRIVANSettings. If configuration has no
				// entry with that name, providerName stays null and is still passed on.
				ConnectionStringSettings connectionStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
				string providerName = connectionStringSettings != null ? connectionStringSettings.ProviderName : null;
				
				// 追加
				IMBCDBCommon dbCommon = this.GetDBCommon();
				// The insert is delegated to the DB common object together with the adapter's
				// first command text and the row; its return value becomes this method's result.
				result = dbCommon.DataAddRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row);
			}
			else
			{
				// エラー処理
				string errorMessage = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				
				// ログに警告書込
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errorMessage);
				
				// 例外をスロー
				throw new SELRIVANException(errorMessage);
			}
			
			// ログにデータ追加終了時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAADD);

			// This is reached only when the permission check passed, because a refusal throws
			// before the stop log is written.
			return result;
		}
		
		/// <summary>
		/// データ行を更新する(外部から呼ばれた場合用)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="row">データ行</param>
		public int DataUpdate(object sender, DataRow row)
		{
			// This forwards with isOverride false.
			return this.DataUpdate(sender, row, false);	
		}
		
		/// <summary>
		/// データ行を更新する(外部から呼ばれた場合用 変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="row">データ行</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataUpdate(object sender, DataRow row, bool isOverride)
		{
			// Single-row update with its own connection and transaction.
			int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// The connection is opened here and closed on both paths.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();

			// A failure inside the inner update rolls back and is rethrown.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);

				// データ行を更新する
				result = this.DataUpdate(sender, connection, transaction, row, isOverride);
				
				// コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();

				// 接続を閉じる
				connection.Close();


				// The exception is rethrown after rollback and close.
				throw ex;
			}
			// This is the affected count reported by DataUpdateRow.
			return result;
		}
			
		/// <summary>
		/// データ行を更新する(コネクションとトランザクション指定)
		/// </summary>
		/// <param name="sender">呼出元</param>
		public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// This forwards with isOverride false.
			return this.DataUpdate(sender, connection, transaction, row, false);
		}
		
		/// <summary>
		/// データ行を更新する(コネクションとトランザクション指定かつ変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// No transaction handling happens here; the caller's connection and transaction are
			// used as given.
			int result = 0;

			// ログにデータ更新開始時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

			// 書込権限を確認
			if (this.HasWritePermission(sender, connection, transaction, row))
			{

				// DBの情報をセッティングから取得
				SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				// The provider name is resolved from configuration in the same way as in DataAdd,
				// and may be null when the named entry is missing.
				ConnectionStringSettings connectionStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
				// providerName is null when the connection string entry is absent.
				string providerName = connectionStringSettings != null ? connectionStringSettings.ProviderName : null;

				// 更新
				IMBCDBCommon dbCommon = this.GetDBCommon();
				// isOverride is handed straight to DataUpdateRow along with the first command text
				// and the row.
				result = dbCommon.DataUpdateRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
			}
			else
			{
				// エラー処理
				string errorMessage = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				
				// ログに警告書込
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errorMessage);
				
				// 例外をスロー
				throw new SELRIVANException(errorMessage);
			}
			
			// ログにデータ更新終了時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

			// This is returned only after a permitted update; a refusal throws earlier.
			return result;
		}
		
		/// <summary>
		/// データ行を削除する(外部から呼ばれた場合用)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="row">データ行</param>
		public int DataDelete(object sender, DataRow row)
		{
			// This forwards with isOverride false.
			return this.DataDelete(sender, row, false);			
		}
		
		/// <summary>
		/// データ行を削除する(外部から呼ばれた場合用 変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="row">データ行</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataDelete(object sender, DataRow row, bool isOverride)
		{
			// Single-row delete with its own connection and transaction.
			int result = 0;

			// 接続の作成
			IDbConnection connection = this.GetConnection();
			// The connection is opened here and closed in both branches.
			connection.Open();

			// トランザクションの作成
			IDbTransaction transaction = connection.BeginTransaction();

			// A failure in the inner delete rolls back and is rethrown.
			try
			{
				// 接続情報を他の接続で使用されるコマンドにセットする
				this.SetAllConnectionTransaction(connection, transaction);

				// データ行を削除する
				result = this.DataDelete(sender, connection, transaction, row, isOverride);
				
				// コミットする
				transaction.Commit();

				// 接続を閉じる
				connection.Close();
			}
			catch (Exception ex)
			{
				// ロールバックする
				transaction.Rollback();

				// 接続を閉じる
				connection.Close();


				// The exception is rethrown after rollback and close.
				throw ex;
			}
			// This is the affected count reported by DataDeleteRow.
			return result;
		}
		
		/// <summary>
		/// データ行を削除する(コネクションとトランザクション指定)
		/// </summary>
		/// <param name="sender">呼出元</param>
		public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			// This forwards with isOverride false.
			return this.DataDelete(sender, connection, transaction, row, false);
		}
			
		/// <summary>
		/// データ行を削除する(コネクションとトランザクション指定かつ変更フラグ無視オプション付き)
		/// </summary>
		/// <param name="sender">呼出元</param>
		/// <param name="isOverride">変更フラグを無視するならtrue</param>
		public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
		{
			// The caller's connection and transaction are used; nothing is committed here.
			int result = 0;

			// ログにデータ削除開始時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATADELETE);

			// 書込権限を確認
			if (this.HasWritePermission(sender, connection, transaction, row))
			{
				// DBの情報をセッティングから取得
				SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
				// The provider name lookup is the same as in the add and update paths.
				ConnectionStringSettings connectionStringSettings = System.Configuration.ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
				// The value is null when no matching connection string is configured.
				string providerName = connectionStringSettings != null ? connectionStringSettings.ProviderName : null;

				// 削除
				IMBCDBCommon dbCommon = this.GetDBCommon();
				// The delete is delegated with the first command text, the row and isOverride, and
				// the count is returned.
				result = dbCommon.DataDeleteRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
			}
			else
			{
				// エラー処理
				string errorMessage = SELRIVANMessage.ERR_NOWRITEPERMISSION;
				
				// ログに警告書込
				SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errorMessage);
				
				// 例外をスロー
				throw new SELRIVANException(errorMessage);
			}
			
			// ログにデータ削除終了時を書く
			SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATADELETE);

			// This is reached only after a permitted delete.
			return result;
		}
		


        #endregion
        
        #region IMBCBusinessRuleインターフェイス

        /// <summary>
		/// データベースコネクションを返す
		/// </summary>
		/// <returns>コネクション</returns>
		public IDbConnection GetConnection()
		{
			// This is the adapter's Connection property; the self-contained overloads open and
			// close it themselves.
			return this.Connection;
		}
		
		/// <summary>
		/// コネクションとトランザクションを一括で設定する
		/// </summary>
		/// <param name="connection">コネクション</param>
		/// <param name="transaction">トランザクション</param>
		public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
		{
			// Every command gets the same connection and transaction, so later adapter queries
			// join the caller's transaction, and a null transaction clears any transaction set
			// before.
			foreach (DbCommand command in this.CommandCollection)
			{
				// The casts require DbConnection and DbTransaction implementations; any other
				// IDbConnection type throws InvalidCastException here.
				command.Connection = (DbConnection) connection;
				command.Transaction = (DbTransaction) transaction;
			}
		}

        /// <summary>
        /// IDからデータを取得する(実体)
        /// </summary>
        protected virtual UserSettingLocalDataSet.USR_UserSettingRow GetDataByIDExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // 接続情報を他の接続で使用されるコマンドにセットする
            this.SetAllConnectionTransaction(connection, transaction);
            
            // 結果を作る
            UserSettingLocalDataSet.USR_UserSettingRow resultRow = null;
            
            // キャストする
            UserSettingLocalDataSet.USR_UserSettingRow userSettingLocalRow = (UserSettingLocalDataSet.USR_UserSettingRow)row;
            // Both casts require the row to belong to a USR_UserSetting typed table; any other row
            // throws InvalidCastException.
            UserSettingLocalDataSet.USR_UserSettingDataTable userSettingLocalDataTable = (UserSettingLocalDataSet.USR_UserSettingDataTable)row.Table;
            // The value read from RowID is unboxed to Guid, so the column must hold a Guid.
            System.Guid rowIDOrg = (System.Guid)MBCDBCommon.GetOriginalValue(userSettingLocalRow, userSettingLocalDataTable.RowIDColumn.ColumnName);

            // This is the adapter's ID query with the Guid read above.
            UserSettingLocalDataSet.USR_UserSettingDataTable dt = this.GetDataByID(rowIDOrg);
            
            // When nothing matches, resultRow stays null.
            if (dt.Count > 0)
            {
                // Only the first matching row is returned.
                resultRow = dt[0];
            }
            
            // Either a typed row from the query result or null.
            return resultRow;
        }

        /// <summary>
        /// コードからデータを取得する(実体)
        /// </summary>
        protected virtual UserSettingLocalDataSet.USR_UserSettingRow GetDataByCodeExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // 接続情報を他の接続で使用されるコマンドにセットする
            this.SetAllConnectionTransaction(connection, transaction);
            
            // 結果を作る
            UserSettingLocalDataSet.USR_UserSettingRow resultRow = null;
            
            // キャストする
            UserSettingLocalDataSet.USR_UserSettingRow userSettingLocalRow = (UserSettingLocalDataSet.USR_UserSettingRow)row;
            // The cast requires the row's table to be the typed USR_UserSetting table.
            UserSettingLocalDataSet.USR_UserSettingDataTable userSettingLocalDataTable = (UserSettingLocalDataSet.USR_UserSettingDataTable)row.Table;
            

            // コードを取得する
            ISessionCommon sessionCommon = this.GetSessionCommon();
            // The two company codes come from the session helper applied to the row, while the
            // user code and setting name are read from the row's columns.
            string cd = sessionCommon.GetCD(row);
            string cd2 = sessionCommon.GetCD2(row);
            // Both values are cast to string, so they must be strings once read from the row.
            string userCode = (string)MBCDBCommon.GetOriginalValue(userSettingLocalRow, userSettingLocalDataTable.UserCodeColumn.ColumnName);
            string settingName = (string)MBCDBCommon.GetOriginalValue(userSettingLocalRow, userSettingLocalDataTable.SettingNameColumn.ColumnName);

            // This is the same four-key query that SetSetting uses to find an existing setting.
            UserSettingLocalDataSet.USR_UserSettingDataTable dt = this.GetDataByCode(cd, cd2, userCode, settingName);

            // When nothing matches, null is returned.
            if (dt.Count > 0)
            {
                resultRow = dt[0];
            }
            
            // The first matching row, or null.
            return resultRow;
        }
        #endregion


        #region MBCIUsedByScriptULocalCall インタフェース

        /// <summary>
        /// スクリプトU利用向けのコード検索メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="dataSetData">検索データセット</param>
        /// <param name="withDisableData">論理削除データを含むフラグ</param>
        /// <returns>検索データセット</returns>
        public System.Data.DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 byte[] dataSetData, bool withDisableData)
        {
            // Clone copies only the schema, which gives an empty DataSet of the same shape to
            // deserialize the search row into, while resultDataSet stays empty until a match is
            // imported.
            System.Data.DataSet resultDataSet = (System.Data.DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);
            System.Data.DataSet dataSet = (System.Data.DataSet)resultDataSet.Clone();
            // The byte array is expected to carry rows that fit this cloned schema.
            SELRIVANCommon.DeserializeDataSet(dataSet, dataSetData);

            string tableName = TABLE_NAME;
            // With no USR_UserSetting table or no rows, the empty result DataSet is returned.
            if (dataSet.Tables.Contains(tableName) && dataSet.Tables[tableName].Rows.Count > 0)
            {
                // Only the first row is used as the search key; any further rows are ignored.
                System.Data.DataRow dataRow = dataSet.Tables[tableName].Rows[0];
                // The result is null when no row matches or read permission is refused.
                dataRow = this.GetDataByCode(sender, connection, transaction, dataRow);
                if (dataRow != null)
                {
                    // ImportRow copies the found row into the result table.
                    resultDataSet.Tables[tableName].ImportRow(dataRow);
                }
            }

            // The result holds at most one row.
            return resultDataSet;
        }

        /// <summary>
        /// スクリプトU利用向けのID検索メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="dataSetData">検索データセット</param>
        /// <param name="withDisableData">論理削除データを含むフラグ</param>
        /// <returns>検索データセット</returns>
        public System.Data.DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 byte[] dataSetData, bool withDisableData)
        {
            // As in UserGetDataByCode, an empty DataSet of the same schema receives the
            // deserialized search row.
            System.Data.DataSet resultDataSet = (System.Data.DataSet)SELRIVANCommon.CreateInstance(this.DataSetInstanceName);
            System.Data.DataSet dataSet = (System.Data.DataSet)resultDataSet.Clone();
            // The byte array must deserialize into this schema for the table lookup below to find
            // rows.
            SELRIVANCommon.DeserializeDataSet(dataSet, dataSetData);

            string tableName = TABLE_NAME;
            // A missing table or an empty table yields an empty result.
            if (dataSet.Tables.Contains(tableName) && dataSet.Tables[tableName].Rows.Count > 0)
            {
                // Only the first row serves as the ID key.
                System.Data.DataRow dataRow = dataSet.Tables[tableName].Rows[0];
                // The result is null when no row has the row's RowID.
                dataRow = this.GetDataByID(sender, connection, transaction, dataRow);
                if (dataRow != null)
                {
                    // The matched row is copied into the result.
                    resultDataSet.Tables[tableName].ImportRow(dataRow);
                }
            }

            // The result holds at most one row.
            return resultDataSet;
        }

        /// <summary>
        /// スクリプトU利用向けのデータ行追加メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        /// <returns>処理件数</returns>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataRow row)
        {
            // A detached row is first attached to its own table, so the add path always receives a
            // row that belongs to a table.
            if (row.RowState == DataRowState.Detached)
            {
                // This relies on row.Table being set, which holds for rows created from a table.
                row.Table.Rows.Add(row);
            }

            // データ追加
            int result = this.DataAdd(sender, connection, transaction, row);

            // ログにユーザデータの追加のメッセージを出力
            SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                row, SELRIVANMessage.LOG_USERDATADD);

            // This is the count from the inner DataAdd; the information log is written only after
            // a successful add.
            return result;
        }

        /// <summary>
        /// Every row of every table is added through the caller's connection and transaction, with
        /// one information log per row. Rows enumerated from dt.Rows are already attached, so no
        /// detached-row check is needed.
        /// </summary>
        public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataSet dataSet)
        {
            // This accumulates the counts of all added rows.
            int result = 0;

            // Tables are processed in DataSet order.
            foreach (DataTable dt in dataSet.Tables)
            {
                // An exception from any row stops the loop and leaves handling of the transaction
                // to the caller.
                foreach (DataRow row in dt.Rows)
                {
                    // データ追加
                    int ret = this.DataAdd(sender, connection, transaction, row);

                    // ログにユーザデータの追加のメッセージを出力
                    SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                        row, SELRIVANMessage.LOG_USERDATADD);

                    // Each row's count is added after its log entry is written.
                    result += ret;
                }
            }

            // For an empty DataSet the result is 0.
            return result;
        }

        /// <summary>
        /// スクリプトU利用向けのデータ行更新メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        /// <param name="isOverride">変更フラグを無視するならtrue</param>
        /// <returns>処理件数</returns>
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataRow row, bool isOverride)
        {
            // データ更新
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);

            // ログにユーザデータの更新のメッセージを出力
            SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                row, SELRIVANMessage.LOG_USERDATAUPDATE);

            // This is the count from the inner update; the log entry is written only after it
            // succeeds.
            return result;
        }

        /// <summary>
        /// Each row is updated through the caller's transaction with isOverride applied to all
        /// rows, and one log entry is written per row.
        /// </summary>
        public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataSet dataSet, bool isOverride)
        {
            // This accumulates the counts of all updated rows.
            int result = 0;

            // Tables are processed in DataSet order.
            foreach (DataTable dt in dataSet.Tables)
            {
                // A failing row stops the loop; rollback is up to the caller.
                foreach (DataRow row in dt.Rows)
                {
                    // データ更新
                    int ret = this.DataUpdate(sender, connection, transaction, row, isOverride);

                    // ログにユーザデータの更新のメッセージを出力
                    SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                        row, SELRIVANMessage.LOG_USERDATAUPDATE);

                    // Each row's count is added after its log entry is written.
                    result += ret;
                }
            }

            // For an empty DataSet the result is 0.
            return result;
        }


        /// <summary>
        /// スクリプトU利用向けのデータ行更新メソッド(論理削除として行を更新する)
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        /// <param name="isOverride">変更フラグを無視するならtrue</param>
        /// <returns>処理件数</returns>
        public int UserDataUpdateForLogicalDelete(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataRow row, bool isOverride)
        {
            // データ更新
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);

            // ログにユーザデータの更新のメッセージを出力
            SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);

            // The database operation is an ordinary update; only the log message differs from
            // UserDataUpdate.
            return result;
        }


        /// <summary>
        /// スクリプトU利用向けのデータ行削除メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        /// <param name="isOverride">変更フラグを無視するならtrue</param>
        /// <returns>処理件数</returns>
        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataRow row, bool isOverride)
        {
            // データ削除
            int result = this.DataDelete(sender, connection, transaction, row, isOverride);

            // ログにユーザデータの削除のメッセージを出力
            SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                row, SELRIVANMessage.LOG_USERDATADELETE);

            // This is the count from the inner delete, logged after success.
            return result;
        }

        

        /// <summary>
        /// スクリプトU利用向けのデータ行削除メソッド
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="dataSet">データセット</param>
        /// <param name="isOverride">変更フラグを無視するならtrue</param>
        /// <returns>処理件数</returns>
        public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction,
                                                 DataSet dataSet, bool isOverride)
        {
            // This accumulates the counts of all deleted rows.
            int result = 0;

            // Tables are processed in DataSet order.
            foreach (DataTable dt in dataSet.Tables)
            {
                // Rows are visited from last to first, as in DataDelete(sender, dataSet), so the
                // indices stay valid if a row leaves the collection.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // The row is read by index on each pass rather than through an enumerator.
                    DataRow row = dt.Rows[i];

                    // データ削除
                    int ret = this.DataDelete(sender, connection, transaction, row, isOverride);

                    // ログにユーザデータの削除のメッセージを出力
                    SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0,
                        row, SELRIVANMessage.LOG_USERDATADELETE);

                    // Each row's count is added after its log entry is written.
                    result += ret;
                }
            }

            // For an empty DataSet the result is 0.
            return result;
        }
        #endregion

        #region 権限認証
        /// <summary>
        /// 参照権限確認メソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">入力データ行</param>
        public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // This always returns true, so a null from GetDataByCode or GetDataByID only ever
            // means that no row matched.
            bool hasPermission = true;

            return hasPermission;
        }

        /// <summary>
        /// 入力権限確認メソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">コネクション</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">入力データ行</param>
        public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // This always returns true, so the ERR_NOWRITEPERMISSION branches in the write methods
            // are not taken with this implementation.
            bool hasPermission = true;

            return hasPermission;
        }

        #endregion

        #region 新規SeqNo採番関連

        /// <summary>
        /// 新規SeqNoを採番する
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="connection">接続</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        public void SetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // 接続情報を他の接続で使用されるコマンドにセットする
            this.SetAllConnectionTransaction(connection, transaction);
            
            // ExecAssignNewNumber is empty in this class, so no number is assigned. Because it is
            // protected virtual, a derived class can override it, and it runs after the commands
            // are bound to the given connection and transaction.
            this.ExecAssignNewNumber(sender, connection, transaction, row);
            
        }

        /// <summary>
        /// 新規コードを採番する(実体)
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="connection">接続</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="row">データ行</param>
        protected virtual void ExecAssignNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
        }
        #endregion


        #region SELRIVANLocalEvents インタフェース

        /// <summary>
        /// データ追加処理の直前に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作前に受け渡されるイベントの引数</param>
        public void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // The row carried in the event arguments is the one prepared for insertion.
            DataRow row = e.Row;

            // 共通フィールド制御
            IMBCDBCommon dbCommon = this.GetDBCommon();
            // Common fields are set before numbering, so any number assignment sees the row with
            // its common fields already filled.
            dbCommon.SetCommonFieldDataForAdd(row);
            // 新規番号を採番する
            this.SetNewNumber(sender, e.Connection, e.Transaction, e.Row);
        }

        /// <summary>
        /// データ追加処理の後に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作後に受け渡されるイベントの引数</param>
        public void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // なし
        }

        /// <summary>
        /// データ更新処理の直前に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作前に受け渡されるイベントの引数</param>
        public void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // The row carried in the event arguments is the one about to be updated.
            DataRow row = e.Row;

            // 共通フィールド制御
            IMBCDBCommon dbCommon = this.GetDBCommon();
            // Only the common fields are refreshed before an update; no number is assigned here.
            dbCommon.SetCommonFieldDataForUpdate(row);
        }

        /// <summary>
        /// データ更新処理の後に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作後に受け渡されるイベントの引数</param>
        public void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // なし
        }

        /// <summary>
        /// データ削除処理の直前に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作前に受け渡されるイベントの引数</param>
        public void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            // なし
        }

        /// <summary>
        /// データ削除処理の後に呼ばれるメソッド
        /// </summary>
        /// <param name="sender">呼出元</param>
        /// <param name="e">MBC独自のデータベース操作後に受け渡されるイベントの引数</param>
        public void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e)
        {
            // なし
        }

        #endregion
    }
}
