using torneTec.Veos.Components.ModelController.Services.BaseServices;

using torneTec.Veos.Libraries.DataModel;



namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services allowing access to the port container either defined by an application process implicitly or by a port group explicitly.
    /// </summary>
    public interface IPortContainerServices : INamedEntityServices
    {
        /// <summary>
        /// Adds a port group.
        /// </summary>
        /// <param name="portGroup">The port group.</param>
        void AddPortGroup(IPortGroup portGroup);

        /// <summary>
        /// Adds a port.
        /// </summary>
        /// <param name="port">The port.</param>
        void AddPort(IPort port);

        /// <summary>
        /// Removes a port group.
        /// </summary>
        /// <param name="portGroup">The port group.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemovePortGroup(IPortGroup portGroup);

        /// <summary>
        /// Removes a port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <remarks>This operation may trigger changes.</remarks>
        void RemovePort(IPort port);
    }
}
