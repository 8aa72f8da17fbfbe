// Replacement for Ikotools.Shared: namespaces the project imports without using anything from them.
namespace Ikotools.Shared.Mvvm
{
    internal static class NamespaceMarker
    {
    }
}

namespace Ikotools.Shared.Mvvm.Models
{
    internal static class NamespaceMarker
    {
    }
}

namespace Ikotools.Shared.Contract.Logic
{
    internal static class NamespaceMarker
    {
    }
}
