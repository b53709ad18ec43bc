/*
 * Declares settings keyed by cd, cd2 and userCode. SetSetting takes a SELRIVANSettingListDataSet,
 * GetSetting returns one, and both use the caller's connection and transaction.
 */
using SELRIVAN.Commons.ElreVel.Datasets;
using System.Data;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCSettingRule
    {
        void SetSetting(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string userCode, SELRIVANSettingListDataSet settingDataSet);
        SELRIVANSettingListDataSet GetSetting(object sender, IDbConnection connection, IDbTransaction transaction, string cd, string cd2, string userCode);
    }
}
