namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// This interface provides access to the undo/redo stack.
    /// </summary>
    public interface ITransactionManager
    {
        /// <summary>
        /// Gets a value indicating whether the undo stack is empty.
        /// </summary>
        /// <param name="includeHiddenTransactions">Include hidden transactions.</param>
        /// <returns>True if undo stack is empty otherwise false.</returns>
        bool IsUndoStackEmpty(bool includeHiddenTransactions = false);

        /// <summary>
        /// Gets a value indicating whether the redo stack is empty.
        /// </summary>
        /// <param name="includeHiddenTransactions">Include hidden transactions.</param>
        /// <returns>True if redo stack is empty otherwise false.</returns>
        bool IsRedoStackEmpty(bool includeHiddenTransactions = false);

        /// <summary>
        /// Clears the undo stack (which includes hidden transactions).
        /// </summary>
        void ClearUndoStack();

        /// <summary>
        /// Clears the redo stack (which includes hidden transactions).
        /// </summary>
        void ClearRedoStack();

        /// <summary>
        /// Undoes the last transaction. Hidden transactions are skipped.
        /// </summary>
        /// <param name="explicitlyUndoHiddenTransactions">Explicitly undoes the last transaction including hidden ones.</param>
        void UndoLastTransaction(bool explicitlyUndoHiddenTransactions = false);

        /// <summary>
        /// Redoes the last transaction which has been previously undone via UndoLastTransaction.
        /// </summary>
        /// <param name="explicitlyUndoHiddenTransactions">Explicitly redoes the last transaction including hidden ones.</param>
        void RedoLastTransaction(bool explicitlyUndoHiddenTransactions = false);

        /// <summary>
        /// Gets an array of strings providing the transaction descriptions available in the undo stack.
        /// </summary>
        /// <param name="includeHiddenTransactions">Include hidden transactions.</param>
        /// <returns>An array of strings containing the transaction descriptions of available undo transactions.</returns>
        string[] GetUndoStackDescriptions(bool includeHiddenTransactions = false);

        /// <summary>
        /// Gets an array of strings providing the transaction descriptions available in the redo stack.
        /// </summary>
        /// <param name="includeHiddenTransactions">Include hidden transactions.</param>
        /// <returns>An array of strings containing the transaction descriptions of available redo transactions.</returns>
        string[] GetRedoStackDescriptions(bool includeHiddenTransactions = false);
    }
}
