// Stand-in: namespaces of the host's runtime that the package's generated code names in its usings.
namespace Microsoft.Dynamics.Ax.Xpp.Conversion { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Metadata { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Reflection { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Serialization { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Serialization.Net { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.SysExtension { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.DAT { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.MetaModel { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.TypeHandle { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.Support { internal static class NamespaceMarker { } }
namespace SysExtension_IL { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics365.LocalizationFramework { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.ElectronicReporting.ProcessCore { internal static class NamespaceMarker { } }
