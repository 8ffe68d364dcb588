namespace Cyteno.EmarooGlobalHotkey.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Cyteno.EmarooGlobalHotkey.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string ApplicationTitle {
            get {
                return ResourceManager.GetString("ApplicationTitle");
            }
        }
        
        internal static string CopyrightNotice {
            get {
                return ResourceManager.GetString("CopyrightNotice");
            }
        }
        
        /// <summary>
        /// A format whose {0} is the letter of the hotkey.
        /// </summary>
        internal static string CouldNotRegisterHotkey {
            get {
                return ResourceManager.GetString("CouldNotRegisterHotkey");
            }
        }
        
        internal static string MayBeUsedByAnotherApplication {
            get {
                return ResourceManager.GetString("MayBeUsedByAnotherApplication");
            }
        }
        
        internal static string ErrorLaunchingEmaroo {
            get {
                return ResourceManager.GetString("ErrorLaunchingEmaroo");
            }
        }
    }
}
