using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// This interface provides services using the bus cluster entity.
    /// </summary>
    /// <seealso cref="INamedEntityServices" />
    public interface IBusClusterServices: INamedEntityServices
    {
        /// <summary>
        /// Sets the bus protocol.
        /// </summary>
        /// <param name="protocol">The bus protocol.</param>
        void SetBusProtocol(BusProtocol protocol);
        
        /// <summary>
        /// Adds a bus channel.
        /// </summary>
        /// <param name="busChannel">The bus channel.</param>
        void AddBusChannel(IBusChannel busChannel);

        /// <summary>
        /// Removes a bus channel.
        /// </summary>
        /// <param name="busChannel">The bus channel.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveBusChannel(IBusChannel busChannel);
    }
}
