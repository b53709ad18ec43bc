namespace SELRIVAN.Commons.ElreVel.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELRIVAN.Commons.ElreVel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての resource の現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   {0} の編集の取消は行われました。
        ///
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRM_CANCELEDIT {
            get {
                return ResourceManager.GetString("CONFIRM_CANCELEDIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} 件のデータを削除します。
        ///
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRM_DELETE {
            get {
                return ResourceManager.GetString("CONFIRM_DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ディレクトリを削除すると関連するすべてのサブディレクトリ、ファイルが削除されますが、
        ///本当に削除しますか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRM_DELETEDIRECTORY {
            get {
                return ResourceManager.GetString("CONFIRM_DELETEDIRECTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを削除しますが、よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRM_DELETEFILE {
            get {
                return ResourceManager.GetString("CONFIRM_DELETEFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} のすべての編集データを初期状態に戻しますが、よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIRM_RESETALLINPUTDATA {
            get {
                return ResourceManager.GetString("CONFIRM_RESETALLINPUTDATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インスタンスの作成に失敗しました。{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_CANNOTCREATEINSTANCE {
            get {
                return ResourceManager.GetString("ERR_CANNOTCREATEINSTANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン情報が正しくありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_CANNOTLOGIN {
            get {
                return ResourceManager.GetString("ERR_CANNOTLOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   旧パスワードが正しくありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_INVALIDOLDPASSWORD {
            get {
                return ResourceManager.GetString("ERR_INVALIDOLDPASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の設定ファイルが見つかりません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_NOCONFIGFILE {
            get {
                return ResourceManager.GetString("ERR_NOCONFIGFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の権限がありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_NOPERMISSION {
            get {
                return ResourceManager.GetString("ERR_NOPERMISSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} サポートしていないデータタイプです。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_NOSUPPORTDATATYPE {
            get {
                return ResourceManager.GetString("ERR_NOSUPPORTDATATYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} 書き込み禁止のディレクトリまたはファイルには書込ができません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_NOWRITEPERMISSION {
            get {
                return ResourceManager.GetString("ERR_NOWRITEPERMISSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ側で {0} が発生しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_OCCURONSERVER {
            get {
                return ResourceManager.GetString("ERR_OCCURONSERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未入力または未選択項目があります。必ず {0} を入力または選択してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_REQUIREDTOINPUT1 {
            get {
                return ResourceManager.GetString("ERR_REQUIREDTOINPUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} は前の項目と値が異なります。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_UNMATCHERROR1 {
            get {
                return ResourceManager.GetString("ERR_UNMATCHERROR1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バイトに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FILESIZE_BYTE {
            get {
                return ResourceManager.GetString("ITEM_FILESIZE_BYTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ギガバイトに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FILESIZE_GIGA {
            get {
                return ResourceManager.GetString("ITEM_FILESIZE_GIGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}キロバイトに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FILESIZE_KIRO {
            get {
                return ResourceManager.GetString("ITEM_FILESIZE_KIRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}メガバイトに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FILESIZE_MEGA {
            get {
                return ResourceManager.GetString("ITEM_FILESIZE_MEGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Update Data に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FIXEDAPPLICATIONNAMEBUTTON1 {
            get {
                return ResourceManager.GetString("ITEM_FIXEDAPPLICATIONNAMEBUTTON1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Update Data (large file edition) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_FIXEDAPPLICATIONNAMEBUTTON2 {
            get {
                return ResourceManager.GetString("ITEM_FIXEDAPPLICATIONNAMEBUTTON2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} / {1} 選択中に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_SELECTEDCOUNTFORMAT {
            get {
                return ResourceManager.GetString("ITEM_SELECTEDCOUNTFORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョン: {0}に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_VERSION_FORMAT {
            get {
                return ResourceManager.GetString("ITEM_VERSION_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ追加に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_DATAADD {
            get {
                return ResourceManager.GetString("LOG_DATAADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ削除に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_DATADELETE {
            get {
                return ResourceManager.GetString("LOG_DATADELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ更新に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_DATAUPDATE {
            get {
                return ResourceManager.GetString("LOG_DATAUPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー発生に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_ERROR {
            get {
                return ResourceManager.GetString("LOG_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ取得に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_GETDATA {
            get {
                return ResourceManager.GetString("LOG_GETDATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インスタンス生成に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_STARTINSTANCE {
            get {
                return ResourceManager.GetString("LOG_STARTINSTANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理開始に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_STARTPROCESS {
            get {
                return ResourceManager.GetString("LOG_STARTPROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インスタンス破棄に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_STOPIINSTANCE {
            get {
                return ResourceManager.GetString("LOG_STOPIINSTANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理終了に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_STOPPROCESS {
            get {
                return ResourceManager.GetString("LOG_STOPPROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_TRACELINE {
            get {
                return ResourceManager.GetString("LOG_TRACELINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザによるデータ追加に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_USERDATADD {
            get {
                return ResourceManager.GetString("LOG_USERDATADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザによるデータ削除に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_USERDATADELETE {
            get {
                return ResourceManager.GetString("LOG_USERDATADELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザによるデータ論理削除に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_USERDATALOGICALDELETE {
            get {
                return ResourceManager.GetString("LOG_USERDATALOGICALDELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザによるデータ更新に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOG_USERDATAUPDATE {
            get {
                return ResourceManager.GetString("LOG_USERDATAUPDATE", resourceCulture);
            }
        }
    }
}
