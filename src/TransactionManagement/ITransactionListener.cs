using System;

using System.Collections.Generic;

using torneTec.Veos.Components.ModelController.NotificationManagement;



namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// This transaction listener is used to define a spectrum of callbacks based on a transaction and a desired notification level.
    /// </summary>
    public interface ITransactionListener
    {
        /// <summary>
        /// Gets or sets the entity kind filter.
        /// </summary>
        /// <value>Only changes of entities having this type set are used to invoke the callback. All changes are accepted if unset.</value>
        Type EntityKindFilter { get; set; }

        /// <summary>
        /// Gets or sets the level filter.
        /// </summary>
        /// <value>Only changes in the specified hierarchy level of observation are used to invoke the callback. All changes are accepted if unset.</value>
        int LevelFilter { get; set; }

        /// <summary>
        /// Method is called after transaction has been committed.
        /// </summary>
        /// <param name="executedTransactionSteps">The executed transaction steps.</param>
        void OnTransactionCommitted(IEnumerable<IExecutedTransactionStep> executedTransactionSteps);
    }
}
