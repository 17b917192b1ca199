using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.TargetMachineServices
{
    /// <summary>
    /// This interface provides services for the target machine.
    /// </summary>
    public interface IPmTargetMachineServices : ITargetMachineServices
    {
        /// <summary>
        /// Sets the read only state.
        /// </summary>
        /// <param name="isReadOnly">If true the target machine is read only otherwise false.</param>
        void SetIsReadOnly(bool isReadOnly);

        /// <summary>
        /// Sets the description file.
        /// </summary>
        /// <param name="descriptionFile">The description file.</param>
        void SetDescriptionFile(IFileReference descriptionFile);
    }
}
