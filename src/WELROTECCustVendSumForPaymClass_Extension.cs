using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	[ExtensionOf("CustVendSumForPaym")]
	[CompilerType(CompilerElementType.Class)]
	public sealed class WELROTECCustVendSumForPaymClass_Extension : XppObjectBase
	{

		public class WELROTECCustVendSumForPaymClass_ExtensionCoCHelper
		{
			static WELROTECCustVendSumForPaymClass_ExtensionCoCHelper()
			{
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_WELROTECCustVendSumForPaymClass_ExtensionId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<CustVendSumForPaym, WELROTECCustVendSumForPaymClass_Extension> __HostToExtensionMap__;

		[DebuggerHidden]
		public WELROTECCustVendSumForPaymClass_Extension()
			: base()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static WELROTECCustVendSumForPaymClass_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<CustVendSumForPaym, WELROTECCustVendSumForPaymClass_Extension>();
				ReflectionCallHelper.InitializeXppType("WELROTECCustVendSumForPaymClass_Extension");
				__k_WELROTECCustVendSumForPaymClass_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECCustVendSumForPaymClass_Extension");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		public override int handle()
		{
			return __k_WELROTECCustVendSumForPaymClass_ExtensionId;
		}

		[DebuggerStepThrough()]
		protected override bool __shouldCallNew(Type _callerType)
		{
			return _callerType == typeof(WELROTECCustVendSumForPaymClass_Extension);
		}

		[DebuggerHidden()]
		public static WELROTECCustVendSumForPaymClass_Extension __GetExtensionFromHost__(CustVendSumForPaym _src)
		{
			return __HostToExtensionMap__.GetOrCreateValue(_src);
		}

		public static CustVendPaymERExport initERPaymentExport([In()] CustVendSumForPaym _this, [In()] long _eRFormatMappingID)
		{
			bool publisherScopeEntered = false;
			CustVendPaymERExport ret;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECCustVendSumForPaymClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendSumForPaymClass_Extension::initERPaymentExport", 15u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendSumForPaymClass_Extension.initERPaymentExport", 1, "ixsalio");
				CustVendPaymERExport creditTransferERExport = CustVendSumForPaym.CustVendSumForPaymCoCHelper.__n032919ed9d55fa0111ab8d29(_this, _eRFormatMappingID);
				if (_this == null)
				{
					throw new NullReferenceException();
				}
				if (WELROTECIntegrationEnabled(_this))
				{
					creditTransferERExport.parmFileDestination(new WELROTECFileDestinationIsabelConnect());
					WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport(creditTransferERExport, true);
				}
				ret = creditTransferERExport;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECCustVendSumForPaymClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendSumForPaymClass_Extension::initERPaymentExport", 15u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendSumForPaymClass_Extension.initERPaymentExport", 1, "ixsalio");
				}
			}
			return ret;
		}

		private static bool WELROTECIntegrationEnabled([In()] CustVendSumForPaym _this)
		{
			bool ret;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECCustVendSumForPaymClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendSumForPaymClass_Extension::WELROTECIntegrationEnabled", 30u);
				if (_this is CustSumForPaym)
				{
					ret = CastHelper.ToBoolean((int)(NoYes)CustPaymModeTable.find(_this.paymMode).getFieldValue("WELROTECEnableIntegration"));
				}
				else if (_this is VendSumForPaym)
				{
					ret = CastHelper.ToBoolean((int)(NoYes)VendPaymModeTable.find(_this.paymMode).getFieldValue("WELROTECEnableIntegration"));
				}
				else
				{
					ret = false;
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECCustVendSumForPaymClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendSumForPaymClass_Extension::WELROTECIntegrationEnabled", 30u);
			}
			return ret;
		}
	}
}
