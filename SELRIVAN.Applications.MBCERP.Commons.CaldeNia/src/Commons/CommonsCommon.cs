/*
 * Provides the session values CD and CD2 taken from a data row, plus SQL Server Compact commands,
 * data adapters and command builders, through the two interfaces it implements. GetSessionCommon
 * returns a new instance on every call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons
{
	/// <summary>
	/// このパートのルールが使うセッション情報（CD/CD2）と SQL Server Compact のコマンド類の生成
	/// </summary>
	public class CommonsCommon : ISessionCommon, IMBCDBCommandCommon
	{
		// ISessionCommonインターフェースの取得
		public static ISessionCommon GetSessionCommon()
		{
			return new CommonsCommon();
		}

		// 行の会社CD（元の値を読むので削除行も可。行がない・列がない・値がない場合は null）
		public string GetCD(DataRow row)
		{
			return GetRowText(row, "CD");
		}

		// 行の会社CD2（元の値を読むので削除行も可。行がない・列がない・値がない場合は null）
		public string GetCD2(DataRow row)
		{
			return GetRowText(row, "CD2");
		}

		private static string GetRowText(DataRow row, string columnName)
		{
			string text = null;
			if (row != null && row.Table.Columns.Contains(columnName))
			{
				// GetOriginalValue is used here, so the value is still readable on deleted rows.
				object value = MBCDBCommon.GetOriginalValue(row, columnName);
				if (value != DBNull.Value)
				{
					// A non-string value in the column would make this cast throw.
					text = (string)value;
				}
			}
			return text;
		}

		public DbCommand CreateCommand()
		{
			return new SqlCeCommand();
		}

		public DbDataAdapter CreateDataAdapter()
		{
			return new SqlCeDataAdapter();
		}

		public DbCommandBuilder CreateCommandBuilder()
		{
			return new SqlCeCommandBuilder();
		}
	}
}
