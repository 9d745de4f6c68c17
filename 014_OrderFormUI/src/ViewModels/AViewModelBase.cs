/*
 * Base view model that exposes the project logic singleton's current data model and an empty,
 * overridable Init hook.
 */
using FormMakerLogic.Model;
using GalaSoft.MvvmLight;
using OrderFormLogic;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels
{
  public class AViewModelBase : ViewModelBase
  {
    public OFDataModel Model
    {
      get { return OfProjectLogic.Instance.OFModel; }
    }

    public virtual void Init()
    {
    }
  }
}
