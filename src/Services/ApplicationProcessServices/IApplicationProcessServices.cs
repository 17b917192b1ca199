using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services providing access to the implicit port container member representing an application process.
    /// </summary>
    public interface IApplicationProcessServices : IPortContainerServices, IBusConnectedObjectServices
    {
        /// <summary>
        /// Sets the simulation denial reason.
        /// </summary>
        /// <param name="reason">The denial reason.</param>
        void SetApplicationProcessSimulationDenialReason(string reason);

        /// <summary>
        /// Sets the target software.
        /// </summary>
        /// <param name="fileReferences">The target software file reference container.</param>
        void SetFileReferences(IApplicationProcessFileReferences fileReferences);

        /// <summary>
        /// Sets the kind.
        /// </summary>
        /// <param name="kind">The kind.</param>
        void SetApplicationProcessKind(ApplicationProcessKind kind);

        /// <summary>
        /// Sets the target simulation module.
        /// </summary>
        /// <param name="targetSimulationModule">The target simulation module.</param>
        void SetTargetSimulationModule(ITargetSimulationModule targetSimulationModule);

        /// <summary>
        /// Sets the target software.
        /// </summary>
        /// <param name="targetSoftware">The target software.</param>
        void SetTargetSoftware(ITargetSoftware targetSoftware);

        /// <summary>
        /// Sets the experimentation configuration.
        /// </summary>
        /// <param name="experimentationConfiguration">The experimentation configuration.</param>
        void SetExperimentationConfiguration(IExperimentationConfiguration experimentationConfiguration);

        /// <summary>
        /// Sets the model configuration id.
        /// </summary>
        /// <param name="modelConfigurationId">The model configuration id.</param>
        void SetModelConfigurationId(uint modelConfigurationId);

        /// <summary>
        /// Sets the import options.
        /// </summary>
        /// <param name="importOptions">The import options.</param>
        void SetImportOptions(IImportOptions importOptions);

        /// <summary>
        /// Resets the import options.
        /// </summary>
        void ResetImportOptions();
    }
}
