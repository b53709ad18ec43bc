/*
 * Conditions are kept as rows of one in-memory table. AddFilter appends a row, and GetFilter reads
 * the rows in the order they were added, so the condition order is the call order. GetLiteral
 * turns each value into text chosen by its runtime type. The isSQL flag picks between SQL and
 * RowFilter syntax, and only DateTime values render differently between the two.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.ElreVel.Datasets
{
    /// <summary>
    /// 取得条件（列名・比較方法・値）を保持するデータセットです。
    /// GetFilter() は SELECT 文の WHERE 以降に付ける条件文字列、GetFilter(false) は DataView.RowFilter 用の文字列を返します。
    /// 呼出元が条件文字列をそのまま連結するため、値はリテラル（文字列は ' を二重にして囲む）で出力します。
    /// </summary>
    public class SELRIVANQueryDataSet : DataSet
    {
        public const string FILTERTABLE_NAME = "FilterTable";
        public const string COLUMNNAME_FIELD = "ColumnName";
        public const string FILTERMETHOD_FIELD = "FilterMethod";
        public const string VALUE_FIELD = "Value";

        public SELRIVANQueryDataSet()
        {
            DataTable table = this.Tables.Add(FILTERTABLE_NAME);
            table.Columns.Add(COLUMNNAME_FIELD, typeof(string));
            // The column is typed with the enum, so GetFilter can cast the stored value straight
            // back to it.
            table.Columns.Add(FILTERMETHOD_FIELD, typeof(SELRIVANCommon.FilterMethodEnum));
            table.Columns.Add(VALUE_FIELD, typeof(object));
        }

        public DataTable FilterTable
        {
            get { return this.Tables[FILTERTABLE_NAME]; }
        }

        // 条件を追加します（value が null のときは IS NULL）
        public void AddFilter(string columnName, SELRIVANCommon.FilterMethodEnum filterMethod, object value)
        {
            // A null value is stored as DBNull.Value because that is the value GetFilter tests for
            // when writing IS NULL.
            this.FilterTable.Rows.Add(columnName, filterMethod, value ?? DBNull.Value);
        }

        public string GetFilter()
        {
            return GetFilter(true);
        }

        // isSQL が true なら SQL 用、false なら DataView.RowFilter 用の条件を AND で連結して返します
        public string GetFilter(bool isSQL)
        {
            StringBuilder filter = new StringBuilder();
            foreach (DataRow row in this.FilterTable.Rows)
            {
                // The separator goes only between conditions, so a table with no rows gives an
                // empty string.
                if (filter.Length > 0)
                { filter.Append(" AND "); }

                string columnName = (string)row[COLUMNNAME_FIELD];
                object value = row[VALUE_FIELD];
                // Both methods are equality tests; callers use EQUAL_RIGHT for null and boolean
                // values, which are rendered by type like any other value.
                switch ((SELRIVANCommon.FilterMethodEnum)row[FILTERMETHOD_FIELD])
                {
                    case SELRIVANCommon.FilterMethodEnum.Equal:
                    case SELRIVANCommon.FilterMethodEnum.EQUAL_RIGHT:
                        if (value == DBNull.Value)
                        { filter.Append(columnName).Append(" IS NULL"); }
                        else
                        { filter.Append(columnName).Append(" = ").Append(GetLiteral(value, isSQL)); }
                        break;
                }
            }
            return filter.ToString();
        }

        private static string GetLiteral(object value, bool isSQL)
        {
            // Booleans are written unquoted as true or false in both modes.
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                // Invariant culture fixes the separators. SQL gets a quoted year-first value, and
                // RowFilter gets the #-delimited month/day/year form that DataView expressions
                // expect.
                return isSQL ? "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                    : "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (value is decimal || value is int || value is long || value is short || value is double || value is float)
            {
                // Invariant culture keeps '.' as the decimal point, so 1.5m gives 1.5 even under a
                // culture that writes 1,5.
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Any other type becomes a quoted string with each quote doubled, so it's becomes
            // 'it''s'.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }
    }
}
