namespace FormMakerWPF.ViewModels
{
    /// <summary>
    /// Provides most basiy UI services, e.g. Window close
    /// </summary>
    public interface IUIService
    {
        /// <summary>
        /// Lets a view model close its window without referencing the view.
        /// </summary>
        void Close();
    }
}
