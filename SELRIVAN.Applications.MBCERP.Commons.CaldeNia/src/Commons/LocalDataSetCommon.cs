/*
 * Builds the column layout shared by the typed local data tables and reads typed values from their
 * rows. AddCommonColumns gives every table the same audit and ownership columns, followed by CD
 * and CD2, and makes RowID the primary key. AddColumn limits only string lengths. GetValue casts a
 * cell to the property type and throws on DBNull.
 */
using System;
using System.Data;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons
{
	/// <summary>
	/// 型付きデータセットの列定義と値の取得（このパートのローカルデータセット共通）
	/// </summary>
	internal static class LocalDataSetCommon
	{
		// ntext 列の MaxLength
		public const int MAXLENGTH_TEXT = 536870911;

		// 全テーブル共通の監査列（RowID が主キー）を追加する
		public static void AddCommonColumns(DataTable table)
		{
			DataColumn rowID = AddColumn(table, "RowID", typeof(Guid), -1);
			AddColumn(table, "Active", typeof(bool), -1);
			AddColumn(table, "Owner", typeof(string), 255);
			AddColumn(table, "OwnerGroup", typeof(string), 255);
			AddColumn(table, "Permission", typeof(string), MAXLENGTH_TEXT);
			AddColumn(table, "CreateBy", typeof(string), 255);
			AddColumn(table, "CreateDate", typeof(DateTime), -1);
			AddColumn(table, "CreateIP", typeof(string), 40);
			AddColumn(table, "CreateHost", typeof(string), 255);
			AddColumn(table, "UpdateBy", typeof(string), 255);
			AddColumn(table, "UpdateDate", typeof(DateTime), -1);
			AddColumn(table, "UpdateIP", typeof(string), 40);
			AddColumn(table, "UpdateHost", typeof(string), 255);
			AddColumn(table, "IsServerApplied", typeof(bool), -1);
			AddColumn(table, "IsCheckedOut", typeof(bool), -1);
			AddColumn(table, "CheckedOutHost", typeof(string), 255);
			AddColumn(table, "CheckedOutBy", typeof(string), 255);
			for (int i = 1; i <= 5; i++)
			{
				AddColumn(table, "AdvancedOption" + i, typeof(string), MAXLENGTH_TEXT);
			}
			AddColumn(table, "CD", typeof(string), 50);
			AddColumn(table, "CD2", typeof(string), 50);
			// The true argument makes this the primary key, so Rows.Find works by RowID and a
			// duplicate RowID is rejected.
			table.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { rowID }, true));
			// Because RowID cannot be null, a new row must get a Guid before it is added to the
			// table.
			rowID.AllowDBNull = false;
		}

		// 列を追加する（maxLength は文字列の列だけ、-1 は指定なし）
		public static DataColumn AddColumn(DataTable table, string name, Type type, int maxLength)
		{
			DataColumn column = table.Columns.Add(name, type);
			// Non-string columns keep the default MaxLength, so -1 or any other value passed for
			// them is ignored.
			if (type == typeof(string))
			{
				column.MaxLength = maxLength;
			}
			return column;
		}

		// 型付きの行から値を取り出す（DBNull は生成コードと同じく StrongTypingException）
		public static T GetValue<T>(DataRow row, string columnName)
		{
			if (row.IsNull(columnName))
			{
				throw new StrongTypingException("The value for column '" + columnName + "' in table '" + row.Table.TableName + "' is DBNull.", null);
			}
			// Unboxing needs the exact stored type, so a stored int read as decimal throws
			// InvalidCastException here.
			return (T)row[columnName];
		}
	}
}
