using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// The services of the link between a bus connector and a bus channel.
    /// </summary>
    internal class BusConnectorChannelServices : ServiceBase, IBusConnectorChannelServices
    {
        private readonly IBusConnector busConnector;
        private readonly IBusChannel busChannel;

        /// <summary>
        /// Initializes a new instance of the <see cref="BusConnectorChannelServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="busConnector">The bus connector.</param>
        /// <param name="busChannel">The bus channel.</param>
        public BusConnectorChannelServices(Transaction transaction, IBusConnector busConnector, IBusChannel busChannel) : base(transaction)
        {
            this.busConnector = busConnector;
            this.busChannel = busChannel;
        }

        /// <inheritdoc />
        public void Connect() => Set(busConnector, busConnector.BusChannel, busChannel, v => busConnector.BusChannel = v);

        /// <inheritdoc />
        public void Disconnect() => Set(busConnector, busConnector.BusChannel, null, v => busConnector.BusChannel = v);
    }
}
