using FormMakerLogic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// Lists saved field templates and deletes the selected one after confirmation.
    /// </summary>
    public class ManageTemplatesDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Der Service zum Anzeigen von MEssageboxen und löschen von Vorlagen
        /// </summary>
        public IManageTemplateDialogService ManageTemplateDialogService { get; set; }

        /// <summary>
        /// Die Vorlagen
        /// </summary>
        public ObservableCollection<string> Templates { get; set; } = new ObservableCollection<string>();

        private int _selectedIndex = -1;
        /// <summary>
        /// Der zu löschende Index
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                Set(() => SelectedIndex, ref _selectedIndex, value);
            }
        }



        /// <summary>
        /// Das Löschen Command
        /// </summary>
        public ICommand CommandDelete { get; private set; }

        public ManageTemplatesDialogViewModel()
        {
            // The list is loaded before the command exists, so the constructor also needs the
            // template logic to be ready.
            UpdateTemplateList();
            CommandDelete = new RelayCommand(DeleteAction, CanDelete);
        }


        /// <summary>
        /// Überpürft ob das Löschen Commanmd möglich ist
        /// </summary>
        /// <returns></returns>
        private bool CanDelete()
        {
            return !(SelectedIndex == -1);   // Wenn nichts in der Liste slektiert ist kann nicht gelöscht werden
        }
        /// <summary>
        /// Löscht eine Vorlage
        /// </summary>
        private void DeleteAction()
        {
            if (ManageTemplateDialogService.DeleteTemplate())
            {
                // Deletes by list position, so the displayed order must match the order Load
                // returns; the list is reloaded afterwards.
                FormFieldTemplateLogic.DeleteField(_selectedIndex);
                UpdateTemplateList();
            }
        }
        /// <summary>
        /// Aktualisiert die Vorlagenliste
        /// </summary>
        private void UpdateTemplateList()
        {
            // Text templates are shown by their shortened caption, all others by name.
            List<FormMakerLogic.Model.AFormFieldData> list = FormFieldTemplateLogic.Load();

            Templates.Clear();
            foreach (FormMakerLogic.Model.AFormFieldData item in list)
            {
                if (item is FormMakerLogic.Model.IntermediateTextData)
                {
                    FormMakerLogic.Model.IntermediateTextData text = (FormMakerLogic.Model.IntermediateTextData)item;
                    Templates.Add(FormFieldTemplateLogic.ShortenText(text.Beschriftung));
                }
                else
                {
                    Templates.Add(item.Name);
                }

            }
        }
    }
}
