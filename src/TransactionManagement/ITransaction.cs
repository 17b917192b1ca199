using System;

using torneTec.Veos.Components.ModelController.Services;



namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// This interface represents a transaction without return value not providing result notifications.
    /// </summary>
    public interface ITransaction : IDisposable
    {
        /// <summary>
        /// Commits this transaction.
        /// </summary>
        void Commit();

        /// <summary>
        /// Gets the sub-services to define or change ApplicationModel entities.
        /// </summary>
        Services.IServiceProvider ServiceProvider {get;}

        /// <summary>
        /// Gets the sub-services to define or change ApplicationModel entities. This property provides access to implicit services accessing enities built of others as bottom-up view supported only.
        /// </summary>
        IPmServiceProvider PersistenceManagerServiceProvider { get; }
    }
}
