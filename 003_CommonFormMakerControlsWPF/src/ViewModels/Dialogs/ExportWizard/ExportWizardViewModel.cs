/*
 * Holds the export wizard's selected tab and its two commands. CommandChangeTab moves to the tab
 * index passed as the command parameter. CommandExportHtmlFile broadcasts an ExportToFileMessage
 * over the default MvvmLight messenger and leaves the actual export to whatever object has
 * registered for that message.
 */
using CommonFormMakerControlsWPF.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard
{
    public class ExportWizardViewModel : ViewModelBase
    {
        #region Commands



        /// <summary>
        /// Öffnet den Export Dialog
        /// </summary>
        public ICommand CommandExportHtmlFile { get; private set; }

        /// <summary>
        /// Wechselt den Tab im Dialog
        /// </summary>
        public RelayCommand<int> CommandChangeTab { get; private set; }

        #endregion
        public ExportWizardViewModel()
        {
            CommandExportHtmlFile = new RelayCommand(ExportHtmlFileAction);
            CommandChangeTab = new RelayCommand<int>(ChangeTabAction);
        }

        private void ChangeTabAction(int tab)
        {
            // The command parameter is stored as is, and the view's binding on SelectedTabIndex
            // does the switching.
            SelectedTabIndex = tab;
        }

        /// <summary>
        /// Exportiert die Datei
        /// </summary>
        private void ExportHtmlFileAction()
        {
            // If no recipient is registered for ExportToFileMessage, the send has no effect.
            Messenger.Default.Send(new ExportToFileMessage());
        }

        private int _selectedTabIndex;

        /// <summary>
        /// Gibt den zu zeigenden Tab an
        /// </summary>
        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set { Set(() => SelectedTabIndex, ref _selectedTabIndex, value); }
        }
    }
}
