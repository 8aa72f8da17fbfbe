namespace Quataza.Interop.Services
{
    /// <summary>
    /// Marks the Refit interfaces that the rest service can call.
    /// </summary>
    public interface IService
    {
    }
}
