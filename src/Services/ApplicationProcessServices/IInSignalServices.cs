namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services using the in signal entity.
    /// </summary>
    public interface IInSignalServices : ISignalServices
    {
        /// <summary>
        /// Sets the default initial values.
        /// </summary>
        /// <param name="initialValues">The initial values.</param>
        void SetInitialValues(double[] initialValues);
    }
}
