using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of an application process.
    /// </summary>
    internal class PmApplicationProcessServices : BusConnectedObjectServices<IApplicationProcess>, IPmApplicationProcessServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PmApplicationProcessServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="applicationProcess">The application process.</param>
        public PmApplicationProcessServices(Transaction transaction, IApplicationProcess applicationProcess) : base(transaction, applicationProcess)
        {
        }

        /// <inheritdoc />
        public void AddPortGroup(IPortGroup portGroup) => Add(Entity, Entity.PortGroups, portGroup);

        /// <inheritdoc />
        public void AddPort(IPort port) => Add(Entity, Entity.Ports, port);

        /// <inheritdoc />
        public void RemovePortGroup(IPortGroup portGroup) => Remove(Entity, Entity.PortGroups, portGroup);

        /// <inheritdoc />
        public void RemovePort(IPort port) => Remove(Entity, Entity.Ports, port);

        /// <inheritdoc />
        public void SetApplicationProcessSimulationDenialReason(string reason) => Set(Entity.SimulationDenialReason, reason, v => Entity.SimulationDenialReason = v);

        /// <inheritdoc />
        public void SetFileReferences(IApplicationProcessFileReferences fileReferences) => Set(Entity.FileReferences, fileReferences, v => Entity.FileReferences = v);

        /// <inheritdoc />
        public void SetApplicationProcessKind(ApplicationProcessKind kind) => Set(Entity.Kind, kind, v => Entity.Kind = v);

        /// <inheritdoc />
        public void SetTargetSimulationModule(ITargetSimulationModule targetSimulationModule) => Set(Entity.TargetSimulationModule, targetSimulationModule, v => Entity.TargetSimulationModule = v);

        /// <inheritdoc />
        public void SetTargetSoftware(ITargetSoftware targetSoftware) => Set(Entity.TargetSoftware, targetSoftware, v => Entity.TargetSoftware = v);

        /// <inheritdoc />
        public void SetExperimentationConfiguration(IExperimentationConfiguration experimentationConfiguration) => Set(Entity.ExperimentationConfiguration, experimentationConfiguration, v => Entity.ExperimentationConfiguration = v);

        /// <inheritdoc />
        public void SetModelConfigurationId(uint modelConfigurationId) => Set(Entity.ModelConfigurationId, modelConfigurationId, v => Entity.ModelConfigurationId = v);

        /// <inheritdoc />
        public void SetImportOptions(IImportOptions importOptions) => Set(Entity.ImportOptions, importOptions, v => Entity.ImportOptions = v);

        /// <inheritdoc />
        public void ResetImportOptions() => SetImportOptions(null);

        /// <inheritdoc />
        public void SetIsReadOnly(bool isReadOnly) => Set(Entity.IsReadOnly, isReadOnly, v => Entity.IsReadOnly = v);

        /// <inheritdoc />
        public void SetDescriptionFile(IFileReference descriptionFile) => Set(Entity.DescriptionFile, descriptionFile, v => Entity.DescriptionFile = v);

        /// <inheritdoc />
        public void SetVersion(string version) => Set(Entity.Version, version, v => Entity.Version = v);
    }
}
