namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// The enum represents the types of changes.
    /// </summary>
    /// <seealso cref="torneTec.Veos.Components.ModelController.NotificationManagement.IExecutedTransactionStep.ChangeType" />
    public enum ChangeTypesEnum
    {
        /// <summary>
        /// Something was added.
        /// </summary>
        Added,

        /// <summary>
        /// Something was removed.
        /// </summary>
        Removed,

        /// <summary>
        /// Something was changed.
        /// </summary>
        Changed,

        /// <summary>
        /// Nothing was changed.
        /// </summary>
        NoChange
        }
}
