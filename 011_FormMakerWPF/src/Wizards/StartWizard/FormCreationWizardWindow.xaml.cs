/*
 * Start wizard window. It binds to a FormCreationWizardModel and registers itself as that model's
 * IUIService so the model's commands can close it. It also lists recently used files for
 * reopening. Every way out sets Model.Result before closing: Cancel, Finish (OK), or picking a
 * recent file (Open, with LastFileName set).
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using CalroTro;
using FormMakerWPF.Annotations;
using FormMakerWPF.ViewModels;
using FormMakerWPF.ViewModels.StartWizard;
using Telerik.Windows.Controls;


namespace FormMakerWPF.Wizards.StartWizard
{
    public partial class FormCreationWizardWindow : Window, IUIService
    {
        #region Constructor

        public FormCreationWizardWindow()
        {
            InitializeComponent();
            
            // Model is created by its property initializer before this body runs, so it is already
            // non-null here.
            DataContext = Model;
            Model.UIService = this;

            // The recent-files group is hidden when the list is empty; the combo is filled either
            // way.
            if (RecentlyUsedFiles.GetInstance().Items.Count() == 0)
            {
                GroupLastFiles.Visibility = Visibility.Collapsed;
            }

            foreach (var f in RecentlyUsedFiles.GetInstance().Items)
            {
                ComboLastFiles.Items.Add(f);
            }
        }

        #endregion

        public FormCreationWizardModel Model { get; set; } = new FormCreationWizardModel();

        #region Events

        private void RadioDesign_Checked(object sender, RoutedEventArgs e)
        {
            // The radio's Tag holds an image resource path; "_lang" is replaced with "_de", so a
            // tag ending in "_lang.png" loads the matching "_de.png" picture.
            if ((sender as System.Windows.Controls.RadioButton)?.Tag is string source)
            {
                source = source.Replace("_lang", "_de");
                this.ImageDesign.Source = GetImageFromString(source);
            }
        }

        [NotNull]
        private BitmapImage GetImageFromString([NotNull] string loc)
        {
            BitmapImage logo = new BitmapImage();
            logo.BeginInit();
            // Named with this assembly: the window also opens from FormMaker's Windows Forms program,
            // where "/Images/..." would be looked up in FormMaker.exe.
            logo.UriSource = new System.Uri("/FormMakerWPF;component" + loc, System.UriKind.Relative);
            logo.EndInit();
            return logo;
        }

        private void Wizard_Cancel(object sender, NavigationButtonsEventArgs e)
        {
            Model.Result = FormCreationWizardModel.WizardResult.Cancel;
            this.Close();
        }

        private void Wizard_Finish(object sender, NavigationButtonsEventArgs e)
        {
            Model.Result = FormCreationWizardModel.WizardResult.OK;
            this.Close();
        }

        #endregion

        private void ComboLastFiles_DropDownClosed(object sender, System.EventArgs e)
        {
            // The drop-down can close without a choice; only a selected item ends the wizard with
            // Open.
            if (ComboLastFiles.SelectedItem != null)
            {
                Model.Result = FormCreationWizardModel.WizardResult.Open;
                Model.LastFileName = ComboLastFiles.SelectedItem.ToString();
                this.Close();
            }
        }

        private void Wizard_Next(object sender, NavigationButtonsEventArgs e)
        {
            Model.SelectedPageIndex = Wizard.SelectedPageIndex;
        }

        /// <summary>
        /// Explicit implementation, because Window already has a public Close. Model commands reach
        /// the window through this member, and it simply closes the window.
        /// </summary>
        void IUIService.Close()
        {
            this.Close();
        }
    }
}
