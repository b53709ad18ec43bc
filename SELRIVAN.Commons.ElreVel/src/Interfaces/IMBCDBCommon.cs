using System.Data;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    /// <summary>
    /// The rule class creates the transaction so the framework manages its lifetime and older
    /// programs keep working.
    /// </summary>
    public interface IMBCDBCommon
    {
        // transacion을 개발자가 직접 생성하고 소멸시키지 않고
        // 프레임웍에서 transacion을 처리 할 수 있도록, rule을 담당하는 class가 트랜잭션을 생성하도록 한다.
        // 물론 transaction을 직접 생성할 수도 있지만, 기존의 프로그램과 호환성을 위해 아래와 같이 처리한다.
        IDbConnection   GetDBConnection(object sender, IMBCLocalBusinessRule rule);
        /// <summary>
        /// The transaction must belong to the connection passed in with it.
        /// </summary>
        IDbTransaction  GetDBTransaction(object sender, IMBCLocalBusinessRule rule, IDbConnection connection);

        /// <summary>
        /// providerName picks the provider and selectSQL is the select statement the row action is
        /// built on.
        /// </summary>
        int DataAddRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction, string providerName, string selectSQL, DataRow row);
        int DataUpdateRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction, string providerName, string selectSQL, DataRow row, bool isOverride);
        int DataDeleteRow(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction, string providerName, string selectSQL, DataRow row, bool isOverride);

        /// <summary>
        /// Fills the common fields before an insert or update.
        /// </summary>
        void SetCommonFieldDataForAdd(DataRow row);
        void SetCommonFieldDataForUpdate(DataRow row);
    }
}
