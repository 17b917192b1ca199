using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// This interface provides services using the bus channel entity.
    /// </summary>
    /// <seealso cref="INamedEntityServices" />
    public interface IBusChannelServices: INamedEntityServices
    {
        /// <summary>
        /// Sets the bus protocol.
        /// </summary>
        /// <param name="protocol">The bus protocol.</param>
        void SetBusProtocol(BusProtocol protocol);
    }
}
