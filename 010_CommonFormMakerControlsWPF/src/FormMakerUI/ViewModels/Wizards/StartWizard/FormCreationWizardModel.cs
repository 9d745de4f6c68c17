/*
 * Backs the start wizard that creates a new form from a template. The user picks a TemplateType
 * and a DesignType and enters an email, a subject, a captcha choice and an intro text. Preview and
 * Export first load the chosen template through IStartWizard, then ApplyDataToModel writes the
 * wizard values onto the host's model, and finally the host previews the form or opens the export
 * wizard. Edit only records WizardResult.OK and closes through IUIService, so the caller must act
 * on Result. StartWizard and UIService are set from outside and must be assigned before any
 * command runs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.ComponentModel;
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using FormMakerUI.Views.Wizards.StartWizard;
using FormMakerUI.Properties;
using CalroTro.Web;
using FormMakerLogic.Model;
using FormMakerLogic;

namespace FormMakerUI.ViewModels.Wizards.StartWizard
{
    public class FormCreationWizardModel : ViewModelBase, IDataErrorInfo
    {
        public enum DesignType
        {
            Classic,
            Bootstrap,
            W3CSS
        };


        public enum TemplateType
        {
            Empty,
            Contact,
            Booking,
            ReservationRestaurant,
            Appointment

        };

        private int _selectedPageIndex;
        private TemplateType _selectedTemplateType;
        private string _email = "";
        private string _subject="";
        private bool _captcha;
        private string _formText="";
        /// <summary>
        /// W3CSS is the initial design, and ApplyDataToModel maps it to Consts.W3CSS_FORM unless
        /// the user changes it.
        /// </summary>
        private DesignType _formDesign = DesignType.W3CSS;

        public string LastFileName { get; set; } = "";

        /// <summary>
        /// Not assigned anywhere in this class; per-property errors come from the indexer instead.
        /// </summary>
        public string Error { get; set; } = "";


        /// <summary>
        /// Result keeps its default of Cancel unless Edit sets it to OK; Open is not assigned
        /// anywhere in this class.
        /// </summary>
        public enum WizardResult
        {
            Cancel,
            OK,
            Open
        }

        public FormCreationWizardModel()
        {
            // The order matters: the template is loaded first, and the wizard's values are then
            // written over it before previewing. Export follows the same order.
            PreviewCommand = new RelayCommand(() =>
            {
                StartWizard.OpenTemplate(SelectedTemplateType);
                ApplyDataToModel();
                StartWizard.Preview();
            });

            EditCommand = new RelayCommand(()=> 
            {
                Result = WizardResult.OK;
                UIService.Close();
            });

            ExportCommand = new RelayCommand(() =>
            {
                StartWizard.OpenTemplate(SelectedTemplateType);
                ApplyDataToModel();
                StartWizard.ExportWizard();
            });
        }

        /// <summary>
        /// Writes the wizard entries into the host's DataModel. A blank or whitespace email leaves
        /// the existing EdtEMail untouched, and the subject fills both EdtTitel and EdtBetreff.
        /// Design picks the matching Consts form type; for example, Bootstrap sets ComboFormType to
        /// Consts.BOOTSTRAP_FORM.
        /// </summary>
        public void ApplyDataToModel()
        {
            DataModel dataModel = StartWizard.Model;
            if (!string.IsNullOrWhiteSpace(_email))
            { 
                dataModel.EdtEMail = _email;
            }
            dataModel.EdtTitel = _subject;
            dataModel.EdtBetreff = _subject;
            dataModel.ChkCaptcha = _captcha;
            dataModel.MemoEinleitung = _formText;
            switch (Design)
            {
                case DesignType.Bootstrap: dataModel.ComboFormType = Consts.BOOTSTRAP_FORM;  break;
                case DesignType.Classic: dataModel.ComboFormType = Consts.STANDARD_FORM;  break;
                case DesignType.W3CSS: dataModel.ComboFormType = Consts.W3CSS_FORM;  break;

            }


        }

        public int SelectedPageIndex
        {
            get
            {
                return _selectedPageIndex;
            }
            set
            {
                Set(() => SelectedPageIndex, ref _selectedPageIndex, value);
            }
        }

        public RelayCommand PreviewCommand { get; private set; }
        public RelayCommand EditCommand { get; private set; }

        public RelayCommand ExportCommand { get; private set; }

        public IStartWizard StartWizard { get; set; }
        public IUIService UIService
        {
            get; set;
        }

        public DesignType Design
        {
            get
            {
                return _formDesign;
            }
            set
            {
                Set(() => Design, ref _formDesign, value);
            }
        }

        public WizardResult Result { get; set; }

        public TemplateType SelectedTemplateType {
            get
            {
                return _selectedTemplateType;
            }
            // Setting a template also overwrites Subject with that template's default text,
            // discarding any subject typed earlier; Empty and Contact share the same subject. The
            // switch runs even when the value did not change.
            set
            {
                Set(() => SelectedTemplateType, ref _selectedTemplateType, value);
                switch (SelectedTemplateType)
                {
                    case FormCreationWizardModel.TemplateType.Empty:
                    case TemplateType.Contact:
                        Subject = Properties.Resources.FormCreationWizardWindow_Subject_Contact;
                        break;
                    case TemplateType.Appointment:
                        Subject = Properties.Resources.FormCreationWizardWindow_Subject_Appointment;
                        break;
                    case TemplateType.Booking:
                        Subject = Properties.Resources.FormCreationWizardWindow_Subject_Booking;
                        break;
                    case TemplateType.ReservationRestaurant:
                        Subject = Properties.Resources.FormCreationWizardWindow_Subject_Reservation;
                        break;
                }

            }
        }

        public string Email {
            get
            {
                return _email;
            }
            set
            {
                Set(() => Email, ref _email, value);
            }
        }
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                Set(() => Subject, ref _subject, value);;
            }
        }

        public bool Captcha
        {
            get
            {
                return _captcha;
            }
            set
            {
                Set(() => Captcha, ref _captcha, value);
            }
        }

        public string FormText
        {
            get
            {
                return _formText;
            }
            set
            {
                Set(() => FormText, ref _formText, value);
            }
        }

        /// <summary>
        /// This is the IDataErrorInfo lookup. Only Email is validated, and it returns the localized
        /// error text when WebStringUtils.IsValidEmail rejects the address. Returning null means no
        /// error, which is the result for every other property.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // valdate property and return a string if error
                if (columnName == "Email")
                {
                    bool isValid = WebStringUtils.IsValidEmail(Email);
                    if (isValid == false)
                    {
                        return FormMakerUI.Properties.Resources.FormCreationWizardWindow_EmailError;
                    }
                        
                }
                return null;
            }
        }
    }
}
