// Stand-in for the host's X++ runtime (Microsoft.Dynamics.Ax.Xpp): object base, ids, attributes,
// traces, session statics and the predefined functions the package calls. Not the host itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType { @class = 1, Class = 1, Table = 2, Form = 3, Query = 4 }
    public enum ClassPropertyType { SessionStaticVariable }
    public enum XppScopeKind { Class = 0, Method = 1 }
    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1 }
    public enum NoYes { No = 0, Yes = 1 }
    public enum Types { Void = 0, String = 0, Integer = 1, Real = 2, Date = 3, Enum = 4, Container = 7, Record = 6, Class = 8, Int64 = 49 }

    [AttributeUsage(AttributeTargets.All)]
    public class CompilerTypeAttribute : Attribute { public CompilerTypeAttribute(CompilerElementType type) { } }
    [AttributeUsage(AttributeTargets.All)]
    public class XppClassPropertyAttribute : Attribute { public XppClassPropertyAttribute(ClassPropertyType type) { } }
    [AttributeUsage(AttributeTargets.All)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    public partial class XppObjectBase
    {
        public virtual int handle() => 0;
        protected virtual bool __shouldCallNew(Type constructedType) => true;
        public object VerifyKernelClass() => this;
        public static object GetClassFactoryVar() => ClassFactory.Instance;
        /// <summary>X++ super() in new: the base class's own new.</summary>
        public void newmethod() { }
    }

    /// <summary>Ids handed out by name on first use, stable for the process.</summary>
    public static class Ids
    {
        static readonly Dictionary<string, int> ids = new(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<int, string> names = new();
        static int next = 50000;
        /// <summary>
        /// Ids depend on the order of first use in the process, so a name can get a different id in
        /// another run. The host takes table and field ids from its metadata.
        /// </summary>
        public static int Get(string key)
        {
            lock (ids)
            {
                if (!ids.TryGetValue(key, out int id)) { id = ++next; ids[key] = id; names[id] = key; }
                return id;
            }
        }
        public static string Name(int id) { lock (ids) return names.TryGetValue(id, out var n) ? n.Substring(n.IndexOf(':') + 1) : ""; }
        /// <summary>The host loads the package's assembly by name.</summary>
        public static string PackageAssembly = "Dynamics.AX.BRALERIXIsabelConnector";
        public static Type FindType(string name) => FindType(name, "Dynamics.AX.Application") ?? FindType(name, null);
        /// <summary>The package's or the host's type of that name, in the given namespace (any Dynamics.AX.Application one when null).</summary>
        public static Type FindType(string name, string ns)
        {
            try { Assembly.Load(PackageAssembly); } catch (System.IO.IOException) { }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    if (t.Name == name && t.Namespace != null && (ns == null ? t.Namespace.StartsWith("Dynamics.AX.Application") : t.Namespace == ns) && !t.IsNested) return t;
            }
            return null;
        }
    }

    namespace Extensibility
    {
        public static class Chaining { public const int CallRecursion = 2; }
    }

    public static partial class ReflectionCallHelper
    {
        public static void InitializeXppType(string name) { }
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string scope, int level, string publisher) => false;
        public static void LeavePublisherScope(string scope, int level, string publisher) { }
    }

    /// <summary>Session-static variables: one value per key for the session.</summary>
    public static class XppSessionStaticVariableHelper
    {
        static readonly Dictionary<string, object> values = new();
        public static string GetKey(long typeHandle, int index) => typeHandle + ":" + index;
        public static object GetObjectInSession(string key) => values.TryGetValue(key, out var v) ? v : null;
        public static void SetObjectInSession(string key, object value) => values[key] = value;
    }

    public class XppPrePostArgs
    {
        readonly Dictionary<string, object> args = new();
        object returnValue;
        /// <summary>Pre/post event arguments; no handler here reads the instance or when it was called.</summary>
        public XppPrePostArgs(object instance) { }
        public void addArg(string name, object value) => args[name] = value;
        public void setArg(string name, object value) => args[name] = value;
        public object getArg(string name) => args.TryGetValue(name, out var v) ? v : null;
        public void setCalledWhen(XppEventHandlerCalledWhen when) { }
        public void setReturnValue(object value) => returnValue = value;
        public object getReturnValue() => returnValue;
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }
        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
    }
}
