using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of an in signal.
    /// </summary>
    internal class InSignalServices : SignalServices<IInSignal>, IInSignalServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InSignalServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="inSignal">The in signal.</param>
        public InSignalServices(Transaction transaction, IInSignal inSignal) : base(transaction, inSignal)
        {
        }

        /// <inheritdoc />
        public void SetInitialValues(double[] initialValues) => Set(Entity.InitialValues, initialValues, v => Entity.InitialValues = v);
    }
}
