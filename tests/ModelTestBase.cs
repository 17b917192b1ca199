/*
 * Gives the rule, service and transaction tests a fresh controller and executable application for
 * each test. It also offers a shortcut to open a transaction on that application and a builder
 * that adds one process with a single port of named signals.
 */
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Tests
{
    /// <summary>
    /// A model controller with one executable application, and a way to add a process with one port of signals to it.
    /// </summary>
    public abstract class ModelTestBase
    {
        protected readonly IModelController controller = new ModelController();
        /// <summary>
        /// Assigned in the constructor because it needs the controller field, whose initialiser
        /// runs before the constructor body; subclasses read it directly to check the model.
        /// </summary>
        protected readonly IExecutableApplication ea;

        protected ModelTestBase()
        {
            ea = controller.EntityFactory.CreateExecutableApplication();
        }

        /// <summary>
        /// The description is what the undo and redo stack listings report for this transaction
        /// once it is committed. A hidden transaction is left out of the default listings and of
        /// plain undo and redo steps.
        /// </summary>
        protected ITransaction Begin(string description = "edit", bool hidden = false) => controller.ServiceFactory.GetTransaction(ea, true, description, hidden);

        /// <summary>
        /// Each signal is named before it is added, in array order, so Ports[0].OutSignals[i]
        /// matches outNames[i]. The caller's transaction must still be open. The port stays
        /// reachable as Ports[0] of the returned process.
        /// </summary>
        protected IApplicationProcess AddProcess(ITransaction transaction, string[] outNames, string[] inNames)
        {
            IServiceProvider services = transaction.ServiceProvider;
            IApplicationProcess process = controller.EntityFactory.CreateApplicationProcess();
            IPort port = controller.EntityFactory.CreatePort();
            services.GetExecutableApplicationServices().AddApplicationProcess(process);
            services.GetApplicationProcessServices(process).AddPort(port);
            foreach (string name in outNames)
            {
                IOutSignal signal = controller.EntityFactory.CreateOutSignal();
                services.GetOutSignalServices(signal).SetName(name);
                services.GetPortServices(port).AddOutSignal(signal);
            }

            foreach (string name in inNames)
            {
                IInSignal signal = controller.EntityFactory.CreateInSignal();
                services.GetInSignalServices(signal).SetName(name);
                services.GetPortServices(port).AddInSignal(signal);
            }

            return process;
        }
    }
}
