namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.DAT;
    using Microsoft.Dynamics.Ax.Xpp.MetaModel;
    using Microsoft.Dynamics.Ax.Xpp.Reflection;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Query)]
    public class WELROTECPaymentRequestQuery : QueryRun
    {
        public WELROTECPaymentRequestQuery() : 
                base(new Query("WELROTECPaymentRequestQuery"))
        {
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECPaymentRequestQuery()
        {
            ReflectionCallHelper.InitializeXppType("Query.WELROTECPaymentRequestQuery");
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentRequestQuery), this);
            }
        }
        
        public WELROTECPaymentRequestQuery(object query) : 
                base(query)
        {
        }
    }
}
