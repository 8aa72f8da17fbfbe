// Namespaces that callers import without using anything from them: a namespace exists only with a type in it.
namespace Quataza.Interop.User.Service { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Tools { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Synchronization.Models { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Navigation { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Html { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Cache { internal static class NamespaceMarker { } }
