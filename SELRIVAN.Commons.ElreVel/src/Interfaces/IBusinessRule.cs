/*
 * Extends ICommonBusinessRule with further members a business rule must provide: new numbering for
 * a row, a latest check, a lookup by code, list reads and list updates, universal lists, a user
 * auth service and a file viewer directory. Both SetNewNumber overloads take the DataRow to act
 * on, and the second one also takes the caller's connection and transaction.
 */
using System.Data;

using SELRIVAN.Commons.ElreVel.Datasets;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IBusinessRule : ICommonBusinessRule
    {
        bool IsSELRIVANCommonTable
        {
            get;
        }

        void SetNewNumber(DataRow row);
        void SetNewNumber(IDbConnection connection, IDbTransaction transaction, DataRow row);
        bool IsLatest(IDbConnection connection, IDbTransaction transaction, DataRow row);

        DataRow GetDataByCode(IDbConnection connection, IDbTransaction transaction, DataRow row);
        /// <summary>
        /// Takes two separate SELRIVANQueryDataSet filters; the interface leaves open how each is
        /// applied.
        /// </summary>
        DataSet GetListData(SELRIVANQueryDataSet filterDataSet1, SELRIVANQueryDataSet filterDataSet2);
        DataSet UpdateListData(DataSet dataSet);

        IMBCUserAuthService GetUserAuthService();

        DataSet GetUniversalListByCode(string universalTypeCode);
        DataSet GetUniversalListByName(string name);
        DataSet GetUniversalListByNameSystemCode1(string name, string systemCode1);

        // FileViewer Service용 추가 - servicegateway ver 11.1
        string GetFileViewerDirectory(string cd, string cd2, string basePath, string baseCode);
    }
}
