using torneTec.Veos.Libraries.DataModel;



using torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices;

using torneTec.Veos.Components.ModelController.Services.BusServices;

using torneTec.Veos.Components.ModelController.Services.CommunicationServices;

using torneTec.Veos.Components.ModelController.Services.TargetMachineServices;



namespace torneTec.Veos.Components.ModelController.Services
{
    /// <summary>
    /// This interface provides services for all application model entities (via the transaction instance).
    /// </summary>
    public interface IServiceProvider
    {
        /// <summary>
        ///  Gets the executable application services.
        /// </summary>
        /// <returns>Executable application services.</returns>
        IExecutableApplicationServices GetExecutableApplicationServices();

        /// <summary>
        /// Gets the provider for application process services.
        /// </summary>
        /// <param name="applicationProcess">The application process.</param>
        /// <returns>The application process services.</returns>
        IApplicationProcessServices GetApplicationProcessServices(IApplicationProcess applicationProcess);

        /// <summary>
        ///  Gets the bus cluster services.
        /// </summary>
        /// <param name="busCluster">The bus cluster.</param>
        /// <returns>Port services.</returns>
        IBusClusterServices GetBusClusterServices(IBusCluster busCluster);

        /// <summary>
        /// Gets the provider for communication package services.
        /// </summary>
        /// <param name="communicationPackage">The communication package.</param>
        /// <returns>The communication package services.</returns>
        ICommunicationPackageServices GetCommunicationPackageServices(ICommunicationPackage communicationPackage);

        /// <summary>
        ///  Gets the services for bus connectors.
        /// </summary>
        /// <param name="busConnector">The bus connector.</param>
        /// <returns>Bus connector services.</returns>
        IBusConnectorServices GetBusConnectorServices(IBusConnector busConnector);

        /// <summary>
        /// Gets the input signal services.
        /// </summary>
        /// <param name="inSignal">The input signal.</param>
        /// <returns>The input signal services.</returns>
        IInSignalServices GetInSignalServices(IInSignal inSignal);

        /// <summary>
        /// Gets the output signal services.
        /// </summary>
        /// <param name="outSignal">The output signal.</param>
        /// <returns>The output signal services.</returns>
        IOutSignalServices GetOutSignalServices(IOutSignal outSignal);

        /// <summary>
        /// Gets the port group services.
        /// </summary>
        /// <param name="portGroup">The port group.</param>
        /// <returns>The port group services.</returns>
        IPortContainerServices GetPortGroupServices(IPortGroup portGroup);

        /// <summary>
        /// Gets the signal group services.
        /// </summary>
        /// <param name="signalGroup">The signal group.</param>
        /// <returns>The signal group services.</returns>
        ISignalContainerServices GetSignalGroupServices(ISignalGroup signalGroup);

        /// <summary>
        /// Gets the port services.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns>The port services.</returns>
        ISignalContainerServices GetPortServices(IPort port);

        /// <summary>
        ///  Gets the bus channel services.
        /// </summary>
        /// <param name="busChannel">The bus channel.</param>
        /// <returns>The bus channel services.</returns>
        IBusChannelServices GetBusChannelServices(IBusChannel busChannel);

        /// <summary>
        /// Gets the provider for SignalConnection services.
        /// </summary>
        /// <param name="sourceSignal">The source signal of the connection.</param>
        /// <param name="destinationSignal">The destination signal of the connection.</param>
        /// <returns>The SignalConnectionServices instance.</returns>
        ISignalConnectionServices GetSignalConnectionServices(IOutSignal sourceSignal, IInSignal destinationSignal);

        /// <summary>
        /// Gets the bus connector channel services.
        /// </summary>
        /// <param name="busConnector">The bus channel.</param>
        /// <param name="busChannel">The bus channel.</param>
        /// <returns>The BusConnectorChannelServices instance.</returns>
        IBusConnectorChannelServices GetBusConnectorChannelServices(IBusConnector busConnector, IBusChannel busChannel);

        /// <summary>
        /// Gets the provider for SignalConnection services.
        /// </summary>
        /// <param name="sourceGroup">The source PortGroup of the connection.</param>
        /// <param name="destinationGroup">The destination PortGroup of the connection.</param>
        ISignalContainerConnectionServices GetSignalContainerConnectionServices(IPortContainer sourceGroup, IPortContainer destinationGroup);

        /// <summary>
        /// Gets the provider for SignalConnection services.
        /// </summary>
        /// <param name="sourceGroup">The source SignalGroup of the connection.</param>
        /// <param name="destinationGroup">The destination SignalGroup of the connection.</param>
        ISignalContainerConnectionServices GetSignalContainerConnectionServices(ISignalContainer sourceGroup, ISignalContainer destinationGroup);

        /// <summary>
        /// Gets the provider for SignalConnection services.
        /// </summary>
        /// <param name="sourceGroup">The source SignalGroup of the connection.</param>
        /// <param name="destinationGroup">The destination PortGroup of the connection.</param>
        ISignalContainerConnectionServices GetSignalContainerConnectionServices(ISignalContainer sourceGroup, IPortContainer destinationGroup);

        /// <summary>
        /// Gets the provider for SignalConnection services.
        /// </summary>
        /// <param name="sourceGroup">The source PortGroup of the connection.</param>
        /// <param name="destinationGroup">The destination SignalGroup of the connection.</param>
        ISignalContainerConnectionServices GetSignalContainerConnectionServices(IPortContainer sourceGroup, ISignalContainer destinationGroup);

        /// <summary>
        /// Gets the provider for target machine services.
        /// </summary>
        /// <param name="targetMachine">The target machine.</param>
        /// <returns>The target machine services.</returns>
        ITargetMachineServices GetTargetMachineServices(ITargetMachine targetMachine);
    }
}
