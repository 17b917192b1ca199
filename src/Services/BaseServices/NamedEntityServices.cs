using System;
using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.BaseServices
{
    /// <summary>
    /// Base of the services of one entity.
    /// </summary>
    /// <typeparam name="T">The entity type.</typeparam>
    internal abstract class NamedEntityServices<T> : ServiceBase, INamedEntityServices where T : ISimulationEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NamedEntityServices{T}"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="entity">The entity.</param>
        protected NamedEntityServices(Transaction transaction, T entity) : base(transaction)
        {
            Entity = entity;
        }

        /// <summary>
        /// Gets the entity.
        /// </summary>
        protected T Entity { get; }

        /// <inheritdoc />
        public void SetName(string name) => Set(Entity.Name, name, v => Entity.Name = v);

        /// <inheritdoc />
        public void SetForeignReference(string foreignReference) => Set(Entity.ForeignReference, foreignReference, v => Entity.ForeignReference = v);

        /// <summary>
        /// Sets a property of the entity.
        /// </summary>
        /// <typeparam name="TValue">The property type.</typeparam>
        /// <param name="current">The current value.</param>
        /// <param name="value">The new value.</param>
        /// <param name="apply">What sets the property.</param>
        protected void Set<TValue>(TValue current, TValue value, Action<TValue> apply) => Set(Entity, current, value, apply);
    }
}
