// Stand-in for the host's attribute and SysExtension framework: X++ attributes, their .NET
// wrappers and the class factory that finds a subclass by attribute. Not the host itself.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class SysAttributeXpp : XppObjectBase { }

    /// <summary>A .NET attribute that carries an X++ attribute.</summary>
    public interface IXppNetAttribute
    {
        SysAttributeXpp GetXppAttribute();
    }
}

namespace Dynamics.AX.Application
{
    public interface SysExtensionIAttribute
    {
        string parmCacheKey();
        bool useSingleton();
    }

    public static class SysExtensionAppClassFactory
    {
        /// <summary>The subclass of the named class whose attribute has the same cache key as the given one, constructed.</summary>
        public static object getClassFromSysAttribute(string baseClassName, SysAttributeXpp attribute)
        {
            Type baseType = Ids.FindType(baseClassName);
            string key = ((SysExtensionIAttribute)attribute).parmCacheKey();
            Type match = baseType.Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(baseType) && !t.IsAbstract
                && t.GetCustomAttributes(false).OfType<IXppNetAttribute>().Any(a => a.GetXppAttribute() is SysExtensionIAttribute x && x.parmCacheKey() == key));
            return match == null ? null : Activator.CreateInstance(match, true);
        }
    }
}
