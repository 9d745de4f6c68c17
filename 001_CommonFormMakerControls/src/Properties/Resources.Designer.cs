using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace CommonFormMakerControls.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("CommonFormMakerControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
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

        public static string FormField_CalendarField => ResourceManager.GetString("FormField_CalendarField", resourceCulture);

        public static string FormField_Checkbox => ResourceManager.GetString("FormField_Checkbox", resourceCulture);

        public static string FormField_CheckboxList => ResourceManager.GetString("FormField_CheckboxList", resourceCulture);

        public static string FormField_Dropdown => ResourceManager.GetString("FormField_Dropdown", resourceCulture);

        public static string FormField_FileUpload => ResourceManager.GetString("FormField_FileUpload", resourceCulture);

        public static string FormField_IntermediateText => ResourceManager.GetString("FormField_IntermediateText", resourceCulture);

        public static string FormField_Multiline => ResourceManager.GetString("FormField_Multiline", resourceCulture);

        public static string FormField_Password => ResourceManager.GetString("FormField_Password", resourceCulture);

        public static string FormField_PopupSelect => ResourceManager.GetString("FormField_PopupSelect", resourceCulture);

        public static string FormField_RadioButtons => ResourceManager.GetString("FormField_RadioButtons", resourceCulture);

        public static string FormField_Signature => ResourceManager.GetString("FormField_Signature", resourceCulture);

        public static string FormField_SingleLine => ResourceManager.GetString("FormField_SingleLine", resourceCulture);

        public static string FormField_TimeField => ResourceManager.GetString("FormField_TimeField", resourceCulture);

        public static string FormFieldsPanel_DeleteFieldsMsg => ResourceManager.GetString("FormFieldsPanel_DeleteFieldsMsg", resourceCulture);

        public static string FormFieldsPanel_DeleteMailTextConfirm => ResourceManager.GetString("FormFieldsPanel_DeleteMailTextConfirm", resourceCulture);

        public static string MainForm_Export => ResourceManager.GetString("MainForm_Export", resourceCulture);

        public static string MainForm_FileExported => ResourceManager.GetString("MainForm_FileExported", resourceCulture);

        public static string MainForm_txtMainFrmCopyToClipboard1 => ResourceManager.GetString("MainForm_txtMainFrmCopyToClipboard1", resourceCulture);

        public static string MessageNoMailField => ResourceManager.GetString("MessageNoMailField", resourceCulture);

        public static string SettingsPanel_DownloadFormmailer => ResourceManager.GetString("SettingsPanel_DownloadFormmailer", resourceCulture);

        public static string SettingsPanel_FormmailerHelp => ResourceManager.GetString("SettingsPanel_FormmailerHelp", resourceCulture);

        public static string SettingsPanel_FormmailerHelpContent => ResourceManager.GetString("SettingsPanel_FormmailerHelpContent", resourceCulture);

        public static string SettingsPanel_FormmailerHelpContent_Store => ResourceManager.GetString("SettingsPanel_FormmailerHelpContent_Store", resourceCulture);

        public static string SettingsPanel_HiddenField => ResourceManager.GetString("SettingsPanel_HiddenField", resourceCulture);

        public static string SettingsPanel_HiddenFieldDesc => ResourceManager.GetString("SettingsPanel_HiddenFieldDesc", resourceCulture);

        public static string StandardBaseDialog_FieldNameExists => ResourceManager.GetString("StandardBaseDialog_FieldNameExists", resourceCulture);

        public static string StandardBaseDialog_PleaseEnterAName => ResourceManager.GetString("StandardBaseDialog_PleaseEnterAName", resourceCulture);
    }
}
