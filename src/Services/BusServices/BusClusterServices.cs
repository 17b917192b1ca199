using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// The services of a bus cluster.
    /// </summary>
    internal class BusClusterServices : NamedEntityServices<IBusCluster>, IBusClusterServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusClusterServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="busCluster">The bus cluster.</param>
        public BusClusterServices(Transaction transaction, IBusCluster busCluster) : base(transaction, busCluster)
        {
        }

        /// <inheritdoc />
        public void SetBusProtocol(BusProtocol protocol) => Set(Entity.BusProtocol, protocol, v => Entity.BusProtocol = v);

        /// <inheritdoc />
        public void AddBusChannel(IBusChannel busChannel) => Add(Entity, Entity.BusChannels, busChannel);

        /// <inheritdoc />
        public void RemoveBusChannel(IBusChannel busChannel) => Remove(Entity, Entity.BusChannels, busChannel);
    }
}
