using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// The services of a bus channel.
    /// </summary>
    internal class BusChannelServices : NamedEntityServices<IBusChannel>, IBusChannelServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusChannelServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="busChannel">The bus channel.</param>
        public BusChannelServices(Transaction transaction, IBusChannel busChannel) : base(transaction, busChannel)
        {
        }

        /// <inheritdoc />
        public void SetBusProtocol(BusProtocol protocol) => Set(Entity.BusProtocol, protocol, v => Entity.BusProtocol = v);
    }
}
