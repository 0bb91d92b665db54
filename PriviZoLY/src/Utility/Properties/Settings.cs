/*
 * Settings class that exposes one application-scoped web service address through a single shared
 * instance.
 */
namespace PriviZo.LY.Utility.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so concurrent access through Default is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/FlashManageWebService.asmx")]
        public string UtilityLib_Api_Ly_com_FlashManageWebService {
            get {
                // Application scope makes this read-only; the value comes from the application
                // settings section of the configuration file, or from the DefaultSettingValue
                // attribute when none is set there.
                return ((string)(this["UtilityLib_Api_Ly_com_FlashManageWebService"]));
            }
        }
    }
}
