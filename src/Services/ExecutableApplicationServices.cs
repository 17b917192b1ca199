/*
 * Edits the executable application held by the transaction. Each setter, add and remove goes
 * through the ServiceBase helpers, which record the change as a transaction step with a do and an
 * undo action. Removing a child also drops the signal connections that lie within it and unlinks
 * bus connectors from its channels. The import methods replace a held child with a matching id, or
 * append. Bus auto-connection links unlinked connectors to the first fitting channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services
{
    /// <summary>
    /// The services of the executable application.
    /// </summary>
    internal class ExecutableApplicationServices : NamedEntityServices<IExecutableApplication>, IExecutableApplicationServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutableApplicationServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        public ExecutableApplicationServices(Transaction transaction) : base(transaction, transaction.ExecutableApplication)
        {
        }

        /// <inheritdoc />
        public void SetFileSystemIdentifier(string fileName) => Set(Entity.FileSystemIdentifier, fileName, v => Entity.FileSystemIdentifier = v);

        /// <inheritdoc />
        public void SetMetaData(IMetaDataInfo metaData) => Set(Entity.MetaData, metaData, v => Entity.MetaData = v);

        /// <inheritdoc />
        public void SetSourceContainer(ISourceContainer sourceContainer) => Set(Entity.SourceContainer, sourceContainer, v => Entity.SourceContainer = v);

        /// <inheritdoc />
        public void AddApplicationProcess(IApplicationProcess applicationProcess) => Add(Entity, Entity.ApplicationProcesses, applicationProcess);

        /// <inheritdoc />
        public void RemoveApplicationProcess(IApplicationProcess applicationProcess) => Remove(Entity, Entity.ApplicationProcesses, applicationProcess);

        /// <inheritdoc />
        public void ImportOrReplaceApplicationProcesses(IEnumerable<IApplicationProcess> applicationProcesses) => ImportOrReplace(Entity.ApplicationProcesses, applicationProcesses, null);

        /// <inheritdoc />
        public void ImportOrReplaceApplicationProcesses(IEnumerable<IApplicationProcess> applicationProcesses, IDictionary<Guid, Guid> oldNewIdDictionary) => ImportOrReplace(Entity.ApplicationProcesses, applicationProcesses, oldNewIdDictionary);

        /// <inheritdoc />
        public void ImportOrReplaceTargetMachines(IEnumerable<ITargetMachine> targetMachines) => ImportOrReplace(Entity.TargetMachines, targetMachines, null);

        /// <inheritdoc />
        public void ImportOrReplaceTargetMachines(IEnumerable<ITargetMachine> targetMachines, IDictionary<Guid, Guid> oldNewIdDictionary) => ImportOrReplace(Entity.TargetMachines, targetMachines, oldNewIdDictionary);

        /// <inheritdoc />
        public void SetRuntimeConfiguration(IBusConnectedObject busConnectedObject, IRuntimeConfiguration runtimeConfiguration) =>
            Set(busConnectedObject, busConnectedObject.RuntimeConfiguration, runtimeConfiguration, v => busConnectedObject.RuntimeConfiguration = v);

        /// <inheritdoc />
        public void ResetRuntimeConfiguration(IBusConnectedObject busConnectedObject) => SetRuntimeConfiguration(busConnectedObject, null);

        /// <inheritdoc />
        public void AddBusCluster(IBusCluster busCluster) => Add(Entity, Entity.BusClusters, busCluster);

        /// <inheritdoc />
        public void RemoveBusCluster(IBusCluster busCluster) => Remove(Entity, Entity.BusClusters, busCluster);

        /// <inheritdoc />
        public void AddCommunicationPackage(ICommunicationPackage communicationPackage) => Add(Entity, Entity.CommunicationPackages, communicationPackage);

        /// <inheritdoc />
        public void RemoveCommunicationPackage(ICommunicationPackage communicationPackage, bool moveConnections2Standard)
        {
            // Only when asked and when there is something to move; otherwise the connections leave
            // together with the package.
            if (moveConnections2Standard && communicationPackage.SignalConnections.Count > 0)
            {
                // Passing the package itself keeps it from being picked as the target; if no other
                // standard package exists, one is created and added.
                ICommunicationPackage standard = StandardPackage(communicationPackage);
                // A copy is iterated because each Move takes the connection out of this package's
                // list.
                foreach (ISignalConnection connection in communicationPackage.SignalConnections.ToList())
                {
                    Move(connection, communicationPackage, standard);
                }
            }

            // Runs after the moves, so the connections already sit in the standard package when
            // this one is removed.
            Remove(Entity, Entity.CommunicationPackages, communicationPackage);
        }

        /// <inheritdoc />
        public void AddTargetMachine(ITargetMachine targetMachine) => Add(Entity, Entity.TargetMachines, targetMachine);

        /// <inheritdoc />
        public void RemoveTargetMachine(ITargetMachine targetMachine) => Remove(Entity, Entity.TargetMachines, targetMachine);

        /// <inheritdoc />
        public void AutoConnectBusses(bool sameBaudRate)
        {
            // Candidates come from every cluster in cluster order, so the first fit wins.
            List<IBusChannel> channels = Entity.BusClusters.SelectMany(c => c.BusChannels).ToList();
            // Connectors that already have a channel are left as they are.
            foreach (IBusConnector connector in BusConnectors.Where(b => b.BusChannel == null).ToList())
            {
                // A channel fits when its protocol equals the connector's and, with sameBaudRate,
                // every connector already on it has the same DefaultBaudRate; an unused channel
                // passes that test, and a missing Settings compares as null.
                IBusChannel channel = channels.FirstOrDefault(c => c.BusProtocol == connector.BusProtocol &&
                    (!sameBaudRate || BusConnectors.Where(b => b.BusChannel == c).All(b => b.Settings?.DefaultBaudRate == connector.Settings?.DefaultBaudRate)));
                if (channel != null)
                {
                    // Current is passed as null because the filter guarantees it, so undo puts the
                    // connector back unlinked.
                    Set(connector, null, channel, v => connector.BusChannel = v);
                }
            }
        }

        private void ImportOrReplace<T>(IList<T> list, IEnumerable<T> items, IDictionary<Guid, Guid> oldNewIdDictionary) where T : ISimulationEntity
        {
            foreach (T item in items)
            {
                Guid id = item.Id;
                // With no dictionary, id stays item.Id; with one, id takes whatever TryGetValue
                // writes for item.Id. For example, the map {A→B} makes an incoming item A replace
                // the held item B.
                oldNewIdDictionary?.TryGetValue(item.Id, out id);

                T old = list.FirstOrDefault(o => o.Id == id);
                if (old != null)
                {
                    // Removing the old child also removes the connections within it and unlinks
                    // connectors from its bus channels, so none of these carry over to the new
                    // item.
                    Remove(Entity, list, old);
                }

                // Added whether or not anything was replaced, so an id with no match simply
                // appends.
                Add(Entity, list, item);
            }
        }
    }
}
