using torneTec.Veos.Libraries.DataModel;



using torneTec.Veos.Components.ModelController.NotificationManagement;

using torneTec.Veos.Components.ModelController.Services;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// This interface specifies the services for all ApplicationModel entities (via persistency manager).
    /// </summary>
    public interface IServiceFactory
    {
        /// <summary>
        /// Gets a transaction instance.
        /// </summary>
        /// <param name="ea">The executable application.</param>
        /// <param name="activateStacks">true to activate stacks, false otherwise.</param>
        /// <param name="description">The transaction description used in the undo and redo stack.</param>
        /// <param name="hidden">true if the transaction should be hidden, false otherwise.</param>
        /// <returns>The transaction.</returns>
        ITransaction GetTransaction(IExecutableApplication ea, bool activateStacks, string description, bool hidden = false);

        /// <summary>
        /// Gets a notification provider.
        /// </summary>
        /// <param name="ea">The executable application.</param>
        /// <returns>The notification provider.</returns>
        INotificationProvider GetNotificationProvider(IExecutableApplication ea);

        /// <summary>
        /// Gets a transaction manager.
        /// </summary>
        /// <param name="ea">The executable application.</param>
        /// <returns>The transaction manager.</returns>
        ITransactionManager GetTransactionManager(IExecutableApplication ea);
    }
}
