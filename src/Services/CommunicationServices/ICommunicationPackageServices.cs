using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// This interface provides services using the communication package entity as base for its derived entities.
    /// </summary>
    /// <seealso cref="INamedEntityServices" />
    public interface ICommunicationPackageServices : INamedEntityServices
    {
        /// <summary>
        /// Sets the protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        void SetProtocol(CommunicationProtocol protocol);

        /// <summary>
        /// Removes a signal connection explicitly.
        /// </summary>
        /// <param name="connection">The connection to remove.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveSignalConnection(ISignalConnection connection);
    }
}
