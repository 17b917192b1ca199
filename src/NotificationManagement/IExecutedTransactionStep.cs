using torneTec.Veos.Libraries.DataModel;



using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.NotificationManagement
{
    /// <summary>
    /// This interface represents an executed transaction step containing information about changes.
    /// </summary>
    public interface IExecutedTransactionStep
    {
        /// <summary>
        /// Gets the change type.
        /// </summary>
        ChangeTypesEnum ChangeType { get; }

        /// <summary>
        /// Gets the affected object, which is the root of the hierarchy containing the affected entity.
        /// </summary>
        ISimulationObject AffectedObject { get; }

        /// <summary>
        /// Gets the affected entity or null if the whole group got affected.
        /// </summary>
        ISimulationEntity AffectedParent { get; }
    }
}
