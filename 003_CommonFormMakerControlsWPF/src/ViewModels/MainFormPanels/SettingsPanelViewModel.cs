/*
 * Settings panel view model with three commands. The first asks for the extended settings dialog
 * by message, the second opens the form mailer address stored on the model, and the third opens a
 * fixed download page.
 */
using CommonFormMakerControlsWPF.Messages;
using System;
using System.Windows.Input;
using System.Diagnostics;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class SettingsPanelViewModel : ABaseMainFormViewModel
    {
        public ICommand CommandOpenExtendedSettings { get; }
        public ICommand CommandOpenFormmailLink { get; }
        public ICommand CommandDownloadFormmailer { get; }

        public SettingsPanelViewModel()
        {
            CommandOpenExtendedSettings = new RelayCommand(
                () =>
                    {
                        // The message goes through the default Messenger, and whichever recipient
                        // is registered for it opens the dialog.
                        Messenger.Default.Send(new ExtendedSettingsDialogMessage());
                    });

            CommandOpenFormmailLink = new RelayCommand(
                () =>
                    {
                        String link = Model.CboFormMailer;
                        // Any exception from Process.Start, for example for an empty or invalid
                        // address, is swallowed, so the command then does nothing.
                        try
                        {
                            Process.Start(link);
                        }
                        catch (Exception)
                        {
                        }
                    });

            CommandDownloadFormmailer = new RelayCommand(
                () =>  
                    {
                        Process.Start("https://downloads.example/"); 
                    });
        }
    }
}
