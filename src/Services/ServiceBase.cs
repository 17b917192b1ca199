using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.NotificationManagement;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services
{
    /// <summary>
    /// Base of the services: records their changes into the transaction and carries the model rules they share.
    /// </summary>
    internal abstract class ServiceBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceBase"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        protected ServiceBase(Transaction transaction)
        {
            transaction.EnsureOpen();
            Transaction = transaction;
        }

        /// <summary>
        /// Gets the transaction the changes are recorded into.
        /// </summary>
        protected Transaction Transaction { get; }

        /// <summary>
        /// Gets the executable application of the transaction.
        /// </summary>
        protected IExecutableApplication Application => Transaction.ExecutableApplication;

        /// <summary>
        /// Gets the signal connections of all communication packages of the executable application.
        /// </summary>
        protected IEnumerable<ISignalConnection> Connections => Application.CommunicationPackages.SelectMany(p => p.SignalConnections);

        /// <summary>
        /// Gets the bus connectors of the application processes and target machines of the executable application.
        /// </summary>
        protected IEnumerable<IBusConnector> BusConnectors => Application.ApplicationProcesses.Concat<IBusConnectedObject>(Application.TargetMachines).SelectMany(o => o.BusConnectors);

        /// <summary>
        /// Sets a property of an entity, recorded as changed, or as no change when the value equals the current one.
        /// </summary>
        /// <typeparam name="T">The property type.</typeparam>
        /// <param name="owner">The entity holding the property.</param>
        /// <param name="current">The current value.</param>
        /// <param name="value">The new value.</param>
        /// <param name="apply">What sets the property.</param>
        protected void Set<T>(ISimulationEntity owner, T current, T value, Action<T> apply)
        {
            bool same = EqualityComparer<T>.Default.Equals(current, value);
            Transaction.Execute(same
                ? new ExecutedTransactionStep(ChangeTypesEnum.NoChange, owner, null, null, null)
                : new ExecutedTransactionStep(ChangeTypesEnum.Changed, owner, null, () => apply(value), () => apply(current)));
        }

        /// <summary>
        /// Adds a child to a list of an entity and makes the entity its parent.
        /// </summary>
        /// <typeparam name="T">The child type.</typeparam>
        /// <param name="owner">The entity holding the list.</param>
        /// <param name="list">The list.</param>
        /// <param name="child">The child.</param>
        protected void Add<T>(ISimulationEntity owner, IList<T> list, T child) where T : ISimulationEntity
        {
            int index = list.Count;
            ISimulationEntity previousParent = child.Parent;
            Transaction.Execute(new ExecutedTransactionStep(ChangeTypesEnum.Added, owner, child as ISimulationObject,
                () => { list.Insert(index, child); child.Parent = owner; },
                () => { list.RemoveAt(index); child.Parent = previousParent; }));
        }

        /// <summary>
        /// Removes a child from a list of an entity, after the signal connections and bus channel links that lie within it.
        /// </summary>
        /// <typeparam name="T">The child type.</typeparam>
        /// <param name="owner">The entity holding the list.</param>
        /// <param name="list">The list.</param>
        /// <param name="child">The child.</param>
        protected void Remove<T>(ISimulationEntity owner, IList<T> list, T child) where T : ISimulationEntity
        {
            if (!list.Contains(child))
            {
                throw new ModelControllerException("'{0}' is not held by '{1}'.", child?.Name, owner.Name);
            }

            HashSet<ISimulationEntity> within = Within(child).ToHashSet();
            RemoveConnections(c => within.Contains(c.Source) || within.Contains(c.Destination));
            foreach (IBusConnector connector in BusConnectors.Where(b => b.BusChannel != null && within.Contains(b.BusChannel)).ToList())
            {
                Set(connector, connector.BusChannel, null, v => connector.BusChannel = v);
            }

            int index = list.IndexOf(child);
            Transaction.Execute(new ExecutedTransactionStep(ChangeTypesEnum.Removed, owner, child as ISimulationObject,
                () => { list.RemoveAt(index); child.Parent = null; },
                () => { list.Insert(index, child); child.Parent = owner; }));
        }

        /// <summary>
        /// Removes the signal connections that match from their communication packages.
        /// </summary>
        /// <param name="match">Which connections to remove.</param>
        protected void RemoveConnections(Func<ISignalConnection, bool> match)
        {
            foreach (ICommunicationPackage package in Application.CommunicationPackages.ToList())
            {
                foreach (ISignalConnection connection in package.SignalConnections.Where(match).ToList())
                {
                    Remove(package, package.SignalConnections, connection);
                }
            }
        }

        /// <summary>
        /// Moves a signal connection from one communication package to another.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="from">The package holding it.</param>
        /// <param name="to">The package to move it to.</param>
        protected void Move(ISignalConnection connection, ICommunicationPackage from, ICommunicationPackage to)
        {
            Remove(from, from.SignalConnections, connection);
            Add(to, to.SignalConnections, connection);
        }

        /// <summary>
        /// Creates a signal connection and adds it to a communication package.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="id">The id of the connection.</param>
        /// <param name="source">The source out signal.</param>
        /// <param name="destination">The destination in signal.</param>
        /// <returns>The connection.</returns>
        protected ISignalConnection AddConnection(ICommunicationPackage package, Guid id, IOutSignal source, IInSignal destination)
        {
            ISignalConnection connection = new SignalConnection(id) { Source = source, Destination = destination };
            Add(package, package.SignalConnections, connection);
            return connection;
        }

        /// <summary>
        /// Connects two signals in the standard package, unless the destination in signal already has a connection.
        /// </summary>
        /// <param name="source">The source out signal.</param>
        /// <param name="destination">The destination in signal.</param>
        /// <returns>The connection, or null when the destination already has one.</returns>
        protected ISignalConnection Connect(IOutSignal source, IInSignal destination) =>
            Connections.Any(c => c.Destination == destination) ? null : AddConnection(StandardPackage(null), Guid.NewGuid(), source, destination);

        /// <summary>
        /// Gets the first communication package with the standard protocol, created and added when there is none.
        /// </summary>
        /// <param name="except">A package that may not serve, or null.</param>
        /// <returns>The standard package.</returns>
        protected ICommunicationPackage StandardPackage(ICommunicationPackage except)
        {
            ICommunicationPackage package = Application.CommunicationPackages.FirstOrDefault(p => p.Protocol == CommunicationProtocol.Standard && p != except);
            if (package == null)
            {
                package = new CommunicationPackage(Guid.NewGuid()) { Protocol = CommunicationProtocol.Standard };
                Add(Application, Application.CommunicationPackages, package);
            }

            return package;
        }

        /// <summary>
        /// Gets an entity and everything that lies within it: port groups, ports, signal groups, signals and bus channels.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The entity and its descendants.</returns>
        protected static IEnumerable<ISimulationEntity> Within(ISimulationEntity entity)
        {
            IEnumerable<ISimulationEntity> children = entity switch
            {
                IPortContainer ports => ports.PortGroups.Concat<ISimulationEntity>(ports.Ports),
                ISignalContainer signals => signals.InSignals.Concat<ISimulationEntity>(signals.OutSignals).Concat(signals.SignalGroups),
                IBusCluster cluster => cluster.BusChannels,
                _ => Enumerable.Empty<ISimulationEntity>(),
            };
            return children.SelectMany(Within).Prepend(entity);
        }
    }
}
