namespace SELRIVAN.Publics.Mini.SolsaTia.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    ///   文字列は Resources.resx から、データベースのひな形 (src/Data/*.sdf) は埋め込みファイルから読みます。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELRIVAN.Publics.Mini.SolsaTia.Properties.Resources", typeof(Resources).Assembly);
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
        ///   SELRIVAN 見積君 mini に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string APPLICATION_NAME {
            get {
                return ResourceManager.GetString("APPLICATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SolsaTia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string APPLICATION_SHORTNAME {
            get {
                return ResourceManager.GetString("APPLICATION_SHORTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョン情報の画像 (空白のひな形) です。
        /// </summary>
        internal static global::System.Drawing.Bitmap MBCERP {
            get {
                return new global::System.Drawing.Bitmap(494, 332);
            }
        }
        
        /// <summary>
        ///   マスタデータベース (SELRIVANMasterDB.sdf) のひな形です。
        /// </summary>
        internal static byte[] SELRIVANMasterDB {
            get {
                return GetFile("SELRIVANMasterDB.sdf");
            }
        }
        
        /// <summary>
        ///   トランザクションデータベース (SELRIVANTransactionDB.sdf) のひな形です。
        /// </summary>
        internal static byte[] SELRIVANTransactionDB {
            get {
                return GetFile("SELRIVANTransactionDB.sdf");
            }
        }
        
        /// <summary>
        ///   ユーザーデータベース (SELRIVANUserDB.sdf) のひな形です。
        /// </summary>
        internal static byte[] SELRIVANUserDB {
            get {
                return GetFile("SELRIVANUserDB.sdf");
            }
        }
        
        private static byte[] GetFile(string fileName) {
            using (global::System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("SELRIVAN.Publics.Mini.SolsaTia.Data." + fileName))
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
