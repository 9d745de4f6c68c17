namespace CalroTro
{
    /// <summary>
    /// Interface for listener of a LRU list
    /// </summary>
    public interface ILRUListener
    {
        /// <summary>
        /// Receives the current recent-item list as a whole array on each update.
        /// </summary>
        void UpdateLRU(string[] items);
    }
}
