namespace PIMUpdater.Properties {
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.IO.Compression;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        public Settings()
        {
        }

        private static Settings defaultInstance = ((Settings) ApplicationSettingsBase.Synchronized(new Settings()));
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
