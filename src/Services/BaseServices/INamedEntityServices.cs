namespace torneTec.Veos.Components.ModelController.Services.BaseServices
{
    /// <summary>
    /// This interface provides services allowing access to the non-unique name property of the entity.
    /// </summary>
    public interface INamedEntityServices
    {
        /// <summary>
        /// Sets the name.
        /// </summary>
        /// <param name="name">The name.</param>
        void SetName(string name);

        /// <summary>
        /// Sets the foreign (import/export) reference.
        /// </summary>
        /// <param name="foreignReference">The foreign (import/export) reference.</param>
        void SetForeignReference(string foreignReference);
    }
}
