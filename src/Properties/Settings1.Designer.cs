namespace VibrationDemoApp.Properties {


    /// <summary>
    ///   しきい値設定（クラスⅠ～Ⅳ、ユーザーⅠ～Ⅲ）の保存先
    ///   combo～Sel は CONFIG.ITEM_VIBRATION_TH_MENU の番号、textBox～AB/BC/CD は A/B、B/C、C/D の境界値
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings1 : global::System.Configuration.ApplicationSettingsBase {

        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));

        public static Settings1 Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboClass1Sel {
            get {
                return ((int)(this["comboClass1Sel"]));
            }
            set {
                this["comboClass1Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.71")]
        public double textBoxClass1AB {
            get {
                return ((double)(this["textBoxClass1AB"]));
            }
            set {
                this["textBoxClass1AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.8")]
        public double textBoxClass1BC {
            get {
                return ((double)(this["textBoxClass1BC"]));
            }
            set {
                this["textBoxClass1BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4.5")]
        public double textBoxClass1CD {
            get {
                return ((double)(this["textBoxClass1CD"]));
            }
            set {
                this["textBoxClass1CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboClass2Sel {
            get {
                return ((int)(this["comboClass2Sel"]));
            }
            set {
                this["comboClass2Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.12")]
        public double textBoxClass2AB {
            get {
                return ((double)(this["textBoxClass2AB"]));
            }
            set {
                this["textBoxClass2AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.8")]
        public double textBoxClass2BC {
            get {
                return ((double)(this["textBoxClass2BC"]));
            }
            set {
                this["textBoxClass2BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.1")]
        public double textBoxClass2CD {
            get {
                return ((double)(this["textBoxClass2CD"]));
            }
            set {
                this["textBoxClass2CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboClass3Sel {
            get {
                return ((int)(this["comboClass3Sel"]));
            }
            set {
                this["comboClass3Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.8")]
        public double textBoxClass3AB {
            get {
                return ((double)(this["textBoxClass3AB"]));
            }
            set {
                this["textBoxClass3AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4.5")]
        public double textBoxClass3BC {
            get {
                return ((double)(this["textBoxClass3BC"]));
            }
            set {
                this["textBoxClass3BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11.2")]
        public double textBoxClass3CD {
            get {
                return ((double)(this["textBoxClass3CD"]));
            }
            set {
                this["textBoxClass3CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboClass4Sel {
            get {
                return ((int)(this["comboClass4Sel"]));
            }
            set {
                this["comboClass4Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.8")]
        public double textBoxClass4AB {
            get {
                return ((double)(this["textBoxClass4AB"]));
            }
            set {
                this["textBoxClass4AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.1")]
        public double textBoxClass4BC {
            get {
                return ((double)(this["textBoxClass4BC"]));
            }
            set {
                this["textBoxClass4BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        public double textBoxClass4CD {
            get {
                return ((double)(this["textBoxClass4CD"]));
            }
            set {
                this["textBoxClass4CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboUser1Sel {
            get {
                return ((int)(this["comboUser1Sel"]));
            }
            set {
                this["comboUser1Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser1AB {
            get {
                return ((double)(this["textBoxUser1AB"]));
            }
            set {
                this["textBoxUser1AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser1BC {
            get {
                return ((double)(this["textBoxUser1BC"]));
            }
            set {
                this["textBoxUser1BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser1CD {
            get {
                return ((double)(this["textBoxUser1CD"]));
            }
            set {
                this["textBoxUser1CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboUser2Sel {
            get {
                return ((int)(this["comboUser2Sel"]));
            }
            set {
                this["comboUser2Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser2AB {
            get {
                return ((double)(this["textBoxUser2AB"]));
            }
            set {
                this["textBoxUser2AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser2BC {
            get {
                return ((double)(this["textBoxUser2BC"]));
            }
            set {
                this["textBoxUser2BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser2CD {
            get {
                return ((double)(this["textBoxUser2CD"]));
            }
            set {
                this["textBoxUser2CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboUser3Sel {
            get {
                return ((int)(this["comboUser3Sel"]));
            }
            set {
                this["comboUser3Sel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser3AB {
            get {
                return ((double)(this["textBoxUser3AB"]));
            }
            set {
                this["textBoxUser3AB"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser3BC {
            get {
                return ((double)(this["textBoxUser3BC"]));
            }
            set {
                this["textBoxUser3BC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double textBoxUser3CD {
            get {
                return ((double)(this["textBoxUser3CD"]));
            }
            set {
                this["textBoxUser3CD"] = value;
            }
        }
    }
}
