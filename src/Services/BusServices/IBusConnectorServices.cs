using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// This interface provides services using the bus connector entity. It inherits the name and
    /// foreign reference setters from INamedEntityServices. Connecting a bus connector to a bus
    /// channel is handled by IBusConnectorChannelServices, not by this interface.
    /// </summary>
    public interface IBusConnectorServices : INamedEntityServices
    {
        /// <summary>
        /// Sets the origin information.
        /// </summary>
        /// <param name="origin">The origin information.</param>
        void SetOrigin(string origin);

        /// <summary>
        /// Sets the meta data.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        void SetMetaData(IBusConnectorMetaData metaData);

        /// <summary>
        /// Sets the bus protocol.
        /// </summary>
        /// <param name="protocol">The bus protocol.</param>
        void SetBusProtocol(BusProtocol protocol);

        /// <summary>
        /// Sets the handle identifier.
        /// </summary>
        /// <param name="handleId">The handle identifier.</param>
        void SetHandleId(uint handleId);

        /// <summary>
        /// Sets the bus connector settings.
        /// </summary>
        /// <param name="busConnectorSettings">The bus connector settings.</param>
        void SetBusConnectorSettings(IBusConnectorSettings busConnectorSettings);
    }
}
