/*
 * Builds a small model on a new executable application inside one transaction, then prints it
 * three times: after the commit, after undoing that transaction and after redoing it. Main makes
 * every change through the transaction's service provider. AddProcess creates a process with one
 * port and one signal, and Print reads the entities' properties directly. The transaction is
 * opened with activateStacks set to true and committed inside its using block. The transaction
 * manager for the same application is fetched only after that block, to drive the undo and the
 * redo.
 */
using System;
using System.Linq;
using torneTec.Veos.Components;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Factories;

using torneTec.Veos.Components.ModelController.Services;

using torneTec.Veos.Components.ModelController.TransactionManagement;

using IServiceProvider = torneTec.Veos.Components.ModelController.Services.IServiceProvider;



namespace Example
{
    /// <summary>
    /// Builds a small model through the ModelController, then undoes and redoes it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IModelController controller = new torneTec.Veos.Components.ModelController.ModelController();
            IEntityFactory entities = controller.EntityFactory;
            IExecutableApplication ea = entities.CreateExecutableApplication();

            using (ITransaction transaction = controller.ServiceFactory.GetTransaction(ea, true, "Build the model"))
            {
                IServiceProvider services = transaction.ServiceProvider;
                IExecutableApplicationServices application = services.GetExecutableApplicationServices();
                application.SetName("Demo");
                // Controller gets an out signal and Plant gets an in signal, both named "speed",
                // so Print shows "out speed" for one and "in speed" for the other.
                IApplicationProcess controllerEcu = AddProcess(services, entities, "Controller", "speed", false);
                IApplicationProcess plant = AddProcess(services, entities, "Plant", "speed", true);
                // Connect is asked to link the controller's signals with the plant's; any
                // connection it makes is printed from the application's communication packages.
                services.GetSignalContainerConnectionServices(controllerEcu, (IPortContainer)plant).Connect();

                IBusCluster cluster = entities.CreateBusCluster();
                IBusChannel channel = entities.CreateBusChannel();
                application.AddBusCluster(cluster);
                services.GetBusClusterServices(cluster).SetName("CAN1");
                services.GetBusClusterServices(cluster).AddBusChannel(channel);
                services.GetBusChannelServices(channel).SetName("CAN1.0");
                // Each process gets one bus connector named after it, here "Controller.CAN" and
                // "Plant.CAN"; no channel is set on them in this loop.
                foreach (IApplicationProcess process in new[] { controllerEcu, plant })
                {
                    IBusConnector connector = entities.CreateBusConnector();
                    services.GetBusConnectorServices(connector).SetName(process.Name + ".CAN");
                    services.GetApplicationProcessServices(process).AddBusConnector(connector);
                }

                // The connectors were left without a channel, so Print showing "on CAN1.0" rather
                // than "on nothing" reveals what this call linked.
                application.AutoConnectBusses(false);
                transaction.Commit();
            }

            // Fetched for the same ea the transaction was opened on, after the using block has
            // ended.
            ITransactionManager manager = controller.ServiceFactory.GetTransactionManager(ea);
            Print("After commit", ea);
            // Undo and redo act on the one committed transaction; the Print after each shows the
            // resulting model.
            manager.UndoLastTransaction();
            Print("After undo", ea);
            manager.RedoLastTransaction();
            Print("After redo", ea);
        }

        /// <summary>
        /// Adds the process to the application before naming it and giving it a port and a signal.
        /// The port is named from the process, e.g. "Plant.Port", and isInput chooses between an in
        /// signal and an out signal named signalName.
        /// </summary>
        private static IApplicationProcess AddProcess(IServiceProvider services, IEntityFactory entities, string name, string signalName, bool isInput)
        {
            IApplicationProcess process = entities.CreateApplicationProcess();
            IPort port = entities.CreatePort();
            services.GetExecutableApplicationServices().AddApplicationProcess(process);
            services.GetApplicationProcessServices(process).SetName(name);
            services.GetApplicationProcessServices(process).AddPort(port);
            services.GetPortServices(port).SetName(name + ".Port");
            if (isInput)
            {
                IInSignal signal = entities.CreateInSignal();
                services.GetPortServices(port).AddInSignal(signal);
                services.GetInSignalServices(signal).SetName(signalName);
            }
            else
            {
                IOutSignal signal = entities.CreateOutSignal();
                services.GetPortServices(port).AddOutSignal(signal);
                services.GetOutSignalServices(signal).SetName(signalName);
            }

            return process;
        }

        private static void Print(string title, IExecutableApplication ea)
        {
            Console.WriteLine($"{title}: application '{ea.Name}'");
            foreach (IApplicationProcess process in ea.ApplicationProcesses)
            {
                // Within each port, out signals are listed before in signals, each prefixed by its
                // direction, e.g. "out speed".
                string signals = string.Join(", ", process.Ports.SelectMany(p => p.OutSignals.Select(s => "out " + s.Name).Concat(p.InSignals.Select(s => "in " + s.Name))));
                // A connector without a channel prints "on nothing" instead of failing on a null
                // BusChannel.
                string busses = string.Join(", ", process.BusConnectors.Select(c => $"{c.Name} on {c.BusChannel?.Name ?? "nothing"}"));
                Console.WriteLine($"  process {process.Name}: {signals}; {busses}");
            }

            // Connections are gathered from every communication package of the application; each
            // end prints as its parent's name followed by its own name.
            foreach (ISignalConnection connection in ea.CommunicationPackages.SelectMany(p => p.SignalConnections))
            {
                Console.WriteLine($"  connection {connection.Source.Parent.Name}.{connection.Source.Name} -> {connection.Destination.Parent.Name}.{connection.Destination.Name}");
            }

            foreach (IBusCluster cluster in ea.BusClusters)
            {
                Console.WriteLine($"  bus cluster {cluster.Name} with channels {string.Join(", ", cluster.BusChannels.Select(c => c.Name))}");
            }
        }
    }
}
