// Namespaces that callers import without using anything from them: a namespace exists only with a type in it.
namespace Quataza.Logic.Entities.In { internal static class NamespaceMarker { } }
namespace Quataza.Logic.Logger { internal static class NamespaceMarker { } }
namespace Quataza.Logic.Tools { internal static class NamespaceMarker { } }
