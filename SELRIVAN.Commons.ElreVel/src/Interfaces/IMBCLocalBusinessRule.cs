/*
 * Declares the sender-aware business rule contract; every member except GetConnection and
 * GetDBCommon takes the calling object as sender. It gives access to the connection, an
 * IMBCDBCommon and an IMBCDBCommandCommon. It reads data by DataSet, by ID or by code. It adds,
 * updates and deletes either one DataRow or a whole DataSet. The reads by ID and by code receive
 * the dataset as a byte array along with the withDisableData flag.
 */
using System.Data;

using SELRIVAN.Commons.ElreVel.Events;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    // 인터페이스를 한번 bypass하여 구현하도록 한다.
	// - 애플리케이션별로 추가해야되는 메소드가 추가된 경우 : IxxxBusinessRule에 추가해 주면 되고 별도의 수정은 필요하지 않다.
    // - 애플리케이션 전체적으로 추가되는 메소드는 이 인터페이스에 추가해 주면 된다.
    public interface IMBCLocalBusinessRule
    {        
        IDbConnection           GetConnection();
        /// <summary>
        /// The row methods of IMBCDBCommon take an IMBCLocalBusinessRule, so a rule and its DB
        /// helper refer to each other.
        /// </summary>
        IMBCDBCommon            GetDBCommon();
        IMBCDBCommandCommon     GetDBCommandCommon(object sender);

        DataSet GetData(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet);
        DataSet UserGetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetString, bool withDisableData);
        DataSet UserGetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, byte[] dataSetString, bool withDisableData);
        
        int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row);
        /// <summary>
        /// Each DataRow member for add, update and delete has a DataSet counterpart with the same
        /// connection, transaction and isOverride arguments.
        /// </summary>
        int UserDataAdd(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet);
        
        int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        int UserDataUpdate(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride);
        
        int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        int UserDataDelete(object sender, IDbConnection connection, IDbTransaction transaction, DataSet dataSet, bool isOverride);

        DataRow GetDataByID(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row);
        DataRow GetDataByCode(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row);
        bool    HasReadPermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row);
        bool    HasWritePermission(object sender, IDbConnection connection, IDbTransaction transaction, DataRow row);

        /// <summary>
        /// These handlers use the same event argument types as in ICommonBusinessRule.
        /// </summary>
        void OnBeforeAddRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterAddRow(object sender, MBCDBAfterActionEventArgs e);

        void OnBeforeUpdateRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterUpdateRow(object sender, MBCDBAfterActionEventArgs e);

        void OnBeforeDeleteRow(object sender, MBCDBBeforeActionEventArgs e);
        void OnAfterDeleteRow(object sender, MBCDBAfterActionEventArgs e);
    }
}
