/*
 * Resolves where the local SQL Server Compact database files live and opens connections to them,
 * creating the data folder and writing a missing database file from embedded resource bytes when
 * needed. The data folder comes from a registry value under the current user, falls back to the
 * application's per-user data path, and is cached in a static field after the first lookup.
 * GetDBConnection picks one of three database files by the type of the business rule passed in,
 * puts that file path into the rule's connection and opens it. The factory methods hand out SqlCe
 * command, adapter and builder objects that match the SqlCe connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlServerCe;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;

namespace SELRIVAN.Publics.Mini.SolsaTia.Commons
{
  public class SolsaTiaCommon : MBCDBCommon, IMBCDBCommandCommon, ISessionCommon
  {
    #region Constants

    /// <summary>
    /// {0} receives the full path of the .sdf file; Max Database Size is a SQL Server Compact
    /// setting given in megabytes.
    /// </summary>
    public const string CONNECTIONSTRING_FORMAT = "Data Source={0};Max Database Size=4091";

    public const string MASTERDB_FILENAME = "SELRIVANMasterDB.sdf";
    public const string TRANSACTIONDB_FILENAME = "SELRIVANTransactionDB.sdf";
    public const string USERDB_FILENAME = "SELRIVANUserDB.sdf";

    #endregion

    #region Properties

    /// <summary>
    /// Holds the resolved data folder; it stays null until DataFolderName is first read.
    /// </summary>
    private static string _DataFolderName = null;
    public static string DataFolderName
    {
      get
      {
        string dataFolderName = _DataFolderName;
        // The registry is read only while the cached value is null or empty, so after the first
        // read the cached result is returned unchanged.
        if (string.IsNullOrEmpty(dataFolderName))
        {
          // OpenSubKey with one argument opens the key read-only and returns null when the key
          // does not exist.
          Microsoft.Win32.RegistryKey regKey
            = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormCommon.GetCommonUserAppRegistryPath());

          if (regKey != null)
          {
            object currentValue = regKey.GetValue("AppDataFolder");
            if (currentValue != null)
            {
              // Convert.ToString also turns a non-string registry value into text.
              dataFolderName = System.Convert.ToString(currentValue);
            }
          }
        }

        // This covers a missing key, a missing value or an empty value.
        if (string.IsNullOrEmpty(dataFolderName))
        {
          dataFolderName = Application.UserAppDataPath;
        }

        // The fallback path is cached too, so a registry value added later is not picked up by
        // this process.
        _DataFolderName = dataFolderName;

        return dataFolderName;
      }
    }

    public static string DBFolderName
    {
      get { return SELRIVANFileCommon.Combine(DataFolderName, "Data"); }
    }

    #endregion

    #region DB Command

    /// <summary>
    /// IDbConnectionの取得
    /// </summary>
    /// <param name="sender">要求元オブジェクト</param>
    /// <returns>IDbConnection</returns>
    public override IDbConnection GetDBConnection(object sender, IMBCLocalBusinessRule rule)
    {
      IDbConnection dbCon = null;
      // With a null rule nothing is touched on disk and null is returned.
      if (rule != null)
      {
        // The connection object comes from the rule; this method only sets its connection string
        // and opens it.
        dbCon = rule.GetConnection();

        string dbFolder = DBFolderName;
        // The folder must exist before a database file can be written into it.
        if (!SELRIVANFileCommon.ExistDirectory(dbFolder))
        {
          SELRIVANFileCommon.CreateDirectory(dbFolder);
        }

        // Quote rules map to the transaction database, UserSettingLocalRule to the user database,
        // and any other rule to the master database; from here on dbFolder holds a file path.
        if (rule is QuoteLocalRule || rule is QuoteHeaderLocalRule || rule is QuoteDetailLocalRule)
        {
          dbFolder = SELRIVANFileCommon.Combine(dbFolder, TRANSACTIONDB_FILENAME);
          // An existing file is never overwritten, so stored data survives; the resource copy is
          // written only when the file is absent.
          if (!SELRIVANFileCommon.ExistFile(dbFolder))
          {
            SELRIVANFileCommon.WriteAllBytes(dbFolder, Properties.Resources.SELRIVANTransactionDB);
          }
        }
        else if (rule is UserSettingLocalRule)
        {
          dbFolder = SELRIVANFileCommon.Combine(dbFolder, USERDB_FILENAME);
          if (!SELRIVANFileCommon.ExistFile(dbFolder))
          {
            SELRIVANFileCommon.WriteAllBytes(dbFolder, Properties.Resources.SELRIVANUserDB);
          }
        }
        else
        {
          dbFolder = SELRIVANFileCommon.Combine(dbFolder, MASTERDB_FILENAME);
          if (!SELRIVANFileCommon.ExistFile(dbFolder))
          {
            SELRIVANFileCommon.WriteAllBytes(dbFolder, Properties.Resources.SELRIVANMasterDB);
          }
        }

        dbCon.ConnectionString = string.Format(CONNECTIONSTRING_FORMAT, dbFolder);

        // An already open connection is left as it is, so calling this again with the same rule's
        // connection does not reopen it.
        if (dbCon != null && dbCon.State != ConnectionState.Open)
        {
          dbCon.Open();
        }
      }
      return dbCon;
    }

    #endregion

    #region IMBCDBCommandCommon メンバ

    public DbCommand CreateCommand()
    {
      // Each call creates a new command with no connection set; the caller attaches one.
      DbCommand dbCmd = new SqlCeCommand();
      return dbCmd;
    }

    public DbDataAdapter CreateDataAdapter()
    {
      DbDataAdapter dbDa = new SqlCeDataAdapter();
      return dbDa;
    }

    public DbCommandBuilder CreateCommandBuilder()
    {
      DbCommandBuilder dbCb = new SqlCeCommandBuilder();
      return dbCb;
    }

    #endregion

    #region Common Actions

    public override void SetCommonFieldDataForAdd(DataRow row)
    {
      base.SetCommonFieldDataForAdd(row);
    }

    public override void SetCommonFieldDataForUpdate(DataRow row)
    {
      base.SetCommonFieldDataForUpdate(row);
    }

    public string GetCD(DataRow row)
    {
      string cd = null;
      return cd;
    }

    public string GetCD2(DataRow row)
    {
      string cd = null;
      return cd;
    }


    #endregion
  }
}
