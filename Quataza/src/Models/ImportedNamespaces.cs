// Namespaces that callers import without using anything from them: a namespace exists only with a type in it.
namespace Quataza.Models.User.Parameters { internal static class NamespaceMarker { } }
namespace Quataza.Models.Translations { internal static class NamespaceMarker { } }
namespace Quataza.Models.Schema { internal static class NamespaceMarker { } }
namespace Quataza.Models.Requests { internal static class NamespaceMarker { } }
namespace Quataza.Models.Responses { internal static class NamespaceMarker { } }
namespace Quataza.Models.Navigation { internal static class NamespaceMarker { } }
namespace Quataza.Models.Links { internal static class NamespaceMarker { } }
namespace Quataza.Models.Extensions { internal static class NamespaceMarker { } }
namespace Quataza.Models.Consumer { internal static class NamespaceMarker { } }
