/*
 * Opens a URL in an in-app browser and returns a bool result to the caller.
 */
namespace Quataza.Interop.Webviews
{
    public interface IInAppBrowserHandler
    {
        bool OpenBrowser(string url);
    }
}
