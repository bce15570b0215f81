namespace jSQLEditor.Properties {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("jSQLEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap eye_2_24 => (System.Drawing.Bitmap)ResourceManager.GetObject("eye_2_24");
        
        internal static System.Drawing.Bitmap eye_2_64 => (System.Drawing.Bitmap)ResourceManager.GetObject("eye_2_64");
        
        internal static System.Drawing.Bitmap info_2_64 => (System.Drawing.Bitmap)ResourceManager.GetObject("info_2_64");
        
        internal static System.Drawing.Bitmap main => (System.Drawing.Bitmap)ResourceManager.GetObject("main");
        
        internal static System.Drawing.Bitmap settings_9_64 => (System.Drawing.Bitmap)ResourceManager.GetObject("settings_9_64");
    }
}
