using System.Windows.Forms;
using FormMakerLogic;

namespace CommonFormMakerControls.MainFormPanels
{
    /// <summary>
    /// Base of the main window's tab panels: the store flag and the model notifications. The
    /// panels bind their controls in InitializeBindings and register with ProjectLogic themselves.
    /// </summary>
    public class BaseFormPanel : UserControl, IModelListener
    {
        private bool _isStore;

        /// <summary>
        /// Every assignment calls UpdateStore, even when the value is unchanged.
        /// </summary>
        public bool IsStore
        {
            get { return _isStore; }
            set
            {
                _isStore = value;
                UpdateStore();
            }
        }

        /// <summary>
        /// Hook for subclasses to react to IsStore; the base does nothing.
        /// </summary>
        public virtual void UpdateStore()
        { }

        /// <summary>
        /// Binds the panel's controls to the model; the base binds nothing.
        /// </summary>
        public virtual void InitializeBindings()
        { }

        /// <summary>
        /// Empty by default so panels that ignore model notifications need not override it.
        /// </summary>
        public virtual void Update(ProjectLogic.NotificationType type, object obj)
        { }
    }
}
