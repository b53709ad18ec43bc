using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;

namespace SELRIVAN.Tests.Support
{
    /// <summary>
    /// A fresh copy of the three template databases (SELRIVAN.Publics.Mini.SolsaTia/src/Data/*.sdf) for one test, and
    /// the routing of rules to them.
    /// Use: <c>using (var db = new TestDatabase()) { IDbConnection cn = TestDatabase.Open(rule); ... }</c>.
    /// The constructor copies the templates into a new temp folder and makes it the current one; Dispose deletes it.
    /// Open(rule) (or any code calling GetDBConnection on CreateInstance("MBCDBCommon"), which the test app.config maps
    /// to TestDBCommon) returns the rule's own connection, opened on the file SolsaTiaCommon would pick:
    /// Quote/QuoteHeader/QuoteDetail rules → SELRIVANTransactionDB.sdf, UserSettingLocalRule → SELRIVANUserDB.sdf,
    /// every other rule → SELRIVANMasterDB.sdf. Tests using it must not run in parallel (the runner uses -parallel none).
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public const string MASTERDB_FILENAME = "SELRIVANMasterDB.sdf";
        public const string TRANSACTIONDB_FILENAME = "SELRIVANTransactionDB.sdf";
        public const string USERDB_FILENAME = "SELRIVANUserDB.sdf";

        /// <summary>The folder of the current copy.</summary>
        public static string Folder { get; private set; }

        public TestDatabase()
        {
            string templates = FindTemplateFolder();
            Folder = Path.Combine(Path.GetTempPath(), "SELRIVANTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            foreach (string fileName in new[] { MASTERDB_FILENAME, TRANSACTIONDB_FILENAME, USERDB_FILENAME })
            {
                File.Copy(Path.Combine(templates, fileName), Path.Combine(Folder, fileName));
            }
        }

        /// <summary>The rule's connection, opened on its database file through the registered MBCDBCommon.</summary>
        public static IDbConnection Open(IMBCLocalBusinessRule rule)
        {
            IMBCDBCommon dbCommon = (IMBCDBCommon)SELRIVANCommon.CreateInstance("MBCDBCommon");
            return dbCommon.GetDBConnection(null, rule);
        }

        /// <summary>The database file SolsaTiaCommon would choose for the rule.</summary>
        public static string GetFileName(IMBCLocalBusinessRule rule)
        {
            switch (rule.GetType().Name)
            {
                case "QuoteLocalRule":
                case "QuoteHeaderLocalRule":
                case "QuoteDetailLocalRule":
                    return Path.Combine(Folder, TRANSACTIONDB_FILENAME);
                case "UserSettingLocalRule":
                    return Path.Combine(Folder, USERDB_FILENAME);
                default:
                    return Path.Combine(Folder, MASTERDB_FILENAME);
            }
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        private static string FindTemplateFolder()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string templates = Path.Combine(dir.FullName, "SELRIVAN.Publics.Mini.SolsaTia", "src", "Data");
                if (Directory.Exists(templates))
                {
                    return templates;
                }
            }
            throw new DirectoryNotFoundException("SELRIVAN.Publics.Mini.SolsaTia/src/Data");
        }
    }

    /// <summary>
    /// MBCDBCommon for the tests: opens the rule's connection on the file TestDatabase chooses, as SolsaTiaCommon does on
    /// the program's data folder.
    /// </summary>
    public class TestDBCommon : MBCDBCommon
    {
        /// <summary>Every connection handed out, so a test can check that its callers closed them.</summary>
        public static readonly List<IDbConnection> Opened = new List<IDbConnection>();

        public override IDbConnection GetDBConnection(object sender, IMBCLocalBusinessRule rule)
        {
            IDbConnection connection = rule.GetConnection();
            Opened.Add(connection);
            connection.ConnectionString = "Data Source=" + TestDatabase.GetFileName(rule) + ";Max Database Size=4091";
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            return connection;
        }
    }
}
