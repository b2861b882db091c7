using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [ExtensionOf("CustVendPaymERExport")]
    sealed public class WELROTECCustVendPaymERExportClass_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECCustVendPaymERExportClass_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<CustVendPaymERExport, WELROTECCustVendPaymERExportClass_Extension> __HostToExtensionMap__;
        private WELROTECPaymentRequest isabelPaymentRequest;
        private bool isIsabelExport;
        private string paymentRequestId;
        private string paymentRequestStatus;
        private bool uploadSucceeded;
		public delegate bool ParmIsIsabelExportDelegate( CustVendPaymERExport p0, bool p1 );
        public class WELROTECCustVendPaymERExportClass_ExtensionCoCHelper
        {
			public static List<WELROTECCustVendPaymERExportClass_Extension.ParmIsIsabelExportDelegate> WELROTECParmIsIsabelExportList = new List<WELROTECCustVendPaymERExportClass_Extension.ParmIsIsabelExportDelegate>(4);
			public static List<Type> WELROTECParmIsIsabelExportTypeList = new List<Type>(4);
			[DebuggerHidden]
			public static bool callNext( CustVendPaymERExport instance, bool arg0, bool useCurrentValue )
			{
				Stack <Int32> stack = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(instance).getCallStack("WELROTECParmIsIsabelExport");
				if ( stack != null && WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.WELROTECParmIsIsabelExportList != null && stack.Count != 0 )
				{
					int i;
					if ( ( i = stack.Peek() ) < WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.WELROTECParmIsIsabelExportList.Count )
					{
						while ( i < WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.WELROTECParmIsIsabelExportTypeList.Count )
						{
                            bool typeMatches = ((object)instance).GetType().Equals(WELROTECParmIsIsabelExportTypeList[i]) || ((object)instance).GetType().IsSubclassOf(WELROTECParmIsIsabelExportTypeList[i]);
							if ( typeMatches )
							{
								break;
							}
							i++;
						}
						if ( i < WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.WELROTECParmIsIsabelExportList.Count )
						{
							WELROTECCustVendPaymERExportClass_Extension.ParmIsIsabelExportDelegate dlwicparmIsIsabelExport = WELROTECParmIsIsabelExportList[i];
							stack.Pop();
							stack.Push(i + 1);
							return dlwicparmIsIsabelExport(instance, arg0);
						}
						stack.Pop();
						stack.Push(i);
					}
				}
				return WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExportBase(instance, arg0, useCurrentValue);
			}
        }

        public static XppPrePostDelegate executePreHandler;
        public static XppPrePostDelegate executePostHandler;
        public static XppPrePostDelegate parmIsIsabelExportPreHandler;
        public static XppPrePostDelegate parmIsIsabelExportPostHandler;
        public static XppPrePostDelegate packPreHandler;
        public static XppPrePostDelegate packPostHandler;
        public static XppPrePostDelegate unpackPreHandler;
        public static XppPrePostDelegate unpackPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public WELROTECCustVendPaymERExportClass_Extension()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECCustVendPaymERExportClass_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<CustVendPaymERExport, WELROTECCustVendPaymERExportClass_Extension>();
                ReflectionCallHelper.InitializeXppType("WELROTECCustVendPaymERExportClass_Extension");
                __k_WELROTECCustVendPaymERExportClass_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECCustVendPaymERExportClass_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.isabelPaymentRequest = new WELROTECPaymentRequest();
            this.paymentRequestId = PredefinedFunctions.GetNullString();
            this.paymentRequestStatus = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_WELROTECCustVendPaymERExportClass_ExtensionId;
        }

        [DebuggerHidden]
        public static WELROTECCustVendPaymERExportClass_Extension __GetExtensionFromHost__(CustVendPaymERExport _this)
        {
            return WELROTECCustVendPaymERExportClass_Extension.__HostToExtensionMap__.GetOrCreateValue(_this);
        }

        public static void execute([In] CustVendPaymERExport _this)
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::execute", 15u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.execute", 1, "ixsalio");
                XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
                if (WELROTECCustVendPaymERExportClass_Extension.executePreHandler != null || WELROTECCustVendPaymERExportClass_Extension.executePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (WELROTECCustVendPaymERExportClass_Extension.executePreHandler != null)
                    {
                        WELROTECCustVendPaymERExportClass_Extension.executePreHandler(xppPrePostArgs);
                    }
                }
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                WELROTECCustVendPaymERExportClass_Extension.WELROTECInsertPaymentRequest(_this);
                CustVendPaymERExport.CustVendPaymERExportCoCHelper.__nc2c77a645809bb1d192ed78f(_this);
                if (WELROTECCustVendPaymERExportClass_Extension.executePostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    WELROTECCustVendPaymERExportClass_Extension.executePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::execute", 15u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.execute", 1, "ixsalio");
                }
            }
        }

        private static void WELROTECInsertPaymentRequest([In] CustVendPaymERExport _this)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::WELROTECInsertPaymentRequest", 36u);
                WELROTECFileDestinationIsabelConnect dlwicfileDestinationIsabelConnect = null;
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                if (WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport && WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).uploadSucceeded)
                {
                    dlwicfileDestinationIsabelConnect = (WELROTECFileDestinationIsabelConnect)_this.fileDestination;
                    PredefinedFunctions.ttsbegin();
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.Clear();
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.Initvalue();
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECPaymentRequest isabelPaymentRequest = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    isabelPaymentRequest.PaymentRequestId = EdtHelper.GetEdtStringTruncated(WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestId, "WELROTECPaymentRequestId");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECPaymentRequest isabelPaymentRequest2 = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    isabelPaymentRequest2.Status = EdtHelper.GetEdtStringTruncated(WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestStatus, "WELROTECPaymentRequestStatus");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.DateTimeSent = DateTimeUtil.utcNow();
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.Insert();
                    PredefinedFunctions.ttscommit();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::WELROTECInsertPaymentRequest", 36u);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static bool WELROTECParmIsIsabelExport([In] CustVendPaymERExport _this, [In] bool _isIsabelExport, [In, Optional, DefaultParameterValue(true)] bool useCurrentValue)
        {
            if (useCurrentValue)
            {
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                _isIsabelExport = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport;
            }
            if ( WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.WELROTECParmIsIsabelExportList.Count <= 0 )
			{
				return WELROTECParmIsIsabelExportBase( _this, _isIsabelExport, useCurrentValue );
			}
            Stack <Int32> stack = default(Stack<Int32>);
			try
			{
				stack = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).getCallStack("WELROTECParmIsIsabelExport");
				stack.Push(0);
				return WELROTECCustVendPaymERExportClass_Extension.WELROTECCustVendPaymERExportClass_ExtensionCoCHelper.callNext(_this, _isIsabelExport, useCurrentValue);
			}
			finally
			{
				stack.Pop();
				if ( stack.Count <= 0 )
				{
					WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).removeCallStack("WELROTECParmIsIsabelExport");
				}
			}
        }

        [DebuggerHidden]
        public static bool WELROTECParmIsIsabelExport([In] CustVendPaymERExport _this)
        {
            bool _isIsabelExport = default(bool);
            return WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport(_this, _isIsabelExport, true);
        }

        [DebuggerHidden]
        public static bool WELROTECParmIsIsabelExport([In] CustVendPaymERExport _this, [In] bool _isIsabelExport)
        {
            return WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport(_this, _isIsabelExport, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static bool WELROTECParmIsIsabelExportBase([In] CustVendPaymERExport _this, [In] bool _isIsabelExport, [In, Optional, DefaultParameterValue(true)] bool useCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::WELROTECParmIsIsabelExport", 43u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport", 1, "ixsalio");
                if (WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPreHandler != null || WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_isIsabelExport", _isIsabelExport);
                        WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPreHandler(xppPrePostArgs);
                        _isIsabelExport = CastHelper.ToBoolean(xppPrePostArgs.getArg("_isIsabelExport"));
                    }
                }
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport = _isIsabelExport;
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                bool isIsabelExport = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport;
                result = isIsabelExport;
                if (WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPostHandler != null)
                {
                    xppPrePostArgs.setArg("_isIsabelExport", _isIsabelExport);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(isIsabelExport);
                    WELROTECCustVendPaymERExportClass_Extension.parmIsIsabelExportPostHandler(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::WELROTECParmIsIsabelExport", 43u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport", 1, "ixsalio");
                }
            }
            return result;
        }

        public static void updateLedgerJournalTransPaymentStatusToSent([In] CustVendPaymERExport _this, [In] LedgerJournalTrans _ledgerJournalTrans)
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::updateLedgerJournalTransPaymentStatusToSent", 53u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.updateLedgerJournalTransPaymentStatusToSent", 1, "ixsalio");
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                if (TrueFalseHelper.TrueFalse(WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.RecId))
                {
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    ((Common)_ledgerJournalTrans).setFieldValue("WELROTECPaymentRequestId", EdtHelper.GetEdtStringTruncated(WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isabelPaymentRequest.PaymentRequestId, "WELROTECPaymentRequestId"));
                }
                CustVendPaymERExport.CustVendPaymERExportCoCHelper.__n233fefc9071cd614ac16f772(_this, _ledgerJournalTrans);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::updateLedgerJournalTransPaymentStatusToSent", 53u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.updateLedgerJournalTransPaymentStatusToSent", 1, "ixsalio");
                }
            }
        }

        public static object[] pack([In] CustVendPaymERExport _this)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::pack", 83u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.pack", 1, "ixsalio");
                if (WELROTECCustVendPaymERExportClass_Extension.packPreHandler != null || WELROTECCustVendPaymERExportClass_Extension.packPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (WELROTECCustVendPaymERExportClass_Extension.packPreHandler != null)
                    {
                        WELROTECCustVendPaymERExportClass_Extension.packPreHandler(xppPrePostArgs);
                    }
                }
                WELROTECFileDestinationIsabelConnect dlwicfileDestinationIsabelConnect = null;
                object[] arg = CustVendPaymERExport.CustVendPaymERExportCoCHelper.__n5da7bdb67f73409d8da95447(_this);
                if (object.Equals(_this, null))
                {
                    throw new NullReferenceException();
                }
                if (WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport)
                {
                    dlwicfileDestinationIsabelConnect = (WELROTECFileDestinationIsabelConnect)_this.fileDestination;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestId = EdtHelper.GetEdtStringTruncated(dlwicfileDestinationIsabelConnect.parmPaymentRequestId(), "WELROTECPaymentRequestId");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestStatus = EdtHelper.GetEdtStringTruncated(dlwicfileDestinationIsabelConnect.parmPaymentRequestStatus(), "WELROTECPaymentRequestStatus");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).uploadSucceeded = dlwicfileDestinationIsabelConnect.parmUploadSucceeded();
                    long erBinding = _this.erBinding;
                    string ledgerJournalId = _this.ledgerJournalId;
                    string bankAccountID = _this.bankAccountID;
                    object[] packedClass = _this.query.pack();
                    int tableId = ((Common)_this.custVendPaymModeTable).TableId;
                    string paymMode = _this.custVendPaymModeTable.PaymMode;
                    bool postERExportDataUpdateRequiredForCustomerRemittance = _this.postERExportDataUpdateRequiredForCustomerRemittance;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    bool isIsabelExport = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    string paymentRequestId = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestId;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    string paymentRequestStatus = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestStatus;
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    bool uploadSucceeded = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).uploadSucceeded;
                    arg = new object[]
                    {
                        erBinding,
                        PredefinedFunctions.ContainerPack(ledgerJournalId),
                        PredefinedFunctions.ContainerPack(bankAccountID),
                        PredefinedFunctions.ContainerPack(packedClass),
                        tableId,
                        PredefinedFunctions.ContainerPack(paymMode),
                        postERExportDataUpdateRequiredForCustomerRemittance,
                        isIsabelExport,
                        PredefinedFunctions.ContainerPack(paymentRequestId),
                        PredefinedFunctions.ContainerPack(paymentRequestStatus),
                        uploadSucceeded
                    };
                }
                object[] array = arg;
                if (WELROTECCustVendPaymERExportClass_Extension.packPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(array);
                    WELROTECCustVendPaymERExportClass_Extension.packPostHandler(xppPrePostArgs);
                    array = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                result = array;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::pack", 83u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.pack", 1, "ixsalio");
                }
            }
            return result;
        }

        public static bool unpack([In] CustVendPaymERExport _this, [In] object[] packedClass)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::unpack", 105u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.unpack", 1, "ixsalio");
                if (WELROTECCustVendPaymERExportClass_Extension.unpackPreHandler != null || WELROTECCustVendPaymERExportClass_Extension.unpackPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (WELROTECCustVendPaymERExportClass_Extension.unpackPreHandler != null)
                    {
                        xppPrePostArgs.addArg("packedClass", packedClass);
                        WELROTECCustVendPaymERExportClass_Extension.unpackPreHandler(xppPrePostArgs);
                        packedClass = CastHelper.ObjectToContainer(xppPrePostArgs.getArg("packedClass"));
                    }
                }
                object[] array = ContainerHelper.connull;
                if (PredefinedFunctions.qlen(packedClass) > 7)
                {
                    _this.erBinding = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(packedClass, 1));
                    _this.ledgerJournalId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 2)), "LedgerJournalId");
                    _this.bankAccountID = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 3)), "CompanyBankAccountId");
                    array = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(packedClass, 4));
                    ((Common)_this.custVendPaymModeTable).TableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packedClass, 5));
                    _this.custVendPaymModeTable.PaymMode = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 6));
                    _this.postERExportDataUpdateRequiredForCustomerRemittance = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packedClass, 7));
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).isIsabelExport = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packedClass, 8));
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 9)), "WELROTECPaymentRequestId");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).paymentRequestStatus = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedClass, 10)), "WELROTECPaymentRequestStatus");
                    if (object.Equals(_this, null))
                    {
                        throw new NullReferenceException();
                    }
                    WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_this).uploadSucceeded = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packedClass, 11));
                }
                bool unpacked = CustVendPaymERExport.CustVendPaymERExportCoCHelper.__ne7dcc215f2c2c36f477bf7b5(_this, packedClass);
                bool returnValue = unpacked;
                if (WELROTECCustVendPaymERExportClass_Extension.unpackPostHandler != null)
                {
                    xppPrePostArgs.setArg("packedClass", packedClass);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(unpacked);
                    WELROTECCustVendPaymERExportClass_Extension.unpackPostHandler(xppPrePostArgs);
                    returnValue = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
                result = returnValue;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECCustVendPaymERExportClass_Extension.xpp", "Dynamics.AX.Application.WELROTECCustVendPaymERExportClass_Extension::unpack", 105u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECCustVendPaymERExportClass_Extension.unpack", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getCallStack(string _text)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (this.callStacks.TryGetValue(_text, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.callStacks.Add(_text, result);
            return result;
        }

        private void removeCallStack(string _text)
        {
            this.callStacks.Remove(_text);
        }
    }
}
