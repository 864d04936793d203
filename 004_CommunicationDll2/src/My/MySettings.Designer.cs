using CommunicationDll2.My;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CommunicationDll2.My
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = (MySettings)SettingsBase.Synchronized(new MySettings());

        [DebuggerNonUserCode()]
        public MySettings()
        {
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting(), DebuggerNonUserCode(), DefaultSettingValue("127.0.0.1")]
        public string TallyHost
        {
            get
            {
                return (string)this["TallyHost"];
            }
        }

        [ApplicationScopedSetting(), DebuggerNonUserCode(), DefaultSettingValue("9000")]
        public string TallyPort
        {
            get
            {
                return (string)this["TallyPort"];
            }
        }
    }
}

namespace CommunicationDll2.My
{
    [HideModuleName(), StandardModule(), DebuggerNonUserCode()]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
