/*
 * A typed DataSet built by hand around one table whose rows are SettingTableRow objects. The
 * table's overrides make every row it creates a SettingTableRow, which is what lets
 * NewSettingTableRow and FindByName cast their results. Name is the primary key, so each setting
 * appears at most once and lookups by name go through Rows.Find.
 */
using System;
using System.Collections;
using System.Data;

namespace SELRIVAN.Commons.ElreVel.Datasets
{
    /// <summary>
    /// 設定の一覧（名前と値）を保持する型付きデータセットです。名前が主キーです。
    /// </summary>
    public class SELRIVANSettingListDataSet : DataSet
    {
        /// <summary>
        /// Created once in the constructor and added to Tables, so the property and Tables hold the
        /// same instance.
        /// </summary>
        private SettingTableDataTable _SettingTable;

        public SELRIVANSettingListDataSet()
        {
            this.DataSetName = "SELRIVANSettingListDataSet";
            _SettingTable = new SettingTableDataTable();
            this.Tables.Add(_SettingTable);
        }

        public SettingTableDataTable SettingTable
        {
            get { return _SettingTable; }
        }

        public class SettingTableDataTable : DataTable, IEnumerable
        {
            private DataColumn _NameColumn;
            private DataColumn _ValueColumn;

            public SettingTableDataTable()
            {
                this.TableName = "SettingTable";
                _NameColumn = this.Columns.Add("Name", typeof(string));
                _ValueColumn = this.Columns.Add("Value", typeof(string));
                _NameColumn.AllowDBNull = false;
                // The key rejects a second row with the same name with a ConstraintException, and
                // it is required for Rows.Find.
                this.PrimaryKey = new DataColumn[] { _NameColumn };
            }

            public DataColumn NameColumn
            {
                get { return _NameColumn; }
            }

            public DataColumn ValueColumn
            {
                get { return _ValueColumn; }
            }

            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            public SettingTableRow NewSettingTableRow()
            {
                return (SettingTableRow)this.NewRow();
            }

            public SettingTableRow FindByName(string name)
            {
                // Returns null when no row has that name.
                return (SettingTableRow)this.Rows.Find(new object[] { name });
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create the new table through this method, so copies keep the
                // typed table.
                return new SettingTableDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // The DataTable calls this for every new row, which is why rows can be cast to
                // SettingTableRow.
                return new SettingTableRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SettingTableRow);
            }
        }

        public class SettingTableRow : DataRow
        {
            private SettingTableDataTable _Table;

            internal SettingTableRow(DataRowBuilder builder)
                : base(builder)
            {
                _Table = (SettingTableDataTable)this.Table;
            }

            public string Name
            {
                get { return (string)this[_Table.NameColumn]; }
                set { this[_Table.NameColumn] = value; }
            }

            public string Value
            {
                // A null Value is stored as DBNull, and casting it to string throws, so call
                // IsValueNull first.
                get { return (string)this[_Table.ValueColumn]; }
                set { this[_Table.ValueColumn] = value; }
            }

            public bool IsValueNull()
            {
                return this.IsNull(_Table.ValueColumn);
            }
        }
    }
}
