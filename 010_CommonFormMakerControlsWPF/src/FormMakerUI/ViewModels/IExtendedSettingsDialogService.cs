/*
 * Lets a view model close an extended settings dialog, ask whether to restore, and get or set five
 * text fields.
 */
namespace FormMakerUI.ViewModels
{
    public interface IExtendedSettingsDialogService
    {
        void Close();

        bool QueryRestore();

        string TemplateStandard { get; set; }

        string TemplateBootstrap { get; set; }

        string TemplateW3Css { get; set; }

        string FootCode { get; set; }

        string HeadCode { get; set; }
    }
}
