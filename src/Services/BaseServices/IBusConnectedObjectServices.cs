using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.BaseServices
{
    /// <summary>
    /// This interface is implemented by all non-simulation entities using bus connectors.
    /// </summary>
    /// <seealso cref="INamedEntityServices" />
    /// <seealso cref="IFileSystemObjectServices" />
    public interface IBusConnectedObjectServices : INamedEntityServices, IFileSystemObjectServices
    {
        /// <summary>
        /// Adds a bus connector.
        /// </summary>
        /// <param name="busConnector">The bus connector.</param>
        void AddBusConnector(IBusConnector busConnector);

        /// <summary>
        /// Removes a bus connector.
        /// </summary>
        /// <param name="busConnector">The bus connector.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveBusConnector(IBusConnector busConnector);

        /// <summary>
        /// Sets the source container.
        /// </summary>
        /// <param name="sourceContainer">The source container.</param>
        void SetSourceContainer(ISourceContainer sourceContainer);

        /// <summary>
        /// Sets the meta data.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        void SetMetaData(IProcessMetaData metaData);
    }
}
