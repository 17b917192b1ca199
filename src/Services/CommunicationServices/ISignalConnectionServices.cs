using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// This interface provides services using the signal connection entity.
    /// </summary>
    public interface ISignalConnectionServices
    {
        /// <summary>
        /// Moves the connection to another container.
        /// </summary>
        /// <param name="newContainer">The new connection container.</param>
        void MoveTo(ICommunicationPackage newContainer);

        /// <summary>
        /// Connects the signal connection.
        /// </summary>
        /// <returns>The connection or null in case no connection is available.</returns>
        ISignalConnection Connect();

        /// <summary>
        /// Disconnects the signal connection.
        /// </summary>
        /// <remarks>This operation may trigger changes.</remarks>
        void Disconnect();
    }
}
