/*
 * Exposes only a parameterless Close call to whoever holds a reference.
 */
namespace FormMakerUI.ViewModels
{
    public interface IUIService
    {
        void Close();
    }
}
