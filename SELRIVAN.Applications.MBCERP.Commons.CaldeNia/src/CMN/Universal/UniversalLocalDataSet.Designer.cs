using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal
{
	/// <summary>
	/// 汎用マスタ (CMN_Universal) の型付きデータセット
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(true)]
	public partial class UniversalLocalDataSet : DataSet
	{
		public UniversalLocalDataSet()
		{
			this.DataSetName = "UniversalLocalDataSet";
			this.Tables.Add(new CMN_UniversalDataTable());
		}

		public CMN_UniversalDataTable CMN_Universal
		{
			get { return (CMN_UniversalDataTable)this.Tables["CMN_Universal"]; }
		}

		public partial class CMN_UniversalDataTable : DataTable, IEnumerable
		{
			public CMN_UniversalDataTable()
			{
				this.TableName = "CMN_Universal";
				LocalDataSetCommon.AddCommonColumns(this);
				LocalDataSetCommon.AddColumn(this, "UniversalTypeCode", typeof(string), 50);
				LocalDataSetCommon.AddColumn(this, "UniversalCode", typeof(string), 50);
				LocalDataSetCommon.AddColumn(this, "Name", typeof(string), 255);
				LocalDataSetCommon.AddColumn(this, "DisplayValue", typeof(string), 255);
				LocalDataSetCommon.AddColumn(this, "Description", typeof(string), LocalDataSetCommon.MAXLENGTH_TEXT);
				LocalDataSetCommon.AddColumn(this, "OrderNo", typeof(int), -1);
				AddColumns("Text", typeof(string), 255);
				AddColumns("LongText", typeof(string), LocalDataSetCommon.MAXLENGTH_TEXT);
				AddColumns("No", typeof(decimal), -1);
				AddColumns("DateTime", typeof(DateTime), -1);
				AddColumns("SystemCode", typeof(string), 50);
				AddColumns("SystemText", typeof(string), LocalDataSetCommon.MAXLENGTH_TEXT);
				AddColumns("Flag", typeof(bool), -1);
				AddColumns("ClassifiedCode", typeof(string), 50);
				AddColumns("OtherSystem", typeof(string), 255);
				LocalDataSetCommon.AddColumn(this, "Remark", typeof(string), LocalDataSetCommon.MAXLENGTH_TEXT);
			}

			// 1～5 の番号付きの列を追加する
			private void AddColumns(string name, Type type, int maxLength)
			{
				for (int i = 1; i <= 5; i++)
				{
					LocalDataSetCommon.AddColumn(this, name + i, type, maxLength);
				}
			}

			public int Count { get { return this.Rows.Count; } }
			public CMN_UniversalRow this[int index] { get { return (CMN_UniversalRow)this.Rows[index]; } }

			public DataColumn RowIDColumn { get { return this.Columns["RowID"]; } }
			public DataColumn UniversalTypeCodeColumn { get { return this.Columns["UniversalTypeCode"]; } }
			public DataColumn UniversalCodeColumn { get { return this.Columns["UniversalCode"]; } }
			public DataColumn NameColumn { get { return this.Columns["Name"]; } }
			public DataColumn DisplayValueColumn { get { return this.Columns["DisplayValue"]; } }
			public DataColumn OrderNoColumn { get { return this.Columns["OrderNo"]; } }

			public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
			public CMN_UniversalRow NewCMN_UniversalRow() { return (CMN_UniversalRow)this.NewRow(); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CMN_UniversalRow(builder); }
			protected override Type GetRowType() { return typeof(CMN_UniversalRow); }
		}

		public partial class CMN_UniversalRow : DataRow
		{
			internal CMN_UniversalRow(DataRowBuilder rb) : base(rb) { }

			public Guid RowID { get { return LocalDataSetCommon.GetValue<Guid>(this, "RowID"); } set { this["RowID"] = value; } }
			public string CD { get { return LocalDataSetCommon.GetValue<string>(this, "CD"); } set { this["CD"] = value; } }
			public string CD2 { get { return LocalDataSetCommon.GetValue<string>(this, "CD2"); } set { this["CD2"] = value; } }
			public string UniversalTypeCode { get { return LocalDataSetCommon.GetValue<string>(this, "UniversalTypeCode"); } set { this["UniversalTypeCode"] = value; } }
			public string UniversalCode { get { return LocalDataSetCommon.GetValue<string>(this, "UniversalCode"); } set { this["UniversalCode"] = value; } }
			public string Name { get { return LocalDataSetCommon.GetValue<string>(this, "Name"); } set { this["Name"] = value; } }
			public string DisplayValue { get { return LocalDataSetCommon.GetValue<string>(this, "DisplayValue"); } set { this["DisplayValue"] = value; } }
			public int OrderNo { get { return LocalDataSetCommon.GetValue<int>(this, "OrderNo"); } set { this["OrderNo"] = value; } }
			public string LongText1 { get { return LocalDataSetCommon.GetValue<string>(this, "LongText1"); } set { this["LongText1"] = value; } }
			public decimal No1 { get { return LocalDataSetCommon.GetValue<decimal>(this, "No1"); } set { this["No1"] = value; } }
			public DateTime DateTime1 { get { return LocalDataSetCommon.GetValue<DateTime>(this, "DateTime1"); } set { this["DateTime1"] = value; } }
			public string SystemText1 { get { return LocalDataSetCommon.GetValue<string>(this, "SystemText1"); } set { this["SystemText1"] = value; } }
			public string SystemText2 { get { return LocalDataSetCommon.GetValue<string>(this, "SystemText2"); } set { this["SystemText2"] = value; } }
			public bool Flag1 { get { return LocalDataSetCommon.GetValue<bool>(this, "Flag1"); } set { this["Flag1"] = value; } }
			public bool Flag2 { get { return LocalDataSetCommon.GetValue<bool>(this, "Flag2"); } set { this["Flag2"] = value; } }

			public bool IsUniversalTypeCodeNull() { return this.IsNull("UniversalTypeCode"); }
			public bool IsUniversalCodeNull() { return this.IsNull("UniversalCode"); }
			public bool IsNo1Null() { return this.IsNull("No1"); }
			public bool IsSystemText1Null() { return this.IsNull("SystemText1"); }
			public bool IsSystemText2Null() { return this.IsNull("SystemText2"); }
			public bool IsFlag2Null() { return this.IsNull("Flag2"); }
		}
	}
}

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSetTableAdapters
{
	/// <summary>
	/// CMN_Universal のテーブルアダプター。CommandCollection[0] が一覧の SELECT。
	/// CD/CD2 は NULL 同士も一致とする。
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(true)]
	public partial class CMN_UniversalTableAdapter : System.ComponentModel.Component
	{
		private const string SELECT_SQL = "SELECT * FROM CMN_Universal";
		private const string CD_FILTER_SQL = "((@CD IS NULL AND CD IS NULL) OR CD = @CD) AND ((@CD2 IS NULL AND CD2 IS NULL) OR CD2 = @CD2)";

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
						this.CreateCommand(SELECT_SQL + " WHERE " + CD_FILTER_SQL + " AND UniversalTypeCode = @UniversalTypeCode AND UniversalCode = @UniversalCode", "@CD", "@CD2", "@UniversalTypeCode", "@UniversalCode"),
						this.CreateCommand(SELECT_SQL + " WHERE RowID = @RowID", "@RowID"),
						this.CreateCommand(SELECT_SQL + " WHERE " + CD_FILTER_SQL + " AND UniversalTypeCode = @UniversalTypeCode ORDER BY OrderNo", "@CD", "@CD2", "@UniversalTypeCode"),
						this.CreateCommand(SELECT_SQL + " WHERE " + CD_FILTER_SQL + " AND UniversalTypeCode = @UniversalTypeCode AND Name = @Name", "@CD", "@CD2", "@UniversalTypeCode", "@Name")};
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
		private UniversalLocalDataSet.CMN_UniversalDataTable FillBy(int commandIndex, params object[] values)
		{
			SqlCeCommand command = this.CommandCollection[commandIndex];
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters[i].Value = values[i] ?? DBNull.Value;
			}
			this.Adapter.SelectCommand = command;
			UniversalLocalDataSet.CMN_UniversalDataTable dataTable = new UniversalLocalDataSet.CMN_UniversalDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}

		public virtual UniversalLocalDataSet.CMN_UniversalDataTable GetData()
		{
			return this.FillBy(0);
		}

		public virtual UniversalLocalDataSet.CMN_UniversalDataTable GetDataByCode(string CD, string CD2, string UniversalTypeCode, string UniversalCode)
		{
			return this.FillBy(1, CD, CD2, UniversalTypeCode, UniversalCode);
		}

		public virtual UniversalLocalDataSet.CMN_UniversalDataTable GetDataByID(Guid RowID)
		{
			return this.FillBy(2, RowID);
		}

		public virtual UniversalLocalDataSet.CMN_UniversalDataTable GetDataByUniversalTypeCode(string CD, string CD2, string UniversalTypeCode)
		{
			return this.FillBy(3, CD, CD2, UniversalTypeCode);
		}

		public virtual UniversalLocalDataSet.CMN_UniversalDataTable GetDataByUniversalTypeCodeName(string CD, string CD2, string UniversalTypeCode, string Name)
		{
			return this.FillBy(4, CD, CD2, UniversalTypeCode, Name);
		}
	}
}
