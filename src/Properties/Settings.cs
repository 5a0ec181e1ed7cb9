/*
 * Exposes three read-only, application-scoped connection-string settings through one shared,
 * synchronized instance reached via Default. Each getter looks its value up by key in the base
 * settings store, which returns the value from the configuration file or, if none is given there,
 * the default in the attribute.
 */
namespace EasyMit.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "" +
        "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that access to the settings collection is
        /// serialized across threads; every use of Default returns this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\CRM.mdb")]
        public string CRMConnectionString {
            get {
                // The indexer key must match the property name exactly; |DataDirectory| in the
                // default is a standard ADO.NET placeholder for the application's data folder.
                return ((string)(this["CRMConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\CRM.mdb;Persist S" +
            "ecurity Info=True")]
        public string CRMConnectionString1 {
            get {
                // Its default differs from CRMConnectionString only by adding Persist Security
                // Info=True.
                return ((string)(this["CRMConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\CRM.mdb")]
        public string CRM_MITConnectionString {
            get {
                // It has the same default as CRMConnectionString but is read under its own key, so
                // the two can be configured separately.
                return ((string)(this["CRM_MITConnectionString"]));
            }
        }
    }
}
