namespace Xaminals.Services
{
    /// <summary>
    /// The binding context of CoastPage: one instance, handed out by GetInstanceOnce.
    /// </summary>
    public class ServiceContr
    {
        public static ServiceContr GetInstanceOnce { get; } = new ServiceContr();
    }
}
