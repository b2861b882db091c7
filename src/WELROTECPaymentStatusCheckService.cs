using System;
using Microsoft.Dynamics.Ax.Xpp;
using System.Linq;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Dynamics.AX.Application;
using System.CodeDom.Compiler;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public partial class WELROTECPaymentStatusCheckService : SysOperationServiceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECPaymentStatusCheckServiceId;
        WELROTECPaymentRequest isabelPaymentRequest;
        WELROTECAbstractBankConnector isabelConnector;
        public static XppPrePostDelegate processPreHandler, processPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodCallCounters;

        [DebuggerHidden()]
        public WELROTECPaymentStatusCheckService()
            : base()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECPaymentStatusCheckService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECPaymentStatusCheckService");
                __k_WELROTECPaymentStatusCheckServiceId = PredefinedFunctions.ClassName2Id("WELROTECPaymentStatusCheckService");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        void __InitFields()
        {
            this.isabelPaymentRequest = new WELROTECPaymentRequest();
        }

        public override int handle()
        {
            return __k_WELROTECPaymentStatusCheckServiceId;
        }

        [DebuggerHidden()]
        public virtual void process([In] WELROTECPaymentStatusCheckDataContract _contract)
        {
            if (WELROTECPaymentStatusCheckService.WELROTECPaymentStatusCheckServiceCoCHelper.processList.Count > 0)
            {
                Stack<int> methodCallCounter = default(Stack<int>);
                        try
                        {
                            methodCallCounter = this.getMethodCallCounter("process");
                            methodCallCounter.Push(0);
                            WELROTECPaymentStatusCheckService.WELROTECPaymentStatusCheckServiceCoCHelper.nextProcess(this, _contract);
                        }
                        finally
                        {
                            methodCallCounter.Pop();
                            if (methodCallCounter.Count <= 0)
                            {
                                this.removeMethodCallCounter("process");
                            }
                        }
            }
            else
            {
                this.processImpl(_contract);
            }
        }

        public void processImpl([In] WELROTECPaymentStatusCheckDataContract _contract)
        {
            bool manageScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::process", 18);
                manageScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:WELROTECPaymentStatusCheckService.process", 1, @"ixsalio");
                if ((null != WELROTECPaymentStatusCheckService.processPreHandler || null != WELROTECPaymentStatusCheckService.processPostHandler))
                {
                    xppEventArgs = new XppPrePostArgs(this);
                    if (null != WELROTECPaymentStatusCheckService.processPreHandler)
                    {
                        xppEventArgs.addArg(@"_contract", _contract);
                        WELROTECPaymentStatusCheckService.processPreHandler(xppEventArgs);
                        _contract = (WELROTECPaymentStatusCheckDataContract)xppEventArgs.getArg(@"_contract");
                    }
                }
                Query paymentRequestQuery = _contract.getQuery();
                QueryRun paymentRequestQueryRun  = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj(@"", new Args(null, (XppObjectBase)paymentRequestQuery));
                while(paymentRequestQueryRun.next())
                {
                    Microsoft.Dynamics.Ax.Xpp.Common paymentRequestRecord = paymentRequestQueryRun.get(Dynamics.AX.Application.WELROTECPaymentRequest.__k_WELROTECPaymentRequestId);
                    if (null == paymentRequestRecord)
                    {
                        paymentRequestRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                        paymentRequestRecord.SetNullCursor();
                    }
                    Dynamics.AX.Application.WELROTECPaymentRequest paymentRequest = null;
                    if (paymentRequestRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        paymentRequest = (Dynamics.AX.Application.WELROTECPaymentRequest)paymentRequestRecord.GetMapTable();
                    }
                    else
                    {
                        paymentRequest = new Dynamics.AX.Application.WELROTECPaymentRequest();
                        paymentRequest.SetNullCursor();
                    }
                    this.isabelPaymentRequest = paymentRequest;
                    System.Object[] messageArgs = new System.Object[1];
                    System.String messageFormat = LabelHelper.GetLabel(@"WELROTEC", @"WELROTEC00047");
                    messageArgs[0] = this.isabelPaymentRequest.PaymentRequestId;
                    Global.info(PredefinedFunctions.strfmt(messageFormat, messageArgs));
                    this.updateStatus();
                }
                if (null != WELROTECPaymentStatusCheckService.processPostHandler)
                {
                    xppEventArgs.setArg(@"_contract", _contract);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    WELROTECPaymentStatusCheckService.processPostHandler(xppEventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::process", 18);
                if (manageScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:WELROTECPaymentStatusCheckService.process", 1, @"ixsalio");
                }
            }
        }

        void initConnector()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::initConnector", 58);
                if (!TrueFalseHelper.TrueFalse(this.isabelConnector))
                {
                    this.isabelConnector = WELROTECAbstractBankConnector.construct();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::initConnector", 58);
            }
        }

        void updateStatus()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::updateStatus", 66);
                this.initConnector();
                string newStatus = this.isabelConnector.getPaymentStatus(this.isabelPaymentRequest.PaymentRequestId);
                PredefinedFunctions.ttsbegin();
                this.isabelPaymentRequest.selectForUpdate(true);
                this.isabelPaymentRequest.Status = EdtHelper.GetEdtStringTruncated(newStatus, "WELROTECPaymentRequestStatus");
                this.isabelPaymentRequest.DateTimeStatus = DateTimeUtil.utcNow();
                this.isabelPaymentRequest.update();
                this.updateLedgerJournalTrans();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::updateStatus", 66);
            }
        }

        void updateLedgerJournalTrans()
        {
            Dynamics.AX.Application.LedgerJournalTrans ledgerJournalTrans = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::updateLedgerJournalTrans", 76);
                ledgerJournalTrans = new Dynamics.AX.Application.LedgerJournalTrans();
                Dynamics.AX.Application.WELROTECPaymentRequestStatusMapping isabelStatusMapping = new Dynamics.AX.Application.WELROTECPaymentRequestStatusMapping();
                isabelStatusMapping = Dynamics.AX.Application.WELROTECPaymentRequestStatusMapping.find(this.isabelPaymentRequest.Status);
                if (TrueFalseHelper.TrueFalse(isabelStatusMapping.RecId) && (isabelStatusMapping.PaymStatus != ExtensibleEnumValues.CustVendPaymStatus_Values.None) && (isabelStatusMapping.PaymStatus != ExtensibleEnumValues.CustVendPaymStatus_Values.Sent))
                {
                    ledgerJournalTrans.UpdateStart();
                    PredefinedFunctions.Where((new Microsoft.Dynamics.Ax.Xpp.valueNode((int)(isabelStatusMapping.PaymStatus))), (Microsoft.Dynamics.Ax.Xpp.Common)ledgerJournalTrans);
                    ledgerJournalTrans.UpdateField(Dynamics.AX.Application.LedgerJournalTrans.__k_PaymentStatus_ID);
                    Microsoft.Dynamics.Ax.Xpp.exprNode paymentRequestIdExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ledgerJournalTrans, PredefinedFunctions.Fieldname2id(ledgerJournalTrans.__tablehandle(), @"WELROTECPaymentRequestId")), (new Microsoft.Dynamics.Ax.Xpp.valueNode(this.isabelPaymentRequest.PaymentRequestId)), Microsoft.Dynamics.Ax.Xpp.__ExpressionType.@__Equal);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(paymentRequestIdExpr, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ledgerJournalTrans, Dynamics.AX.Application.LedgerJournalTrans.__k_PaymentStatus_ID), (new Microsoft.Dynamics.Ax.Xpp.valueNode((int)(isabelStatusMapping.PaymStatus))), Microsoft.Dynamics.Ax.Xpp.__ExpressionType.@__NotEqual), Microsoft.Dynamics.Ax.Xpp.__ExpressionType.@__And), ledgerJournalTrans);
                    ledgerJournalTrans.UpdateAll();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECPaymentStatusCheckService.xpp", @"Dynamics.AX.Application.WELROTECPaymentStatusCheckService::updateLedgerJournalTrans", 76);
                ledgerJournalTrans?.dispose();
            }
        }

        private Stack<int> getMethodCallCounter(string _methodName)
        {
            if (this.methodCallCounters == null)
            {
                this.methodCallCounters = new Dictionary<string, Stack<int>>();
            }
            Stack<int> methodCallCounter;
            if (this.methodCallCounters.TryGetValue(_methodName, out methodCallCounter))
            {
                return methodCallCounter;
            }
            methodCallCounter = new Stack<int>();
            this.methodCallCounters.Add(_methodName, methodCallCounter);
            return methodCallCounter;
        }

        private void removeMethodCallCounter(string _methodName)
        {
            this.methodCallCounters.Remove(_methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentStatusCheckService), this);
            }
        }

        // This class used in CoC to extend base class functionality.
        public class WELROTECPaymentStatusCheckServiceCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECPaymentStatusCheckService.ProcessDelegate> processList = new System.Collections.Generic.List<WELROTECPaymentStatusCheckService.ProcessDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);
            [DebuggerHidden()]
            public static void nextProcess(WELROTECPaymentStatusCheckService instance, WELROTECPaymentStatusCheckDataContract arg0)
            {
                Stack<int> processCallCounter = instance.getMethodCallCounter("process");
                if (processCallCounter != null && processList != null && processCallCounter.Count>0)
                {
                    int handlerIndex;
                    handlerIndex = processCallCounter.Peek();
                    if (handlerIndex < processList.Count)
                    {
                        while( handlerIndex<processTypeList.Count && !instance.GetType().Equals(processTypeList[handlerIndex]) && !instance.GetType().IsSubclassOf(processTypeList[handlerIndex]))
                        {
                            handlerIndex++;
                        }
                        if (handlerIndex >= processList.Count)
                        {
                            processCallCounter.Pop();
                            processCallCounter.Push(handlerIndex);
                            instance.processImpl(arg0);
                            return;
                        }
                        processCallCounter.Pop();
                        processCallCounter.Push(handlerIndex + 1);
                        processList[handlerIndex](instance, arg0);
                        return;
                    }
                }
                instance.processImpl(arg0);
            }
        }

        public delegate void ProcessDelegate(WELROTECPaymentStatusCheckService p0, WELROTECPaymentStatusCheckDataContract p1);
    }
}
