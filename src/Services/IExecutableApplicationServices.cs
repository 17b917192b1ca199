using System;

using System.Collections.Generic;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services
{
    /// <summary>
    ///  This interface provides services for the executable application entity.
    /// </summary>
    public interface IExecutableApplicationServices : INamedEntityServices, IFileSystemObjectServices
    {
        /// <summary>
        /// Sets the meta data.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        void SetMetaData(IMetaDataInfo metaData);

        /// <summary>
        /// Adds an application process.
        /// </summary>
        /// <param name="applicationProcess">The application process.</param>
        void AddApplicationProcess(IApplicationProcess applicationProcess);

        /// <summary>
        /// Removes an application process.
        /// </summary>
        /// <param name="applicationProcess">The application process.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveApplicationProcess(IApplicationProcess applicationProcess);

        /// <summary>
        /// Imports application processes or replaces existing ones.
        /// </summary>
        /// <param name="applicationProcesses">The application processes.</param>
        void ImportOrReplaceApplicationProcesses(IEnumerable<IApplicationProcess> applicationProcesses);

        /// <summary>
        /// Imports target machines or replaces existing ones.
        /// </summary>
        /// <param name="targetMachines">The target machines (provided as immutable structs).</param>
        void ImportOrReplaceTargetMachines(IEnumerable<ITargetMachine> targetMachines);

        /// <summary>
        /// Imports target machines or replaces existing ones.
        /// </summary>
        /// <param name="targetMachines">The target machines (provided as immutable structs).</param>
        /// <param name="oldNewIdDictionary">The dictionary containing created machine ids as keys and their ids inside the file as values.</param>
        void ImportOrReplaceTargetMachines(IEnumerable<ITargetMachine> targetMachines, IDictionary<Guid, Guid> oldNewIdDictionary);

        /// <summary>
        /// Imports application processes or replaces existing ones.
        /// </summary>
        /// <param name="applicationProcesses">The application processes.</param>
        /// <param name="oldNewIdDictionary">The dictionary containing created process ids as keys and their ids inside the file as values.</param>
        void ImportOrReplaceApplicationProcesses(IEnumerable<IApplicationProcess> applicationProcesses, IDictionary<Guid, Guid> oldNewIdDictionary);

        /// <summary>
        /// Sets the runtime configuration.
        /// </summary>
        /// <param name="busConnectedObject">The object to set the runtime configuration to.</param>
        /// <param name="runtimeConfiguration">The runtime configuration.</param>
        void SetRuntimeConfiguration(IBusConnectedObject busConnectedObject, IRuntimeConfiguration runtimeConfiguration);

        /// <summary>
        /// Resets the runtime configuration.
        /// </summary>
        /// <param name="busConnectedObject">The object to reset the runtime configuration to.</param>
        void ResetRuntimeConfiguration(IBusConnectedObject busConnectedObject);

        /// <summary>
        /// Adds a bus cluster.
        /// </summary>
        /// <param name="busCluster">The bus cluster.</param>
        void AddBusCluster(IBusCluster busCluster);

        /// <summary>
        /// Removes a bus cluster.
        /// </summary>
        /// <param name="busCluster">The bus cluster.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveBusCluster(IBusCluster busCluster);

        /// <summary>
        /// Adds a communication package.
        /// </summary>
        /// <param name="communicationPackage">The communication package.</param>
        void AddCommunicationPackage(ICommunicationPackage communicationPackage);

        /// <summary>
        /// Removes a communication package.
        /// </summary>
        /// <param name="communicationPackage">The communication package.</param>
        /// <param name="moveConnections2Standard">If true signal connections are moved to communication package with protocol "Standard"; if false signal connections are deleted.</param>
        void RemoveCommunicationPackage(ICommunicationPackage communicationPackage, bool moveConnections2Standard);

        /// <summary>
        /// Sets the source container.
        /// </summary>
        /// <param name="sourceContainer">The source container.</param>
        void SetSourceContainer(ISourceContainer sourceContainer);

        /// <summary>
        /// Adds a target machine.
        /// </summary>
        /// <param name="targetMachine">The target machine.</param>
        void AddTargetMachine(ITargetMachine targetMachine);

        /// <summary>
        /// Removes a target machine.
        /// </summary>
        /// <param name="targetMachine">The target machine.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveTargetMachine(ITargetMachine targetMachine);

        /// <summary>
        /// Auto connects the application processes inside by initiating the available bus channels.
        /// </summary>
        /// <param name="sameBaudRate">false if bus channels should be connected with different baud rates as well, otherwise true.</param>
        void AutoConnectBusses(bool sameBaudRate);
    }
}
