/*
 * Holds the start wizard's choices for binding: template, design, subject, e-mail, captcha and
 * introduction text. It hands them to the main window through IStartWizard. Preview and Export
 * first open the chosen template there, then copy these values onto its DataModel through
 * ApplyDataToModel. Edit only records a result and closes the window through IUIService.
 * StartWizard and UIService must be set before any command runs, because the commands dereference
 * them when executed.
 */
using System.ComponentModel;
using CalroTro.Web;
using FormMakerLogic.Model;
using FormMakerWPF.Annotations;
using FormMakerWPF.Properties;
using FormMakerWPF.Wizards.StartWizard;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;


namespace FormMakerWPF.ViewModels.StartWizard
{
    /// <summary>
    /// Validation for bindings comes through the indexer, one property at a time; Error always
    /// returns null, so there is never an object-level error.
    /// </summary>
    public class FormCreationWizardModel : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Open means LastFileName holds the recent file chosen instead of creating a new form.
        /// </summary>
        public enum WizardResult
        {
            Cancel,
            OK,
            Open
        }

        public enum TemplateType
        {
            Empty,
            Contact,
            Booking,
            ReservationRestaurant,
            Appointment
        }

        public enum DesignType
        {
            Classic,
            Bootstrap,
            W3CSS
        }

        public FormCreationWizardModel()
        {
            this.PreviewCommand = new RelayCommand(() =>
            {
                // ApplyDataToModel reads StartWizard.Model only after OpenTemplate, so the user's
                // entries are written onto the model as it stands for the chosen template.
                this.StartWizard.OpenTemplate(this.SelectedTemplateType);

                this.ApplyDataToModel();

                // preview form
                this.StartWizard.Preview();
            });

            this.EditCommand = new RelayCommand(() =>
            {
                // Unlike Preview and Export, this neither opens a template nor applies the data;
                // it only records OK and closes the window.
                this.Result = WizardResult.OK;

                this.UIService.Close();
            });

            this.ExportCommand = new RelayCommand(() =>
            {
                this.StartWizard.OpenTemplate(this.SelectedTemplateType);
                this.ApplyDataToModel();

                this.StartWizard.ExportWizard();
            });
        }

        public void ApplyDataToModel()
        {
            DataModel model = this.StartWizard.Model;

            // A blank or whitespace-only address leaves the model's existing e-mail as it is. The
            // fields below are always overwritten, even with empty strings.
            if (!string.IsNullOrWhiteSpace(this._email))
            {
                model.EdtEMail = this._email;
            }

            // One subject value feeds both the title field and the subject field.
            model.EdtTitel = this._subject;
            model.EdtBetreff = this._subject;
            model.ChkCaptcha = this._captcha;
            model.MemoEinleitung = this._formText;

            // Each of the three DesignType members maps to its form-type constant, so
            // ComboFormType is always set.
            switch (this.Design)
            {
                case DesignType.Bootstrap:
                    model.ComboFormType = FormMakerLogic.Consts.BOOTSTRAP_FORM;
                    break;

                case DesignType.Classic:
                    model.ComboFormType = FormMakerLogic.Consts.STANDARD_FORM;
                    break;

                case DesignType.W3CSS:
                    model.ComboFormType = FormMakerLogic.Consts.W3CSS_FORM;
                    break;
            }
        }

        #region Private Fields

        private int _selectedPageIndex;

        private TemplateType _selectedTemplateType;

        // Page 2: Design
        private DesignType _formDesign = DesignType.W3CSS;

        // Page 3: Settings
        private bool _captcha;

        #endregion

        #region Properties

        [NotNull]
        public string LastFileName { get; set; } = "";

        /// <summary>
        /// The window's Next handler copies the wizard control's page index into this property.
        /// </summary>
        public int SelectedPageIndex
        {
            get => this._selectedPageIndex;
            set => this.Set(() => this.SelectedPageIndex, ref this._selectedPageIndex, value);
        }

        [NotNull]
        public RelayCommand PreviewCommand { get; private set; }

        [NotNull]
        public RelayCommand EditCommand { get; private set; }

        [NotNull]
        public RelayCommand ExportCommand { get; private set; }

        [NotNull]
        public IStartWizard StartWizard { get; set; }

        [NotNull]
        public IUIService UIService { get; set; }

        public DesignType Design
        {
            get => this._formDesign;
            set => this.Set(() => this.Design, ref this._formDesign, value);
        }


        public WizardResult Result { get; set; }

        /// <summary>
        /// Choosing a template replaces Subject with that template's default text from resources,
        /// discarding any subject typed earlier. Empty shares Contact's subject. The switch runs
        /// after every assignment, even when Set found no change.
        /// </summary>
        public TemplateType SelectedTemplateType
        {
            get => this._selectedTemplateType;
            set
            {
                this.Set(() => this.SelectedTemplateType, ref this._selectedTemplateType, value);

                switch (this.SelectedTemplateType)
                {
                    case TemplateType.Empty:
                    case TemplateType.Contact:
                        this.Subject = FormMakerWPF.Properties.Resources.FormCreationWizardWindow_Subject_Contact;
                        break;

                    case TemplateType.Appointment:
                        this.Subject = FormMakerWPF.Properties.Resources.FormCreationWizardWindow_Subject_Appointment;
                        break;

                    case TemplateType.Booking:
                        this.Subject = FormMakerWPF.Properties.Resources.FormCreationWizardWindow_Subject_Booking;
                        break;

                    case TemplateType.ReservationRestaurant:
                        this.Subject = FormMakerWPF.Properties.Resources.FormCreationWizardWindow_Subject_Reservation;
                        break;
                }
            }
        }

        private string _email = "";

        public string Email
        {
            get => this._email;
            set => this.Set(() => this.Email, ref this._email, value);
        }

        [NotNull]
        private string _formText = "";

        private string _subject = "";

        public string Subject
        {
            get => this._subject;
            set => this.Set(() => this.Subject, ref this._subject, value);
        }

        public bool Captcha
        {
            get => this._captcha;
            set => this.Set(() => this.Captcha, ref this._captcha, value);
        }

        public string FormText
        {
            get => this._formText;
            set => this.Set(() => this.FormText, ref this._formText, value);
        }

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Only Email is validated. A null return means valid; otherwise the resource message is
        /// shown when WebStringUtils.IsValidEmail rejects the address.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName == nameof(this.Email))
                {
                    if (!WebStringUtils.IsValidEmail(this.Email))
                    {
                        return FormMakerWPF.Properties.Resources.FormCreationWizardWindow_EmailError;
                    }
                }

                return null;
            }
        }

        #endregion
    }
}
