/*
 * Drives the per-entity service objects and reads the results back from the entities. The first
 * test edits processes, port groups, signal groups and signal properties in one transaction that
 * is never committed, and reads the pending values. The second builds bus, target-machine, package
 * and application settings in one committed transaction, then reverses part of them in a second.
 * Each Set call stores the given value, and the matching Reset call returns it to null.
 */
using System;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;
using Xunit;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.Services;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Tests
{
    public class ServiceTests : ModelTestBase
    {
        [Fact]
        public void EditsApplicationProcessesPortsAndSignals()
        {
            using ITransaction transaction = Begin();
            // The persistence-manager provider offers the same service getters as the ordinary
            // provider that AddProcess uses, and both act on this one transaction.
            IPmServiceProvider services = transaction.PersistenceManagerServiceProvider;
            IApplicationProcess process = AddProcess(transaction, new[] { "out" }, new[] { "in" });
            IPortGroup group = controller.EntityFactory.CreatePortGroup();
            ISignalGroup signalGroup = controller.EntityFactory.CreateSignalGroup();
            IPort port = process.Ports[0];
            services.GetApplicationProcessServices(process).AddPortGroup(group);
            // A port added to a port group gets the group as Parent, not the process, as the later
            // assertion on group.Ports checks.
            services.GetPortGroupServices(group).AddPort(controller.EntityFactory.CreatePort());
            // An out signal can go into a signal group that has no parent yet; the group is
            // attached to the port only afterwards.
            services.GetSignalGroupServices(signalGroup).AddOutSignal(controller.EntityFactory.CreateOutSignal());
            services.GetPortServices(port).AddSignalGroup(signalGroup);
            services.GetApplicationProcessServices(process).SetApplicationProcessKind(ApplicationProcessKind.VirtualEcu);
            services.GetApplicationProcessServices(process).SetImportOptions(controller.ImmutableFactory.CreateImportOptions("-O2", ""));
            // Resetting after setting leaves ImportOptions null, so Reset clears the value rather
            // than restoring some default.
            services.GetApplicationProcessServices(process).ResetImportOptions();
            services.GetApplicationProcessServices(process).SetVersion("1.0");
            services.GetInSignalServices(port.InSignals[0]).SetInitialValues(new[] { 1.5 });
            services.GetInSignalServices(port.InSignals[0]).SetSamplingInterval(0.01);
            services.GetOutSignalServices(port.OutSignals[0]).SetDataType(SignalDataType.Float64);
            services.GetOutSignalServices(port.OutSignals[0]).SetSamplingInterval(0.01);
            // Only the out signal's interval is reset, so the in signal keeps 0.01 while the out
            // signal reads null.
            services.GetOutSignalServices(port.OutSignals[0]).ResetSamplingInterval();

            Assert.Same(group, process.PortGroups.Single());
            Assert.Same(group, group.Ports.Single().Parent);
            Assert.Same(signalGroup, port.SignalGroups.Single());
            Assert.Equal(ApplicationProcessKind.VirtualEcu, process.Kind);
            Assert.Null(process.ImportOptions);
            Assert.Equal("1.0", process.Version);
            Assert.Equal(new[] { 1.5 }, port.InSignals[0].InitialValues);
            Assert.Equal(0.01, port.InSignals[0].SamplingInterval);
            Assert.Equal(SignalDataType.Float64, port.OutSignals[0].DataType);
            Assert.Null(port.OutSignals[0].SamplingInterval);

            // These removals empty both groups, and detaching the port group also clears its
            // Parent.
            services.GetPortGroupServices(group).RemovePort(group.Ports[0]);
            services.GetSignalGroupServices(signalGroup).RemoveOutSignal(signalGroup.OutSignals[0]);
            services.GetApplicationProcessServices(process).RemovePortGroup(group);
            Assert.Empty(group.Ports);
            Assert.Empty(signalGroup.OutSignals);
            Assert.Null(group.Parent);
            // A freshly created port was never added to process, so RemovePort throws
            // ModelControllerException instead of ignoring the call.
            Assert.Throws<ModelControllerException>(() => services.GetApplicationProcessServices(process).RemovePort(controller.EntityFactory.CreatePort()));
        }

        [Fact]
        public void EditsBussesTargetMachinesPackagesAndTheApplication()
        {
            // The factories need no transaction, so entities and values are created before it
            // opens; only the edits that attach or change them run inside it.
            IMetaDataInfo metaData = controller.ImmutableFactory.CreateMetaDataInfo(DateTime.UnixEpoch, "me", "model");
            IRuntimeConfiguration runtime = controller.ImmutableFactory.CreateRuntimeConfiguration(0.1, 0.2);
            IBusCluster cluster = controller.EntityFactory.CreateBusCluster();
            IBusChannel channel = controller.EntityFactory.CreateBusChannel();
            IBusConnector connector = controller.EntityFactory.CreateBusConnector();
            ITargetMachine machine = controller.EntityFactory.CreateTargetMachine();
            ICommunicationPackage package = controller.EntityFactory.CreateCommunicationPackage();
            using (ITransaction transaction = Begin())
            {
                Services.IServiceProvider services = transaction.ServiceProvider;
                IExecutableApplicationServices application = services.GetExecutableApplicationServices();
                application.SetMetaData(metaData);
                application.AddBusCluster(cluster);
                application.AddTargetMachine(machine);
                application.AddCommunicationPackage(package);
                // The runtime configuration is set through the application's services with the
                // machine as argument, and the machine stores the same instance.
                application.SetRuntimeConfiguration(machine, runtime);
                services.GetBusClusterServices(cluster).AddBusChannel(channel);
                services.GetBusChannelServices(channel).SetBusProtocol(BusProtocol.Lin);
                // The connector is configured before it is attached to the machine, which shows
                // that setters work on an entity with no parent.
                services.GetBusConnectorServices(connector).SetHandleId(7);
                services.GetBusConnectorServices(connector).SetBusConnectorSettings(controller.ImmutableFactory.CreateLinBusConnectorSettings(LinBusOperationMode.Master, 19200));
                services.GetTargetMachineServices(machine).AddBusConnector(connector);
                services.GetTargetMachineServices(machine).SetMemorySize(4096);
                // IsReadOnly and, below, PackageType go through the persistence-manager provider
                // of the same transaction, and the one Commit keeps those changes with the rest.
                transaction.PersistenceManagerServiceProvider.GetTargetMachineServices(machine).SetIsReadOnly(true);
                services.GetBusConnectorChannelServices(connector, channel).Connect();
                transaction.PersistenceManagerServiceProvider.GetCommunicationPackageServices(package).SetPackageType(CommunicationPackageType.Manual);
                services.GetCommunicationPackageServices(package).SetProtocol(CommunicationProtocol.Custom);
                // Commit inside the using block keeps every change, so the Dispose that follows
                // does not roll anything back.
                transaction.Commit();
            }

            Assert.Same(metaData, ea.MetaData);
            Assert.Same(cluster, channel.Parent);
            Assert.Equal(BusProtocol.Lin, channel.BusProtocol);
            Assert.Equal(19200ul, connector.Settings.DefaultBaudRate);
            // The tuple checks HandleId, MemorySize and IsReadOnly in a single assertion.
            Assert.Equal((7u, 4096u, true), (connector.HandleId, machine.MemorySize, machine.IsReadOnly));
            Assert.Same(runtime, machine.RuntimeConfiguration);
            Assert.Same(channel, connector.BusChannel);
            Assert.Equal((CommunicationPackageType.Manual, CommunicationProtocol.Custom), (package.PackageType, package.Protocol));

            // The second transaction reverses the channel link, the runtime configuration and the
            // connector's place on the machine. The link is removed first, while the connector is
            // still attached.
            using (ITransaction transaction = Begin())
            {
                transaction.ServiceProvider.GetBusConnectorChannelServices(connector, channel).Disconnect();
                transaction.ServiceProvider.GetExecutableApplicationServices().ResetRuntimeConfiguration(machine);
                transaction.ServiceProvider.GetTargetMachineServices(machine).RemoveBusConnector(connector);
                transaction.Commit();
            }

            Assert.Null(connector.BusChannel);
            Assert.Null(machine.RuntimeConfiguration);
            Assert.Empty(machine.BusConnectors);
        }
    }
}
