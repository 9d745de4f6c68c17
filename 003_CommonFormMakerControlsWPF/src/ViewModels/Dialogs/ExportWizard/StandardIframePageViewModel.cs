/*
 * Builds the HTML for an inline frame that points at the exported form file, using the project's
 * shared StandardIFrame model. Options are held in fields and loaded from the model once, at
 * construction. Every option setter writes all fields back and regenerates Html from the model
 * alone, so the form itself is not exported here. CommandCopy places Html on the clipboard, and
 * CommandExport requests a file export by sending the same message as the wizard's own export
 * command. In design mode the defaults stay and no Html is built.
 */
using CommonFormMakerControlsWPF.Messages;
using CommonFormMakerControlsWPF.Properties;
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerLogic.Model.ExportWizard;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard
{
    public class StandardIframePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Der <see cref="IExportDialogService"/> zum Anzeigen von MessageBoxen, Exportdialog und Schließen
        /// </summary>
        public IExportDialogService ExportWizardDialogService { get; set; }

        /// <summary>
        /// Das KommandoTo copy für die Zwischenablage
        /// </summary>
        public ICommand CommandCopy { get; private set; }
        /// <summary>
        /// Das Exportkommando
        /// </summary>
        public ICommand CommandExport { get; private set; }


        /// <summary>
        /// The defaults go into the fields so that no setter writes to the model before
        /// ModelToViewModel runs. Outside design mode, each of them is replaced by the model's
        /// value.
        /// </summary>
        public StandardIframePageViewModel()
        {
            _width = "100%";
            _height = "800";
            _name = "iframe";
            _scrollbars = 0;
            _responsive = true;
            _frameBorder = false;
            _allowTransparentBackground = false;

            // form.html is also the value ModelToViewModel falls back to when the model's file
            // name is empty.
            _url = "form.html";

            CommandCopy = new RelayCommand(() =>
            {
                Clipboard.SetText(Html);
                // Without a dialog service the text is still copied; only the confirmation is
                // skipped.
                ExportWizardDialogService?.ShowMessage(Resources.StandardIframePageViewModel_StandardIframePageViewModel_HTML_code_copied_to_clipboard);
            });

            CommandExport = new RelayCommand(() =>
            {
                // Whatever object has registered for ExportToFileMessage performs the export; with
                // no recipient, this command has no effect.
                Messenger.Default.Send(new ExportToFileMessage());
            });

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                ModelToViewModel();
                UpdateHtml();
            }
        }


        /// <summary>
        /// Reads into the fields, not the setters: each setter runs UpdateHtml, which writes all
        /// fields back to the model before the rest of it is read.
        /// </summary>
        public void ModelToViewModel()
        {
            IFrameData model = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame;

            _height = model.Height;
            _width = model.Width;
            _name = model.Name;
            _url = model.FileName;

            // Only the empty string is replaced. A null file name stays null and is written back
            // to the model unchanged by the next UpdateHtml.
            if (_url == "")
            {
                _url = "form.html";
            }

            _frameBorder = model.Frameborder;
            _responsive = model.Responsive;
            _scrollbars = model.Scrollbars;
            _allowTransparentBackground = model.Transparent;
        }

        /// <summary>
        /// Writes all eight fields, with Url stored as FileName, so the model's FileName always
        /// matches the URL shown on the page.
        /// </summary>
        public void ViewModelToModel()
        {
            IFrameData model = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame;

            model.Height = _height;
            model.Width = _width;
            model.Name = _name;
            model.FileName = _url;
            model.Frameborder = _frameBorder;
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

        private string _url;

        public string Url
        {
            get { return _url; }
            set
            {
                // The result of Set is ignored, so even an unchanged value triggers a full
                // write-back and regeneration.
                Set(() => Url, ref _url, value);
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
            set
            {
                // This setter does not regenerate anything; it only raises the change notification
                // for the view.
                Set(() => Html, ref _html, value);
            }
        }




        #endregion

        #region Update log
        /// <summary>
        /// Aktualisiert den HTML-Code und übergibt ihn an die ViewModel-Instanz.
        /// </summary>
        private void UpdateHtml()
        {
            // This must run before GenerateStandard, which reads only the StandardIFrame model;
            // without it, Html would reflect the previous settings.
            ViewModelToModel();
            // Unlike the embedded page, no form export is passed in, so the output depends only on
            // the frame settings and the file name.
            Html = _generator.GenerateStandard(ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame);
        }

        #endregion
    }
}
