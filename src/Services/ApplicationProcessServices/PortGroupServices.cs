using torneTec.Veos.Libraries.DataModel;

using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Components.ModelController.TransactionManagement;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// The services of a port group.
    /// </summary>
    internal class PortGroupServices : NamedEntityServices<IPortGroup>, IPortContainerServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortGroupServices"/> class.
        /// </summary>
        /// <param name="transaction">The transaction the changes are recorded into.</param>
        /// <param name="portGroup">The port group.</param>
        public PortGroupServices(Transaction transaction, IPortGroup portGroup) : base(transaction, portGroup)
        {
        }

        /// <inheritdoc />
        public void AddPortGroup(IPortGroup portGroup) => Add(Entity, Entity.PortGroups, portGroup);

        /// <inheritdoc />
        public void AddPort(IPort port) => Add(Entity, Entity.Ports, port);

        /// <inheritdoc />
        public void RemovePortGroup(IPortGroup portGroup) => Remove(Entity, Entity.PortGroups, portGroup);

        /// <inheritdoc />
        public void RemovePort(IPort port) => Remove(Entity, Entity.Ports, port);
    }
}
