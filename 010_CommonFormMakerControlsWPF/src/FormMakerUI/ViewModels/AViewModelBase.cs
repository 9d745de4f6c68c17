using GalaSoft.MvvmLight;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace FormMakerUI.ViewModels
{
    /// <summary>
    ///     Base class of ViewModels
    /// </summary>
    public class AViewModelBase : ViewModelBase
    {
        /// <summary>
        ///     Referenced model
        /// </summary>
        public DataModel Model => ProjectLogic.Instance.Model;

        /// <summary>
        /// Does nothing here. Subclasses override it for their own setup.
        /// </summary>
        public virtual void Init()
        {
        }
    }
}
