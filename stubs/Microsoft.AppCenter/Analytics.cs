// Replacement for Microsoft.AppCenter.Analytics: the project imports the namespace and calls none of its members.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
