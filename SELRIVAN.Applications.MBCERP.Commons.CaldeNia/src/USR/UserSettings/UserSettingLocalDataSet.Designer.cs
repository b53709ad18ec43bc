using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings
{
	/// <summary>
	/// ユーザー別設定 (USR_UserSetting) の型付きデータセット
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(true)]
	public partial class UserSettingLocalDataSet : DataSet
	{
		public UserSettingLocalDataSet()
		{
			this.DataSetName = "UserSettingLocalDataSet";
			this.Tables.Add(new USR_UserSettingDataTable());
		}

		public USR_UserSettingDataTable USR_UserSetting
		{
			get { return (USR_UserSettingDataTable)this.Tables["USR_UserSetting"]; }
		}

		public partial class USR_UserSettingDataTable : DataTable, IEnumerable
		{
			public USR_UserSettingDataTable()
			{
				this.TableName = "USR_UserSetting";
				LocalDataSetCommon.AddCommonColumns(this);
				LocalDataSetCommon.AddColumn(this, "UserCode", typeof(string), 50);
				LocalDataSetCommon.AddColumn(this, "SettingName", typeof(string), 255);
				LocalDataSetCommon.AddColumn(this, "SettingValue", typeof(string), LocalDataSetCommon.MAXLENGTH_TEXT);
			}

			public int Count { get { return this.Rows.Count; } }
			public USR_UserSettingRow this[int index] { get { return (USR_UserSettingRow)this.Rows[index]; } }

			public DataColumn RowIDColumn { get { return this.Columns["RowID"]; } }
			public DataColumn UserCodeColumn { get { return this.Columns["UserCode"]; } }
			public DataColumn SettingNameColumn { get { return this.Columns["SettingName"]; } }

			public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
			public USR_UserSettingRow NewUSR_UserSettingRow() { return (USR_UserSettingRow)this.NewRow(); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new USR_UserSettingRow(builder); }
			protected override Type GetRowType() { return typeof(USR_UserSettingRow); }
		}

		public partial class USR_UserSettingRow : DataRow
		{
			internal USR_UserSettingRow(DataRowBuilder rb) : base(rb) { }

			public Guid RowID { get { return LocalDataSetCommon.GetValue<Guid>(this, "RowID"); } set { this["RowID"] = value; } }
			public string CD { get { return LocalDataSetCommon.GetValue<string>(this, "CD"); } set { this["CD"] = value; } }
			public string CD2 { get { return LocalDataSetCommon.GetValue<string>(this, "CD2"); } set { this["CD2"] = value; } }
			public string UserCode { get { return LocalDataSetCommon.GetValue<string>(this, "UserCode"); } set { this["UserCode"] = value; } }
			public string SettingName { get { return LocalDataSetCommon.GetValue<string>(this, "SettingName"); } set { this["SettingName"] = value; } }
			public string SettingValue { get { return LocalDataSetCommon.GetValue<string>(this, "SettingValue"); } set { this["SettingValue"] = value; } }

			public bool IsSettingNameNull() { return this.IsNull("SettingName"); }
			public bool IsSettingValueNull() { return this.IsNull("SettingValue"); }
		}
	}
}

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings.UserSettingLocalDataSetTableAdapters
{
	/// <summary>
	/// USR_UserSetting のテーブルアダプター。CommandCollection[0] が一覧の SELECT。
	/// CD/CD2/UserCode は NULL 同士も一致とする。
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(true)]
	public partial class USR_UserSettingTableAdapter : System.ComponentModel.Component
	{
		private const string SELECT_SQL = "SELECT * FROM USR_UserSetting";
		private const string USER_FILTER_SQL = "((@CD IS NULL AND CD IS NULL) OR CD = @CD) AND ((@CD2 IS NULL AND CD2 IS NULL) OR CD2 = @CD2)"
			+ " AND ((@UserCode IS NULL AND UserCode IS NULL) OR UserCode = @UserCode)";

		private SqlCeDataAdapter _adapter;
		private SqlCeConnection _connection;
		private SqlCeCommand[] _commandCollection;

		protected internal SqlCeDataAdapter Adapter
		{
			get
			{
				if (this._adapter == null)
				{
					this._adapter = new SqlCeDataAdapter();
				}
				return this._adapter;
			}
		}

		internal SqlCeConnection Connection
		{
			get
			{
				if (this._connection == null)
				{
					this._connection = new SqlCeConnection();
				}
				return this._connection;
			}
			set
			{
				this._connection = value;
				foreach (SqlCeCommand command in this.CommandCollection)
				{
					command.Connection = value;
				}
			}
		}

		protected SqlCeCommand[] CommandCollection
		{
			get
			{
				if (this._commandCollection == null)
				{
					this._commandCollection = new SqlCeCommand[] {
						this.CreateCommand(SELECT_SQL),
						this.CreateCommand(SELECT_SQL + " WHERE " + USER_FILTER_SQL + " AND SettingName = @SettingName", "@CD", "@CD2", "@UserCode", "@SettingName"),
						this.CreateCommand(SELECT_SQL + " WHERE RowID = @RowID", "@RowID"),
						this.CreateCommand(SELECT_SQL + " WHERE " + USER_FILTER_SQL, "@CD", "@CD2", "@UserCode")};
				}
				return this._commandCollection;
			}
		}

		private SqlCeCommand CreateCommand(string commandText, params string[] parameterNames)
		{
			SqlCeCommand command = new SqlCeCommand(commandText, this.Connection);
			foreach (string parameterName in parameterNames)
			{
				command.Parameters.Add(new SqlCeParameter(parameterName, DBNull.Value));
			}
			return command;
		}

		// コマンドにパラメータの値をセットして読み込む
		private UserSettingLocalDataSet.USR_UserSettingDataTable FillBy(int commandIndex, params object[] values)
		{
			SqlCeCommand command = this.CommandCollection[commandIndex];
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters[i].Value = values[i] ?? DBNull.Value;
			}
			this.Adapter.SelectCommand = command;
			UserSettingLocalDataSet.USR_UserSettingDataTable dataTable = new UserSettingLocalDataSet.USR_UserSettingDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}

		public virtual UserSettingLocalDataSet.USR_UserSettingDataTable GetData()
		{
			return this.FillBy(0);
		}

		public virtual UserSettingLocalDataSet.USR_UserSettingDataTable GetDataByCode(string CD, string CD2, string UserCode, string SettingName)
		{
			return this.FillBy(1, CD, CD2, UserCode, SettingName);
		}

		public virtual UserSettingLocalDataSet.USR_UserSettingDataTable GetDataByID(Guid RowID)
		{
			return this.FillBy(2, RowID);
		}

		public virtual UserSettingLocalDataSet.USR_UserSettingDataTable GetDataByUserCode(string CD, string CD2, string UserCode)
		{
			return this.FillBy(3, CD, CD2, UserCode);
		}
	}
}
