/*
 * Holds the undo and redo history of committed transactions as two lists, with the newest entry at
 * the end. Transaction.Commit calls Push when stacks are active and the transaction has steps.
 * Push adds the transaction and empties the redo list. Undo and redo move the top transaction to
 * the other list and revert or reapply its steps. Unless the explicit flag is set, hidden
 * transactions are carried along with the nearest visible one.
 */
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Components.ModelController.Exceptions;



namespace torneTec.Veos.Components.ModelController.TransactionManagement
{
    /// <summary>
    /// The undo and redo stacks of one executable application; the top of a stack is the end of its list.
    /// </summary>
    internal class TransactionManager : ITransactionManager
    {
        private readonly List<Transaction> undoStack = new List<Transaction>();
        private readonly List<Transaction> redoStack = new List<Transaction>();

        /// <inheritdoc />
        public bool IsUndoStackEmpty(bool includeHiddenTransactions = false) => !undoStack.Any(t => includeHiddenTransactions || !t.Hidden);

        /// <inheritdoc />
        public bool IsRedoStackEmpty(bool includeHiddenTransactions = false) => !redoStack.Any(t => includeHiddenTransactions || !t.Hidden);

        /// <inheritdoc />
        public void ClearUndoStack() => undoStack.Clear();

        /// <inheritdoc />
        public void ClearRedoStack() => redoStack.Clear();

        /// <inheritdoc />
        public void UndoLastTransaction(bool explicitlyUndoHiddenTransactions = false)
        {
            if (IsUndoStackEmpty(explicitlyUndoHiddenTransactions))
            {
                throw new ModelControllerException("There is no transaction to undo.");
            }

            // The check above guarantees a visible transaction exists, so this loop stops before
            // the list empties. Example: for an undo list [A, H1, H2] with H1 and H2 hidden, H2
            // and then H1 are undone, and A is undone below.
            while (!explicitlyUndoHiddenTransactions && undoStack[^1].Hidden)
            {
                Move(undoStack, redoStack).Undo();
            }

            Move(undoStack, redoStack).Undo();
        }

        /// <inheritdoc />
        public void RedoLastTransaction(bool explicitlyUndoHiddenTransactions = false)
        {
            if (IsRedoStackEmpty(explicitlyUndoHiddenTransactions))
            {
                throw new ModelControllerException("There is no transaction to redo.");
            }

            Move(redoStack, undoStack).Redo();
            // Hidden transactions left on top of the redo list follow the visible one. The Count
            // check stops the loop when the list runs out. Example: a redo list [H2, H1, A] redoes
            // A, then H1, then H2, which restores the undo list [A, H1, H2].
            while (!explicitlyUndoHiddenTransactions && redoStack.Count > 0 && redoStack[^1].Hidden)
            {
                Move(redoStack, undoStack).Redo();
            }
        }

        /// <inheritdoc />
        public string[] GetUndoStackDescriptions(bool includeHiddenTransactions = false) => Descriptions(undoStack, includeHiddenTransactions);

        /// <inheritdoc />
        public string[] GetRedoStackDescriptions(bool includeHiddenTransactions = false) => Descriptions(redoStack, includeHiddenTransactions);

        /// <summary>
        /// Puts a committed transaction onto the undo stack and clears the redo stack.
        /// </summary>
        /// <param name="transaction">The committed transaction.</param>
        public void Push(Transaction transaction)
        {
            undoStack.Add(transaction);
            redoStack.Clear();
        }

        /// <summary>
        /// Takes the last element as the top, so an empty source list throws an index exception.
        /// The callers guard against this with the emptiness checks.
        /// </summary>
        private static Transaction Move(List<Transaction> from, List<Transaction> to)
        {
            Transaction transaction = from[^1];
            from.RemoveAt(from.Count - 1);
            to.Add(transaction);
            return transaction;
        }

        /// <summary>
        /// Enumerable.Reverse is called explicitly because stack.Reverse() would bind to
        /// List.Reverse, which reverses the list in place and returns nothing. This way the
        /// returned descriptions run newest first.
        /// </summary>
        private static string[] Descriptions(List<Transaction> stack, bool includeHiddenTransactions) =>
            Enumerable.Reverse(stack).Where(t => includeHiddenTransactions || !t.Hidden).Select(t => t.Description).ToArray();
    }
}
