/*
 * Exposes the message and label texts kept in the Resources class as read-only static properties,
 * in three groups: log and item texts, confirmation prompts and error messages. It also holds two
 * integer trace numbers. Each getter reads straight through to the matching Resources member on
 * every access, so nothing is cached here and no setup call is needed first.
 */
using System;
using System.Resources;

using SELRIVAN.Commons.ElreVel.Properties;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    /// <summary>
    /// メッセージ用リソースに定義されている文字列を管理するクラスです。
    /// </summary>
    public class SELRIVANMessage
    {
        // トレース番号（ログ出力の no 引数）
        public const int TRACENO0 = 0;
        /// <summary>
        /// Both trace numbers are const, so their values are copied into calling assemblies at
        /// compile time; changing 900 here reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const int TRACEERR00 = 900;

        #region ログ出力メッセージ定義

        /// <summary>
        /// Unlike the constants above, these are properties, so each read returns whatever
        /// Resources yields at run time, and changed resource text reaches callers without
        /// recompiling them.
        /// </summary>
        public static string LOG_STARTINSTANCE
        {
            get { return Resources.LOG_STARTINSTANCE; }
        }
        /// <summary>
        /// The getter names Resources.LOG_STOPIINSTANCE directly, so removing or renaming that
        /// resource member breaks the build at compile time rather than failing at run time.
        /// </summary>
        public static string LOG_STOPIINSTANCE
        {
            get { return Resources.LOG_STOPIINSTANCE; }
        }
        public static string LOG_STARTPROCESS
        {
            get { return Resources.LOG_STARTPROCESS; }
        }
        public static string LOG_STOPPROCESS
        {
            get { return Resources.LOG_STOPPROCESS; }
        }
        public static string LOG_GETDATA
        {
            get { return Resources.LOG_GETDATA; }
        }
        public static string LOG_DATAADD
        {
            get { return Resources.LOG_DATAADD; }
        }
        public static string LOG_DATAUPDATE
        {
            get { return Resources.LOG_DATAUPDATE; }
        }
        public static string LOG_DATADELETE
        {
            get { return Resources.LOG_DATADELETE; }
        }
        public static string LOG_TRACELINE
        {
            get { return Resources.LOG_TRACELINE; }
        }
        public static string LOG_USERDATADD
        {
            get { return Resources.LOG_USERDATADD; }
        }
        public static string LOG_USERDATAUPDATE
        {
            get { return Resources.LOG_USERDATAUPDATE; }
        }
        public static string LOG_USERDATALOGICALDELETE
        {
            get { return Resources.LOG_USERDATALOGICALDELETE; }
        }
        public static string LOG_USERDATADELETE
        {
            get { return Resources.LOG_USERDATADELETE; }
        }
        public static string LOG_ERROR
        {
            get { return Resources.LOG_ERROR; }
        }
        /// <summary>
        /// The four file-size unit texts (BYTE, KIRO, MEGA, GIGA) are separate members, so adding a
        /// unit means adding both a resource entry and a property here.
        /// </summary>
        public static string ITEM_FILESIZE_BYTE
        {
            get { return Resources.ITEM_FILESIZE_BYTE; }
        }
        public static string ITEM_FILESIZE_KIRO
        {
            get { return Resources.ITEM_FILESIZE_KIRO; }
        }
        public static string ITEM_FILESIZE_MEGA
        {
            get { return Resources.ITEM_FILESIZE_MEGA; }
        }
        public static string ITEM_FILESIZE_GIGA
        {
            get { return Resources.ITEM_FILESIZE_GIGA; }
        }
        public static string ITEM_SELECTEDCOUNTFORMAT
        {
            get { return Resources.ITEM_SELECTEDCOUNTFORMAT; }
        }
        public static string ITEM_VERSION_FORMAT
        {
            get { return Resources.ITEM_VERSION_FORMAT; }
        }
        public static string ITEM_FIXEDAPPLICATIONNAMEBUTTON1
        {
            get { return Resources.ITEM_FIXEDAPPLICATIONNAMEBUTTON1; }
        }
        public static string ITEM_FIXEDAPPLICATIONNAMEBUTTON2
        {
            get { return Resources.ITEM_FIXEDAPPLICATIONNAMEBUTTON2; }
        }

        #endregion

        #region 確認メッセージ定義

        /// <summary>
        /// These getters return wording only; nothing in this class asks for or records a
        /// confirmation.
        /// </summary>
        public static string CONFIRM_CANCELEDIT
        {
            get { return Resources.CONFIRM_CANCELEDIT; }
        }
        public static string CONFIRM_DELETE
        {
            get { return Resources.CONFIRM_DELETE; }
        }
        public static string CONFIRM_DELETEFILE
        {
            get { return Resources.CONFIRM_DELETEFILE; }
        }
        public static string CONFIRM_DELETEDIRECTORY
        {
            get { return Resources.CONFIRM_DELETEDIRECTORY; }
        }
        public static string CONFIRM_RESETALLINPUTDATA
        {
            get { return Resources.CONFIRM_RESETALLINPUTDATA; }
        }
        #endregion

        #region エラーメッセージ定義

        /// <summary>
        /// This region declares the type as String rather than string; both name System.String, so
        /// these getters behave exactly like those above.
        /// </summary>
        public static String ERR_CANNOTCREATEINSTANCE
        {
            get { return Resources.ERR_CANNOTCREATEINSTANCE; }
        }
        public static String ERR_NOSUPPORTDATATYPE
        {
            get { return Resources.ERR_NOSUPPORTDATATYPE; }
        }
        public static String ERR_OCCURONSERVER
        {
            get { return Resources.ERR_OCCURONSERVER; }
        }
        public static String ERR_CANNOTLOGIN
        {
            get { return Resources.ERR_CANNOTLOGIN; }
        }
        public static String ERR_NOWRITEPERMISSION
        {
            get { return Resources.ERR_NOWRITEPERMISSION; }
        }
        public static String ERR_NOPERMISSION
        {
            get { return Resources.ERR_NOPERMISSION; }
        }
        public static String ERR_INVALIDOLDPASSWORD
        {
            get { return Resources.ERR_INVALIDOLDPASSWORD; }
        }
        public static String ERR_NOCONFIGFILE
        {
            get { return Resources.ERR_NOCONFIGFILE; }
        }
        public static String ERR_REQUIREDTOINPUT1
        {
            get { return Resources.ERR_REQUIREDTOINPUT1; }
        }
        /// <summary>
        /// The class holds no instance state, so an instance offers nothing beyond these static
        /// members.
        /// </summary>
        public static String ERR_UNMATCHERROR1 
        {
            get { return Resources.ERR_UNMATCHERROR1; }
        }
        #endregion
   }
}
