using System.Collections.Generic;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.NotificationManagement;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Factories
{
    /// <summary>
    /// Keeps one transaction manager and one notification provider per executable application and makes its transactions.
    /// </summary>
    internal class ServiceFactory : IServiceFactory
    {
        private readonly Dictionary<IExecutableApplication, TransactionManager> transactionManagers = new Dictionary<IExecutableApplication, TransactionManager>();
        private readonly Dictionary<IExecutableApplication, NotificationProvider> notificationProviders = new Dictionary<IExecutableApplication, NotificationProvider>();

        /// <inheritdoc />
        public ITransaction GetTransaction(IExecutableApplication ea, bool activateStacks, string description, bool hidden = false) =>
            new Transaction(ea, Get(transactionManagers, ea), Get(notificationProviders, ea), activateStacks, description, hidden);

        /// <inheritdoc />
        public INotificationProvider GetNotificationProvider(IExecutableApplication ea) => Get(notificationProviders, ea);

        /// <inheritdoc />
        public ITransactionManager GetTransactionManager(IExecutableApplication ea) => Get(transactionManagers, ea);

        /// <summary>
        /// Drops the undo and redo stacks and the listeners kept for an executable application.
        /// </summary>
        /// <param name="ea">The executable application.</param>
        public void Drop(IExecutableApplication ea)
        {
            transactionManagers.Remove(ea);
            notificationProviders.Remove(ea);
        }

        private static T Get<T>(Dictionary<IExecutableApplication, T> kept, IExecutableApplication ea) where T : new()
        {
            if (!kept.TryGetValue(ea, out T value))
            {
                value = new T();
                kept.Add(ea, value);
            }

            return value;
        }
    }
}
