using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.NotificationManagement
{
    /// <summary>
    /// Keeps the transaction listeners of one executable application and hands them the steps of each commit.
    /// </summary>
    internal class NotificationProvider : INotificationProvider
    {
        private readonly List<ITransactionListener> listeners = new List<ITransactionListener>();

        /// <inheritdoc />
        public void Subscribe(ITransactionListener transactionListener) => listeners.Add(transactionListener);

        /// <inheritdoc />
        public void Unsubscribe(ITransactionListener transactionListener) => listeners.Remove(transactionListener);

        /// <summary>
        /// Calls each listener with the steps that pass its filters, if any pass.
        /// </summary>
        /// <param name="steps">The steps of the committed transaction.</param>
        public void Notify(IEnumerable<ExecutedTransactionStep> steps)
        {
            foreach (ITransactionListener listener in listeners.ToArray())
            {
                IExecutedTransactionStep[] passing = steps.Where(step =>
                    (listener.EntityKindFilter == null || listener.EntityKindFilter.IsInstanceOfType(step.AffectedParent ?? step.AffectedObject)) &&
                    (listener.LevelFilter == 0 || listener.LevelFilter == step.Level)).ToArray<IExecutedTransactionStep>();
                if (passing.Length > 0)
                {
                    listener.OnTransactionCommitted(passing);
                }
            }
        }
    }
}
