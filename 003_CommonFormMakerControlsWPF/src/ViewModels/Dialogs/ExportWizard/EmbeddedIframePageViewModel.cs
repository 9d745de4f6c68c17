/*
 * Builds the HTML for embedding the exported form directly in an inline frame. Each option is held
 * in a field that mirrors the project's shared EmbeddedIFrame model. Every option setter writes
 * all fields back into that model and rebuilds Html from the model plus a fresh HTML export of the
 * form. CommandCopy puts the current Html on the clipboard and reports this through the optional
 * dialog service. In design mode the constructor stops after setting its defaults, so neither the
 * model nor the exporter is touched.
 */
using CommonFormMakerControlsWPF.Properties;
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerLogic.Model.ExportWizard;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard
{
    public class EmbeddedIframePageViewModel : ViewModelBase
    {
        public IExportDialogService ExportWizardDialogService { get; set; }

        public ICommand CommandCopy { get; private set; }

        /// <summary>
        /// The defaults are written to the fields, not the properties, so no regeneration runs
        /// before the model is loaded. They only survive in design mode, because ModelToViewModel
        /// overwrites all eight of them afterwards.
        /// </summary>
        public EmbeddedIframePageViewModel()
        {
            _width = "100%";
            _height = "800";
            _name = "iframe";
            _scrollbars = 0;
            _responsive = true;
            _frameBorder = false;
            _allowTransparentBackground = false;
            _compressHtml = false;

            CommandCopy = new RelayCommand(() =>
            {
                //Kopiere den html code in die Zwischenablage
                Clipboard.SetText(Html);
                // Because of the null-conditional call, the text is still copied when no service
                // is set; only the confirmation is skipped.
                ExportWizardDialogService?.ShowMessage(Resources.StandardIframePageViewModel_StandardIframePageViewModel_HTML_code_copied_to_clipboard);
            });
            // Designer instances keep the constructor defaults and have a null Html, since the
            // singleton model and exporter are never reached.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // ModelToViewModel fills the fields; UpdateHtml then writes them back and builds the HTML.
            ModelToViewModel();
            UpdateHtml();
        }

        /// <summary>
        /// Reads the embedded-frame settings straight into the backing fields and bypasses the
        /// setters, so nothing is written back or rendered while only part of the state is loaded.
        /// </summary>
        public void ModelToViewModel()
        {
            IFrameData model = ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame;

            _height = model.Height;
            _width = model.Width;
            _name = model.Name;
            _compressHtml = model.CompressHtml;
            _frameBorder = model.Frameborder;
            _responsive = model.Responsive;
            _scrollbars = model.Scrollbars;
            _allowTransparentBackground = model.Transparent;
        }

        /// <summary>
        /// Copies every field to the shared model. UpdateHtml depends on this running first,
        /// because the generator reads the model and not this view model.
        /// </summary>
        public void ViewModelToModel()
        {
            IFrameData model = ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame;

            model.Height = _height;
            model.Width = _width;
            model.Name = _name;
            model.Frameborder = _frameBorder;
            model.CompressHtml = _compressHtml;
            model.Responsive = _responsive;
            model.Scrollbars = _scrollbars;
            model.Transparent = _allowTransparentBackground;
        }


        #region UI Bindings

        private readonly InlineFrameGenerator _generator = new InlineFrameGenerator();

        private string _width;

        public string Width
        {
            get { return _width; }
            set
            {
                // The return value of Set is ignored, so assigning an unchanged value still writes
                // the model and regenerates the HTML; every other option setter works the same
                // way.
                Set(() => Width, ref _width, value);
                UpdateHtml();
            }
        }

        private string _height;

        public string Height
        {
            get { return _height; }
            set
            {
                Set(() => Height, ref _height, value);
                UpdateHtml();
            }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set
            {
                Set(() => Name, ref _name, value);
                UpdateHtml();
            }
        }

        private bool _responsive;
        public bool Responsive
        {
            get { return _responsive; }
            set
            {
                Set(() => Responsive, ref _responsive, value);
                UpdateHtml();
            }
        }

        private bool _frameBorder;
        public bool FrameBorder
        {
            get { return _frameBorder; }
            set
            {
                Set(() => FrameBorder, ref _frameBorder, value);
                UpdateHtml();
            }
        }

        private bool _allowTransparentBackground;
        public bool AllowTransparentBackground
        {
            get { return _allowTransparentBackground; }
            set
            {
                Set(() => AllowTransparentBackground, ref _allowTransparentBackground, value);
                UpdateHtml();
            }
        }


        private int _scrollbars;

        public int Scrollbars
        {
            get { return _scrollbars; }
            set
            {
                Set(() => Scrollbars, ref _scrollbars, value);
                UpdateHtml();
            }
        }

        private string _html;
        public string Html
        {
            get { return _html; }
            // Unlike the option setters, this one does not call UpdateHtml, so assigning Html only
            // notifies the view.
            set
            {
                Set(() => Html, ref _html, value);
            }
        }


        private bool _compressHtml;
        public bool CompressHtml
        {
            get { return _compressHtml; }
            set
            {
                Set(() => CompressHtml, ref _compressHtml, value);
                UpdateHtml();
            }
        }
        #endregion

        #region Update log
        /// <summary>
        /// Aktualisiert den HTML-Code und übergibt ihn an die ViewModel-Instanz.
        /// </summary>
        private void UpdateHtml()
        {
            // Syncing first means the model and Html always describe the same settings after any
            // option change.
            ViewModelToModel();
            // Each call re-exports the whole form through GenerateHtml(true) before wrapping it,
            // so every option change costs a full export.
            Html =  _generator.GenerateEmbeddedIFrame(ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame, Exporter.Instance.GenerateHtml(true));
        }

        #endregion
    }
}
