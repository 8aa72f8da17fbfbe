// Namespaces that callers import without using anything from them: a namespace exists only with a type in it.
namespace Quataza.Content.Managers { internal static class NamespaceMarker { } }
namespace Quataza.Content.Constants { internal static class NamespaceMarker { } }
namespace Quataza.Droid.Services { internal static class NamespaceMarker { } }
namespace Quataza.Droid.Views.Custom { internal static class NamespaceMarker { } }
namespace Quataza.Interop.Html { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Contact { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Contact.ContactHome { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.SideMenu { internal static class NamespaceMarker { } }
namespace Quataza.ViewModels.Camera { internal static class NamespaceMarker { } }
namespace Bear.Android2.Bear.Activities { internal static class NamespaceMarker { } }
