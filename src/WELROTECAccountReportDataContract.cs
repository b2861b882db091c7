using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    [DataContract]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class WELROTECAccountReportDataContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportDataContractId;

        [DebuggerHidden]
        public WELROTECAccountReportDataContract()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECAccountReportDataContract");
                __k_WELROTECAccountReportDataContractId = PredefinedFunctions.ClassName2Id("WELROTECAccountReportDataContract");
            }
            catch(Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_WELROTECAccountReportDataContractId;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportDataContract), this);

        [OnDeserializing]
        private void onDeserializing(StreamingContext _streamContext)
        {
        }

        public class WELROTECAccountReportDataContractCoCHelper
        {
        }
    }
}
