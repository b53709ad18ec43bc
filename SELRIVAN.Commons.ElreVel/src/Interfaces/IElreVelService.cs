/*
 * Pairs session-based entry points with lower-level members whose names match those in
 * IBusinessRule and ICommonBusinessRule. The session-based members all return a
 * SELRIVANServiceResult. Add, update, delete and list-update calls take a SELRIVANUpdateParameter.
 * List queries and UserOtherMethod take a SELRIVANMethodParameter. The lower-level members work on
 * raw DataSets, DataRows, connections and transactions. GetAddDataSet, GetUpdateDataSet and
 * GetDeleteDataSet return one DataSet per operation, and DataSetInstanceName and TableName expose
 * string names.
 */
using System.Data;

using SELRIVAN.Commons.ElreVel.Session;
using SELRIVAN.Commons.ElreVel.Services;
using SELRIVAN.Commons.ElreVel.Datasets;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IElreVelService
    {
        // 입력, 수정, 삭제 서비스.
        SELRIVANServiceResult UserAddData(SELRIVANSessionInfo session, SELRIVANUpdateParameter param);
        SELRIVANServiceResult UserUpdateData(SELRIVANSessionInfo session, SELRIVANUpdateParameter param);
        SELRIVANServiceResult UserDeleteData(SELRIVANSessionInfo session, SELRIVANUpdateParameter param);
        SELRIVANServiceResult UserUpdateListData(SELRIVANSessionInfo session, SELRIVANUpdateParameter param);

        //데이터 조회
        SELRIVANServiceResult GetListData(SELRIVANSessionInfo sessionObject, SELRIVANMethodParameter parameter);

        // SetNewNumber
        SELRIVANServiceResult SetNewNumber(SELRIVANSessionInfo session, byte[] dataSetData);

        SELRIVANServiceResult GetUniversalListByCode(SELRIVANSessionInfo session, string universalTypeCode);
        SELRIVANServiceResult GetUniversalListByName(SELRIVANSessionInfo session, string name);
        SELRIVANServiceResult GetUniversalListByNameSystemCode1(SELRIVANSessionInfo session, string name, string systemCode1);

        /// <summary>
        /// Uses the same byte-array dataset and withDisableData flag as the connection-taking
        /// overload below, but takes only the session and wraps the outcome in a service result.
        /// </summary>
        SELRIVANServiceResult UserGetDataByCode(SELRIVANSessionInfo session, byte[] dataSetData, bool withDisableData);

        // 반드시 넘겨 줘야 되는 Services - 타입이 맞지 않아서 Exception이 출력될 경우에도 메시지는 넘겨줘야 된다.
        SELRIVANServiceResult UserOtherMethod(SELRIVANSessionInfo session, SELRIVANMethodParameter parameter);

        DataSet GetAddDataSet();
        DataSet GetUpdateDataSet();
        DataSet GetDeleteDataSet();

        int UserDataAdd(IDbConnection connection, IDbTransaction transaction, DataRow row);
        int UserDataUpdate(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        /// <summary>
        /// Takes exactly the same arguments as UserDataUpdate and is declared as a separate member
        /// next to UserDataDelete.
        /// </summary>
        int UserDataUpdateForLogicalDelete(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride); // ver11.1
        int UserDataDelete(IDbConnection connection, IDbTransaction transaction, DataRow row, bool isOverride);
        DataSet UserGetDataByCode(IDbConnection connection, IDbTransaction transaction, SELRIVANSessionInfo session, byte[] dataSetData, bool withDisableData);
    
        bool    IsSELRIVANCommonTable { get; }

        string      DataSetInstanceName { get;}
        string      TableName { get; }

        IDbConnection GetConnection();

        DataRow GetDataByCode(IDbConnection connection, IDbTransaction transaction, DataRow row);

        DataSet GetListData(SELRIVANQueryDataSet filterDataSet1, SELRIVANQueryDataSet filterDataSet2);

        void SetNewNumber(DataRow row);

        DataSet GetUniversalListByCode(string universalTypeCode);
        /// <summary>
        /// Here the parameter is named universalTypeName, while IBusinessRule and
        /// IMBCUniversalService call it name.
        /// </summary>
        DataSet GetUniversalListByName(string universalTypeName);
        DataSet GetUniversalListByNameSystemCode1(string universalTypeName, string systemCode1);
    }
}
