/*
 * Builds the service objects that edit model entities and binds each one to the single transaction
 * this provider was created with, so that changes made through any of them are recorded into that
 * transaction. Each Get call constructs a new service object and caches nothing. Transaction
 * creates one provider and exposes it under both of its interfaces. Where the persistence-manager
 * interface returns a wider Pm type, the explicit IServiceProvider members forward to the public
 * method, so both views get the same object. Ports and signal groups share
 * SignalContainerServices, and the four connection overloads cover every mix of port-container and
 * signal-container ends.
 */
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices;

using torneTec.Veos.Components.ModelController.Services.BusServices;

using torneTec.Veos.Components.ModelController.Services.CommunicationServices;

using torneTec.Veos.Components.ModelController.Services.TargetMachineServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services
{
    /// <summary>
    /// Hands out the services of a transaction; both service providers of the transaction record into it.
    /// </summary>
    internal class ServiceProvider : IServiceProvider, IPmServiceProvider
    {
        /// <summary>
        /// Passed unchanged as the first argument to every service object this provider creates. It
        /// is the only state here, so all services from one provider share one transaction.
        /// </summary>
        private readonly Transaction transaction;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceProvider"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the services record into.</param>
        public ServiceProvider(Transaction transaction)
        {
            // Nothing is checked here: not null, and not whether the transaction is still open.
            // Those checks are left to the transaction's own methods, such as EnsureOpen.
            this.transaction = transaction;
        }

        /// <inheritdoc />
        public IExecutableApplicationServices GetExecutableApplicationServices() => new ExecutableApplicationServices(transaction);

        /// <inheritdoc />
        public IPmApplicationProcessServices GetApplicationProcessServices(IApplicationProcess applicationProcess) => new PmApplicationProcessServices(transaction, applicationProcess);

        /// <inheritdoc />
        IApplicationProcessServices IServiceProvider.GetApplicationProcessServices(IApplicationProcess applicationProcess) => GetApplicationProcessServices(applicationProcess);

        /// <inheritdoc />
        public IBusClusterServices GetBusClusterServices(IBusCluster busCluster) => new BusClusterServices(transaction, busCluster);

        /// <inheritdoc />
        public IPmCommunicationPackageServices GetCommunicationPackageServices(ICommunicationPackage communicationPackage) => new PmCommunicationPackageServices(transaction, communicationPackage);

        /// <inheritdoc />
        ICommunicationPackageServices IServiceProvider.GetCommunicationPackageServices(ICommunicationPackage communicationPackage) => GetCommunicationPackageServices(communicationPackage);

        /// <inheritdoc />
        public IBusConnectorServices GetBusConnectorServices(IBusConnector busConnector) => new BusConnectorServices(transaction, busConnector);

        /// <inheritdoc />
        public IInSignalServices GetInSignalServices(IInSignal inSignal) => new InSignalServices(transaction, inSignal);

        /// <inheritdoc />
        public IOutSignalServices GetOutSignalServices(IOutSignal outSignal) => new OutSignalServices(transaction, outSignal);

        /// <inheritdoc />
        public IPortContainerServices GetPortGroupServices(IPortGroup portGroup) => new PortGroupServices(transaction, portGroup);

        /// <inheritdoc />
        public ISignalContainerServices GetSignalGroupServices(ISignalGroup signalGroup) => new SignalContainerServices(transaction, signalGroup);

        /// <inheritdoc />
        public ISignalContainerServices GetPortServices(IPort port) => new SignalContainerServices(transaction, port);

        /// <inheritdoc />
        public IBusChannelServices GetBusChannelServices(IBusChannel busChannel) => new BusChannelServices(transaction, busChannel);

        /// <inheritdoc />
        public ISignalConnectionServices GetSignalConnectionServices(IOutSignal sourceSignal, IInSignal destinationSignal) => new SignalConnectionServices(transaction, sourceSignal, destinationSignal);

        /// <inheritdoc />
        public IBusConnectorChannelServices GetBusConnectorChannelServices(IBusConnector busConnector, IBusChannel busChannel) => new BusConnectorChannelServices(transaction, busConnector, busChannel);

        /// <inheritdoc />
        public ISignalContainerConnectionServices GetSignalContainerConnectionServices(IPortContainer sourceGroup, IPortContainer destinationGroup) => new SignalContainerConnectionServices(transaction, sourceGroup, destinationGroup);

        /// <inheritdoc />
        public ISignalContainerConnectionServices GetSignalContainerConnectionServices(ISignalContainer sourceGroup, ISignalContainer destinationGroup) => new SignalContainerConnectionServices(transaction, sourceGroup, destinationGroup);

        /// <inheritdoc />
        public ISignalContainerConnectionServices GetSignalContainerConnectionServices(ISignalContainer sourceGroup, IPortContainer destinationGroup) => new SignalContainerConnectionServices(transaction, sourceGroup, destinationGroup);

        /// <inheritdoc />
        public ISignalContainerConnectionServices GetSignalContainerConnectionServices(IPortContainer sourceGroup, ISignalContainer destinationGroup) => new SignalContainerConnectionServices(transaction, sourceGroup, destinationGroup);

        /// <inheritdoc />
        public IPmTargetMachineServices GetTargetMachineServices(ITargetMachine targetMachine) => new PmTargetMachineServices(transaction, targetMachine);

        /// <inheritdoc />
        ITargetMachineServices IServiceProvider.GetTargetMachineServices(ITargetMachine targetMachine) => GetTargetMachineServices(targetMachine);
    }
}
