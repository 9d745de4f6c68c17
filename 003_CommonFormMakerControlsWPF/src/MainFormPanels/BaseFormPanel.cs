/*
 * Provides a WPF user-control base for panels that holds a WinForms Form reference and a store
 * flag. Setting IsStore calls the overridable UpdateStore hook, and Update is an empty
 * IModelListener callback for subclasses to override.
 */
using System.Windows.Forms;
using FormMakerLogic;
using System.Windows;
using FormMakerLogic.Fields;
using Fields = FormMakerLogic.Fields;
using System.Security.Permissions;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public class BaseFormPanel : System.Windows.Controls.UserControl, IModelListener
    {
        private bool _isStore;
        public Form MainWindow { get; set; }

        public bool IsStore
        {
            get { return _isStore; }
            set
            {
                // The field is set before UpdateStore runs, so an override that reads IsStore sees
                // the new value.
                _isStore = value;
                UpdateStore();
            }
        }

        public virtual void UpdateStore()
        { }

        public virtual void Update(FormMakerLogic.ProjectLogic.NotificationType type, object obj)
        { }
    }
}
