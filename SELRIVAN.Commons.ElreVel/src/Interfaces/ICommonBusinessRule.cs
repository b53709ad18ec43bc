/*
 * Declares the data access contract shared by business rules. It covers getting a connection,
 * reading data, checking read and write permission on a row, and adding, updating and deleting
 * data, either as a whole DataSet or as a single DataRow. Row operations come in overloads with
 * and without a caller-supplied connection and transaction. Update and delete overloads also come
 * with and without an isOverride flag. Before and After handlers for add, update and delete are
 * part of the same contract, so any implementer has to supply all six.
 */
using System.Data;

using SELRIVAN.Commons.ElreVel.Session;
using SELRIVAN.Commons.ElreVel.Events;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface ICommonBusinessRule
    {
        IDbConnection GetConnection();

        string DefaultSort { get; }

        /// <summary>
        /// The User-prefixed members always take an explicit connection and transaction, unlike the
        /// DataSet overloads of DataAdd, DataUpdate and DataDelete below.
        /// </summary>
        int UserDataAdd(IDbConnection connection, IDbTransaction transaction, DataRow row);
        int UserDataUpdate(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        int UserDataDelete(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        /// <summary>
        /// Receives the dataset serialized as a byte array rather than as a DataSet, together with
        /// the session info and the withDisableData flag.
        /// </summary>
        DataSet UserGetDataByCode(IDbConnection connection, IDbTransaction transaction, SELRIVANSessionInfo session, byte[] dataSetData, bool withDisableData);

        /// <summary>
        /// The second GetData overload runs against a caller-supplied connection and transaction;
        /// this one takes only the DataSet.
        /// </summary>
        DataTable GetData(DataSet dataSet);
        DataTable GetData(IDbConnection connection, IDbTransaction transaction, DataSet dataSet);

        bool HasReadPermission(IDbConnection connection, IDbTransaction transaction, DataRow row);
        bool HasWritePermission(IDbConnection connection, IDbTransaction transaction, DataRow row);        

        int DataAdd(DataSet dataSet);

        int DataUpdate(DataSet dataSet);
        int DataUpdate(DataSet dataSet, bool isOverride);

        int DataDelete(DataSet dataSet);
        int DataDelete(DataSet dataSet, bool isOverride);

        int DataAdd(DataRow row);
        int DataAdd(IDbConnection connection, IDbTransaction transaction, DataRow row);

        int DataUpdate(DataRow row);
        int DataUpdate(DataRow row, bool isOverride);
        int DataUpdate(IDbConnection connection, IDbTransaction transaction, DataRow row);
        int DataUpdate(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);

        int DataDelete(DataRow row);
        int DataDelete(DataRow row, bool isOverride);
        int DataDelete(IDbConnection connection, IDbTransaction transaction, DataRow row);
        int DataDelete(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);

        void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e);

        void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e);

        void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e);
    }
}
