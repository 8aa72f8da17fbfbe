// Namespaces that callers import without using anything from them: a namespace exists only with a type in it.
namespace Quataza.ViewModels.Locator { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Menus { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Messages { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Messages.Cookies { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Partial.Converter { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.ProductSection { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Webviews { internal static class NamespaceMarker { } }
