/*
 * Makes each kind of model entity through a pair of methods. The parameterless method draws a
 * fresh id from Guid.NewGuid and calls the method that takes an id, which constructs the entity
 * with that id. The id is passed through unchecked, so an empty Guid or an id already in use is
 * accepted here. Entities are only constructed here; none is attached to a parent or given a name.
 * Destroying an executable application leaves the entity itself alone and only drops the state the
 * service factory keeps for it.
 */
using System;
using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// Creates the entities of the model, each with a new or a given id.
    /// </summary>
    internal class EntityFactory : IEntityFactory
    {
        /// <summary>
        /// The service factory whose per-application transaction manager and notification provider
        /// DestroyExecutableApplication removes; no create method uses it.
        /// </summary>
        private readonly ServiceFactory serviceFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityFactory"/> class.
        /// </summary>
        /// <param name="serviceFactory">The service factory whose state for a destroyed executable application is dropped.</param>
        public EntityFactory(ServiceFactory serviceFactory)
        {
            // Drop acts on the dictionaries of this very instance, so a destroy affects only
            // managers and providers obtained from it. After a drop, the next request for that
            // application creates a new manager and a new provider.
            this.serviceFactory = serviceFactory;
        }

        /// <inheritdoc />
        public IExecutableApplication CreateExecutableApplication() => CreateExecutableApplication(Guid.NewGuid());

        /// <inheritdoc />
        public IExecutableApplication CreateExecutableApplication(Guid id) => new ExecutableApplication(id);

        /// <inheritdoc />
        public IApplicationProcess CreateApplicationProcess() => CreateApplicationProcess(Guid.NewGuid());

        /// <inheritdoc />
        public IApplicationProcess CreateApplicationProcess(Guid id) => new ApplicationProcess(id);

        /// <inheritdoc />
        public IBusConnector CreateBusConnector() => CreateBusConnector(Guid.NewGuid());

        /// <inheritdoc />
        public IBusConnector CreateBusConnector(Guid id) => new BusConnector(id);

        /// <inheritdoc />
        public IInSignal CreateInSignal() => CreateInSignal(Guid.NewGuid());

        /// <inheritdoc />
        public IInSignal CreateInSignal(Guid id) => new InSignal(id);

        /// <inheritdoc />
        public IOutSignal CreateOutSignal() => CreateOutSignal(Guid.NewGuid());

        /// <inheritdoc />
        public IOutSignal CreateOutSignal(Guid id) => new OutSignal(id);

        /// <inheritdoc />
        public IPortGroup CreatePortGroup() => CreatePortGroup(Guid.NewGuid());

        /// <inheritdoc />
        public IPortGroup CreatePortGroup(Guid id) => new PortGroup(id);

        /// <inheritdoc />
        public IPort CreatePort() => CreatePort(Guid.NewGuid());

        /// <inheritdoc />
        public IPort CreatePort(Guid id) => new Port(id);

        /// <inheritdoc />
        public ISignalGroup CreateSignalGroup() => CreateSignalGroup(Guid.NewGuid());

        /// <inheritdoc />
        public ISignalGroup CreateSignalGroup(Guid id) => new SignalGroup(id);

        /// <inheritdoc />
        public IBusCluster CreateBusCluster() => CreateBusCluster(Guid.NewGuid());

        /// <inheritdoc />
        public IBusCluster CreateBusCluster(Guid id) => new BusCluster(id);

        /// <inheritdoc />
        public IBusChannel CreateBusChannel() => CreateBusChannel(Guid.NewGuid());

        /// <inheritdoc />
        public IBusChannel CreateBusChannel(Guid id) => new BusChannel(id);

        /// <inheritdoc />
        public ICommunicationPackage CreateCommunicationPackage() => CreateCommunicationPackage(Guid.NewGuid());

        /// <inheritdoc />
        public ICommunicationPackage CreateCommunicationPackage(Guid id) => new CommunicationPackage(id);

        /// <inheritdoc />
        public ISignalConnection CreateSignalConnection() => CreateSignalConnection(Guid.NewGuid());

        /// <inheritdoc />
        public ISignalConnection CreateSignalConnection(Guid id) => new SignalConnection(id);

        /// <inheritdoc />
        public ITargetMachine CreateTargetMachine() => CreateTargetMachine(Guid.NewGuid());

        /// <inheritdoc />
        public ITargetMachine CreateTargetMachine(Guid id) => new TargetMachine(id);

        /// <inheritdoc />
        public void DestroyExecutableApplication(IExecutableApplication executableApplication) => serviceFactory.Drop(executableApplication);
    }
}
