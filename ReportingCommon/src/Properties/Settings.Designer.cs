namespace ReportingCommon.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8085/ReportServer_RASREPORTING/ReportService2010.asmx")]
        public string RASReportingEngine_ReportService2010_ReportingService2010 {
            get {
                return ((string)(this["RASReportingEngine_ReportService2010_ReportingService2010"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30008")]
        public int LISTENER_PORT {
            get {
                return ((int)(this["LISTENER_PORT"]));
            }
            set {
                this["LISTENER_PORT"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("844627982")]
        public uint REPORTING_SIGNATURE {
            get {
                return ((uint)(this["REPORTING_SIGNATURE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint REPORTING_FLAG {
            get {
                return ((uint)(this["REPORTING_FLAG"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15768000")]
        public long SESSIONRETENTION {
            get {
                return ((long)(this["SESSIONRETENTION"]));
            }
            set {
                this["SESSIONRETENTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2628000")]
        public long SERVERRETENTION {
            get {
                return ((long)(this["SERVERRETENTION"]));
            }
            set {
                this["SERVERRETENTION"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public uint REPORTING_VERSION {
            get {
                return ((uint)(this["REPORTING_VERSION"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8085")]
        public int SSRS_PORT {
            get {
                return ((int)(this["SSRS_PORT"]));
            }
            set {
                this["SSRS_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RASReporting")]
        public string SSRS_REPORTSFOLDER {
            get {
                return ((string)(this["SSRS_REPORTSFOLDER"]));
            }
            set {
                this["SSRS_REPORTSFOLDER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ReportServer_RASREPORTING")]
        public string SSRS_REPORTSERVER {
            get {
                return ((string)(this["SSRS_REPORTSERVER"]));
            }
            set {
                this["SSRS_REPORTSERVER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RAS Reports")]
        public string TUX_REPORTSFOLDER {
            get {
                return ((string)(this["TUX_REPORTSFOLDER"]));
            }
            set {
                this["TUX_REPORTSFOLDER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RASReporting")]
        public string DATABASENAME {
            get {
                return ((string)(this["DATABASENAME"]));
            }
            set {
                this["DATABASENAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RASREPORTING")]
        public string INSTANCENAME {
            get {
                return ((string)(this["INSTANCENAME"]));
            }
            set {
                this["INSTANCENAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Software\\\\Parallels\\\\Setup\\\\RASREPORTING")]
        public string REGKEY {
            get {
                return ((string)(this["REGKEY"]));
            }
            set {
                this["REGKEY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("reporting.log")]
        public string LOGFILE {
            get {
                return ((string)(this["LOGFILE"]));
            }
            set {
                this["LOGFILE"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8085/ReportServer_RASREPORTING/ReportService2010.asmx")]
        public string ReportingCommon_ReportService2010_ReportingService2010 {
            get {
                return ((string)(this["ReportingCommon_ReportService2010_ReportingService2010"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2628000")]
        public long LOGONDETAILSRETENTION {
            get {
                return ((long)(this["LOGONDETAILSRETENTION"]));
            }
            set {
                this["LOGONDETAILSRETENTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2628000")]
        public long USEREXPRETENTION {
            get {
                return ((long)(this["USEREXPRETENTION"]));
            }
            set {
                this["USEREXPRETENTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reports_RASREPORTING")]
        public string SSRS_REPORTS {
            get {
                return ((string)(this["SSRS_REPORTS"]));
            }
            set {
                this["SSRS_REPORTS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string SQLIPADDRESS {
            get {
                return ((string)(this["SQLIPADDRESS"]));
            }
            set {
                this["SQLIPADDRESS"] = value;
            }
        }
    }
}
