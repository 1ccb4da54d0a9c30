// Stand-in for the Welririx platform: namespaces the module imports but takes nothing from.
namespace Welririx.Core.Rules { class NamespaceMarker { } }
namespace Welririx.Core.Shared { class NamespaceMarker { } }
namespace Welririx.Core.Collections { class NamespaceMarker { } }
namespace Welririx.Core.Discovery { class NamespaceMarker { } }
namespace Welririx.Core.Reports { class NamespaceMarker { } }
namespace Welririx.Core.Monikers { class NamespaceMarker { } }
namespace Welririx.Core.Startup { class NamespaceMarker { } }
namespace Welririx.Core.Logging { class NamespaceMarker { } }
namespace Welririx.Core.Data { class NamespaceMarker { } }
namespace Welririx.Configurator.Specification { class NamespaceMarker { } }
namespace Welririx.Data { class NamespaceMarker { } }
namespace Welririx.Common { class NamespaceMarker { } }
namespace Welririx.UI.Web.Events { class NamespaceMarker { } }
namespace Welririx.Security.Authentication { class NamespaceMarker { } }
namespace Welririx.UI.Web.Collections { class NamespaceMarker { } }
