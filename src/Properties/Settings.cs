/*
 * Stores the hotkey letter as a user-scoped setting that persists across runs once Save is called.
 * MainForm reads it at startup and writes it after each confirmed dialogue.
 */
namespace Cyteno.EmarooGlobalHotkey.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single shared instance for thread-safe access.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The default, NoName, marks that no letter has been chosen yet, which makes MainForm show
        /// the dialogue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NoName")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Windows.Forms.Keys HotKeyCharacter {
            get {
                return ((global::System.Windows.Forms.Keys)(this["HotKeyCharacter"]));
            }
            set {
                this["HotKeyCharacter"] = value;
            }
        }
    }
}
