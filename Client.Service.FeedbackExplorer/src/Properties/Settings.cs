/*
 * Holds the client's application-scoped settings, with one shared instance that reads its value
 * from configuration.
 */
namespace Client.Service.FeedbackExplorer.Properties {
    
    
    /// <summary>
    /// The client's settings: the url of the feedback web service.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once, when the type initialises. Synchronized wraps the instance so that access
        /// from several threads is serialised.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so the property has only a getter. The default value applies when
        /// configuration supplies none, and WebServiceUrl marks the setting as a service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8080/FeedbackExplorer.asmx")]
        public string Client_Service_FeedbackExplorer_Service_FeedbackExplorer_FeedbackExplorer {
            get {
                // The key must match the property name exactly. The settings indexer throws for an
                // unknown name.
                return ((string)(this["Client_Service_FeedbackExplorer_Service_FeedbackExplorer_FeedbackExplorer"]));
            }
        }
    }
}
