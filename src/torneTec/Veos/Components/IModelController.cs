using torneTec.Veos.Components.ModelController.Factories;



namespace torneTec.Veos.Components
{
    /// <summary>
    /// This interface represents the ModelController instance.
    /// </summary>
    public interface IModelController
    {
        /// <summary>
        /// Factory that provides access to the "entity like" objects of the model only (not using a persistency manager).
        /// </summary>
        IEntityFactory EntityFactory { get; }

        /// <summary>
        /// Factory that provides access to the "immutable like" objects of the model only (not using a persistency manager).
        /// </summary>
        IImmutableFactory ImmutableFactory { get; }

        /// <summary>
        /// Factory that provides access to the services for the ApplicationModel entities using a persistency manager.
        /// </summary>
        IServiceFactory ServiceFactory { get; }
    }
}
