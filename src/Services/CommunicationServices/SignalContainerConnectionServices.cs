using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// The services connecting the signals within a port container or signal container to those of the same name within another.
    /// </summary>
    internal class SignalContainerConnectionServices : ServiceBase, ISignalContainerConnectionServices
    {
        private readonly ISimulationEntity source;
        private readonly ISimulationEntity destination;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalContainerConnectionServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="source">The source port container or signal container.</param>
        /// <param name="destination">The destination port container or signal container.</param>
        public SignalContainerConnectionServices(Transaction transaction, ISimulationEntity source, ISimulationEntity destination) : base(transaction)
        {
            this.source = source;
            this.destination = destination;
        }

        /// <inheritdoc />
        public IEnumerable<ISignalConnection> Connect()
        {
            List<IInSignal> inSignals = Within(destination).OfType<IInSignal>().ToList();
            List<ISignalConnection> connections = new List<ISignalConnection>();
            foreach (IOutSignal outSignal in Within(source).OfType<IOutSignal>().ToList())
            {
                IInSignal inSignal = inSignals.FirstOrDefault(s => s.Name == outSignal.Name);
                ISignalConnection connection = inSignal == null ? null : Connect(outSignal, inSignal);
                if (connection != null)
                {
                    connections.Add(connection);
                }
            }

            return connections;
        }

        /// <inheritdoc />
        public void Disconnect(bool inPorts)
        {
            HashSet<ISimulationEntity> within = Within(inPorts ? destination : source).ToHashSet();
            RemoveConnections(c => within.Contains(inPorts ? c.Destination : c.Source));
        }
    }
}
