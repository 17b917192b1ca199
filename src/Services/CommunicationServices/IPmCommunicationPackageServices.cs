using System;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.CommunicationServices
{
    /// <summary>
    /// This interface provides services using the communication package entity.
    /// </summary>
    public interface IPmCommunicationPackageServices : ICommunicationPackageServices
    {
        /// <summary>
        /// Sets the communication package type.
        /// </summary>
        /// <param name="packageType">The communication package type.</param>
        void SetPackageType(CommunicationPackageType packageType);

        /// <summary>
        /// Adds a signal connection explicitly.
        /// </summary>
        /// <param name="id">The id of the connection.</param>
        /// <param name="source">The source which can be an out signal.</param>
        /// <param name="destination">The destination which can be an in signal.</param>
        /// <returns>The created connection.</returns>
        ISignalConnection AddSignalConnection(Guid id, IOutSignal source, IInSignal destination);
    }
}
