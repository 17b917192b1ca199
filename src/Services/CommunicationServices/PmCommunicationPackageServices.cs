using System;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// The services of a communication package.
    /// </summary>
    internal class PmCommunicationPackageServices : NamedEntityServices<ICommunicationPackage>, IPmCommunicationPackageServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PmCommunicationPackageServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="communicationPackage">The communication package.</param>
        public PmCommunicationPackageServices(Transaction transaction, ICommunicationPackage communicationPackage) : base(transaction, communicationPackage)
        {
        }

        /// <inheritdoc />
        public void SetProtocol(CommunicationProtocol protocol) => Set(Entity.Protocol, protocol, v => Entity.Protocol = v);

        /// <inheritdoc />
        public void RemoveSignalConnection(ISignalConnection connection) => Remove(Entity, Entity.SignalConnections, connection);

        /// <inheritdoc />
        public void SetPackageType(CommunicationPackageType packageType) => Set(Entity.PackageType, packageType, v => Entity.PackageType = v);

        /// <inheritdoc />
        public ISignalConnection AddSignalConnection(Guid id, IOutSignal source, IInSignal destination) => AddConnection(Entity, id, source, destination);
    }
}
