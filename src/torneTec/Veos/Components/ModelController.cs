using torneTec.Veos.Components.ModelController.Factories;



namespace torneTec.Veos.Components.ModelController
{
    /// <summary>
    /// The ModelController instance: what a caller creates first to build and edit a model.
    /// </summary>
    public class ModelController : IModelController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelController"/> class with its three factories.
        /// </summary>
        public ModelController()
        {
            ServiceFactory serviceFactory = new ServiceFactory();
            ServiceFactory = serviceFactory;
            EntityFactory = new EntityFactory(serviceFactory);
            ImmutableFactory = new ImmutableFactory();
        }

        /// <inheritdoc />
        public IEntityFactory EntityFactory { get; }

        /// <inheritdoc />
        public IImmutableFactory ImmutableFactory { get; }

        /// <inheritdoc />
        public IServiceFactory ServiceFactory { get; }
    }
}
