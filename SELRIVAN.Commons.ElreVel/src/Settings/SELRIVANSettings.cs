/*
 * Supplies application settings through virtual properties, so a subclass can override any value.
 * Most properties forward to the generated Properties.Settings defaults, and the name-related ones
 * return empty strings. It also decides permissions: HasPermission dispatches on a permission name
 * to a chain of checks in which each level also grants the levels above it (admin, cdadmin,
 * manager, write, read). Every check is a role test on Thread.CurrentPrincipal.
 */
namespace SELRIVAN.Commons.ElreVel.Settings
{
    public class SELRIVANSettings
    {
        // アプリケーション情報
        public virtual string ApplicationName { get { return string.Empty; } }
        /// <summary>
        /// An empty value makes SELRIVANLogWriter's parameterless constructor fall back to its
        /// default trace source name.
        /// </summary>
        public virtual string ApplicationShortName { get { return string.Empty; } }

        public virtual string SQLDateTimeQuote { get { return Properties.Settings.Default.SQLDateTimeQuote; } }
        public virtual string DefaultCD { get { return Properties.Settings.Default.DefaultCD; } }
        public virtual string DefaultCD2 { get { return Properties.Settings.Default.DefaultCD2; } }

        // 接続文字列
        public virtual string ConnectionSettingName { get { return string.Empty; } }
        
        // ログファイルの出力先
        public virtual string LogFileName { get { return Properties.Settings.Default.LogFileName; } }

        // メールのエンコード
        public virtual string MailEncoding { get { return Properties.Settings.Default.MailEncoding; } }

        // デフォルトのログレベル
        public virtual string LogLevel { get { return Properties.Settings.Default.LogLevel; } }

        // ファイルビューアで使うバイト数の設定値
        public virtual int DefaultFileViewerBufferSize { get { return Properties.Settings.Default.DefaultFileViewerBufferSize; } }

        // ログファイルの繰越の世代
        public virtual int LogSwitchCounts { get { return Properties.Settings.Default.LogSwitchCounts; } }

        // セッション情報を確認するかどうか
        public virtual bool CheckSessionInfo { get { return Properties.Settings.Default.CheckSessionInfo; } }

        public virtual bool SELRIVANCommonDBField { get { return Properties.Settings.Default.SELRIVANCommonDBField; } }

        // 権限を持っているかを判定する
        public virtual bool HasPermission(string formName, string permissionName, System.Collections.Hashtable codes)
        {
            // These base checks decide by principal roles alone; formName and codes are passed
            // along the chain unchanged.
            bool ret = false;
            // Matching is case-sensitive: "Admin" goes to the default branch, which accepts an
            // admin principal or one in the role "Admin".
            switch ( permissionName )
            {
                case "admin":
                    ret = HasAdminPermission(formName, codes);
                    break;

                case "cdadmin":
                    ret = HasCDAdminPermission(formName, codes);
                    break;

                case "manager":
                    ret = HasManagerPermission(formName, codes);
                    break;

                case "write":
                    ret = HasWritePermission(formName, codes);
                    break;

                case "read":
                    ret = HasReadPermission(formName, codes);
                    break;

                default:
                    ret = HasOtherPermission(formName, permissionName, codes);
                    break;
            }
            return ret;
        }
        
        // Admin権限を持つかどうかを返す
        public virtual bool HasAdminPermission(string formName, System.Collections.Hashtable codes)
        {
            bool ret = false;
            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole("admin"); }

            return ret;
        }

        // CDAdmin権限を持つかどうかを返す
        public virtual bool HasCDAdminPermission(string formName, System.Collections.Hashtable codes)
        {
            // Admin is tested first, so an admin principal passes without holding the cdadmin
            // role.
            bool ret = false;
            if (!ret)
            { ret = HasAdminPermission(formName, codes); }

            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole("cdadmin"); }

            return ret;
        }

        // Manager権限を持つかどうかを返す
        public virtual bool HasManagerPermission(string formName, System.Collections.Hashtable codes)
        {
            // Because each level calls the next higher one first, overriding one check in a
            // subclass changes the result of every lower check too.
            bool ret = false;
            if (!ret)
            { ret = HasCDAdminPermission(formName, codes); }

            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole("manager"); }

            return ret;
        }

        // Write権限を持つかどうかを返す
        public virtual bool HasWritePermission(string formName, System.Collections.Hashtable codes)
        {
            bool ret = false;
            if (!ret)
            { ret = HasManagerPermission(formName, codes); }

            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole("write"); }

            return ret;
        }

        // Read権限を持つかどうかを返す
        public virtual bool HasReadPermission(string formName, System.Collections.Hashtable codes)
        {
            // Example: a principal only in role "manager" asking for read goes read, write,
            // manager, cdadmin, admin; admin and cdadmin fail, manager succeeds, and true returns
            // up the chain.
            bool ret = false;
            if (!ret)
            { ret = HasWritePermission(formName, codes); }

            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole("read"); }

            return ret;
        }

        // その他の権限を持つかどうかを返す
        public virtual bool HasOtherPermission(string formName, string permissionName, System.Collections.Hashtable codes)
        {
            bool ret = false;
            // Only admin short-circuits here, not cdadmin or manager; a manager asking for
            // "export" gets false unless also in that role.
            if (!ret)
            { ret = HasAdminPermission(formName, codes); }

            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole(permissionName ); }

            return ret;
        }

        // その他の権限を持つかどうかを返す（Admin権限は判定しない）
        public virtual bool HasOtherPermissionWithNoAdminPermission(string formName, string permissionName, System.Collections.Hashtable codes)
        {
            bool ret = false;
            // Unlike HasOtherPermission, an admin principal gets false here unless it also holds
            // the named role.
            if (!ret)
            { ret = System.Threading.Thread.CurrentPrincipal.IsInRole(permissionName); }

            return ret;
        }
    }
}
