/*
 * Declares factory methods returning ADO.NET DbCommand, DbDataAdapter and DbCommandBuilder
 * objects.
 */
using System.Data.Common;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCDBCommandCommon
    {
        DbCommand           CreateCommand();
        DbDataAdapter       CreateDataAdapter();
        DbCommandBuilder    CreateCommandBuilder();
    }
}
