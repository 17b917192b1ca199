using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// The services of a bus connector.
    /// </summary>
    internal class BusConnectorServices : NamedEntityServices<IBusConnector>, IBusConnectorServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusConnectorServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="busConnector">The bus connector.</param>
        public BusConnectorServices(Transaction transaction, IBusConnector busConnector) : base(transaction, busConnector)
        {
        }

        /// <inheritdoc />
        public void SetOrigin(string origin) => Set(Entity.Origin, origin, v => Entity.Origin = v);

        /// <inheritdoc />
        public void SetMetaData(IBusConnectorMetaData metaData) => Set(Entity.MetaData, metaData, v => Entity.MetaData = v);

        /// <inheritdoc />
        public void SetBusProtocol(BusProtocol protocol) => Set(Entity.BusProtocol, protocol, v => Entity.BusProtocol = v);

        /// <inheritdoc />
        public void SetHandleId(uint handleId) => Set(Entity.HandleId, handleId, v => Entity.HandleId = v);

        /// <inheritdoc />
        public void SetBusConnectorSettings(IBusConnectorSettings busConnectorSettings) => Set(Entity.Settings, busConnectorSettings, v => Entity.Settings = v);
    }
}
