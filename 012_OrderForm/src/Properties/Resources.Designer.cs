using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace OrderForm.Properties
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
                    resourceMan = new ResourceManager("OrderForm.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string ArticleDlg_CloseAndCancel => ResourceManager.GetString("ArticleDlg_CloseAndCancel", resourceCulture);

        internal static string ArticleDlg_DeleteOption => ResourceManager.GetString("ArticleDlg_DeleteOption", resourceCulture);

        internal static string ArticleDlg_InputField => ResourceManager.GetString("ArticleDlg_InputField", resourceCulture);

        internal static string ArticleDlg_InvalidValueForVAT => ResourceManager.GetString("ArticleDlg_InvalidValueForVAT", resourceCulture);

        internal static string ArticleDlg_PleaseEnterAName => ResourceManager.GetString("ArticleDlg_PleaseEnterAName", resourceCulture);

        internal static string ArticleDlg_PriceMustBeANumber => ResourceManager.GetString("ArticleDlg_PriceMustBeANumber", resourceCulture);

        internal static string ArticleDlg_SelectField => ResourceManager.GetString("ArticleDlg_SelectField", resourceCulture);

        internal static string ArticleDlg_SelectFieldPrice => ResourceManager.GetString("ArticleDlg_SelectFieldPrice", resourceCulture);

        internal static string ArticlePanel_DeleteSelectedItems => ResourceManager.GetString("ArticlePanel_DeleteSelectedItems", resourceCulture);

        internal static string CheckboxItem => ResourceManager.GetString("CheckboxItem", resourceCulture);

        internal static string EditPriceDialog_PleaseEnterValidPrice => ResourceManager.GetString("EditPriceDialog_PleaseEnterValidPrice", resourceCulture);

        internal static string ExtendedSettingsDialog_ResetTemplateMsg => ResourceManager.GetString("ExtendedSettingsDialog_ResetTemplateMsg", resourceCulture);

        internal static string FixedPriceItem => ResourceManager.GetString("FixedPriceItem", resourceCulture);

        internal static string IntermediateText => ResourceManager.GetString("IntermediateText", resourceCulture);

        internal static string SelectOptionDlg_PleaseEnterValues => ResourceManager.GetString("SelectOptionDlg_PleaseEnterValues", resourceCulture);

        internal static string StandardItem => ResourceManager.GetString("StandardItem", resourceCulture);
    }
}
