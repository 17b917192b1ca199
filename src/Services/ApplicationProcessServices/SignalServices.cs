using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of a signal, in or out.
    /// </summary>
    /// <typeparam name="T">The signal type.</typeparam>
    internal class SignalServices<T> : NamedEntityServices<T>, ISignalServices where T : ISignal
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalServices{T}"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="signal">The signal.</param>
        public SignalServices(Transaction transaction, T signal) : base(transaction, signal)
        {
        }

        /// <inheritdoc />
        public void SetTransmissionType(ApplicationPortTransmissionType transmissionType) => Set(Entity.TransmissionType, transmissionType, v => Entity.TransmissionType = v);

        /// <inheritdoc />
        public void SetIsVectorial(bool isVectorial) => Set(Entity.IsVectorial, isVectorial, v => Entity.IsVectorial = v);

        /// <inheritdoc />
        public void SetOrigin(string origin) => Set(Entity.Origin, origin, v => Entity.Origin = v);

        /// <inheritdoc />
        public void SetDescription(string description) => Set(Entity.Description, description, v => Entity.Description = v);

        /// <inheritdoc />
        public void SetUnit(string unit) => Set(Entity.Unit, unit, v => Entity.Unit = v);

        /// <inheritdoc />
        public void SetNumberOfElements(uint numberOfElements) => Set(Entity.NumberOfElements, numberOfElements, v => Entity.NumberOfElements = v);

        /// <inheritdoc />
        public void SetAccessIndex(uint accessIndex) => Set(Entity.AccessIndex, accessIndex, v => Entity.AccessIndex = v);

        /// <inheritdoc />
        public void SetFunctionModuleId(string functionModuleId) => Set(Entity.FunctionModuleId, functionModuleId, v => Entity.FunctionModuleId = v);

        /// <inheritdoc />
        public void SetDataType(SignalDataType portDataType) => Set(Entity.DataType, portDataType, v => Entity.DataType = v);

        /// <inheritdoc />
        public void SetPeriodicState(PeriodicState periodicState) => Set(Entity.PeriodicState, periodicState, v => Entity.PeriodicState = v);

        /// <inheritdoc />
        public void ResetSamplingInterval() => Set(Entity.SamplingInterval, null, v => Entity.SamplingInterval = v);

        /// <inheritdoc />
        public void SetSamplingInterval(double samplingInterval) => Set(Entity.SamplingInterval, samplingInterval, v => Entity.SamplingInterval = v);
    }
}
