/*
 * Business rule for the CMP_Employee table, built on that table's generated table adapter. Reads
 * go through GetDataByCode, GetDataByID or the filtered GetData, and each returned row passes
 * HasReadPermission. Writes go one row at a time through the connection-taking DataAdd, DataUpdate
 * and DataDelete. Each of these logs, checks HasWritePermission, reads the provider name from
 * configuration and hands the row, plus the text of command 0, to an IMBCDBCommon object. The
 * overloads without a connection open the adapter's own connection and wrap their rows in one
 * transaction. The User* methods, and every query, run inside the caller's connection and
 * transaction, which SetAllConnectionTransaction binds onto every adapter command. The row-event
 * methods fill common fields, and before an add they assign an employee code from the sequence
 * rule.
 */
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Events;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.CMP
{
    /// <summary>
    /// 従業員Local規則
    /// </summary>
    public class EmployeeLocalRule : EmployeeLocalDataSetTableAdapters.CMP_EmployeeTableAdapter, IMBCLocalBusinessRule
    {
        #region ローカル定数宣言

        /// <summary>
        /// データセット生成時に使用するインスタンス名
        /// </summary>
        public const string DATASET_INSTANCE_VALUE = "EmployeeLocalDataSet";

        /// <summary>
        /// 対象テーブル名
        /// </summary>
        public const string TABLE_NAME = "CMP_Employee";

        /// <summary>
        ///リストビューNo
        /// </summary>
        public const int LISTVIEW_NO = 0;

        /// <summary>
        /// 採番時に使用するシーケンスコード
        /// </summary>
        /// <remarks>
        /// 規則
        /// ・シーケンスコード
        /// 　・基本的に採番対象のテーブルに対応するものとする。
        /// 　　この場合、テーブル名と同じにすること。
        /// 　・上記が難しい場合、テーブルに該当しないものを流用する場合があるが、
        /// 　　フレームワークのデフォルト設定として、用意されているシーケンスコードを
        /// 　　使用しないこと。
        /// </remarks>
        public const string SEQUNCE_CODE = "CMP_Employee";

        /// <summary>
        /// 採番時に使用するシーケンスフォーマットコード
        /// </summary>
        /// <remarks>
        /// 規則
        /// ・自動採番ボタンを設置する場合、自動採番ボタンにコードレベルで埋め込む。
        /// 　つまり、自動採番ボタンの選択定数を変更することで、用途を変更する。
        /// </remarks>
        public const string SEQUNCEFORMAT_CODE = "{$NUMBERREPLACE$:0000000000}";

        /// <summary>
        /// 採番のデフォルト規則
        /// </summary>
        /// <remarks>
        /// 規則
        /// ・マスターレベルの規則値（0）をセットしておくこと。
        /// </remarks>
        public const SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE
            = default(SequenceLocalRule.SequenceRuleEnum);

        /// <summary>
        /// 採番時に使用する採番規則
        /// </summary>
        /// <remarks>
        /// 採番規則
        /// ・先頭が「##」文字列はシステム文字列であることを表す。
        /// ・それ以外の先頭の「#」はフォーマット文字列であることを表す。
        /// ・ピリオドは、区切りを表す。
        /// ・「#」文字の数、「#」以降の文字列は任意性なので、ここでは限定しない。
        /// </remarks>
        public const string SEQUENCEDIRRULE_VALUE = "";

        #endregion

        #region ビジネス規則独自関数

        /// <summary>
        /// デフォルトのセッションオブジェクトを返す。
        /// </summary>
        /// <returns>セッションオブジェクト</returns>
        public ISessionCommon GetSessionCommon()
        {
            // A new object is built on every call, so no state carries from one call to the next;
            // GetDataByCodeExec uses it to get the first two lookup keys.
            return new SLMCommon();
        }

        /// <summary>
        /// デフォルトの共通オブジェクトを返す。
        /// </summary>
        /// <param name="sender">呼び出し元のオブジェクト</param>
        /// <returns>共通オブジェクト</returns>
        public IMBCDBCommandCommon GetDBCommandCommon(object sender)
        {
            // Returns the same type as GetSessionCommon; sender is not read.
            return new SLMCommon();
        }

        /// <summary>
        /// デフォルトのDB共通オブジェクトを返す。
        /// </summary>
        /// <returns>DB共通オブジェクト</returns>
        public IMBCDBCommon GetDBCommon()
        {
            // The framework factory is asked for the instance registered as "MBCDBCommon"; a
            // non-null object that does not implement IMBCDBCommon makes this cast throw
            // InvalidCastException.
            IMBCDBCommon result = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            if (result == null)
            {
                // When the factory gives null, the built-in MBCDBCommon is used instead, so this
                // method never returns null to the write methods or row-event hooks.
                result = new MBCDBCommon();
            }
            return result;
        }

        /// <summary>
        /// データセットインスタンス名を取得
        /// </summary>
        /// <returns>データセットインスタンス名</returns>
        public string DataSetInstanceName
        {
            get
            {
                // GetData and both UserGetDataBy* methods pass this name to CreateInstance to
                // build their result dataset, so it must name a dataset that has a CMP_Employee
                // table.
                return DATASET_INSTANCE_VALUE;
            }
        }

        /// <summary>
        /// デフォルトのソート順を取得する。
        /// </summary>
        public string DefaultSort
        {
            get
            {
                // Because this is empty, GetData leaves DataView.Sort unset and rows keep the
                // order the query returned them in.
                return string.Empty;
            }
        }

        /// <summary>
        /// 対象テーブル名を取得
        /// </summary>
        public string TableName
        {
            get
            {
                // GetData imports the rows it returns into the result table of this name.
                return TABLE_NAME;
            }
        }
        #endregion

        #region 取得

        /// <summary>
        /// キー項目を指定して、データの取得を行う。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns>データ行</returns>
        public DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Stays null when read permission is denied or when GetDataByCodeExec finds no row.
            DataRow result = null;

            // Binds the caller's connection and transaction to every command before the lookup;
            // GetDataByCodeExec binds them again itself.
            SetAllConnectionTransaction(connection, transaction);

            //READ権限チェック
            if (this.HasReadPermission(sender, connection, transaction, row))
            {
                // The Exec helper casts row to CMP_EmployeeRow, so a row from any other table type
                // throws InvalidCastException here.
                result = this.GetDataByCodeExec(sender, connection, transaction, row);
            }

            return result;
        }

        /// <summary>
        /// IDで指定して、データの取得を行う。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns>データ行</returns>
        public DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Stays null when read permission is denied or when no row has the given ID.
            DataRow result = null;

            // Same binding as in GetDataByCode, so the ID query runs inside the caller's
            // transaction.
            SetAllConnectionTransaction(connection, transaction);

            //READ権限チェック
            if (this.HasReadPermission(sender, connection, transaction, row))
            {
                // GetDataByIDExec looks the row up by its RowID value and returns only the first
                // match.
                result = this.GetDataByIDExec(sender, connection, transaction, row);
            }

            return result;
        }

        /// <summary>
        /// 指定したフィルターに該当したデータを返す。
        /// フィルターはnullでも可能とし、その場合はすべてのデータを返す。
        /// </summary>
        /// <param name="filterDataSet">フィルターデータセット</param>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <returns>取得するフィルターデータ</returns>
        public DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet filterDataSet)
        {
            // The two-argument GetData does no binding of its own, so this overload exists to bind
            // the caller's connection and transaction first.
            SetAllConnectionTransaction(connection, transaction);

            return this.GetData(sender, filterDataSet);
        }


        /// <summary>
        /// 指定したフィルターに該当したデータを返す。
        /// フィルターはnullでも可能とし、その場合はすべてのデータを返す。
        /// </summary>
        /// <param name="filterDataSet">フィルターデータセット</param>
        /// <returns>フィルターに該当したデータ</returns>
        public DataSet GetData(object sender, DataSet filterDataSet)
        {
            //取得結果として主要データセット
            DataSet result = (DataSet)SELRIVANCommon.CreateInstance(DATASET_INSTANCE_VALUE);
            // Rows surviving the filter and the permission check are copied into the result table
            // of this name.
            string dsTableName = TABLE_NAME;

            string cmdFilter = null;
            // Both indices are 0, so the select text is read from command 0 and the filtered text
            // is written back into that same command.
            int selectCommandIndex = 0;
            int sqlstringCommandIndex1 = 0;

            string selectCommandText = this.CommandCollection[selectCommandIndex].CommandText;

            // The unmodified text is kept so command 0 can be put back after the query, and later
            // calls then start from the plain select again.
            string oldSqlstringCommandText1 = this.CommandCollection[sqlstringCommandIndex1].CommandText;

            //フィルター文字を付け足す
            SELRIVANQueryDataSet filter = (SELRIVANQueryDataSet)filterDataSet;

            // A null filter gives a null cmdFilter and no WHERE clause. A non-null DataSet that is
            // not a SELRIVANQueryDataSet makes the cast above throw. For example, if GetFilter()
            // returns "X = 1", the command becomes the base select text followed by " WHERE X =
            // 1". The filter is appended as is, so the base text must end where a WHERE clause can
            // follow.
            cmdFilter = filter == null ? null : filter.GetFilter();
            if (!string.IsNullOrEmpty(cmdFilter))
            {
                //フィルター条件指定があれば修正する。
                selectCommandText = selectCommandText + " WHERE " + cmdFilter;
            }

            //SELECT文を置き換えて、データを取得
            this.CommandCollection[sqlstringCommandIndex1].CommandText = selectCommandText;

            // The exact SQL about to run is logged at Verbose level, WHERE clause included.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Verbose, 0, string.Format(SELRIVANMessage.LOG_GETDATA, selectCommandText));
            // Runs the adapter's parameterless query while command 0 holds the filtered text.
            DataTable dataTable = this.GetData();

            //ここから下では、フィルター処理と権限処理をかける。
            this.CommandCollection[sqlstringCommandIndex1].CommandText = oldSqlstringCommandText1;

            // These two values are used only as arguments to the per-row read permission check
            // below; the transaction is null.
            IDbConnection connection = this.GetConnection();
            IDbTransaction transaction = null;

            DataView dataView = dataTable.DefaultView;
            // Currently skipped, since DefaultSort is empty.
            if (!string.IsNullOrEmpty(DefaultSort))
            {
                dataView.Sort = DefaultSort;
            }

            //フィルター
            dataView.RowFilter = filter == null ? string.Empty : filter.GetFilter(false);

            // Above, the view's RowFilter gets GetFilter(false), a second form of the filter
            // applied in memory; with a null filter it is the empty string, and every loaded row
            // stays visible.
            DataRow row = null;
            // Iterates in view order, so the sort and the row filter both apply.
            foreach (DataRowView rowView in dataView)
            {
                row = rowView.Row;

                //READ権限チェック
                if (this.HasReadPermission(sender, connection, transaction, row))
                {
                    // ImportRow copies the row into the result table, keeping its values and
                    // RowState; rows that fail the read check are skipped, while HasReadPermission
                    // now returns true for every row.
                    result.Tables[dsTableName].ImportRow(row);
                }
            }

            return result;
        }

        #endregion

        #region 登録

        /// <summary>
        /// 指定したデータセットに該当したデータを追加する。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        /// <param name="sender">送信元</param>
        /// <returns>データ操作制御結果</returns>
        public int DataAdd(object sender, DataSet dataSet)
        {
            // Running total of the counts the per-row DataAdd returns.
            int updateRes = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            // Opens the adapter's own connection; every transactional overload opens and closes
            // this same object.
            connection.Open();
            // One transaction covers every row in the dataset, so all of them are committed
            // together or rolled back together.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binding before the loop means the adapter queries run by the per-row path, such
                // as sequence numbering, join this transaction.
                this.SetAllConnectionTransaction(connection, transaction);

                // Every table in the dataset is walked, whatever its name, and each row goes
                // through the per-row DataAdd.
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        int tmp = this.DataAdd(sender, connection, transaction, row);
                        // For example, three rows each returning 1 give 3.
                        updateRes = updateRes + tmp;
                    }
                }

                //作ったコネクションにコミットする。
                transaction.Commit();

                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // Any exception from a row or from the commit rolls back every row of this call,
                // closes the connection and rethrows the same exception object.
                connection.Close();
                throw ex;
            }

            // For an empty dataset the loop does nothing, an empty transaction is committed and 0
            // is returned.
            return updateRes;
        }


        /// <summary>
        /// 指定したデータセットに該当したデータを更新する。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        /// <param name="sender">送信元</param>
        /// <returns>データ操作制御結果</returns>
        public int DataUpdate(object sender, DataSet dataSet)
        {
            // Same as passing isOverride false.
            return this.DataUpdate(sender, dataSet, false);
        }

        /// <summary>
        /// 指定したデータセットに該当したデータを更新する。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        /// <param name="sender">送信元</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>データ操作制御結果</returns>
        public int DataUpdate(object sender, DataSet dataSet, bool isOverride)
        {
            // Running total of the counts returned for each updated row.
            int updateRes = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            connection.Open();
            // One transaction for all rows, as in DataAdd.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binds the connection and transaction to every command before any row is handled.
                this.SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable dataTable in dataSet.Tables)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // isOverride is passed unchanged to each row and on to DataUpdateRow.
                        int tmp = this.DataUpdate(sender, connection, transaction, row, isOverride);
                        updateRes = updateRes + tmp;
                    }
                }

                //作ったコネクションにコミットする。
                transaction.Commit();
                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // Rollback covers every row already updated in this call.
                connection.Close();
                throw ex;
            }

            // The sum of the per-row update counts.
            return updateRes;
        }

        /// <summary>
        /// 指定したデータセットに該当したデータを削除する。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        /// <param name="sender">送信元</param>
        /// <returns>データ操作制御結果</returns>
        public int DataDelete(object sender, DataSet dataSet)
        {
            // Same as passing isOverride false.
            return this.DataDelete(sender, dataSet, false);
        }

        /// <summary>
        /// 指定したデータセットに該当したデータを削除する。
        /// </summary>
        /// <param name="dataSet">データセット</param>
        /// <param name="sender">送信元</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>データ操作制御結果</returns>
        public int DataDelete(object sender, DataSet dataSet, bool isOverride)
        {
            // Running total of the counts returned for each deleted row.
            int updateRes = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            connection.Open();
            // One transaction for all rows, as in DataAdd.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binds the connection and transaction to every command before any row is handled.
                this.SetAllConnectionTransaction(connection, transaction);

                foreach (DataTable dataTable in dataSet.Tables)
                {
                    // Walking from the last index down keeps the indices of rows not yet visited
                    // valid, even if a delete removes a row from the collection.
                    for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
                    {
                        // Read by index each time rather than through an enumerator, so changes to
                        // the collection do not break the loop.
                        DataRow row = dataTable.Rows[i];

                        //削除
                        int tmp = this.DataDelete(sender, connection, transaction, row, isOverride);
                        updateRes = updateRes + tmp;
                    }
                }

                //作ったコネクションにコミットする。
                transaction.Commit();
                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // Rollback undoes every row already deleted in this call.
                connection.Close();
                throw ex;
            }
            // The sum of the per-row delete counts.
            return updateRes;
        }

        /// <summary>
        /// 単一データ業に対する追加機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataAdd(object sender, DataRow row)
        {
            // A single row with its own connection and transaction; use the four-argument overload
            // to join an existing transaction.
            int result = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            connection.Open();
            // The transaction is started on the connection that was just opened.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binds before the write, so queries run during the add share this transaction.
                this.SetAllConnectionTransaction(connection, transaction);

                // Hands off to the per-row DataAdd, which checks permission and performs the
                // insert.
                result = this.DataAdd(sender, connection, transaction, row);

                //作ったコネクションにコミットする。
                transaction.Commit();

                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // A permission exception from the per-row DataAdd also ends up here and is rolled
                // back.
                connection.Close();
                throw ex;
            }

            // The count returned by DataAddRow.
            return result;
        }

        /// <summary>
        /// 単一データ業に対する追加機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Stays 0 only if DataAddRow returns 0; the denial branch throws instead of returning.
            int result = 0;

            // The Start and Stop entries bracket the write; Stop is written only if the write
            // returns normally.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAADD);

            //権限チェック
            if (this.HasWritePermission(sender, connection, transaction, row))
            {
                //SELRIVANSettings.ConnectionSettingNameから接続文字列のProviderNameを取り出す。
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                // The connection string entry is looked up by the name that the settings object
                // holds.
                ConnectionStringSettings connectionStringSettion
                        = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                // Null when configuration has no entry of that name; it is then passed on as null.
                string providerName = connectionStringSettion == null ? null : connectionStringSettion.ProviderName;

                //実際の追加処理
                //アクセス操作を共通部化したため、DataAccess側で操作実装をすることは不要。
                IMBCDBCommon dbCommon = this.GetDBCommon();
                // The insert itself is left to the IMBCDBCommon object, which receives this rule,
                // the caller's connection and transaction, the provider name, the text of command
                // 0 and the row.
                result = dbCommon.DataAddRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row);
            }
            else
            {
                // On denial a Warning is logged and an exception is thrown, so the transactional
                // overloads roll back.
                string mess = SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, mess);
                throw new SELRIVANException(mess);
            }
            // Skipped when DataAddRow throws, so a Start entry without a matching Stop marks a
            // failed add.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAADD);

            // The value returned by DataAddRow.
            return result;
        }

        /// <summary>
        /// 単一データ業に対する更新機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataUpdate(object sender, DataRow row)
        {
            // Same as passing isOverride false.
            return this.DataUpdate(sender, row, false);
        }

        /// <summary>
        /// 単一データ業に対する更新機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns></returns>
        public int DataUpdate(object sender, DataRow row, bool isOverride)
        {
            // Single-row update with its own transaction, structured like the single-row DataAdd.
            int result = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            connection.Open();
            // The transaction is started on the connection that was just opened.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binds the connection and transaction to every command before the update.
                this.SetAllConnectionTransaction(connection, transaction);

                // Hands off to the per-row DataUpdate, which checks permission and performs the
                // update.
                result = this.DataUpdate(sender, connection, transaction, row, isOverride);

                //作ったコネクションにコミットする。
                transaction.Commit();

                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // Rolls back, closes and rethrows, as the other single-row overloads do.
                connection.Close();
                throw ex;
            }

            // The count returned by DataUpdateRow.
            return result;
        }

        /// <summary>
        /// 単一データ業に対する更新機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Same as passing isOverride false within the caller's transaction.
            return this.DataUpdate(sender, connection, transaction, row, false);
        }

        /// <summary>
        /// 単一データ業に対する更新機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns></returns>
        public int DataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            // Becomes the value returned by DataUpdateRow.
            int result = 0;

            // Logged as Start here and as Stop only when the update returns normally.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

            //権限チェック
            if (this.HasWritePermission(sender, connection, transaction, row))
            {
                //SELRIVANSettings.ConnectionSettingNameから接続文字列のProviderNameを取り出す。
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                // Provider name lookup identical to the one in DataAdd.
                ConnectionStringSettings connectionStringSettion
                        = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                // Null when configuration has no entry of that name.
                string providerName = connectionStringSettion == null ? null : connectionStringSettion.ProviderName;

                //実際の更新処理
                //アクセス操作を共通部化したため、DataAccess側で操作実装をすることは不要。
                IMBCDBCommon dbCommon = this.GetDBCommon();
                // isOverride is passed through untouched; what it changes is decided inside
                // DataUpdateRow.
                result = dbCommon.DataUpdateRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                // On denial a Warning is logged and an exception is thrown, as in DataAdd.
                string mess = SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, mess);
                throw new SELRIVANException(mess);
            }
            // Skipped when DataUpdateRow throws.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATAUPDATE);

            // The value returned by DataUpdateRow.
            return result;
        }

        /// <summary>
        /// 単一データ業に対する削除機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataDelete(object sender, DataRow row)
        {
            // Same as passing isOverride false.
            return this.DataDelete(sender, row, false);
        }

        /// <summary>
        /// 単一データ業に対する削除機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns></returns>
        public int DataDelete(object sender, DataRow row, bool isOverride)
        {
            // Single-row delete with its own transaction, structured like the single-row DataAdd.
            int result = 0;

            //コネクション作成
            IDbConnection connection = this.GetConnection();
            connection.Open();
            // The transaction is started on the connection that was just opened.
            IDbTransaction transaction = connection.BeginTransaction();

            try
            {
                // Binds the connection and transaction to every command before the delete.
                this.SetAllConnectionTransaction(connection, transaction);

                // Hands off to the per-row DataDelete, which checks permission and performs the
                // delete.
                result = this.DataDelete(sender, connection, transaction, row, isOverride);

                //作ったコネクションにコミットする。
                transaction.Commit();

                // Reached only after a successful commit.
                connection.Close();
            }
            catch (Exception ex)
            {
                //内容を戻してからExceptionを投げる
                transaction.Rollback();

                // Rolls back, closes and rethrows.
                connection.Close();
                throw ex;
            }

            // The count returned by DataDeleteRow.
            return result;
        }

        /// <summary>
        /// 単一データ業に対する削除機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns></returns>
        public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Same as passing isOverride false within the caller's transaction.
            return this.DataDelete(sender, connection, transaction, row, false);
        }

        /// <summary>
        /// 単一データ業に対する削除機能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns></returns>
        public int DataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride)
        {
            // Becomes the value returned by DataDeleteRow.
            int result = 0;

            // Logged as Start here and as Stop only when the delete returns normally.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Start, 0, row, SELRIVANMessage.LOG_DATADELETE);

            //権限チェック
            if (this.HasWritePermission(sender, connection, transaction, row))
            {
                //SELRIVANSettings.ConnectionSettingNameから接続文字列のProviderNameを取り出す。
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings");
                // Provider name lookup identical to the one in DataAdd.
                ConnectionStringSettings connectionStringSettion
                        = ConfigurationManager.ConnectionStrings[settings.ConnectionSettingName];
                // Null when configuration has no entry of that name.
                string providerName = connectionStringSettion == null ? null : connectionStringSettion.ProviderName;

                //実際の削除処理
                //アクセス操作を共通部化したため、DataAccess側で操作実装をすることは不要。
                IMBCDBCommon dbCommon = this.GetDBCommon();
                // The delete is left to DataDeleteRow, which receives the same command 0 text as
                // add and update, along with isOverride.
                result = dbCommon.DataDeleteRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else
            {
                // On denial a Warning is logged and an exception is thrown, as in DataAdd.
                string mess = SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, 0, row, mess);
                throw new SELRIVANException(mess);
            }
            // Skipped when DataDeleteRow throws.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Stop, 0, row, SELRIVANMessage.LOG_DATADELETE);

            // The value returned by DataDeleteRow.
            return result;
        }

        #endregion

        #region Connction設定

        /// <summary>
        /// DB接続オブジェクトを取得する。
        /// </summary>
        /// <returns></returns>
        public IDbConnection GetConnection()
        {
            // Returns the adapter's Connection property itself, not a new connection, so the
            // transactional overloads all open and close this one object.
            return this.Connection;
        }

        /// <summary>
        /// DB接続オブジェクト・DBトランザクションを
        /// アプリケーションで使用されているコマンドすべてに設定する。
        /// </summary>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        public void SetAllConnectionTransaction(IDbConnection connection, IDbTransaction transaction)
        {
            // Every command in the collection is updated, so whichever query runs next uses the
            // caller's connection and transaction.
            foreach (DbCommand cmd in this.CommandCollection)
            {
                // The argument must derive from DbConnection, or the cast throws
                // InvalidCastException.
                cmd.Connection = (DbConnection)connection;
                // A null transaction casts to null, so the commands then run with no transaction.
                cmd.Transaction = (DbTransaction)transaction;
            }
        }
        #endregion


        /// <summary>
        /// データ返却モジュール
        /// 返却処理を共通化しているのは、返却物をパラメータ化した（返却物をデータテーブルを継承したものに変更）
        /// 場合に対応できるように。
        /// </summary>
        /// <param name="connection">数据库接続</param>
        /// <param name="transaction">数据库事物处理</param>
        /// <param name="row">要去取得的数据行</param>
        /// <param name="sender">发送源</param>
        /// <returns>返回获取到的ＤＢ烈</returns>
        protected virtual EmployeeLocalDataSet.CMP_EmployeeRow GetDataByIDExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            //コネクションの強制設定
            this.SetAllConnectionTransaction(connection, transaction);

            // Stays null when the ID query returns no rows.
            EmployeeLocalDataSet.CMP_EmployeeRow result = null;

            // A row that is not a CMP_EmployeeRow makes this cast throw InvalidCastException.
            EmployeeLocalDataSet.CMP_EmployeeRow dsRow = (EmployeeLocalDataSet.CMP_EmployeeRow)row;
            EmployeeLocalDataSet.CMP_EmployeeDataTable dsDataTable = (EmployeeLocalDataSet.CMP_EmployeeDataTable)row.Table;
            // The RowID value comes from MBCDBCommon.GetOriginalValue and is unboxed to Guid; a
            // null result makes the unboxing throw.
            Guid romID = (System.Guid)MBCDBCommon.GetOriginalValue(dsRow, dsDataTable.RowIDColumn.ColumnName);

            // Runs the adapter's ID query on the connection just bound and fills a new table.
            EmployeeLocalDataSet.CMP_EmployeeDataTable dataTable = this.GetDataByID
                (
                    romID
                );
            // Only the first matching row is returned.
            if (dataTable.Count > 0)
            {
                // This row belongs to the freshly filled table, not to the table of the row passed
                // in.
                result = dataTable[0];
            }

            // The found row, or null when nothing matched.
            return result;
        }


        /// <summary>
        /// データ返却モジュール
        /// 返却処理を共通化しているのは、返却物をパラメータ化した（返却物をデータテーブルを継承したものに変更）
        /// 場合に対応できるように。
        /// </summary>
        /// <param name="connection">数据库接続</param>
        /// <param name="transaction">数据库事物处理</param>
        /// <param name="row">要去取得的数据行</param>
        /// <param name="sender">发送源</param>
        /// <returns>返回获取到的ＤＢ烈</returns>
        protected virtual EmployeeLocalDataSet.CMP_EmployeeRow GetDataByCodeExec(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            //コネクションの強制設定
            this.SetAllConnectionTransaction(connection, transaction);

            // Stays null when the code query returns no rows.
            EmployeeLocalDataSet.CMP_EmployeeRow result = null;

            // A row that is not a CMP_EmployeeRow makes this cast throw InvalidCastException.
            EmployeeLocalDataSet.CMP_EmployeeRow dsRow = (EmployeeLocalDataSet.CMP_EmployeeRow)row;
            EmployeeLocalDataSet.CMP_EmployeeDataTable dsDataTable = (EmployeeLocalDataSet.CMP_EmployeeDataTable)row.Table;

            // A new session object is built for each lookup.
            ISessionCommon sessionCommon = this.GetSessionCommon();
            // GetCD and GetCD2 read the first two lookup keys from the row, which the code query
            // takes ahead of the employee code.
            string upClass = sessionCommon.GetCD(row);
            string dept = sessionCommon.GetCD2(row);

            // The value from GetOriginalValue is cast to string; anything other than a string or
            // null makes the cast throw.
            string targetCode = (string)MBCDBCommon.GetOriginalValue(dsRow, dsDataTable.EmployeeCodeColumn.ColumnName);

            // The lookup key is the pair of session values together with the employee code.
            EmployeeLocalDataSet.CMP_EmployeeDataTable dataTable = this.GetDataByCode
                (
                    upClass,
                    dept,
                    targetCode
                );
            // Only the first matching row is returned.
            if (dataTable.Count > 0)
            {
                // This row belongs to the freshly filled table, not to the table of the row passed
                // in.
                result = dataTable[0];
            }

            // The found row, or null when nothing matched.
            return result;
        }

        #region UserServiceで共通の処理

        /// <summary>
        /// コードでデータセットを取得。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="dataSetData">データセットデータ</param>
        /// <returns>返却物データ</returns>
        public System.Data.DataSet UserGetDataByCode(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            // Starts empty and receives only the found row.
            System.Data.DataSet result = (System.Data.DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);

            // Clone copies the schema but no rows, so the request bytes are read into a separate
            // dataset and the result stays empty until a row is imported.
            System.Data.DataSet returns = result.Clone();
            SELRIVANCommon.DeserializeDataSet(returns, dataSetData);

            // Only the first CMP_Employee row of the request is used; a missing table or an empty
            // table gives back the empty result.
            if (returns.Tables.Contains("CMP_Employee") && returns.Tables["CMP_Employee"].Rows.Count > 0)
            {
                System.Data.DataRow dataRow = returns.Tables["CMP_Employee"].Rows[0];
                // Null when no row matched or read permission was denied.
                dataRow = GetDataByCode(sender, connection, transaction, dataRow);
                if (dataRow != null)
                {
                    // ImportRow copies the found row into the result's own table.
                    result.Tables["CMP_Employee"].ImportRow(dataRow);
                }
            }
            // The result holds at most one row.
            return result;
        }

        /// <summary>
        /// IDでデータセットを取得。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="dataSetData">データセットデータ</param>
        /// <returns>返却物データ</returns>
        public System.Data.DataSet UserGetDataByID(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, byte[] dataSetData, bool withDisableData)
        {
            // Starts empty and receives only the found row.
            System.Data.DataSet result = (System.Data.DataSet)SELRIVANCommon.CreateInstance(DataSetInstanceName);

            System.Data.DataSet returns = result.Clone();
            // The incoming bytes fill a schema-only clone, so the result stays empty until a row
            // is imported.
            SELRIVANCommon.DeserializeDataSet(returns, dataSetData);

            // Only the first CMP_Employee row of the request is used; anything else gives back the
            // empty result.
            if (returns.Tables.Contains("CMP_Employee") && returns.Tables["CMP_Employee"].Rows.Count > 0)
            {
                System.Data.DataRow dataRow = returns.Tables["CMP_Employee"].Rows[0];
                // Null when no row has that ID or read permission was denied.
                dataRow = GetDataByID(sender, connection, transaction, dataRow);
                if (dataRow != null)
                {
                    // ImportRow copies the found row into the result's own table.
                    result.Tables["CMP_Employee"].ImportRow(dataRow);
                }
            }
            // The result holds at most one row.
            return result;
        }

        /// <summary>
        /// ユーザーで追加を行う単一データの追加。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <returns>件数</returns>
        public int UserDataAdd(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row)
        {
            //テーブルから切り離された行は、テーブルに追加してから処理する。
            if (row.RowState == DataRowState.Detached)
            {
                // Adding the row to the table it was created from changes its RowState from
                // Detached to Added before the write.
                row.Table.Rows.Add(row);
            }

            // Runs in the caller's transaction; this method neither commits nor rolls back.
            int result = DataAdd(sender, connection, transaction, row);

            // Logged only after a successful add, since an exception skips this line.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);

            return result;
        }

        /// <summary>
        /// ユーザーで追加を行うデータ行群の追加。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="dataSet">データセット</param>
        /// <returns>件数</returns>
        public int UserDataAdd(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet)
        {
            // Rows reached through dataTable.Rows are already attached, so this overload has no
            // Detached handling.
            int result = 0;
            // Every table in the dataset is walked, with no transaction management of its own.
            foreach (System.Data.DataTable dataTable in dataSet.Tables)
            {
                foreach (System.Data.DataRow row in dataTable.Rows)
                {
                    // A throw here leaves earlier rows written in the caller's transaction, for
                    // the caller to commit or roll back.
                    int tmp = DataAdd(sender, connection, transaction, row);

                    // Logged once for each row that was added.
                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADD);

                    // Running total of the per-row counts.
                    result = result + tmp;
                }
            }
            // The sum of the counts from all rows.
            return result;
        }

        /// <summary>
        /// ユーザーで更新を行う単一データの更新。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>件数</returns>
        public int UserDataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride)
        {
            // Runs in the caller's transaction, with isOverride passed through.
            int result = DataUpdate(sender, connection, transaction, row, isOverride);

            // Logged only after a successful update.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);

            // The count returned by DataUpdate.
            return result;
        }

        /// <summary>
        /// ユーザーで更新を行うデータ行群の更新。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="dataSet">データセット</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>件数</returns>
        public int UserDataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet, bool isOverride)
        {
            // Running total of the counts returned for each row.
            int result = 0;
            // Every table in the dataset is walked in the caller's transaction.
            foreach (System.Data.DataTable dataTable in dataSet.Tables)
            {
                foreach (System.Data.DataRow row in dataTable.Rows)
                {
                    // Each row is updated with the same isOverride value.
                    int tmp = DataUpdate(sender, connection, transaction, row, isOverride);

                    // Logged once for each updated row.
                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATAUPDATE);

                    // Adds this row's count to the total.
                    result = result + tmp;
                }
            }
            // The sum of the counts from all rows.
            return result;
        }

        /// <summary>
        /// ユーザーで論理削除を行う単一データの更新。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>件数</returns>
        public int UserDataUpdateForLogicalDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride)
        {
            // A logical delete is carried out as an ordinary update of the row as given; only the
            // log message differs from UserDataUpdate.
            int result = DataUpdate(sender, connection, transaction, row, isOverride);

            // Logged only after a successful update.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATALOGICALDELETE);

            // The count returned by DataUpdate.
            return result;
        }

        /// <summary>
        /// ユーザーで削除を行う単一データの削除。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ業</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>件数</returns>
        public int UserDataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride)
        {
            // Runs in the caller's transaction; only a successful delete reaches the log line.
            int result = DataDelete(sender, connection, transaction, row, isOverride);
            // Logged only after a successful delete.
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);
            // The count returned by DataDelete.
            return result;
        }

        /// <summary>
        /// ユーザーで削除を行うデータ行群の削除。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="dataSet">データセット</param>
        /// <param name="isOverride">上書きフラグ</param>
        /// <returns>件数</returns>
        public int UserDataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet, bool isOverride)
        {
            // Running total of the counts returned for each row.
            int result = 0;

            //末尾の行から降順に削除する。

            foreach (System.Data.DataTable dataTable in dataSet.Tables)
            {
                // Walks rows from last to first, as DataDelete(dataSet) does, so the indices of
                // rows not yet visited stay valid.
                for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
                {
                    // Read by index each time rather than through an enumerator.
                    System.Data.DataRow row = dataTable.Rows[i];

                    //削除
                    int tmp = DataDelete(sender, connection, transaction, row, isOverride);

                    // Logged once for each deleted row.
                    SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, 0, row, SELRIVANMessage.LOG_USERDATADELETE);

                    // Adds this row's count to the total.
                    result = result + tmp;

                }
            }

            // The sum of the counts from all rows.
            return result;
        }
        #endregion

        #region 権限系

        /// <summary>
        /// 読み取り権限の確認を行う。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ行</param>
        /// <returns>作成成功フラグ</returns>
        public bool HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Returns true for every row, so no read is ever filtered by permission; GetData's row
            // filtering and the null results of GetDataBy* depend on this method.
            bool result = true;
            // The arguments are not read.
            return result;
        }

        /// <summary>
        /// 書き込み権限の確認を行う。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="connection">DB接続</param>
        /// <param name="transaction">DBトランザクション</param>
        /// <param name="row">データ行</param>
        /// <returns>作成成功フラグ</returns>
        public bool HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row)
        {
            // Returns true for every row; the exception branches in the per-row write methods are
            // reached only when this returns false.
            bool result = true;
            // The arguments are not read.
            return result;
        }

        #endregion

        #region 採番

        /// <summary>
        /// 设定新的序列号
        /// </summary>
        /// <param name="sender">发送源</param>
        /// <param name="row">要设定的数据行</param>
        public void SetNewNumber(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row)
        {
            //コネクションの強制設定
            this.SetAllConnectionTransaction(connection, transaction);

            //自動採番
            ExecAssignNewNumber(sender, connection, transaction, row);
        }

        /// <summary>
        /// 设定新的序列号
        /// </summary>
        /// <param name="sender">发送源</param>
        /// <param name="row">要设定的数据行</param>
        protected virtual void ExecAssignNewNumber(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row)
        {
            // A row that is not a CMP_EmployeeRow makes this cast throw InvalidCastException.
            EmployeeLocalDataSet.CMP_EmployeeRow dsRow = (EmployeeLocalDataSet.CMP_EmployeeRow)row;
            // Gives access to the EmployeeCode column name for the empty check below.
            EmployeeLocalDataSet.CMP_EmployeeDataTable dsDataTable = (EmployeeLocalDataSet.CMP_EmployeeDataTable)row.Table;

            // A new number is drawn only when the code's text is null or empty, so a code supplied
            // by the caller is kept. Afterwards SanitizeCode runs on both supplied and generated
            // codes.
            if (string.IsNullOrEmpty(SELRIVANCommon.GetDBFieldText(dsRow, dsDataTable.EmployeeCodeColumn.ColumnName)))
            {
                // The sequence rule comes from the framework factory.
                SequenceLocalRule sequenceRule = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
                // The class constants decide which sequence, format and rule are used.
                string tableName = SEQUNCE_CODE;
                string sequenceFormat = SEQUNCEFORMAT_CODE;
                string seaquenceDirectoryRule = SEQUENCEDIRRULE_VALUE;
                SequenceLocalRule.SequenceRuleEnum rule = SEQUENCERULE_VALUE;

                // The caller's connection and transaction are passed in, so the number is drawn
                // inside the same transaction as the row being added.
                string newNumber = sequenceRule.GetNewNumber(sender, connection, transaction, tableName, sequenceFormat, seaquenceDirectoryRule, rule);

                // The generated value is then cleaned by the same sanitizing step as a supplied
                // code.
                dsRow.EmployeeCode = newNumber;
            }

            //コードのサニタイズ
            dsRow.EmployeeCode = SELRIVANCommon.SanitizeCode(dsRow.EmployeeCode);
        }
        #endregion

        /// <summary>
        /// 行の追加前に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            //共通項目の設定
            System.Data.DataRow row = e.Row;
            // Common add-time fields are filled before numbering, so both happen before the
            // insert.
            IMBCDBCommon dbCommon = this.GetDBCommon();
            // Sets the common fields on the row itself.
            dbCommon.SetCommonFieldDataForAdd(row);

            //自動採番
            SetNewNumber(sender
                , e.Connection
                , e.Transaction
                , e.Row);
        }

        /// <summary>
        /// 行の追加後に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e)
        {

        }

        /// <summary>
        /// 行の更新前に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e)
        {
            //共通項目の設定
            System.Data.DataRow row = e.Row;
            // Fills only the common update-time fields; the employee code is not renumbered on
            // update.
            IMBCDBCommon dbCommon = this.GetDBCommon();
            // Sets the update-time fields on the row itself.
            dbCommon.SetCommonFieldDataForUpdate(row);
        }

        /// <summary>
        /// 行の更新後に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e)
        {

        }

        /// <summary>
        /// 行の削除前に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e)
        {

        }

        /// <summary>
        /// 行の削除後に発生するイベント用実装インターフェイスメソッド
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数オブジェクト</param>
        public void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e)
        {
        }
    }
}
