namespace torneTec.Veos.Components.ModelController.Services.BusServices
{
    /// <summary>
    /// This interface provides services using the bus connector and bus channel association.
    /// </summary>
    public interface IBusConnectorChannelServices
    {
        /// <summary>
        /// Connects the bus connector with the bus channel.
        /// </summary>
        void Connect();

        /// <summary>
        /// Disconnects the bus connector from the bus channel.
        /// </summary>
        /// <remarks>This operation may trigger changes.</remarks>
        void Disconnect();
    }
}
