/*
 * Checks transaction lifetime, undo and redo, and commit notifications for the base class's
 * executable application. Changes become part of the model and the undo stack only on Commit.
 * Disposing an uncommitted transaction rolls it back, and a closed transaction refuses further
 * calls. Plain undo and redo carry hidden transactions along with the nearest visible one, while
 * passing true steps through hidden ones singly. The notification provider hands each commit's
 * steps to subscribed listeners through their kind and level filters, and destroying the
 * application forgets its stacks and listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Libraries.DataModel;
using Xunit;

using torneTec.Veos.Components.ModelController.Exceptions;

using torneTec.Veos.Components.ModelController.NotificationManagement;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Tests
{
    public class TransactionTests : ModelTestBase
    {
        /// <summary>
        /// Copies each commit's steps into an array so they can still be inspected after the call.
        /// all, with neither filter set, sees the process addition as its first step.
        /// </summary>
        private sealed class Listener : ITransactionListener
        {
            public Type EntityKindFilter { get; set; }
            public int LevelFilter { get; set; }
            public List<IExecutedTransactionStep[]> Calls { get; } = new List<IExecutedTransactionStep[]>();
            public void OnTransactionCommitted(IEnumerable<IExecutedTransactionStep> executedTransactionSteps) => Calls.Add(executedTransactionSteps.ToArray());
        }

        /// <summary>
        /// Runs one committed transaction that only renames the application, so each call adds one
        /// entry with the given description to the undo stack.
        /// </summary>
        private void Rename(string name, string description, bool hidden = false)
        {
            using ITransaction transaction = Begin(description, hidden);
            transaction.ServiceProvider.GetExecutableApplicationServices().SetName(name);
            transaction.Commit();
        }

        [Fact]
        public void CommitKeepsChangesAndDisposeWithoutCommitRollsThemBack()
        {
            using (ITransaction transaction = Begin())
            {
                AddProcess(transaction, new[] { "a" }, new string[0]);
                transaction.ServiceProvider.GetExecutableApplicationServices().SetName("kept");
                transaction.Commit();
            }

            IApplicationProcess process = ea.ApplicationProcesses.Single();
            IPort port = process.Ports.Single();
            using (ITransaction transaction = Begin())
            {
                transaction.ServiceProvider.GetExecutableApplicationServices().SetName("dropped");
                // The port is removed and then edited while detached. The rollback puts it back on
                // process with its Parent and drops the in signal added afterwards.
                transaction.ServiceProvider.GetApplicationProcessServices(process).RemovePort(port);
                transaction.ServiceProvider.GetPortServices(port).AddInSignal(controller.EntityFactory.CreateInSignal());
            }

            Assert.Equal("kept", ea.Name);
            Assert.Same(port, process.Ports.Single());
            Assert.Same(process, port.Parent);
            Assert.Single(port.OutSignals);
            Assert.Empty(port.InSignals);
            // Only the committed transaction appears on the undo stack; the rolled-back one leaves
            // no entry.
            Assert.Equal(new[] { "edit" }, controller.ServiceFactory.GetTransactionManager(ea).GetUndoStackDescriptions());
        }

        [Fact]
        public void ClosedTransactionRefusesServiceCallsAndCommit()
        {
            ITransaction committed = Begin();
            committed.Commit();
            ITransaction disposed = Begin();
            disposed.Dispose();

            // After Commit the transaction is closed, so service calls and a second Commit throw
            // ModelControllerException; Dispose without Commit closes it the same way. ea.Name
            // stays null because neither transaction changed anything.
            Assert.Throws<ModelControllerException>(() => committed.ServiceProvider.GetExecutableApplicationServices().SetName("x"));
            Assert.Throws<ModelControllerException>(() => committed.Commit());
            Assert.Throws<ModelControllerException>(() => disposed.PersistenceManagerServiceProvider.GetExecutableApplicationServices().SetName("x"));
            Assert.Null(ea.Name);
        }

        [Fact]
        public void UndoAndRedoSkipHiddenTransactionsUnlessExplicit()
        {
            ITransactionManager manager = controller.ServiceFactory.GetTransactionManager(ea);
            // With an empty undo stack, UndoLastTransaction throws rather than doing nothing.
            Assert.Throws<ModelControllerException>(() => manager.UndoLastTransaction());
            Rename("one", "first");
            Rename("two", "second");
            Rename("three", "hidden", true);

            // Default listings leave out hidden entries and put the newest first; passing true
            // includes the hidden ones.
            Assert.Equal(new[] { "second", "first" }, manager.GetUndoStackDescriptions());
            Assert.Equal(new[] { "hidden", "second", "first" }, manager.GetUndoStackDescriptions(true));
            // A plain undo takes the hidden "three" together with "second", so the name drops from
            // three to one and both entries move to the redo stack.
            manager.UndoLastTransaction();
            Assert.Equal("one", ea.Name);
            Assert.Equal(new[] { "second", "hidden" }, manager.GetRedoStackDescriptions(true));

            // A plain redo replays "second" and then the hidden step with it, which gives three
            // and empties the redo stack.
            manager.RedoLastTransaction();
            Assert.Equal("three", ea.Name);
            Assert.True(manager.IsRedoStackEmpty(true));
            Assert.Throws<ModelControllerException>(() => manager.RedoLastTransaction());

            // Undo with true removes only the hidden step, giving two. The redo stack now holds
            // just that hidden entry, which counts as empty without the flag, so a plain redo
            // throws.
            manager.UndoLastTransaction(true);
            Assert.Equal("two", ea.Name);
            Assert.False(manager.IsRedoStackEmpty(true));
            Assert.True(manager.IsRedoStackEmpty());
            Assert.Throws<ModelControllerException>(() => manager.RedoLastTransaction());
            manager.RedoLastTransaction(true);
            Assert.Equal("three", ea.Name);

            // Committing after an undo discards the redo stack, hidden entries included, and
            // ClearUndoStack empties the hidden part of the undo stack too.
            manager.UndoLastTransaction();
            Rename("four", "fourth");
            Assert.True(manager.IsRedoStackEmpty(true));
            manager.ClearUndoStack();
            Assert.True(manager.IsUndoStackEmpty(true));
        }

        [Fact]
        public void ListenersGetTheStepsPassingTheirFilters()
        {
            Listener all = new Listener();
            Listener ports = new Listener { EntityKindFilter = typeof(IPort) };
            Listener levelTwo = new Listener { LevelFilter = 2 };
            Listener buses = new Listener { EntityKindFilter = typeof(IBusCluster) };
            INotificationProvider provider = controller.ServiceFactory.GetNotificationProvider(ea);
            foreach (Listener listener in new[] { all, ports, levelTwo, buses })
            {
                provider.Subscribe(listener);
            }

            using (ITransaction transaction = Begin())
            {
                AddProcess(transaction, new[] { "a" }, new string[0]);
                transaction.Commit();
            }

            // all saw one commit, whose first step is the process being added, with no
            // AffectedParent reported for it.
            IExecutedTransactionStep addProcess = all.Calls.Single()[0];
            Assert.Equal(ChangeTypesEnum.Added, addProcess.ChangeType);
            Assert.Null(addProcess.AffectedParent);
            Assert.Same(ea.ApplicationProcesses[0], addProcess.AffectedObject);
            // The IPort filter lets through a single Added step that names the port as
            // AffectedParent. The level-2 filter passes exactly one step, whose parent is the
            // process. No bus cluster was touched, so the bus listener gets no call at all.
            IExecutedTransactionStep addSignal = Assert.Single(ports.Calls.Single(), s => s.ChangeType == ChangeTypesEnum.Added);
            Assert.Same(ea.ApplicationProcesses[0].Ports[0], addSignal.AffectedParent);
            Assert.Same(ea.ApplicationProcesses[0], addSignal.AffectedObject);
            Assert.Same(ea.ApplicationProcesses[0], Assert.Single(levelTwo.Calls.Single()).AffectedParent);
            Assert.Empty(buses.Calls);

            // After Unsubscribe the rename commit is not delivered, so all keeps its single
            // earlier call.
            provider.Unsubscribe(all);
            Rename("x", "rename");
            Assert.Single(all.Calls);
        }

        [Fact]
        public void DestroyingTheApplicationDropsItsStacksAndListeners()
        {
            Listener listener = new Listener();
            controller.ServiceFactory.GetNotificationProvider(ea).Subscribe(listener);
            Rename("x", "rename");
            // Destroying the application drops its listener and its undo stack, yet ea can still
            // be edited. The later rename is not delivered to listener, and "rename" no longer
            // sits below it on the new stack.
            controller.EntityFactory.DestroyExecutableApplication(ea);
            Rename("y", "again");

            Assert.Single(listener.Calls);
            Assert.Equal(new[] { "again" }, controller.ServiceFactory.GetTransactionManager(ea).GetUndoStackDescriptions());
        }
    }
}
