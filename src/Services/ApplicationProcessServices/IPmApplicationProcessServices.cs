using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services for the application process.
    /// </summary>
    public interface IPmApplicationProcessServices : IApplicationProcessServices, IPortContainerServices
    {
        /// <summary>
        /// Sets the read only state.
        /// </summary>
        /// <param name="isReadOnly">If true the application process is read only otherwise false.</param>
        void SetIsReadOnly(bool isReadOnly);

        /// <summary>
        /// Sets the description file.
        /// </summary>
        /// <param name="descriptionFile">The description file.</param>
        void SetDescriptionFile(IFileReference descriptionFile);

        /// <summary>
        /// Sets the version.
        /// </summary>
        /// <param name="version">The version.</param>
        void SetVersion(string version);
    }
}
