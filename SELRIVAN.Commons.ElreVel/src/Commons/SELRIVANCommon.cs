/*
 * Static helpers used across the application. One group builds objects by looking up type names in
 * the configuration. Another writes trace messages through one log writer that is shared and
 * created on first use. The rest copy and merge DataRow and DataSet contents, fill text templates,
 * report environment and assembly details, and keep an owner-to-target registry of objects being
 * processed. The log writer and the suspending registry are the only shared state; everything else
 * works only on its arguments.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Settings;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    /// <summary>
    /// SELRIVAN 共通処理（インスタンス生成、ログ出力、DataRow/DataSet/文字列の補助）です。
    /// </summary>
    public static class SELRIVANCommon
    {
        #region 列挙型
        /// <summary>
        /// FormModeEnum holds the modes a form control set can be in; a new set starts at NonMode.
        /// </summary>
        public enum FormModeEnum
        {
            NonMode,
            New,
            Add,
            Create,
            Edit,
            EditMode,
            Update,
            View,
            SelectorForm
        }

        public enum FormActionEnum
        {
            LoadDataAction
        }

        public enum FilterMethodEnum
        {
            Equal,
            EQUAL_RIGHT
        }
        #endregion

        #region インスタンス生成
        // 設定ファイルの SELRIVANClasses セクションで名前からクラスを解決してインスタンスを生成します
        public static object CreateInstance(string name)
        {
            // Throws for an unmapped name, so a caller with no null check can rely on getting an
            // instance.
            return CreateInstance(name, true);
        }

        // throwException が false のとき、登録されていない名前には null を返します
        public static object CreateInstance(string name, bool throwException)
        {
            SELRIVANClassSection section = ConfigurationManager.GetSection(SELRIVANClassSection.SECTION_NAME) as SELRIVANClassSection;
            // A null name or a missing configuration section both count as unregistered, so they
            // follow the throwException rule instead of failing on the lookup.
            SELRIVANClassElement element = (section != null && name != null) ? section.Classes[name] : null;
            if (element == null)
            {
                if (!throwException)
                { return null; }
                throw new SELRIVANException(string.Format(SELRIVANMessage.ERR_CANNOTCREATEINSTANCE, name));
            }

            // A mapped name whose type cannot be loaded is a setup error and always throws.
            Type type = Type.GetType(element.Type, false);
            if (type == null)
            {
                throw new SELRIVANException(string.Format(SELRIVANMessage.ERR_CANNOTCREATEINSTANCE, name + " (" + element.Type + ")"));
            }
            // The mapped type needs a public parameterless constructor; the caller casts the
            // object to the type it expects.
            return Activator.CreateInstance(type);
        }
        #endregion

        #region ログ出力
        public static event SELRIVANEventHandler OnLogChangeSourceLevel;

        private static SELRIVANLogWriter _LogWriter;

        /// <summary>
        /// Every logging method goes through this property, so the writer and its trace source are
        /// created once and shared.
        /// </summary>
        public static SELRIVANLogWriter LogWriter
        {
            get
            {
                if (_LogWriter == null)
                { _LogWriter = new SELRIVANLogWriter(); }
                return _LogWriter;
            }
        }

        public static SourceLevels LogSourceLevel
        {
            get { return LogWriter.TraceSource.Switch.Level; }
        }

        // ログレベルを変更して OnLogChangeSourceLevel を発生させます
        public static void LogChangeSourceLevel(SourceLevels level)
        {
            LogWriter.TraceSource.Switch.Level = level;
            // The event is raised with a null sender because the change belongs to no instance.
            if (OnLogChangeSourceLevel != null)
            { OnLogChangeSourceLevel(null, new SELRIVANEventArgs(level)); }
        }

        public static void LogWriteStartInstance(object sender)
        {
            LogWriteMessage(sender, TraceEventType.Start, SELRIVANMessage.LOG_STARTINSTANCE);
        }

        public static void LogWriteStopInstance(object sender)
        {
            LogWriteMessage(sender, TraceEventType.Stop, SELRIVANMessage.LOG_STOPIINSTANCE);
        }

        public static void LogWriteStartProcess(object sender, string processName)
        {
            LogWriteMessage(sender, TraceEventType.Start, SELRIVANMessage.LOG_STARTPROCESS + ": " + processName);
        }

        public static void LogWriteStopProcess(object sender, string processName)
        {
            LogWriteMessage(sender, TraceEventType.Stop, SELRIVANMessage.LOG_STOPPROCESS + ": " + processName);
        }

        public static void LogWriteErrorMessage(object sender, Exception ex)
        {
            LogWriteErrorMessage(sender, 0, ex);
        }

        public static void LogWriteErrorMessage(object sender, int no, Exception ex)
        {
            // The exception is concatenated, so its full ToString text (type, message and stack
            // trace) goes into the log entry.
            LogWriteMessage(sender, TraceEventType.Error, no, SELRIVANMessage.LOG_ERROR + ": " + ex);
        }

        public static void LogWriteMessage(object sender, TraceEventType eventType, string message)
        {
            LogWriteMessage(sender, eventType, 0, message);
        }

        public static void LogWriteMessage(object sender, TraceEventType eventType, int no, string message)
        {
            LogWriter.TraceEvent(sender, eventType, no, message);
        }

        public static void LogWriteMessage(object sender, TraceEventType eventType, DataRow row, string message)
        {
            LogWriteMessage(sender, eventType, 0, row, message);
        }

        // message に {0} があれば行の内容をそこへ、なければ末尾へ出力します
        public static void LogWriteMessage(object sender, TraceEventType eventType, int no, DataRow row, string message)
        {
            string rowText = GetDataRowText(row);
            // A message that contains {0} is used as a format string, so any literal braces in it
            // must be doubled. A null message gives a leading space and then the row text.
            // Example: "Saved {0}" with columns ID=5 and Name=A gives "Saved ID=5, Name=A".
            string text = (message != null && message.Contains("{0}")) ? string.Format(message, rowText) : message + " " + rowText;
            LogWriteMessage(sender, eventType, no, text);
        }

        // 行の各列を「列名=値」で並べます（削除行は元の値）
        private static string GetDataRowText(DataRow row)
        {
            // A deleted row throws when its current values are read, so its original values are
            // logged instead.
            DataRowVersion version = row != null && row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            // 削除の確定で切り離された行は読める版がないので空にします
            if (row == null || !row.HasVersion(version))
            { return string.Empty; }
            StringBuilder text = new StringBuilder();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (text.Length > 0)
                { text.Append(", "); }
                text.Append(column.ColumnName).Append('=').Append(Convert.ToString(row[column, version]));
            }
            return text.ToString();
        }
        #endregion

        #region DataRow / DataSet
        public static void ConvertDataRow(DataRow sourceRow, DataRow targetRow)
        {
            ConvertDataRow(sourceRow, targetRow, false, true);
        }

        public static void ConvertDataRow(DataRow sourceRow, DataRow targetRow, bool skipNull, bool copyReadOnly)
        {
            ConvertDataRow(sourceRow, targetRow, skipNull, copyReadOnly, null, DataRowVersion.Default);
        }

        /// <summary>
        /// 同じ名前の列の値を sourceRow (version の値) から targetRow へコピーします。
        /// skipNull: DBNull はコピーしない。copyReadOnly: 読み取り専用列にもコピーする。
        /// excludeColumns: コピーしない列名（null はすべて）。式の列はコピーしません。
        /// </summary>
        public static void ConvertDataRow(DataRow sourceRow, DataRow targetRow, bool skipNull, bool copyReadOnly, string[] excludeColumns, DataRowVersion version)
        {
            DataColumnCollection sourceColumns = sourceRow.Table.Columns;
            // Looping over the target's columns lets the two tables differ: source-only columns
            // are ignored, and target-only columns keep their values.
            foreach (DataColumn column in targetRow.Table.Columns)
            {
                // Expression columns are computed by the table and cannot be assigned, so they are
                // always skipped.
                if (!sourceColumns.Contains(column.ColumnName) || !string.IsNullOrEmpty(column.Expression))
                { continue; }
                if (excludeColumns != null && Array.IndexOf(excludeColumns, column.ColumnName) >= 0)
                { continue; }
                if (column.ReadOnly && !copyReadOnly)
                { continue; }

                object value = sourceRow[column.ColumnName, version];
                if (value == DBNull.Value && skipNull)
                { continue; }

                bool readOnly = column.ReadOnly;
                // ReadOnly is cleared only for this one assignment. The finally block puts it back
                // even when the assignment throws, for example on a failed type conversion.
                column.ReadOnly = false;
                try
                {
                    targetRow[column] = value;
                }
                finally
                {
                    column.ReadOnly = readOnly;
                }
            }
        }

        // 列の値を文字列で返します（DBNull は null）
        public static string GetDBFieldText(DataRow row, string columnName)
        {
            object value = row[columnName];
            // Returning null for DBNull keeps a missing value apart from a stored empty string.
            return value == DBNull.Value ? null : Convert.ToString(value);
        }

        // XML (GetXMLString と同じ形式) のバイト列を既存のスキーマの DataSet に読み込みます
        public static void DeserializeDataSet(DataSet dataSet, byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                // IgnoreSchema drops elements that do not match the dataset's existing tables and
                // columns, so the schema must be in place before this call.
                dataSet.ReadXml(stream, XmlReadMode.IgnoreSchema);
            }
        }

        // 主キー列 keyColumn で一致する行を更新し、ない行は追加します
        public static void RefreshDataTable(DataTable targetTable, DataTable sourceTable, string keyColumn)
        {
            // Keys are compared by the boxed value's Equals. The source and target key columns
            // therefore need the same data type, because an Int32 5 never finds an Int64 5. If the
            // target holds duplicate keys, the last row wins.
            Hashtable targetRows = new Hashtable();
            foreach (DataRow row in targetTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[keyColumn] != DBNull.Value)
                { targetRows[row[keyColumn]] = row; }
            }
            foreach (DataRow sourceRow in sourceTable.Rows)
            {
                if (sourceRow.RowState == DataRowState.Deleted)
                { continue; }
                // A source row with a DBNull key finds no entry here and is imported as a new row.
                DataRow targetRow = (DataRow)targetRows[sourceRow[keyColumn]];
                if (targetRow == null)
                {
                    // ImportRow keeps the source row's state, so an added source row stays added
                    // in the target. Target rows that are not in the source are left alone.
                    targetTable.ImportRow(sourceRow);
                }
                else
                {
                    ConvertDataRow(sourceRow, targetRow);
                    // Accepting changes makes a row refreshed from unchanged source data stay
                    // unchanged, so it is not later treated as an edit.
                    if (sourceRow.RowState == DataRowState.Unchanged)
                    { targetRow.AcceptChanges(); }
                }
            }
        }

        // DataSet をスキーマなしの XML 文字列にします（読み込み側の DataSet がスキーマを持つ）
        public static string GetXMLString(DataSet dataSet)
        {
            using (StringWriter writer = new StringWriter())
            {
                // No schema is written, so the reader needs a dataset of the same shape (see
                // ReadXMLString and DeserializeDataSet).
                dataSet.WriteXml(writer, XmlWriteMode.IgnoreSchema);
                return writer.ToString();
            }
        }

        public static void ReadXMLString(DataSet dataSet, string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                dataSet.ReadXml(reader, XmlReadMode.IgnoreSchema);
            }
        }

        public static Hashtable ConvertHashtableFromTable(DataTable table, DataColumn keyColumn, DataColumn valueColumn)
        {
            Hashtable result = new Hashtable();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row[keyColumn] == DBNull.Value)
                { continue; }
                // A later row with the same key overwrites an earlier one. A DBNull value is
                // stored as DBNull, not as null.
                result[row[keyColumn]] = row[valueColumn];
            }
            return result;
        }

        // 数値の文字列（桁区切り・通貨記号を含む）も decimal に変換します
        public static decimal ConvertToDecimal(object value)
        {
            if (value is string)
            {
                // Parsing uses the current culture. Under an English culture "1,234.50" gives
                // 1234.50, while a culture that uses a comma as its decimal separator reads the
                // same text differently.
                return decimal.Parse((string)value, System.Globalization.NumberStyles.Any);
            }
            // A non-string such as an int or a double is converted directly; a null reference
            // gives 0.
            return Convert.ToDecimal(value);
        }
        #endregion

        #region 文字列
        // コードの前後の空白と制御文字を取り除きます
        public static string SanitizeCode(string code)
        {
            if (code == null)
            { return null; }
            StringBuilder result = new StringBuilder();
            // The ends are trimmed first, then control characters are removed everywhere. For
            // example " AB\tC\r\n" becomes "ABC".
            foreach (char c in code.Trim())
            {
                if (!char.IsControl(c))
                { result.Append(c); }
            }
            return result.ToString();
        }

        /// <summary>
        /// text 中の {key:書式} を value の書式付き文字列に、{key} と key を value の文字列に置き換えます。
        /// 例: ReplaceFormat("A{$NUMBERREPLACE$:0000}", "$NUMBERREPLACE$", 12) は "A0012"。
        /// </summary>
        public static string ReplaceFormat(string text, string key, object value)
        {
            if (text == null)
            { return null; }
            // The pattern matches "{key}" or "{key:format}". The key is escaped, so characters
            // such as $ in it are matched literally.
            string pattern = Regex.Escape("{" + key) + "(?::(?<format>[^}]*))?}";
            string result = Regex.Replace(text, pattern, delegate(Match match)
            {
                Group format = match.Groups["format"];
                return format.Success ? string.Format("{0:" + format.Value + "}", value) : Convert.ToString(value);
            });
            // The braced forms are replaced first. If the bare key were replaced first, "{$N$}"
            // would become "{12}" and the braces would be left in the output.
            return result.Replace(key, Convert.ToString(value));
        }

        // 行の各列を $prefix列名$ のキーで format に埋め込みます
        public static string ReplaceDataRowFormat(DataRow row, string format, string prefix)
        {
            string result = format;
            foreach (DataColumn column in row.Table.Columns)
            {
                // The closing $ keeps the column ID from matching inside $IDX$. A DBNull value is
                // written as an empty string.
                result = ReplaceFormat(result, "$" + prefix + column.ColumnName + "$", row[column]);
            }
            return result;
        }

        // 改行(LF)区切りで値を追加します
        public static string SetLineBreak(string text, string value)
        {
            // A null or empty text gives the value alone, with no leading line break.
            return string.IsNullOrEmpty(text) ? value : text + "\n" + value;
        }

        // 値のあとにタブを付けて連結します（空の値でも位置がずれません）
        public static string SetTab(string text, string value)
        {
            // Every value ends with a tab, so splitting gives one extra empty item at the end. For
            // example, "A" followed by an empty value gives "A\t\t", which SplitTab turns into
            // "A", "", "".
            return text + value + "\t";
        }

        public static string[] SplitTab(string text)
        {
            return text.Split('\t');
        }
        #endregion

        #region 環境
        // 最初の有効なネットワークインターフェースの IPv4 アドレス（なければループバック）を返します
        public static string GetFirstIPAddress()
        {
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus != OperationalStatus.Up
                    || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                { continue; }
                foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    // Interfaces are taken in the order the system lists them. An interface that
                    // has only IPv6 addresses is passed over.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    { return address.Address.ToString(); }
                }
            }
            return IPAddress.Loopback.ToString();
        }

        // 相対パスはアプリケーションのフォルダから、'\' 区切りも扱えるように絶対パスにします
        public static string GetFullPath(string path)
        {
            string result = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(result))
            {
                // Relative paths are resolved against the application's base directory, not the
                // current working directory, so the result does not change when the working
                // directory does.
                result = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, result);
            }
            // GetFullPath also resolves ".." segments. On Windows, "logs\app.log" gives the logs
            // folder under the base directory.
            return Path.GetFullPath(result);
        }

        private static Assembly EntryAssembly
        {
            // GetEntryAssembly can be null when the process was not started from a managed entry
            // point; this library's own assembly is used instead.
            get { return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly(); }
        }

        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = EntryAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0 && !string.IsNullOrEmpty(((AssemblyTitleAttribute)attributes[0]).Title))
                {
                    return ((AssemblyTitleAttribute)attributes[0]).Title;
                }
                // A missing or empty title falls back to the file name of the entry assembly,
                // without its extension.
                return Path.GetFileNameWithoutExtension(EntryAssembly.Location);
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] attributes = EntryAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length > 0 ? ((AssemblyCopyrightAttribute)attributes[0]).Copyright : string.Empty;
            }
        }

        public static string AssemblyVersionDisplayValue
        {
            get { return string.Format(SELRIVANMessage.ITEM_VERSION_FORMAT, EntryAssembly.GetName().Version); }
        }
        #endregion

        #region 処理中オブジェクト
        // owner が target を処理中（イベント抑止中）として登録します
        private static Hashtable _SuspendingObjects = new Hashtable();

        /// <summary>
        /// Each target is listed once per owner, so suspending the same pair twice still needs only
        /// one ResumeObject call to clear it.
        /// </summary>
        public static void SuspendObject(object owner, object target)
        {
            // The registry is static and shared, so every access takes the same lock.
            lock (_SuspendingObjects)
            {
                ArrayList targets = (ArrayList)_SuspendingObjects[owner];
                if (targets == null)
                {
                    targets = new ArrayList();
                    _SuspendingObjects[owner] = targets;
                }
                if (!targets.Contains(target))
                { targets.Add(target); }
            }
        }

        public static void ResumeObject(object owner, object target)
        {
            lock (_SuspendingObjects)
            {
                ArrayList targets = (ArrayList)_SuspendingObjects[owner];
                if (targets != null)
                {
                    targets.Remove(target);
                    // Removing an owner whose list is empty keeps the table from holding owners
                    // that have nothing suspended.
                    if (targets.Count == 0)
                    { _SuspendingObjects.Remove(owner); }
                }
            }
        }

        public static bool IsSuspendingObject(object owner, object target)
        {
            lock (_SuspendingObjects)
            {
                ArrayList targets = (ArrayList)_SuspendingObjects[owner];
                // The result is true only for this exact owner and target pair; the same target
                // suspended by another owner does not count.
                return targets != null && targets.Contains(target);
            }
        }
        #endregion
    }
}
