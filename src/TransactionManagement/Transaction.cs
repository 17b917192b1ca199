using System.Collections.Generic;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.NotificationManagement;

using torneTec.Veos.Components.ModelController.Services;



namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// A transaction on one executable application: its service calls apply their changes at once and record them as steps.
    /// </summary>
    internal class Transaction : ITransaction
    {
        private readonly List<ExecutedTransactionStep> steps = new List<ExecutedTransactionStep>();
        private readonly TransactionManager transactionManager;
        private readonly NotificationProvider notificationProvider;
        private readonly bool activateStacks;
        private bool closed;

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction"/> class.
        /// </summary>
        /// <param name="ea">The executable application.</param>
        /// <param name="transactionManager">The transaction manager of the executable application.</param>
        /// <param name="notificationProvider">The notification provider of the executable application.</param>
        /// <param name="activateStacks">true to put the committed transaction on the undo stack.</param>
        /// <param name="description">The description used in the undo and redo stack.</param>
        /// <param name="hidden">true if the transaction is hidden.</param>
        public Transaction(IExecutableApplication ea, TransactionManager transactionManager, NotificationProvider notificationProvider, bool activateStacks, string description, bool hidden)
        {
            ExecutableApplication = ea;
            this.transactionManager = transactionManager;
            this.notificationProvider = notificationProvider;
            this.activateStacks = activateStacks;
            Description = description;
            Hidden = hidden;
            ServiceProvider provider = new ServiceProvider(this);
            ServiceProvider = provider;
            PersistenceManagerServiceProvider = provider;
        }

        /// <summary>
        /// Gets the executable application the transaction works on.
        /// </summary>
        public IExecutableApplication ExecutableApplication { get; }

        /// <summary>
        /// Gets the description used in the undo and redo stack.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Gets a value indicating whether the transaction is hidden.
        /// </summary>
        public bool Hidden { get; }

        /// <inheritdoc />
        public Services.IServiceProvider ServiceProvider { get; }

        /// <inheritdoc />
        public IPmServiceProvider PersistenceManagerServiceProvider { get; }

        /// <inheritdoc />
        public void Commit()
        {
            EnsureOpen();
            closed = true;
            if (activateStacks && steps.Count > 0)
            {
                transactionManager.Push(this);
            }

            notificationProvider.Notify(steps);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            if (!closed)
            {
                closed = true;
                Undo();
            }
        }

        /// <summary>
        /// Applies a step and records it.
        /// </summary>
        /// <param name="step">The step.</param>
        public void Execute(ExecutedTransactionStep step)
        {
            EnsureOpen();
            step.Redo();
            steps.Add(step);
        }

        /// <summary>
        /// Reverts the steps in reverse order.
        /// </summary>
        public void Undo()
        {
            for (int i = steps.Count - 1; i >= 0; i--)
            {
                steps[i].Undo();
            }
        }

        /// <summary>
        /// Applies the steps again in their order.
        /// </summary>
        public void Redo() => steps.ForEach(step => step.Redo());

        /// <summary>
        /// Throws when the transaction is already committed or disposed.
        /// </summary>
        public void EnsureOpen()
        {
            if (closed)
            {
                throw new ModelControllerException("The transaction '{0}' is already committed or disposed.", Description);
            }
        }
    }
}
