using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of an out signal.
    /// </summary>
    internal class OutSignalServices : SignalServices<IOutSignal>, IOutSignalServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutSignalServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="outSignal">The out signal.</param>
        public OutSignalServices(Transaction transaction, IOutSignal outSignal) : base(transaction, outSignal)
        {
        }
    }
}
