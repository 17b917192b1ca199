using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.TargetMachineServices
{
    /// <summary>
    /// The services of a target machine.
    /// </summary>
    internal class PmTargetMachineServices : BusConnectedObjectServices<ITargetMachine>, IPmTargetMachineServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PmTargetMachineServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="targetMachine">The target machine.</param>
        public PmTargetMachineServices(Transaction transaction, ITargetMachine targetMachine) : base(transaction, targetMachine)
        {
        }

        /// <inheritdoc />
        public void SetMemorySize(uint memorySize) => Set(Entity.MemorySize, memorySize, v => Entity.MemorySize = v);

        /// <inheritdoc />
        public void SetNumberOfCpuCores(ushort numberOfCpuCores) => Set(Entity.NumberOfCpuCores, numberOfCpuCores, v => Entity.NumberOfCpuCores = v);

        /// <inheritdoc />
        public void SetHypervisorConnectionSettings(IHypervisorConnectionSettings hypervisorConnectionSettings) => Set(Entity.HypervisorConnectionSettings, hypervisorConnectionSettings, v => Entity.HypervisorConnectionSettings = v);

        /// <inheritdoc />
        public void SetTargetMachineFileReferences(ITargetMachineFileReferences targetMachineFileReferences) => Set(Entity.FileReferences, targetMachineFileReferences, v => Entity.FileReferences = v);

        /// <inheritdoc />
        public void SetStepSize(double stepSize) => Set(Entity.StepSize, stepSize, v => Entity.StepSize = v);

        /// <inheritdoc />
        public void SetIsReadOnly(bool isReadOnly) => Set(Entity.IsReadOnly, isReadOnly, v => Entity.IsReadOnly = v);

        /// <inheritdoc />
        public void SetDescriptionFile(IFileReference descriptionFile) => Set(Entity.DescriptionFile, descriptionFile, v => Entity.DescriptionFile = v);
    }
}
