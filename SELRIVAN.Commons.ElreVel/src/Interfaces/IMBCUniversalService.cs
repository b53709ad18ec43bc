/*
 * Declares three lookups returning DataSets: by universal type code, by name, and by name with
 * systemCode1.
 */
using System.Data;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCUniversalService
    {
        DataSet GetUniversalListByCode(string universalTypeCode);
        DataSet GetUniversalListByName(string name);
        DataSet GetUniversalListByNameSystemCode1(string name, string systemCode1);
    }
}
