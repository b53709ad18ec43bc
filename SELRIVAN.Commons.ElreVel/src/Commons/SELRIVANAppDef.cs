/*
 * Holds only string constants that name classes, methods, fields, permission and role values,
 * registry keys and session setting paths, so other code can find types and members by name
 * instead of by compile-time reference. For example, the file viewer data object creates the
 * settings object through MBCSETTINGS_CLASS and calls StartDownloadFile, EndDownloadFile and Close
 * through the method-name constants. These are const strings, so their values are copied into
 * calling assemblies at build time, and a changed value only takes effect once those assemblies
 * are rebuilt. The one method, IsSELRIVANAdminRegistory, reads no state and returns a fixed
 * result.
 */
using System;
using Microsoft.Win32;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    /// <summary>
    /// SELRIVAN 共通 アプリケーション定義。
    /// </summary>
    public class SELRIVANAppDef
    {
        #region クラス名
        /// <summary>MBC設定アクセサクラス名</summary>
        public const string MBCSETTINGS_CLASS = "SELRIVANSettings";
        /// <summary>MBC共通データベースアクセサクラス名</summary>
        public const string MBCDBCOMMON_CLASS = "MBCDBCommon";
        /// <summary>ファイル共通モジュールクラス名</summary>
        public const string FILECOMMON_CLASS = "FileCommon";
        /// <summary>Log記録機能クラス名</summary>
        public const string LOGSERVICE_CLASS = "LogService";
        /// <summary>設定ファイル、メッセージファイル応用検査機能クラス名</summary>
        public const string IMBCSETTINGRULE_CLASS = "IMBCSettingRule";
        /// <summary>認証・権限機能クラス名</summary>
        public const string USERAUTHSERVICE_CLASS = "UserAuthService";
        /// <summary>汎用機能クラス名</summary>
        public const string UNIVERSALSERVICE_CLASS = "UniversalService";
        /// <summary>連番DataSet参照機能クラス名</summary>
        public const string SEQUENCELOCALDATASET_CLASS = "SequenceLocalDataSet";
        /// <summary>連番規則機能クラス名</summary>
        public const string SEQUENCELOCALRULE_CLASS = "SequenceLocalRule";
        /// <summary>連番明細DataSet参照機能クラス名</summary>
        public const string SEQUENCEDETAILLOCALDATASET_CLASS = "SequenceDetailLocalDataSet";
        /// <summary>連番明細規則機能クラス名</summary>
        public const string SEQUENCEDETAILLOCALRULE_CLASS = "SequenceDetailLocalRule";
        /// <summary>主画面フォーム名</summary>
        public const string MAINMENUFORM_CLASS = "MainMenuForm";
        /// <summary>SELRIVANGridコピー画面</summary>
        public const string MBCGRIDCOPYTOOLFORM_CLASS = "SELRIVANGridCopyToolForm";
        /// <summary>SELRIVANGrid貼り付け画面</summary>
        public const string MBCGRIDPASTETOOLFORM_CLASS = "SELRIVANGridPasteToolForm";
        #endregion
        #region メソッド名
        /// <summary>
        /// These strings are passed to Type.GetMethod or compared with MethodInfo.Name, so each
        /// must match the target method's name exactly, case included; Close is matched together
        /// with an empty parameter list because several overloads can share that name.
        /// </summary>
        public const string OPEN_METHOD = "Open";
        public const string CLOSE_METHOD = "Close";
        public const string ABORT_METHOD = "Abort";
        public const string GETUSERAUTHSERVICE_METHOD = "GetUserAuthService";
        public const string STARTDOWNLOADFILE_METHOD = "StartDownloadFile";
        public const string DOWNLOADFILE_METHOD = "DownloadFile";
        public const string ENDDOWNLOADFILE_METHOD = "EndDownloadFile";
        public const string CREATEDIRECTORY_METHOD = "CreateDirectory";
        public const string DELETEFILE_METHOD = "DeleteFile";
        #endregion
        #region フィールド名
        #region dataTypeValue
        /// <summary>
        /// Spelled like the Name of System.Decimal, System.Boolean and System.DateTime, so
        /// Type.Name can be compared against them directly.
        /// </summary>
        public const string DECIMAL_TYPE = "Decimal";
        public const string BOOLEAN_TYPE = "Boolean";
        public const string DATETIME_TYPE = "DateTime";
        #endregion
        /// <summary>
        /// Although grouped with field names, GETLISTDATA_METHOD through USEROTHERMETHOD_METHOD
        /// hold method names, so they follow the same exact-match rule as the method constants
        /// above.
        /// </summary>
        public const string CODES_FIELD = "Codes";
        public const string ISMDICHILD_FIELD = "IsMdiChild";
        public const string ISSINGLEINSTANCE_FIELD = "IsSingleInstance";
        public const string GETLISTDATA_METHOD = "GetListData";
        public const string SETNEWNUMBER_METHOD = "SetNewNumber";
        public const string USERADDDATA_METHOD = "UserAddData";
        public const string USERUPDATEDATA_METHOD = "UserUpdateData";
        public const string USERDELETEDATA_METHOD = "UserDeleteData";
        public const string USERUPDATELISTDATA_METHOD = "UserUpdateListData";
        public const string USEROTHERMETHOD_METHOD = "UserOtherMethod";
        #region permissionValue
        /// <summary>
        /// Permission values share admin, cdadmin and manager with the role values below, but use
        /// write and read where the roles use writer and reader, so for those two levels a
        /// permission string does not equal the role constant; guest has no role counterpart.
        /// </summary>
        public const string ADMIN_PERMISSION_VALUE = "admin";
        public const string CDADMIN_PERMISSION_VALUE = "cdadmin";
        public const string MANAGER_PERMISSION_VALUE = "manager";
        public const string WRITE_PERMISSION_VALUE = "write";
        public const string READ_PERMISSION_VALUE = "read";
        public const string GUEST_PERMISSION_VALUE = "guest";
        #endregion
        #region regKey
        public const string WINDOW_SETTINGS_SETTING = "WindowSettings";
        public const string FORMSKININFO_SETTING = "FormSkin";
        #endregion
        #region SELRIVANRoleGroupValue
        /// <summary>
        /// アプリケーション管理権限レベル
        /// </summary>
        public const string ADMIN_ROLE = "admin";
        /// <summary>
        /// システム管理権限レベル
        /// </summary>
        public const string CDADMIN_ROLE = "cdadmin";
        /// <summary>
        /// 管理者権限レベル
        /// </summary>
        public const string MANAGER_ROLE = "manager";
        /// <summary>
        /// 作成者権限レベル
        /// </summary>
        public const string WRITER_ROLE = "writer";
        /// <summary>
        /// 参照者権限レベル
        /// </summary>
        public const string READER_ROLE = "reader";
        #endregion
        public const string MBCADDINFO_FIELD = "SELRIVANAddInfo";
        #region e.fieldName
        /// <summary>
        /// All eighteen key values in this group are distinct, so no two of these keys address the
        /// same entry.
        /// </summary>
        public const string SENDER_FIELD = "Sender";
        public const string WORKER_FIELD = "Worker";
        public const string FORMNAME_FIELD = "FormName";
        public const string FORMMODE_FIELD = "FormMode";
        public const string BINDINGSOURCE_FIELD = "BindingSource";
        public const string DATASET_FIELD = "DataSet";
        public const string DATAROW_FIELD = "DataRow";
        public const string PARENTROW_FIELD = "ParentRow";
        public const string OVERRIDE_FIELD = "Override";
        public const string ARGS_FIELD = "Args";
        public const string RESULT_FIELD = "Result";
        public const string ADDRESULT_FIELD = "AddResult";
        public const string UPDATERESULT_FIELD = "UpdateResult";
        public const string DELETERESULT_FIELD = "DeleteResult";
        public const string EXCEPTION_FIELD = "Exception";
        public const string MBCFORMCONTROLSET_FIELD = "SELRIVANFormControlSet";
        public const string FILELIST_FIELD = "FileList";
        public const string VERSION_FIELD = "Version";
        #endregion
        #endregion
        #region SessionSettingPath
        /// <summary>
        /// MBCADMIN_PATH and MBCADMIN_VALUE hold identical text, so either constant yields the same
        /// string whether it is used as a setting path or as a compared value.
        /// </summary>
        public const string SKIPINITAPPLICATION_PATH = "SkipInitApplication";
        public const string APPDATAFOLDER_PATH = "AppDataFolder";
        public const string MBCADMIN_PATH = "SELRIVANAdmin";
        #endregion
        public const string MBCADMIN_VALUE = "SELRIVANAdmin";
        /// <summary>
        /// MBC管理者でログインするかどうかを返す（常に false）
        /// </summary>
        public bool IsSELRIVANAdminRegistory()
        {
            // No registry key, session or setting is read: the local starts false and nothing
            // changes it, so the result does not depend on who is logged in.
            bool rt = false;
            return rt;
        }
    }
}
