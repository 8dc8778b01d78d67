using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace VelleRia.Properties
{
    [CompilerGenerated()]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.3 build 202")]
        public string Version
        {
            get
            {
                return ((string)(this["Version"]));
            }
        }
    }
}
