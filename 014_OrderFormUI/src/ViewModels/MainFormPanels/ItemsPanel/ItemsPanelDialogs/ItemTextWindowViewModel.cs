using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel.ItemsPanelDialogs
{
    /// <summary>
    /// Heading and text of an intermediate text item. DialogResult is true only after OK.
    /// </summary>
    public class ItemTextWindowViewModel : ViewModelBase
    {
        private string _heading = "";
        private string _text = "";

        public IItemTextWindowViewModelDialogService DialogService { get; set; }

        public bool DialogResult { get; set; }

        public ICommand CommandOk { get; }

        public ICommand CommandCancel { get; }

        public string Heading
        {
            get => _heading;
            set => Set(() => Heading, ref _heading, value);
        }

        public string Text
        {
            get => _text;
            set => Set(() => Text, ref _text, value);
        }

        public ItemTextWindowViewModel()
        {
            CommandOk = new RelayCommand(() =>
            {
                DialogResult = true;
                DialogService?.Close();
            });
            CommandCancel = new RelayCommand(() =>
            {
                DialogResult = false;
                DialogService?.Close();
            });
        }

        /// <summary>
        /// Shows the values of an existing text item; the item itself is not changed.
        /// </summary>
        public void SetEditField(TextField field)
        {
            Heading = field.Heading;
            Text = field.Text;
        }

        public TextField GenerateField()
        {
            return new TextField { Heading = Heading, Text = Text };
        }
    }
}
