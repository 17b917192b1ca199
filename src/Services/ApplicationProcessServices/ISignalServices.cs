using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services using the signal entity as base for in and out signals.
    /// </summary>
    public interface ISignalServices : INamedEntityServices
    {
        /// <summary>
        /// Sets the transmission type.
        /// </summary>
        /// <param name="transmissionType">The transmission type.</param>
        void SetTransmissionType(ApplicationPortTransmissionType transmissionType);

        /// <summary>
        /// Sets whether the signal is vectorial.
        /// </summary>
        /// <param name="isVectorial">If true the signal is vectorial otherwise false.</param>
        void SetIsVectorial(bool isVectorial);

        /// <summary>
        /// Sets the origin information.
        /// </summary>
        /// <param name="origin">The origin information.</param>
        void SetOrigin(string origin);

        /// <summary>
        /// Sets the description.
        /// </summary>
        /// <param name="description">The description.</param>
        void SetDescription(string description);

        /// <summary>
        /// Sets the unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        void SetUnit(string unit);

        /// <summary>
        /// Sets the number of elements.
        /// </summary>
        /// <param name="numberOfElements">The number of elements.</param>
        void SetNumberOfElements(uint numberOfElements);

        /// <summary>
        /// Sets the access index.
        /// </summary>
        /// <param name="accessIndex">The access index.</param>
        void SetAccessIndex(uint accessIndex);

        /// <summary>
        /// Sets the function module id.
        /// </summary>
        /// <param name="functionModuleId">The function module id.</param>
        void SetFunctionModuleId(string functionModuleId);

        /// <summary>
        /// Sets the data type.
        /// </summary>
        /// <param name="portDataType">The data type.</param>
        void SetDataType(SignalDataType portDataType);

        /// <summary>
        /// Sets the periodic state.
        /// </summary>
        /// <param name="periodicState">The periodic state.</param>
        void SetPeriodicState(PeriodicState periodicState);

        /// <summary>
        /// Resets the sampling interval.
        /// </summary>
        void ResetSamplingInterval();

        /// <summary>
        /// Sets the sampling interval.
        /// </summary>
        /// <param name="samplingInterval">The sampling interval.</param>
        void SetSamplingInterval(double samplingInterval);
    }
}
