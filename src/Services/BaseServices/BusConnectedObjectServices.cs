using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BaseServices
{
    /// <summary>
    /// Base of the services of application processes and target machines.
    /// </summary>
    /// <typeparam name="T">The entity type.</typeparam>
    internal abstract class BusConnectedObjectServices<T> : NamedEntityServices<T>, IBusConnectedObjectServices where T : IBusConnectedObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusConnectedObjectServices{T}"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="entity">The entity.</param>
        protected BusConnectedObjectServices(Transaction transaction, T entity) : base(transaction, entity)
        {
        }

        /// <inheritdoc />
        public void AddBusConnector(IBusConnector busConnector) => Add(Entity, Entity.BusConnectors, busConnector);

        /// <inheritdoc />
        public void RemoveBusConnector(IBusConnector busConnector) => Remove(Entity, Entity.BusConnectors, busConnector);

        /// <inheritdoc />
        public void SetSourceContainer(ISourceContainer sourceContainer) => Set(Entity.SourceContainer, sourceContainer, v => Entity.SourceContainer = v);

        /// <inheritdoc />
        public void SetMetaData(IProcessMetaData metaData) => Set(Entity.MetaData, metaData, v => Entity.MetaData = v);

        /// <inheritdoc />
        public void SetFileSystemIdentifier(string fileName) => Set(Entity.FileSystemIdentifier, fileName, v => Entity.FileSystemIdentifier = v);
    }
}
