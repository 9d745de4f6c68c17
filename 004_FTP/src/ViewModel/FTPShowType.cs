namespace FTP.ViewModel
{
    /// <summary>
    /// What a folder listing shows.
    /// </summary>
    public enum FTPShowType
    {
        Directories,
        DirectoriesAndFiles
    }
}
