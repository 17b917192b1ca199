using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of a port or a signal group.
    /// </summary>
    internal class SignalContainerServices : NamedEntityServices<ISignalContainer>, ISignalContainerServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalContainerServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="signalContainer">The port or signal group.</param>
        public SignalContainerServices(Transaction transaction, ISignalContainer signalContainer) : base(transaction, signalContainer)
        {
        }

        /// <inheritdoc />
        public void AddInSignal(IInSignal inSignal) => Add(Entity, Entity.InSignals, inSignal);

        /// <inheritdoc />
        public void RemoveInSignal(IInSignal inSignal) => Remove(Entity, Entity.InSignals, inSignal);

        /// <inheritdoc />
        public void AddOutSignal(IOutSignal outSignal) => Add(Entity, Entity.OutSignals, outSignal);

        /// <inheritdoc />
        public void RemoveOutSignal(IOutSignal outSignal) => Remove(Entity, Entity.OutSignals, outSignal);

        /// <inheritdoc />
        public void AddSignalGroup(ISignalGroup signalGroup) => Add(Entity, Entity.SignalGroups, signalGroup);

        /// <inheritdoc />
        public void RemoveSignalGroup(ISignalGroup signalGroup) => Remove(Entity, Entity.SignalGroups, signalGroup);
    }
}
