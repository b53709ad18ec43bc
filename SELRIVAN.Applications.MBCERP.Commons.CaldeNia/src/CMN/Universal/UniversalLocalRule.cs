/*
 * Provides the business-rule layer over the CMN_Universal table adapter: it reads, inserts,
 * updates and deletes rows, and keeps a two-level layout in which type rows (type code "00000000")
 * name groups and item rows sit under a group's universal code. Most methods first bind every
 * adapter command to the caller's connection and transaction through SetAllConnectionTransaction,
 * so reads and writes can share one transaction. The overloads without a connection open the
 * adapter's connection, start a transaction, call the per-row method that takes a connection, then
 * commit, or roll back and rethrow. Per-row writes check permission, log start and stop, and hand
 * the row with the first command's text to the IMBCDBCommon helper. The OnBefore hooks fill common
 * fields and, on insert, assign a UniversalCode through SequenceLocalRule.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Events;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal
{
/// <summary>
/// Inherits from the table adapter the query methods that take plain key arguments, such as
/// GetDataByCode(cd, cd2, type, code), GetDataByID(Guid) and GetData(); those calls run on whatever
/// connection and transaction the commands were last bound to.
/// </summary>
public class UniversalLocalRule : UniversalLocalDataSetTableAdapters.CMN_UniversalTableAdapter, IMBCLocalBusinessRule
{
	// テーブル名を取得する
	public string TableName 
	{
		get {return TABLE_NAME;}
	}

	// データセット名を取得する
	public string DataSetInstanceName 
	{
		get {return DATASET_INSTANCE_VALUE;}
	}

	// デフォルトの並び順序名を取得する
	public string DefaultSort 
	{
		// Always empty, so GetData never sets view.Sort and rows keep the order the query returned
		// them in.
		get {return string.Empty;}
	}
	
	/// <summary>
	/// Name given to SELRIVANCommon.CreateInstance to build an empty UniversalLocalDataSet for
	/// GetData and the User* read methods.
	/// </summary>
	public const string DATASET_INSTANCE_VALUE = "UniversalLocalDataSet";	// データセット名
	/// <summary>
	/// Used both as the table key inside the dataset and as the sequence key when numbering new
	/// rows.
	/// </summary>
	public const string TABLE_NAME = "CMN_Universal";	// テーブル名
	public const int LISTVIEW_NO = 0;					// 一覧参照の番号

	// 自動採番の設定値
	// テーブル毎に以下の設定値は変更する
	//------------------------------------------
	// 採番でキーとなる文字列
	public const string SEQUNCE_CODE = TABLE_NAME;

	// 採番で戻す番号の書式
	public const string SEQUNCEFORMAT_CODE = "{$NUMBERREPLACE$:00000000}";

	// 採番の生成ルール
	public const SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = SequenceLocalRule.SequenceRuleEnum.NONE;

	// 採番の生成時における生成場所に関するルール（キー生成している場所が違う場合は設定）
	public const string SEQUENCEDIRRULE_VALUE = "";

	// ISessionCommonインターフェースの取得
	public ISessionCommon GetSessionCommon()
	{
		// Each call returns a fresh CommonsCommon, so no instance is shared between calls.
		return new CommonsCommon();
	}

	// IMBCDBCommandCommonインターフェースの取得
	public IMBCDBCommandCommon GetDBCommandCommon(object sender)
	{
		return new CommonsCommon();
	}

	// IMBCDBCommonインターフェースの取得
	public IMBCDBCommon GetDBCommon()
	{
		// Resolves the helper by its registered name. When the factory yields null, the built-in
		// MBCDBCommon is used, so the per-row writes always get a helper; a registered object of
		// another type makes the cast throw.
		IMBCDBCommon item = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
		item ??= new MBCDBCommon();
		return item;
	}

	// システム設定情報を取得
	public UniversalLocalDataSet.CMN_UniversalRow GetSystemSetting(object sender
												, IDbConnection connection, IDbTransaction transaction
												, string cd, string cd2, string name, object defaultValue)
	{
		UniversalLocalDataSet.CMN_UniversalRow item = null;

		// Binds all commands before the registration and the name lookup, so both reads and a
		// possible insert join the caller's transaction.
		SetAllConnectionTransaction(connection, transaction);
		// Makes sure the system-settings type row exists for this cd and cd2 before any item is
		// read or created under it.
		RegisterSystemSettingUniversalType(sender, connection, transaction, cd, cd2);
		
		// Setting items use, as their type code, the universal code that
		// RegisterSystemSettingUniversalType gives the type row.
		string universalTypeCode = "SELRIVAN00001";
		UniversalLocalDataSet.CMN_UniversalDataTable table = this.GetDataByUniversalTypeCodeName(cd, cd2, universalTypeCode, name);
		// An existing setting wins: defaultValue is used only when no row with this name exists,
		// and with several matches the first row returned is used.
		if (table.Count > 0)
		{
			item = table[0];
		}
		else
		{
			UniversalLocalDataSet.CMN_UniversalRow row = table.NewCMN_UniversalRow();
			row.RowID = Guid.NewGuid();
			row.CD = cd;
			row.CD2 = cd2;
			row.UniversalTypeCode = universalTypeCode;
			row.Name = name;
			// The name also serves as the display text of a newly created setting.
			row.DisplayValue = name;
			// The default goes into one column chosen by its runtime type: a string into
			// LongText1, a decimal into No1, a bool into Flag1, a DateTime into DateTime1. A boxed
			// int 5 is not a decimal and null matches no branch, so either way the row is inserted
			// with none of these columns set.
			if (defaultValue is string)
			{
				row.LongText1 = (string)defaultValue;
			}
			else if (defaultValue is decimal)
			{
				row.No1 = (decimal)defaultValue;
			}
			else if (defaultValue is bool)
			{
				row.Flag1 = (bool)defaultValue;
			}
			else if (defaultValue is DateTime)
			{
				row.DateTime1 = (DateTime)defaultValue;
			}
			// The row joins its table before DataAdd, so it is not detached when written; DataAdd
			// then runs in the caller's transaction with this instance as sender.
			table.Rows.Add(row);
			this.DataAdd(this, connection, transaction, row);
			item = row;
		}

		return item;
	}

	// システム設定情報を登録
	private void RegisterSystemSettingUniversalType(object sender
													, IDbConnection connection, IDbTransaction transaction
													, string cd, string cd2)
	{
		SetAllConnectionTransaction(connection, transaction);
		// Type rows live under type code "00000000", and the settings group is the type row whose
		// universal code is "SELRIVAN00001", the value GetSystemSetting searches under.
		string universalTypeCode = "00000000";
		string universalCode = "SELRIVAN00001";
		UniversalLocalDataSet.CMN_UniversalDataTable table = GetDataByCode(cd, cd2, universalTypeCode, universalCode);
		// Inserts only when the type row is missing, so calls made one after another leave one
		// type row per cd and cd2 pair.
		if (table.Count == 0)
		{
			UniversalLocalDataSet.CMN_UniversalRow row = table.NewCMN_UniversalRow();
			row.RowID = Guid.NewGuid();
			row.CD = cd;
			row.CD2 = cd2;
			row.UniversalTypeCode = "00000000";
			row.UniversalCode = "SELRIVAN00001";
			row.DisplayValue = CommonsMessage.SYSTEM_SETTINGS;
			table.Rows.Add(row);
			this.DataAdd(this, connection, transaction, row);
		}
	}

	// ユニバーサルデータを取得
	public UniversalLocalDataSet.CMN_UniversalDataTable GetUniversalDataByName(object sender
												, IDbConnection connection, IDbTransaction transaction
												, string cd, string cd2, string name)
	{
		// Stays null when no type row has this name or that row has no UniversalCode, so callers
		// must check for null and not only for an empty table.
		UniversalLocalDataSet.CMN_UniversalDataTable item = null;

		string universalTypeCode = "00000000";
		// First step: find the type row under "00000000" by name; its UniversalCode becomes the
		// type code for the second lookup.
		UniversalLocalDataSet.CMN_UniversalDataTable table = this.GetDataByName(sender, connection, transaction, cd, cd2, universalTypeCode, name);
		if (table.Count > 0)
		{
			UniversalLocalDataSet.CMN_UniversalRow row = table[0];
			if (!row.IsUniversalCodeNull())
			{
				// Example: a type row named "Colors" with UniversalCode "A1" yields every item row
				// whose type code is "A1" for the same cd and cd2.
				item = GetDataByUniversalTypeCode(sender, connection, transaction, cd, cd2, row.UniversalCode);
			}
		}

		return item;
	}

	// ユニバーサルデータを取得
	public UniversalLocalDataSet.CMN_UniversalDataTable GetDataByName(object sender
											, IDbConnection connection, IDbTransaction transaction
											, string cd, string cd2
											, string universalTypeCode, string name)
	{
		// Binding first makes the inherited query run on the caller's connection and transaction;
		// without it the commands keep whatever was bound last.
		SetAllConnectionTransaction(connection, transaction);
		return GetDataByUniversalTypeCodeName(cd, cd2, universalTypeCode, name);
	}

	public UniversalLocalDataSet.CMN_UniversalDataTable GetDataByUniversalTypeCode(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string universalTypeCode)
	{
		SetAllConnectionTransaction(connection, transaction);
		return GetDataByUniversalTypeCode(cd, cd2, universalTypeCode);
	}

	public DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		DataRow item = null;
		SetAllConnectionTransaction(connection, transaction);
		// HasReadPermission returns true for every row, so the lookup always runs and a null
		// result means no matching row.
		if (this.HasReadPermission(sender, connection, transaction, row))
		{
			item = this.GetDataByCodeExec(sender, connection, transaction, row);
		}
		return item;
	}

	public DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		DataRow item = null;

		SetAllConnectionTransaction(connection, transaction);
		// Same flow as GetDataByCode, but GetDataByIDExec looks the row up by RowID.
		if (this.HasReadPermission(sender, connection, transaction, row))
		{
			item = GetDataByIDExec(sender, connection, transaction, row);
		}

		return item;
	}

	public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)  
	{
		// Binds the caller's connection and transaction, then filters exactly as the two-argument
		// overload does.
		SetAllConnectionTransaction(connection, transaction);
		return this.GetData(sender, filterDataSet);
	}

	public DataSet GetData(object sender, DataSet filterDataSet)  
	{
		// The result is a new dataset filled with ImportRow copies, so the table the adapter fills
		// is not handed out.
		DataSet dataSet = (DataSet)SELRIVANCommon.CreateInstance(UniversalLocalRule.DATASET_INSTANCE_VALUE);
		string dataTableName = UniversalLocalRule.TABLE_NAME;
		// Both indexes are 0, so one command is read, rewritten and then restored.
		int cmdSelectNo = 0;
		int cmdSelectAllNoSL = 0;

		// The original text is saved so it can be put back after the filtered query.
		string cmdSelectCommandText = CommandCollection[cmdSelectNo].CommandText;
		string cmdSelectAllNoSLCommandText = CommandCollection[cmdSelectAllNoSL].CommandText;

		SELRIVANQueryDataSet selrivanQueryDataSet = ((SELRIVANQueryDataSet)filterDataSet);
		// Example: the filter "Name = 'X'" turns the select into "<select> WHERE Name = 'X'"; an
		// empty filter leaves the select unchanged.
		string filter = selrivanQueryDataSet.GetFilter();
		if (!string.IsNullOrEmpty(filter))
		{
			cmdSelectCommandText += " WHERE " + filter;
		}

		// The filtered text is in place only for the GetData call that follows.
		CommandCollection[cmdSelectAllNoSL].CommandText = cmdSelectCommandText;
		
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Verbose, 0, string.Format(SELRIVANMessage.LOG_GETDATA, cmdSelectCommandText));
		UniversalLocalDataSet.CMN_UniversalDataTable table = this.GetData();

		// Restores the saved text so later queries on this adapter run the plain select.
		CommandCollection[cmdSelectAllNoSL].CommandText = cmdSelectAllNoSLCommandText;

		// The connection is fetched only to pass to HasReadPermission, and the transaction is null
		// because the rows are already loaded.
		IDbConnection connection = this.GetConnection();
		IDbTransaction transaction = null;

		DataView view = table.DefaultView;
		if (!string.IsNullOrEmpty(DefaultSort))
		{
			view.Sort = DefaultSort;
		}

		// The text from GetFilter(false) is applied in memory through the view's RowFilter, after
		// the database-side WHERE has already narrowed the rows.
		view.RowFilter = selrivanQueryDataSet.GetFilter(false);
		foreach (DataRowView rowView in view)
		{
			DataRow row = rowView.Row;
			// Each visible row passes the read check, which is always true here, and is copied in
			// view order.
			if (this.HasReadPermission(sender, connection, transaction, row))
			{
				dataSet.Tables[dataTableName].ImportRow(row);
			}
		}
		return dataSet;
	}

	/// <summary>
	/// Adds every row of every table in one transaction, so a failure on any row rolls back the
	/// earlier inserts. The return value is the sum of the counts that the per-row DataAdd reports.
	/// </summary>
	public int DataAdd(object sender, DataSet dataSet)
	{
		int retVal = 0;

		IDbConnection connection = this.GetConnection();
		// Open throws for a connection that is already open, so this overload expects the
		// adapter's connection to be closed.
		connection.Open();
		IDbTransaction transaction = connection.BeginTransaction();
		try
		{
			// Binding happens after BeginTransaction, so every command the per-row calls use
			// carries the new transaction.
			this.SetAllConnectionTransaction(connection, transaction);
			foreach (DataTable table in dataSet.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					int iRet = this.DataAdd(sender, connection, transaction, row);
					retVal += iRet;
				}
			}
			transaction.Commit();
			connection.Close();
		}
		catch (Exception ex)
		{
			// Rolls back and closes before rethrowing, so the caller gets the exception with no
			// pending transaction left on the connection.
			transaction.Rollback();
			connection.Close();
			throw ex;
		}
		return retVal;
	}

	public int DataUpdate(object sender, DataSet dataSet)  
	{
		return this.DataUpdate(sender, dataSet, false);
	}

	/// <summary>
	/// Same pattern as DataAdd over a dataset; isOverride is passed unchanged to each row's update.
	/// </summary>
	public int DataUpdate(object sender, DataSet dataSet, bool isOverride)  
	{
		int retVal = 0;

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
					int iRet = this.DataUpdate(sender, connection, transaction, row, isOverride);
					retVal += iRet;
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
	 	return retVal;
	}

	public int DataDelete(object sender, DataSet dataSet)  
	{
		return this.DataDelete(sender, dataSet, false);
	}

	public int DataDelete(object sender, DataSet dataSet, bool isOverride)  
	{
		int retVal = 0;

		IDbConnection connection = this.GetConnection();
		connection.Open();
		IDbTransaction transaction = connection.BeginTransaction();
		try
		{
			this.SetAllConnectionTransaction(connection, transaction);
			foreach (DataTable table in dataSet.Tables)
			{
				// Walks from the last index down, so a row that the delete takes out of table.Rows
				// does not shift the rows still to be visited.
				for (int i = table.Rows.Count - 1; i >= 0; i--)
				{
					DataRow row = table.Rows[i];
					int iRet = this.DataDelete(sender, connection, transaction, row, isOverride);
					retVal += iRet;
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
	 	return retVal;
	}

	/// <summary>
	/// Single-row insert in its own transaction; the result is whatever the per-row DataAdd
	/// returns.
	/// </summary>
	public int DataAdd(object sender, DataRow row)
	{
		int retVal = 0;

		IDbConnection connection = this.GetConnection();
		connection.Open();
		IDbTransaction transaction = connection.BeginTransaction();
		try
		{
			this.SetAllConnectionTransaction(connection, transaction);
			retVal = this.DataAdd(sender, connection, transaction, row);
			transaction.Commit();
			connection.Close();
		}
		catch (Exception ex)
		{
			transaction.Rollback();
			connection.Close();
			throw ex;
		}
		return retVal;
	}

	/// <summary>
	/// Core insert behind every add path. It expects the commands to be bound already and never
	/// opens, commits or rolls back.
	/// </summary>
	public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		int retVal = 0;
		// Start is logged before the permission check and Stop only after a successful write, so a
		// throw leaves a Start entry without a Stop.
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAADD);
		if (this.HasWritePermission(sender, connection, transaction, row))
		{
			SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
			// The provider name is found through the configured connection setting name; when no
			// such entry exists, null is passed on to the helper.
			ConnectionStringSettings connectionStrings = ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];
			string providerName = connectionStrings?.ProviderName;
			IMBCDBCommon dbCommon = this.GetDBCommon();
			// The helper receives the first command's text together with the row, and its return
			// value becomes this method's result.
			retVal = dbCommon.DataAddRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row);
		}
		else
		{
			// Runs only if HasWritePermission returns false: it logs a warning and throws, so
			// nothing is written.
			string err = SELRIVANMessage.ERR_NOWRITEPERMISSION;
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, err);
			throw new SELRIVANException(err);
		}
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAADD);
		return retVal;
	}

	public int DataUpdate(object sender, DataRow row)
	{
		return this.DataUpdate(sender, row, false);
	}

	/// <summary>
	/// Single-row update in its own transaction, committed here or rolled back on any exception.
	/// </summary>
	public int DataUpdate(object sender, DataRow row, bool isOverride)
	{
		int retVal = 0;

		IDbConnection connection = this.GetConnection();
		connection.Open();
		IDbTransaction transaction = connection.BeginTransaction();
		try
		{
			this.SetAllConnectionTransaction(connection, transaction);
			retVal = this.DataUpdate(sender, connection, transaction, row, isOverride);
			transaction.Commit();
			connection.Close();
		}
		catch (Exception ex)
		{
			transaction.Rollback();
			connection.Close();
			throw ex;
		}
		return retVal;
	}

	public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		return this.DataUpdate(sender, connection, transaction, row, false);
	}

	/// <summary>
	/// Core update behind every update path. isOverride goes to DataUpdateRow unchanged, and the
	/// commands must already be bound.
	/// </summary>
	public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)  
	{
		int retVal = 0;
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAUPDATE);
		if (this.HasWritePermission(sender, connection, transaction, row))
		{
			SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
			var connectionStrings = ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];
			string providerName = connectionStrings?.ProviderName;
			IMBCDBCommon dbCommon = this.GetDBCommon();
			retVal = dbCommon.DataUpdateRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row, isOverride);
		}
		else
		{
			string err = SELRIVANMessage.ERR_NOWRITEPERMISSION;
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, err);
			throw new SELRIVANException(err);
		}
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAUPDATE);
		return retVal;
	}

	public int DataDelete(object sender, DataRow row)
	{
		return this.DataDelete(sender, row, false);
	}

	public int DataDelete(object sender, DataRow row, bool isOverride)
	{
		int retVal = 0;

		IDbConnection connection = this.GetConnection();
		connection.Open();
		IDbTransaction transaction = connection.BeginTransaction();
		try
		{
			this.SetAllConnectionTransaction(connection, transaction);
			retVal = this.DataDelete(sender, connection, transaction, row, isOverride);
			transaction.Commit();
			connection.Close();
		}
		catch (Exception ex)
		{
			transaction.Rollback();
			connection.Close();
			throw ex;
		}
		return retVal;
	}

	public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		return this.DataDelete(sender, connection, transaction, row, false);
	}

	/// <summary>
	/// Core delete behind every delete path, with the same permission, logging and helper flow as
	/// DataAdd and DataUpdate.
	/// </summary>
	public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)  
	{
		int retVal = 0;
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATADELETE);
		if (this.HasWritePermission(sender, connection, transaction, row))
		{
			SELRIVANSettings selrivanSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
			var connectionStrings = System.Configuration.ConfigurationManager.ConnectionStrings[selrivanSettings.ConnectionSettingName];
			string providerName = connectionStrings?.ProviderName;
			IMBCDBCommon dbCommon = this.GetDBCommon();
			retVal = dbCommon.DataDeleteRow(this, connection, transaction, providerName, CommandCollection[0].CommandText, row, isOverride);
		}
		else
		{
			string err = SELRIVANMessage.ERR_NOWRITEPERMISSION;
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, err);
			throw new SELRIVANException(err);
		}
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATADELETE);
		return retVal;
	}

	/// <summary>
	/// Returns the adapter's own connection, which the transaction wrappers open and close
	/// themselves.
	/// </summary>
	public System.Data.IDbConnection GetConnection()  
	{
		return this.Connection;
	}

	/// <summary>
	/// Sets the connection and transaction on every command; a null transaction clears an earlier
	/// one, and a connection that is not a DbConnection makes the cast throw.
	/// </summary>
	public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
	{
		foreach(System.Data.IDbCommand cmd in this.CommandCollection)
		{
			cmd.Connection = (System.Data.Common.DbConnection)connection;
			cmd.Transaction = (System.Data.Common.DbTransaction)transaction;
		}
	}

	protected virtual UniversalLocalDataSet.CMN_UniversalRow GetDataByIDExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		SetAllConnectionTransaction(connection, transaction);
		UniversalLocalDataSet.CMN_UniversalRow item = null;

		UniversalLocalDataSet.CMN_UniversalRow currentRow = (UniversalLocalDataSet.CMN_UniversalRow)row;
		UniversalLocalDataSet.CMN_UniversalDataTable table = (UniversalLocalDataSet.CMN_UniversalDataTable)row.Table;

		// RowID is read through MBCDBCommon.GetOriginalValue rather than from the current field;
		// the Guid cast throws if that value is not a Guid.
		Guid rowID = (Guid)MBCDBCommon.GetOriginalValue(currentRow, table.RowIDColumn.ColumnName);
		UniversalLocalDataSet.CMN_UniversalDataTable dataTable = this.GetDataByID(rowID);
		// Returns the first match, or null when no row with that RowID exists.
		if (dataTable.Count > 0)
		{
			item = dataTable[0];
		}

		return item;
	}

	protected virtual UniversalLocalDataSet.CMN_UniversalRow GetDataByCodeExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		SetAllConnectionTransaction(connection, transaction);
		UniversalLocalDataSet.CMN_UniversalRow item = null;

		UniversalLocalDataSet.CMN_UniversalRow currentRow = (UniversalLocalDataSet.CMN_UniversalRow)row;
		UniversalLocalDataSet.CMN_UniversalDataTable table = (UniversalLocalDataSet.CMN_UniversalDataTable)row.Table;
		// cd and cd2 come from the session helper given the row, not from the row's columns.
		ISessionCommon sessionCommon = this.GetSessionCommon();
		string cd = sessionCommon.GetCD(row);
		string cd2 = sessionCommon.GetCD2(row);


		// Both parts of the key are read through MBCDBCommon.GetOriginalValue, as RowID is in
		// GetDataByIDExec.
		string universalTypeCode = (string)MBCDBCommon.GetOriginalValue(currentRow, table.UniversalTypeCodeColumn.ColumnName);
		string universalCode = (string)MBCDBCommon.GetOriginalValue(currentRow, table.UniversalCodeColumn.ColumnName);
		UniversalLocalDataSet.CMN_UniversalDataTable dataTable = GetDataByCode(cd, cd2, universalTypeCode, universalCode);
		if (dataTable.Count > 0)
		{
			item = dataTable[0];
		}

		return item;
	}

	// 個別ビジネスルールのインターフェース

	public DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)  
	{
		DataSet retVal = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
		// Clone copies only the schema, so the bytes are deserialized into a separate dataset
		// while retVal stays empty for the result.
		DataSet data = retVal.Clone();
		SELRIVANCommon.DeserializeDataSet(data, dataSetData);

		string dataTableName = UniversalLocalRule.TABLE_NAME;
		// Only the first row serves as the key; a missing table or an empty one returns the empty
		// dataset.
		if (data.Tables.Contains(dataTableName) && data.Tables[dataTableName].Rows.Count > 0)
		{
			DataRow row = data.Tables[dataTableName].Rows[0];
			row = this.GetDataByCode(sender, connection, transaction, row);
			if (row != null)
			{
				// ImportRow copies the found row, with its values and row state, into the result.
				retVal.Tables[dataTableName].ImportRow(row);
			}
		}
		return retVal;
	}

	public DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetData, bool withDisableData)  
	{
		DataSet retVal = (DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);
		DataSet data = retVal.Clone();
		SELRIVANCommon.DeserializeDataSet(data, dataSetData);

		string dataTableName = UniversalLocalRule.TABLE_NAME;
		if (data.Tables.Contains(dataTableName) && data.Tables[dataTableName].Rows.Count > 0)
		{
			DataRow row = data.Tables[dataTableName].Rows[0];
			row = this.GetDataByID(sender, connection, transaction, row);
			if (row != null)
			{
				retVal.Tables[dataTableName].ImportRow(row);
			}
		}

		return retVal;
	}

	public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		// A detached row is added to its own table first, so it has the Added state and belongs to
		// the table when written.
		if (row.RowState == DataRowState.Detached)
		{
			row.Table.Rows.Add(row);
		}

		// Runs in the caller's connection and transaction; nothing is committed here.
		int retVal = this.DataAdd(sender, connection, transaction, row);
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);

		return retVal;
	}

	public int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet)
	{
		int retVal = 0;

		// Unlike DataAdd over a dataset, this opens no transaction of its own, so the caller
		// decides on commit or rollback for all rows.
		foreach (DataTable table in dataSet.Tables)
		{
			foreach (DataRow row in table.Rows)
			{
				int iRetVal = this.DataAdd(sender, connection, transaction, row);
				SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);
				retVal += iRetVal;
			}
		}

		return retVal;
	}

	public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)  
	{
		int retVal = this.DataUpdate(sender, connection, transaction, row, isOverride);
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);
		return retVal;
	}

	public int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)  
	{
		int retVal = 0;

		foreach (DataTable table in dataSet.Tables)
		{
			foreach (DataRow row in table.Rows)
			{
				int iRetVal = this.DataUpdate(sender, connection, transaction, row, isOverride);
				SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);
				retVal += iRetVal;
			}
		}

		return retVal;
	}

	public int UserDataUpdateForLogicalDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)  
	{
		// Writes the row with an ordinary update, and only the log message marks it as a logical
		// delete, so whatever marks the delete must already be set in the row.
		int retVal = this.DataUpdate(sender, connection, transaction, row, isOverride);
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);
		return retVal;
	}

	public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)  
	{
		int retVal = this.DataDelete(sender, connection, transaction, row, isOverride);
		SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);
		return retVal;
	}

	public int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride)  
	{
		int retVal = 0;

		foreach (DataTable table in dataSet.Tables)
		{
			// Walks rows from the last index down, as DataDelete over a dataset does.
			for (int i = table.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = table.Rows[i];
				int iRetVal = this.DataDelete(sender, connection, transaction, row, isOverride);
				SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);
				retVal += iRetVal;
			}
		}
		return retVal;
	}

	// 読み取り権限をもっているかを評価
	public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		// Grants every row without examining it, so the read checks in GetData, GetDataByCode and
		// GetDataByID let all rows through.
		bool retVal = true;
		return retVal;
	}

	// 書き込み権限をもっているかを評価
	public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		// Grants every row, so the no-permission branches of the core add, update and delete
		// methods are not taken.
		bool retVal = true;
		return retVal;
	}

	// 新しい番号をセットする
	public void SetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)  
	{
		// Binds this adapter's commands before numbering; SequenceLocalRule gets the connection
		// and transaction as arguments.
		SetAllConnectionTransaction(connection, transaction);
		ExecAssignNewNumber(sender, connection, transaction, row);
	}

	// 新しい番号を生成してレコードにセットする
	protected virtual void ExecAssignNewNumber(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
	{
		UniversalLocalDataSet.CMN_UniversalRow currentRow = (UniversalLocalDataSet.CMN_UniversalRow)row;
		UniversalLocalDataSet.CMN_UniversalDataTable table = (UniversalLocalDataSet.CMN_UniversalDataTable)row.Table;

		// A code already on the row is kept; only an empty or null UniversalCode gets a new
		// number.
		if (string.IsNullOrEmpty(SELRIVANCommon.GetDBFieldText(currentRow, table.UniversalCodeColumn.ColumnName)))
		{
			// 採番でキーとなる文字列
			string sequnceCode = TABLE_NAME;

			// 採番で戻す番号の書式
			string sequnceFormat = SEQUNCEFORMAT_CODE;

			// 採番の生成場所に関するルール
			string sequnceDir = "";

			// A new SequenceLocalRule is created by name for each row that needs a number.
			SequenceLocalRule item = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
			// Rows with no type code or type code "00000000" draw from the table-wide sequence
			// with rule NONE; other rows pass their own type code to a different GetNewNumber
			// overload.
			if (currentRow.IsUniversalTypeCodeNull() || (!currentRow.IsUniversalTypeCodeNull() && currentRow.UniversalTypeCode == "00000000"))
			{
				SequenceLocalRule.SequenceRuleEnum sequnceRule = SequenceLocalRule.SequenceRuleEnum.NONE;

				string universalCode = item.GetNewNumber(sender, connection, transaction, sequnceCode, sequnceFormat, sequnceDir, sequnceRule);
				currentRow.UniversalCode = universalCode;
			}
			else
			{
				string universalType = SELRIVANCommon.GetDBFieldText(currentRow, table.UniversalTypeCodeColumn.ColumnName);
				string universalCode = item.GetNewNumber(sender, connection, transaction, sequnceCode, sequnceFormat, universalType, sequnceDir);
				currentRow.UniversalCode = universalCode;
			}
		}
		// Runs on every call, so a caller-supplied code also goes through SanitizeCode before the
		// insert.
		currentRow.UniversalCode = SELRIVANCommon.SanitizeCode(currentRow.UniversalCode);
	}

	// dbBeforeの処理を実行する
	public void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e)
	{
		// Fills the common fields and then assigns the UniversalCode, using the connection and
		// transaction carried by the event arguments.
		DataRow row = e.Row;
		IMBCDBCommon dbCommon = this.GetDBCommon();
		// 共通項目にデータをセットする
		dbCommon.SetCommonFieldDataForAdd(row);
		// 自動採番のデータをセットする
		this.SetNewNumber(sender, e.Connection, e.Transaction, e.Row);
	}

	// dbAfterの処理を実行する
	public void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e)
	{
	}

	// dbBeforeの処理を実行する
	public void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e)
	{
		// Updates only refresh the common fields; the UniversalCode is not renumbered.
		DataRow row = e.Row;
		IMBCDBCommon dbCommon = this.GetDBCommon();
		// 共通項目にデータをセットする
		dbCommon.SetCommonFieldDataForUpdate(row);
	}

	// dbAfterの処理を実行する
	public void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e)
	{
	}

	// dbBeforeの処理を実行する
	public void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e)
	{
	}

	// dbAfterの処理を実行する
	public void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e)
	{
	}
}
}
