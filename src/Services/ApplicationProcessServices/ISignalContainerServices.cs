using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services allowing access to the signal container either defined by a port group explicitly or by a port implicitly.
    /// </summary>
    public interface ISignalContainerServices : INamedEntityServices
    {
        /// <summary>
        /// Adds an input signal to the input signal list.
        /// </summary>
        /// <param name="inSignal">The input signal.</param>
        void AddInSignal(IInSignal inSignal);

        /// <summary>
        /// Removes an input signal from the input signal list.
        /// </summary>
        /// <param name="inSignal">The input signal.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveInSignal(IInSignal inSignal);

        /// <summary>
        /// Adds an output signal to the output signal list.
        /// </summary>
        /// <param name="outSignal">The output signal.</param>
        void AddOutSignal(IOutSignal outSignal);
        
        /// <summary>
        /// Removes an output signal from the output signal list.
        /// </summary>
        /// <param name="outSignal">The output signal.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveOutSignal(IOutSignal outSignal);

        /// <summary>
        /// Adds a signal group.
        /// </summary>
        /// <param name="signalGroup">The signal group.</param>
        void AddSignalGroup(ISignalGroup signalGroup);

        /// <summary>
        /// Removes a signal group.
        /// </summary>
        /// <param name="signalGroup">The signal group.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemoveSignalGroup(ISignalGroup signalGroup);
    }
}
