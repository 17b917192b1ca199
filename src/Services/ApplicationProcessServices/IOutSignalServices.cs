namespace torneTec.Veos.Components.ModelController.Services.ApplicationProcessServices
{
    /// <summary>
    /// This interface provides services using the out signal entity.
    /// </summary>
    public interface IOutSignalServices : ISignalServices
    {
    }
}
