using System;
using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// This interface specifies the creation methods for all ApplicationModel entities (via w/o a persistency manager).
    /// </summary>
    public interface IEntityFactory
    {
        /// <summary>
        /// Creates an executable application.
        /// </summary>
        /// <returns>The executable application instance.</returns>
        IExecutableApplication CreateExecutableApplication();

        /// <summary>
        /// Creates an executable application.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The executable application instance.</returns>
        IExecutableApplication CreateExecutableApplication(Guid id);

        /// <summary>
        /// Creates an application process.
        /// </summary>
        /// <returns>The application process instance.</returns>
        IApplicationProcess CreateApplicationProcess();

        /// <summary>
        /// Creates an application process.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The application process instance.</returns>
        IApplicationProcess CreateApplicationProcess(Guid id);

        /// <summary>
        /// Creates a bus connector.
        /// </summary>
        /// <returns>The bus connector instance.</returns>
        IBusConnector CreateBusConnector();

        /// <summary>
        /// Creates a bus connector.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The bus connector instance.</returns>
        IBusConnector CreateBusConnector(Guid id);

        /// <summary>
        /// Creates an input signal.
        /// </summary>
        /// <returns>The input signal instance.</returns>
        IInSignal CreateInSignal();

        /// <summary>
        /// Creates an input signal.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The input signal instance.</returns>
        IInSignal CreateInSignal(Guid id);

        /// <summary>
        /// Creates an output signal.
        /// </summary>
        /// <returns>The output signal instance.</returns>
        IOutSignal CreateOutSignal();

        /// <summary>
        /// Creates an output signal.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The output signal instance.</returns>
        IOutSignal CreateOutSignal(Guid id);

        /// <summary>
        /// Creates a port group.
        /// </summary>
        /// <returns>The port group instance.</returns>
        IPortGroup CreatePortGroup();

        /// <summary>
        /// Creates a port group.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The port group instance.</returns>
        IPortGroup CreatePortGroup(Guid id);

        /// <summary>
        /// Creates a port.
        /// </summary>
        /// <returns>The port instance.</returns>
        IPort CreatePort();

        /// <summary>
        /// Creates a port.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The port instance.</returns>
        IPort CreatePort(Guid id);

        /// <summary>
        /// Creates a signal group.
        /// </summary>
        /// <returns>The signal group instance.</returns>
        ISignalGroup CreateSignalGroup();

        /// <summary>
        /// Creates a signal group.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The signal group instance.</returns>
        ISignalGroup CreateSignalGroup(Guid id);

        /// <summary>
        /// Creates a bus cluster.
        /// </summary>
        /// <returns>The bus cluster instance.</returns>
        IBusCluster CreateBusCluster();

        /// <summary>
        /// Creates a bus cluster.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The bus cluster instance.</returns>
        IBusCluster CreateBusCluster(Guid id);

        /// <summary>
        /// Creates a bus channel.
        /// </summary>
        /// <returns>The bus channel instance.</returns>
        IBusChannel CreateBusChannel();

        /// <summary>
        /// Creates a bus channel.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The bus channel instance.</returns>
        IBusChannel CreateBusChannel(Guid id);

        /// <summary>
        /// Creates a communication package.
        /// </summary>
        /// <returns>The communication package instance.</returns>
        ICommunicationPackage CreateCommunicationPackage();

        /// <summary>
        /// Creates a communication package.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The communication package instance.</returns>
        ICommunicationPackage CreateCommunicationPackage(Guid id);

        /// <summary>
        /// Creates a signal connection.
        /// </summary>
        /// <returns>The signal connection instance.</returns>
        ISignalConnection CreateSignalConnection();

        /// <summary>
        /// Creates a signal connection.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The signal connection instance.</returns>
        ISignalConnection CreateSignalConnection(Guid id);

        /// <summary>
        /// Destroys an executable application.
        /// </summary>
        /// <param name="executableApplication">The executable application instance.</param>
        void DestroyExecutableApplication(IExecutableApplication executableApplication);

        /// <summary>
        /// Creates a target machine.
        /// </summary>
        /// <returns>The target machine instance.</returns>
        ITargetMachine CreateTargetMachine();

        /// <summary>
        /// Creates a target machine.
        /// </summary>
        /// <param name="id">The id of the created instance.</param>
        /// <returns>The target machine instance.</returns>
        ITargetMachine CreateTargetMachine(Guid id);
    }
}
