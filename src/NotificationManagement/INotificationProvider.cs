using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.NotificationManagement
{
    /// <summary>
    /// The notification provider provides means to subscribe and unsubscribe transaction listeners for simple transactions with return value None.
    /// </summary>
    public interface INotificationProvider
    {
        /// <summary>
        /// This method subscribes the transaction listener to this notification manager.
        /// </summary>
        /// <param name="transactionListener">Transaction listener.</param>
        void Subscribe(ITransactionListener transactionListener);

        /// <summary>
        /// This method unsubscribes a transaction listener.
        /// </summary>
        /// <param name="transactionListener">The subscribed transaction listener.</param>
        void Unsubscribe(ITransactionListener transactionListener);
    }
}
