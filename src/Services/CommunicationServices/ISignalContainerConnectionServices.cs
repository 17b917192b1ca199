using System.Collections.Generic;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// This interface provides services using the signal group connection entity.
    /// Real connections are created and removed, exposed to the EA structure afterwards.
    /// </summary>
    public interface ISignalContainerConnectionServices
    {
        /// <summary>
        /// Connects the signal connection.
        /// </summary>
        /// <returns>The list holding the created connections.</returns>
        IEnumerable<ISignalConnection> Connect();

        /// <summary>
        /// Disconnects the signal connection.
        /// </summary>
        /// <param name="inPorts">If true connections with ports and in signals, otherwise with port groups and out signals will be removed.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void Disconnect(bool inPorts);
    }
}
