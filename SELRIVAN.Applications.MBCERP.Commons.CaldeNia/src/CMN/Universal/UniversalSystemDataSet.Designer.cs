using System;
using System.Collections;
using System.Data;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal
{
	/// <summary>
	/// 汎用マスタの種類のシステムデータ（SystemText1 の XML）：列ごとの名称・表示可否・表示書式。Code（列名）が主キー。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(true)]
	public partial class UniversalSystemDataSet : DataSet
	{
		public UniversalSystemDataSet()
		{
			this.DataSetName = "UniversalSystemDataSet";
			this.Tables.Add(new SystemTableDataTable());
		}

		public SystemTableDataTable SystemTable
		{
			get { return (SystemTableDataTable)this.Tables["SystemTable"]; }
		}

		public partial class SystemTableDataTable : DataTable, IEnumerable
		{
			public SystemTableDataTable()
			{
				this.TableName = "SystemTable";
				DataColumn code = this.Columns.Add("Code", typeof(string));
				this.Columns.Add("Name", typeof(string));
				this.Columns.Add("CanSetting", typeof(bool));
				this.Columns.Add("DisplayFormat", typeof(string));
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { code }, true));
			}

			public virtual IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
			public SystemTableRow FindByCode(string Code) { return (SystemTableRow)this.Rows.Find(Code); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SystemTableRow(builder); }
			protected override Type GetRowType() { return typeof(SystemTableRow); }
		}

		public partial class SystemTableRow : DataRow
		{
			internal SystemTableRow(DataRowBuilder rb) : base(rb) { }

			public string Name { get { return LocalDataSetCommon.GetValue<string>(this, "Name"); } set { this["Name"] = value; } }
			public bool CanSetting { get { return LocalDataSetCommon.GetValue<bool>(this, "CanSetting"); } set { this["CanSetting"] = value; } }
			public string DisplayFormat { get { return LocalDataSetCommon.GetValue<string>(this, "DisplayFormat"); } set { this["DisplayFormat"] = value; } }

			public bool IsNameNull() { return this.IsNull("Name"); }
			public bool IsCanSettingNull() { return this.IsNull("CanSetting"); }
			public bool IsDisplayFormatNull() { return this.IsNull("DisplayFormat"); }
		}
	}
}
