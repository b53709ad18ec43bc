namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// 消費税率（課税対象額に掛ける率）。汎用マスタ SLM_ExciseDutyRate の初期値です。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.1")]
        public decimal ExciseDutyRate {
            get {
                return ((decimal)(this["ExciseDutyRate"]));
            }
        }
        
        /// <summary>
        /// 消費税の端数に加えてから切り捨てる値（0.5 で四捨五入、0 は丸めなし）。汎用マスタ SLM_ExciseDutyMarume の初期値です。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public decimal ExciseDutyMarume {
            get {
                return ((decimal)(this["ExciseDutyMarume"]));
            }
        }
        
        /// <summary>
        /// 明細展開形式で階層ごとに行頭へ付ける文字列
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("  ")]
        public string FlatLineFormat {
            get {
                return ((string)(this["FlatLineFormat"]));
            }
        }
        
        /// <summary>
        /// 明細展開形式で子の行頭に付ける記号
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-")]
        public string FlatLineFirstFormat {
            get {
                return ((string)(this["FlatLineFirstFormat"]));
            }
        }
    }
}
