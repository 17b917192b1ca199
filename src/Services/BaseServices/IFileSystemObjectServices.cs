namespace torneTec.Veos.Components.ModelController.Services.BaseServices
{
    /// <summary>
    /// This interface provides services allowing access to the directory related properties.
    /// </summary>
    public interface IFileSystemObjectServices
    {
        /// <summary>
        /// Sets the file name.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        void SetFileSystemIdentifier(string fileName);
    }
}
