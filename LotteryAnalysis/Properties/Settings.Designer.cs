namespace LotteryAnalysis.Properties {
    
    
    /// <summary>
    /// The user settings that last from one start to the next: the language's index and the
    /// highlight colour.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public override void Save() {
            // Mono saves a setting that still holds its default value as an empty string, which
            // reads back as Color.Empty: setting it marks it as changed, so its value is written.
            highlightColor = highlightColor;
            base.Save();
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lang {
            get {
                return ((string)(this["lang"]));
            }
            set {
                this["lang"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color highlightColor {
            get {
                return ((global::System.Drawing.Color)(this["highlightColor"]));
            }
            set {
                this["highlightColor"] = value;
            }
        }
    }
}
