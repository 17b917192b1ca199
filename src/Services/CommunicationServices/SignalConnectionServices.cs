using System.Linq;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// The services of the connection between an out signal and an in signal.
    /// </summary>
    internal class SignalConnectionServices : ServiceBase, ISignalConnectionServices
    {
        private readonly IOutSignal source;
        private readonly IInSignal destination;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalConnectionServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="source">The source out signal.</param>
        /// <param name="destination">The destination in signal.</param>
        public SignalConnectionServices(Transaction transaction, IOutSignal source, IInSignal destination) : base(transaction)
        {
            this.source = source;
            this.destination = destination;
        }

        /// <inheritdoc />
        public void MoveTo(ICommunicationPackage newContainer)
        {
            ICommunicationPackage package = Application.CommunicationPackages.FirstOrDefault(p => p.SignalConnections.Any(Matches));
            if (package == null)
            {
                throw new ModelControllerException("There is no connection from '{0}' to '{1}'.", source.Name, destination.Name);
            }

            Move(package.SignalConnections.First(Matches), package, newContainer);
        }

        /// <inheritdoc />
        public ISignalConnection Connect() => Connect(source, destination);

        /// <inheritdoc />
        public void Disconnect() => RemoveConnections(Matches);

        private bool Matches(ISignalConnection connection) => connection.Source == source && connection.Destination == destination;
    }
}
