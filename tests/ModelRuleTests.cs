/*
 * Exercises the rules the service layer keeps when signals, packages, buses and imports are edited
 * inside one open transaction on the base class's executable application. Each test works in the
 * transaction opened by the constructor and never commits it, so the assertions read the model
 * while the changes are still pending. Connections are found only through the application's
 * communication packages. The tests check that connecting creates a Standard package, that
 * removals take dependent connections and channel links with them, and that imports replace
 * entries by Id or by a supplied mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;
using Xunit;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.Services;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Tests
{
    public class ModelRuleTests : ModelTestBase
    {
        /// <summary>
        /// Opened once per test instance and left open; every service below comes from it, so all
        /// edits belong to the same uncommitted transaction.
        /// </summary>
        private readonly ITransaction transaction;
        private readonly Services.IServiceProvider services;

        public ModelRuleTests()
        {
            transaction = Begin();
            services = transaction.ServiceProvider;
        }

        /// <summary>
        /// Flattens the connections of every package in package order, so a test can assert on all
        /// connections no matter which package holds them.
        /// </summary>
        private IEnumerable<ISignalConnection> Connections => ea.CommunicationPackages.SelectMany(p => p.SignalConnections);

        [Fact]
        public void ConnectCreatesTheStandardPackageAndRefusesAConnectedDestination()
        {
            IApplicationProcess sender = AddProcess(transaction, new[] { "a", "b" }, new string[0]);
            IApplicationProcess receiver = AddProcess(transaction, new string[0], new[] { "a" });
            IOutSignal a = sender.Ports[0].OutSignals[0];
            IInSignal inA = receiver.Ports[0].InSignals[0];

            // In an application with no packages, the first connection brings a Standard package
            // into being, and that package then holds this connection alone.
            ISignalConnection connection = services.GetSignalConnectionServices(a, inA).Connect();
            ICommunicationPackage standard = Assert.Single(ea.CommunicationPackages);
            Assert.Equal(CommunicationProtocol.Standard, standard.Protocol);
            Assert.Same(connection, standard.SignalConnections.Single());
            // inA already has a source, so connecting the second out signal to it yields null
            // rather than a second connection or an exception.
            Assert.Null(services.GetSignalConnectionServices(sender.Ports[0].OutSignals[1], inA).Connect());

            ICommunicationPackage custom = controller.EntityFactory.CreateCommunicationPackage();
            services.GetExecutableApplicationServices().AddCommunicationPackage(custom);
            // MoveTo is addressed by the (source, destination) pair, not by the connection object.
            // It moves the same object across and leaves standard empty.
            services.GetSignalConnectionServices(a, inA).MoveTo(custom);
            Assert.Same(connection, custom.SignalConnections.Single());
            Assert.Empty(standard.SignalConnections);

            services.GetSignalConnectionServices(a, inA).Disconnect();
            Assert.Empty(Connections);
            // Once the pair is disconnected there is no connection left to move, and MoveTo throws
            // ModelControllerException instead of creating one.
            Assert.Throws<ModelControllerException>(() => services.GetSignalConnectionServices(a, inA).MoveTo(standard));
        }

        [Fact]
        public void ContainerConnectionsMatchNamesAndDisconnectBySide()
        {
            IApplicationProcess sender = AddProcess(transaction, new[] { "a", "b", "c" }, new string[0]);
            IApplicationProcess receiver = AddProcess(transaction, new[] { "x" }, new[] { "a", "b" });
            IApplicationProcess other = AddProcess(transaction, new string[0], new[] { "x" });
            ISignalGroup group = controller.EntityFactory.CreateSignalGroup();
            services.GetPortServices(receiver.Ports[0]).AddSignalGroup(group);
            // inC sits in a signal group on the receiver's port rather than directly on the port,
            // so the container connect below shows that name matching reaches into signal groups.
            IInSignal inC = controller.EntityFactory.CreateInSignal();
            services.GetInSignalServices(inC).SetName("c");
            services.GetSignalGroupServices(group).AddInSignal(inC);

            // Connecting containers pairs out signals with in signals of the same name. Sender's
            // a, b and c meet receiver's a, b and the grouped c, while receiver's own out signal x
            // finds no partner in sender.
            ISignalConnection[] made = services.GetSignalContainerConnectionServices(sender, (IPortContainer)receiver).Connect().ToArray();
            Assert.Equal(new[] { "a", "b", "c" }, made.Select(c => c.Destination.Name));
            Assert.Same(inC, made[2].Destination);
            // Every in signal on receiver's port is now connected, so the port-to-port call
            // returns an empty sequence rather than duplicates or null.
            Assert.Empty(services.GetSignalContainerConnectionServices(sender.Ports[0], receiver.Ports[0]).Connect());
            services.GetSignalContainerConnectionServices(receiver.Ports[0], (IPortContainer)other).Connect();

            // With true and the group as second argument, only the connection ending in the
            // group's c is removed. The x connection, which leaves receiver towards other,
            // remains, giving a, b, x.
            services.GetSignalContainerConnectionServices((IPortContainer)receiver, group).Disconnect(true);
            Assert.Equal(new[] { "a", "b", "x" }, Connections.Select(c => c.Destination.Name));
            // With false, the call for receiver towards other removes x, the connection from
            // receiver's out signal into other, which leaves a and b.
            services.GetSignalContainerConnectionServices(receiver, (IPortContainer)other).Disconnect(false);
            Assert.Equal(new[] { "a", "b" }, Connections.Select(c => c.Destination.Name));
        }

        [Fact]
        public void RemovalsTakeConnectionsAndChannelLinksWithinFirst()
        {
            IApplicationProcess sender = AddProcess(transaction, new[] { "a" }, new string[0]);
            IApplicationProcess receiver = AddProcess(transaction, new string[0], new[] { "a" });
            services.GetSignalContainerConnectionServices(sender, (IPortContainer)receiver).Connect();
            IBusCluster cluster = controller.EntityFactory.CreateBusCluster();
            IBusChannel channel = controller.EntityFactory.CreateBusChannel();
            IBusConnector connector = controller.EntityFactory.CreateBusConnector();
            services.GetExecutableApplicationServices().AddBusCluster(cluster);
            services.GetBusClusterServices(cluster).AddBusChannel(channel);
            services.GetApplicationProcessServices(sender).AddBusConnector(connector);
            services.GetBusConnectorChannelServices(connector, channel).Connect();

            // Removing an in signal also removes the connection that ends in it. Removing a
            // cluster unsets BusChannel on connectors linked to its channels, so neither removal
            // leaves a reference behind.
            services.GetPortServices(receiver.Ports[0]).RemoveInSignal(receiver.Ports[0].InSignals[0]);
            services.GetExecutableApplicationServices().RemoveBusCluster(cluster);
            Assert.Empty(Connections);
            Assert.Null(connector.BusChannel);

            services.GetSignalContainerConnectionServices(sender, (IPortContainer)sender).Connect();
            // Disposing without Commit rolls back everything since the constructor's Begin,
            // including both processes and the Standard package created on the first connect.
            transaction.Dispose();
            Assert.Empty(ea.ApplicationProcesses);
            Assert.Empty(ea.CommunicationPackages);
        }

        [Fact]
        public void RemovingAPackageMovesItsConnectionsToTheStandardPackageOrDropsThem()
        {
            IApplicationProcess sender = AddProcess(transaction, new[] { "a", "b" }, new string[0]);
            IApplicationProcess receiver = AddProcess(transaction, new string[0], new[] { "a", "b" });
            services.GetSignalContainerConnectionServices(sender, (IPortContainer)receiver).Connect();
            // The container connect put both a and b into one new package, just as the first
            // connection did in the first test.
            ICommunicationPackage first = ea.CommunicationPackages.Single();
            ICommunicationPackage custom = controller.EntityFactory.CreateCommunicationPackage();
            services.GetCommunicationPackageServices(custom).SetProtocol(CommunicationProtocol.Custom);
            services.GetExecutableApplicationServices().AddCommunicationPackage(custom);
            // Moving b leaves first holding only a, so the two packages can be told apart after
            // the removal.
            services.GetSignalConnectionServices(sender.Ports[0].OutSignals[1], receiver.Ports[0].InSignals[1]).MoveTo(custom);

            // Removing first with true keeps its connection a. It ends up in the one non-custom
            // package that is left, and the test also checks that its Parent points there.
            services.GetExecutableApplicationServices().RemoveCommunicationPackage(first, true);
            ICommunicationPackage standard = Assert.Single(ea.CommunicationPackages, p => p != custom);
            Assert.Equal("a", standard.SignalConnections.Single().Destination.Name);
            Assert.Same(standard, standard.SignalConnections[0].Parent);

            // With false, b is not moved anywhere. It no longer counts among the application's
            // connections, but it still sits in the detached custom package.
            services.GetExecutableApplicationServices().RemoveCommunicationPackage(custom, false);
            Assert.Single(Connections);
            Assert.Single(custom.SignalConnections);
        }

        [Fact]
        public void AutoConnectJoinsTheFirstChannelOfTheProtocolAndCanRequireTheSameBaudRate()
        {
            IBusCluster cluster = controller.EntityFactory.CreateBusCluster();
            IBusChannel lin = controller.EntityFactory.CreateBusChannel();
            IBusChannel can = controller.EntityFactory.CreateBusChannel();
            services.GetExecutableApplicationServices().AddBusCluster(cluster);
            // lin is set to Lin and added first, while can gets no protocol set; the CAN
            // connectors still end up on can and pass lin over.
            services.GetBusChannelServices(lin).SetBusProtocol(BusProtocol.Lin);
            services.GetBusClusterServices(cluster).AddBusChannel(lin);
            services.GetBusClusterServices(cluster).AddBusChannel(can);
            IApplicationProcess process = AddProcess(transaction, new string[0], new string[0]);
            ITargetMachine machine = controller.EntityFactory.CreateTargetMachine();
            services.GetExecutableApplicationServices().AddTargetMachine(machine);
            // Three CAN connectors at 500000, 250000 and 250000 baud: two sit on the process and
            // one on the target machine, so auto-connect is seen to reach connectors of both
            // owners.
            IBusConnector[] connectors = new[] { 500000ul, 250000ul, 250000ul }.Select(rate =>
            {
                IBusConnector connector = controller.EntityFactory.CreateBusConnector();
                services.GetBusConnectorServices(connector).SetBusConnectorSettings(controller.ImmutableFactory.CreateCanBusConnectorSettings(CanBusOperationMode.Can, null, rate));
                return connector;
            }).ToArray();
            services.GetApplicationProcessServices(process).AddBusConnector(connectors[0]);
            services.GetApplicationProcessServices(process).AddBusConnector(connectors[1]);
            services.GetTargetMachineServices(machine).AddBusConnector(connectors[2]);

            // With true, only the 500000 connector is joined to can, and both 250000 connectors
            // stay unconnected.
            services.GetExecutableApplicationServices().AutoConnectBusses(true);
            Assert.Equal(new[] { can, null, null }, connectors.Select(c => c.BusChannel));
            // With false, the differing rates no longer keep the 250000 connectors off can, so all
            // three end up on it, including the one already joined.
            services.GetExecutableApplicationServices().AutoConnectBusses(false);
            Assert.All(connectors, c => Assert.Same(can, c.BusChannel));
        }

        [Fact]
        public void ImportReplacesProcessesAndMachinesByIdOrByTheDictionary()
        {
            IApplicationProcess old = AddProcess(transaction, new[] { "a" }, new string[0]);
            AddProcess(transaction, new string[0], new[] { "a" });
            services.GetSignalContainerConnectionServices(ea.ApplicationProcesses[0], (IPortContainer)ea.ApplicationProcesses[1]).Connect();
            ITargetMachine machine = controller.EntityFactory.CreateTargetMachine();
            services.GetExecutableApplicationServices().AddTargetMachine(machine);

            // sameId carries old's Id, so importing it replaces old. added has a new Id and is
            // appended. Two processes, one replaced and one appended, give 3.
            IApplicationProcess sameId = controller.EntityFactory.CreateApplicationProcess(old.Id);
            IApplicationProcess added = controller.EntityFactory.CreateApplicationProcess();
            services.GetExecutableApplicationServices().ImportOrReplaceApplicationProcesses(new[] { sameId, added });
            Assert.DoesNotContain(old, ea.ApplicationProcesses);
            Assert.Equal(3, ea.ApplicationProcesses.Count);
            // Replacing old also removed the connection its out signal a had.
            Assert.Empty(Connections);

            ITargetMachine newMachine = controller.EntityFactory.CreateTargetMachine();
            IApplicationProcess newProcess = controller.EntityFactory.CreateApplicationProcess();
            // The dictionary maps an imported Id to the Id of the entry it replaces. newMachine
            // therefore takes machine's place although their Ids differ, and it becomes a child of
            // ea.
            services.GetExecutableApplicationServices().ImportOrReplaceTargetMachines(new[] { newMachine }, new Dictionary<Guid, Guid> { [newMachine.Id] = machine.Id });
            // In the same way newProcess replaces added, so the count stays at 3.
            services.GetExecutableApplicationServices().ImportOrReplaceApplicationProcesses(new[] { newProcess }, new Dictionary<Guid, Guid> { [newProcess.Id] = added.Id });
            Assert.Same(newMachine, ea.TargetMachines.Single());
            Assert.Same(ea, newMachine.Parent);
            Assert.DoesNotContain(added, ea.ApplicationProcesses);
            Assert.Equal(3, ea.ApplicationProcesses.Count);
        }
    }
}
