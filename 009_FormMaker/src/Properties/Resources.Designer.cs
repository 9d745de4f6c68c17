using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace FormMaker.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("FormMaker.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ExtendedSettingsDialog_ResetTemplateMsg => ResourceManager.GetString("ExtendedSettingsDialog_ResetTemplateMsg", resourceCulture);

        internal static string MainForm_FileSaved => ResourceManager.GetString("MainForm_FileSaved", resourceCulture);

        internal static string MainForm_txtMainFrmCopyToClipboard1 => ResourceManager.GetString("MainForm_txtMainFrmCopyToClipboard1", resourceCulture);

        internal static string MainForm_txtMainFrmSave1 => ResourceManager.GetString("MainForm_txtMainFrmSave1", resourceCulture);

        internal static string MainForm_txtMainFrmSave2 => ResourceManager.GetString("MainForm_txtMainFrmSave2", resourceCulture);

        internal static string MainForm_UploadDeleted => ResourceManager.GetString("MainForm_UploadDeleted", resourceCulture);

        internal static string MainForm_UploadFinished => ResourceManager.GetString("MainForm_UploadFinished", resourceCulture);

        internal static string NagDialog_RegistrationSuccessMsg => ResourceManager.GetString("NagDialog_RegistrationSuccessMsg", resourceCulture);

        internal static string NagDialog_RegistrationSuccessTitle => ResourceManager.GetString("NagDialog_RegistrationSuccessTitle", resourceCulture);

        internal static string NagDialog_RestartMsg => ResourceManager.GetString("NagDialog_RestartMsg", resourceCulture);

        internal static string NagDialog_TestMore => ResourceManager.GetString("NagDialog_TestMore", resourceCulture);

        internal static string NagDialog_VersionInfo_Commercial => ResourceManager.GetString("NagDialog_VersionInfo_Commercial", resourceCulture);

        internal static string NagDialog_VersionInfo_Personal => ResourceManager.GetString("NagDialog_VersionInfo_Personal", resourceCulture);

        internal static string NagDialog_WrongKey => ResourceManager.GetString("NagDialog_WrongKey", resourceCulture);

        internal static string NagDialog_WrongKeyTitle => ResourceManager.GetString("NagDialog_WrongKeyTitle", resourceCulture);

        internal static string SettingsDialog_PleaseRestart => ResourceManager.GetString("SettingsDialog_PleaseRestart", resourceCulture);
    }
}
