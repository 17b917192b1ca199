using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.TargetMachineServices
{
    /// <summary>
    /// This interface provides services for the target machine.
    /// </summary>
    public interface ITargetMachineServices : IBusConnectedObjectServices
    {
        /// <summary>
        /// Sets the memory size.
        /// </summary>
        /// <param name="memorySize">The memory size.</param>
        void SetMemorySize(uint memorySize);

        /// <summary>
        /// Sets the number of CPU cores.
        /// </summary>
        /// <param name="numberOfCpuCores">The number of cpu cores.</param>
        void SetNumberOfCpuCores(ushort numberOfCpuCores);

        /// <summary>
        /// Sets the hypervisor connection settings.
        /// </summary>
        /// <param name="hypervisorConnectionSettings">The hypervisor connection settings.</param>
        void SetHypervisorConnectionSettings(IHypervisorConnectionSettings hypervisorConnectionSettings);
        
        /// <summary>
        /// Sets the file references.
        /// </summary>
        /// <param name="targetMachineFileReferences">The file references.</param>
        void SetTargetMachineFileReferences(ITargetMachineFileReferences targetMachineFileReferences);

        /// <summary>
        /// Sets the step size.
        /// </summary>
        /// <param name="stepSize">The step size.</param>
        void SetStepSize(double stepSize);
        }
}
