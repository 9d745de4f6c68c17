/*
 * Edits the list of formmailer entries in a dialog. The list is loaded from FormmailerLogic once,
 * at construction, into an observable collection. Adding, editing and deleting change only that
 * collection. Nothing is stored until the dialog is left through CommandExit with a Yes answer,
 * which saves the list and broadcasts FormmailerListMessage. All questions and the input prompt go
 * through DialogService, which the commands call directly, so it must be set before any of them
 * runs.
 */
using FormMakerLogic;
using FormMakerLogic.Validation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    public class FormmailerWindowViewModel : ViewModelBase
    {
        #region Eigenschaften
        /// <summary>
        /// Der New command
        /// </summary>
        public ICommand CommandNew { get; private set; }
        /// <summary>
        /// Der Delete command
        /// </summary>
        public ICommand CommandDelete { get; private set; }
        /// <summary>
        /// Der Exit command
        /// </summary>
        public ICommand CommandExit { get; private set; }
        /// <summary>
        /// Der Edit command
        /// </summary>
        public ICommand CommandEdit { get; private set; }


        public IFormmailerWindowDialogService DialogService { get; set; }

        #endregion


        #region Ctor

        /// <summary>
        /// Erzeugt ein neues Formmailer ViewModel.
        /// </summary>
        public FormmailerWindowViewModel()
        {
            CommandNew = new RelayCommand(NewAction);
            CommandDelete = new RelayCommand(DeleteAction);
            CommandExit = new RelayCommand(ExitAction);
            CommandEdit = new RelayCommand(EditAction);
            // In design mode FormmailerLogic is not called, so the designer shows an empty list.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                UpdateFormmailers();
            }

        }

        #endregion

        private ObservableCollection<string> _formmailers = new ObservableCollection<string>();
        public ObservableCollection<string> Formmailers
        {
            get
            {
                return _formmailers;
            }
        }
        /// <summary>
        /// -1 means no selection. The edit and delete actions check the index against -1 and the
        /// current count before using it.
        /// </summary>
        private int _selectedIndex = -1;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                Set(() => SelectedIndex, ref _selectedIndex, value);
            }
        }

        private void UpdateFormmailers()
        {
            // Clearing instead of replacing keeps the same collection instance bound to the view.
            Formmailers.Clear();
            List<string> list = FormmailerLogic.Get();
            foreach (string s in list)
            {
                Formmailers.Add(s);
            }
        }
        private void EditAction()
        {
            if (SelectedIndex != -1 && SelectedIndex < Formmailers.Count)
            {
                string toInput = Formmailers[SelectedIndex];
                string input;
                // The input dialog opens prefilled with the selected entry; on a negative result,
                // the entry stays as it was.
                if (DialogService.InputDialog(toInput, out input))
                {
                    // Assigning by index raises a collection change, so the view shows the new
                    // text in the same position.
                    Formmailers[SelectedIndex] = input;
                }
            }
        }
        private void ExitAction()
        {
            // There are three outcomes: Cancel keeps the dialog open, Yes saves and closes, and
            // any other result closes and drops the changes.
            MessageBoxResult result = DialogService.SaveQuery();
            if (result == MessageBoxResult.Cancel)
            {
                return;
            }

            if (result == MessageBoxResult.Yes)
            {
                List<string> list = new List<string>();
                foreach (string s in Formmailers)
                {
                    list.Add(s);
                }
                FormmailerLogic.Set(list);
                // The message is sent only after the list has been stored, so recipients are
                // notified of the saved state.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Messages.FormmailerListMessage());
            }
            DialogService.Close();
        }
        private void DeleteAction()
        {
            // Confirmation is asked before the selection is checked, so with nothing selected the
            // user is still asked but nothing is removed.
            if (DialogService.DeleteQuery())
            {
                if (SelectedIndex != -1 && SelectedIndex < Formmailers.Count)
                {
                    Formmailers.RemoveAt(SelectedIndex);
                }
            }
        }

        private void NewAction()
        {
            string input;
            if (DialogService.InputDialog("https://", out input))
            {
                Formmailers.Add(input);
            }
        }
    }

}
