/*
 * Shows the label panel. At construction it loads the mail label image for the current application
 * language, and it exposes the view model declared in its resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using OrderFormLogic;
using OrderFormUI.ViewModels.MainFormPanels.LabelsPanel;

namespace OrderFormUI.Views.MainFormPanels
{
    public partial class LabelsPanel : UserControl
    {
        public LabelsPanel()
        {
            InitializeComponent();
            try
            {
                string labelimage = @"pack://application:,,,/OrderFormUI;component/Resources/label_email_en.png";
                // Swaps the "_en" suffix for the current language code. For "de", for example, it
                // loads label_email_de.png.
                labelimage = labelimage.Replace("_en", "_" + OfAppSettings.Lang);
                this.ImageMailLabel.Source = new BitmapImage(new Uri(labelimage));
            } catch { /* eat error; may occur in design time */ }
        }

        public LabelsPanelViewModel ViewModel
        {
            get
            {
                return (LabelsPanelViewModel)Resources["ViewModel"];
            }
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // Displays the EdtAnzahl value from the view model's data model in a message box.
            MessageBox.Show(this.ViewModel.OfDatamodel.EdtAnzahl);
        }
    }
}
