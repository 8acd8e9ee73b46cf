namespace webServiceController.Properties {
    
    
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public Settings() {
        }
        
        private static Settings defaultInstance = new Settings();
    }
}
