// Stand-in for the host's X++ attribute classes as the compiler emits them. Not the host itself.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataContractAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ExtensionOfAttribute : Attribute
    {
        public ExtensionOfAttribute(string element) { Element = element; }
        public ExtensionOfAttribute(string element, string member) { Element = element; }
        public string Element { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SuppressBPWarningAttribute : Attribute { public SuppressBPWarningAttribute(string rule, string justification) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SysClientCacheDataMethodAttribute : Attribute { public SysClientCacheDataMethodAttribute(bool value) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SysOperationContractProcessingAttribute : Attribute { public SysOperationContractProcessingAttribute(string uiBuilder) { UIBuilder = uiBuilder; } public string UIBuilder { get; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class AifQueryTypeAttribute : Attribute { public AifQueryTypeAttribute(string name, string query) { Query = query; } public string Query { get; } }
}
