using System;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.NotificationManagement
{
    /// <summary>
    /// One change applied by a transaction, with what undoes and redoes it.
    /// </summary>
    internal class ExecutedTransactionStep : IExecutedTransactionStep
    {
        private readonly Action redo;
        private readonly Action undo;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutedTransactionStep"/> class.
        /// </summary>
        /// <param name="changeType">The change type.</param>
        /// <param name="entity">The entity whose property or child list changed.</param>
        /// <param name="child">The child added to or removed from the list of the entity, or null.</param>
        /// <param name="redo">What applies the change, or null when nothing changes.</param>
        /// <param name="undo">What reverts the change, or null when nothing changes.</param>
        public ExecutedTransactionStep(ChangeTypesEnum changeType, ISimulationEntity entity, ISimulationObject child, Action redo, Action undo)
        {
            ChangeType = changeType;
            bool wholeGroup = child != null && entity is IExecutableApplication;
            AffectedParent = wholeGroup ? null : entity;
            ISimulationEntity top = entity;
            Level = 1;
            for (ISimulationEntity parent = entity.Parent; parent != null; parent = parent.Parent)
            {
                Level++;
                top = parent is IExecutableApplication ? top : parent;
            }

            AffectedObject = wholeGroup ? child : top as ISimulationObject;
            this.redo = redo;
            this.undo = undo;
        }

        /// <inheritdoc />
        public ChangeTypesEnum ChangeType { get; }

        /// <inheritdoc />
        public ISimulationObject AffectedObject { get; }

        /// <inheritdoc />
        public ISimulationEntity AffectedParent { get; }

        /// <summary>
        /// Gets the hierarchy level of the changed entity: 1 for the executable application, 2 for what it holds, and so on.
        /// </summary>
        public int Level { get; }

        /// <summary>
        /// Applies the change again.
        /// </summary>
        public void Redo() => redo?.Invoke();

        /// <summary>
        /// Reverts the change.
        /// </summary>
        public void Undo() => undo?.Invoke();
    }
}
