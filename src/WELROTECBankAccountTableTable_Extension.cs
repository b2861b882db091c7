namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(CompilerElementType.Class)]
    [ExtensionOf("BankAccountTable")]
    public sealed class WELROTECBankAccountTableTable_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankAccountTableTable_ExtensionId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<BankAccountTable, WELROTECBankAccountTableTable_Extension> __HostToExtensionMap__;

        [System.Diagnostics.DebuggerHidden]
        public static WELROTECBankAccountTableTable_Extension __GetExtensionFromHost__(BankAccountTable _host)
        {
            return WELROTECBankAccountTableTable_Extension.__HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static XppPrePostDelegate validateWritePreHandler;
        public static XppPrePostDelegate validateWritePostHandler;
        public static XppPrePostDelegate findIbanPreHandler;
        public static XppPrePostDelegate findIbanPostHandler;
        public static XppPrePostDelegate findIbanCurrencyPreHandler;
        public static XppPrePostDelegate findIbanCurrencyPostHandler;

        public static bool validateWrite([System.Runtime.InteropServices.In] BankAccountTable _this)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool __scopedXppPublisher = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::validateWrite", 14u);
                __scopedXppPublisher = ManagedSessionState.EnterPublisherScope("class:WELROTECBankAccountTableTable_Extension.validateWrite", 1, "ixsalio");
                if (WELROTECBankAccountTableTable_Extension.validateWritePreHandler != null || WELROTECBankAccountTableTable_Extension.validateWritePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
        
                    if (WELROTECBankAccountTableTable_Extension.validateWritePreHandler != null)
                    {
        
                        WELROTECBankAccountTableTable_Extension.validateWritePreHandler.Invoke(prePostArgs);
                    }
                }
                bool isValid = BankAccountTable.BankAccountTableCoCHelper.__na49bab703ea80748792ed031(_this);
                if ((NoYes)_this.getFieldValue("WELROTECEnableAdvBankReconciliation") != NoYes.No && (NoYes)_this.getFieldValue("WELROTECEnableBankStatementIntegration") != NoYes.No)
                {
                    isValid = isValid && Global.checkFailed(LabelHelper.GetLabel("WELROTEC", "WELROTEC00087"));
                }
        
                result = isValid;
                if (WELROTECBankAccountTableTable_Extension.validateWritePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
    
                    prePostArgs.setReturnValue(result);
                    WELROTECBankAccountTableTable_Extension.validateWritePostHandler.Invoke(prePostArgs);
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::validateWrite", 14u);
                if (__scopedXppPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECBankAccountTableTable_Extension.validateWrite", 1, "ixsalio");
                }
            }
            return result;
        }

        public static BankAccountTable WELROTECFindIbanCrossCompany([System.Runtime.InteropServices.In] string _IBAN)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool __scopedXppPublisher = false;
            BankAccountTable result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::WELROTECFindIbanCrossCompany", 22u);
                __scopedXppPublisher = ManagedSessionState.EnterPublisherScope("class:WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCrossCompany", 1, "ixsalio");
                if (WELROTECBankAccountTableTable_Extension.findIbanPreHandler != null || WELROTECBankAccountTableTable_Extension.findIbanPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
        
                    if (WELROTECBankAccountTableTable_Extension.findIbanPreHandler != null)
                    {
                        prePostArgs.addArg("_IBAN", EdtHelper.GetEdtStringTruncated(_IBAN, "BankIBAN"));
        
                        WELROTECBankAccountTableTable_Extension.findIbanPreHandler.Invoke(prePostArgs);
        
                        _IBAN = CastHelper.ObjectToString(prePostArgs.getArg("_IBAN"));
                    }
                }
                BankAccountTable bankAccountTable = new BankAccountTable();
                _IBAN = EdtHelper.GetEdtStringTruncated(_IBAN, "BankIBAN");
                Common.CrossCompany(null, 1);
                
                bankAccountTable.Find(bankAccountTable.__tablehandle());
                bankAccountTable.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_IBAN_ID), new valueNode(_IBAN), @__ExpressionType.@__Equal), bankAccountTable);
                
                bankAccountTable.EndFind();
                result = bankAccountTable;
                
                if (WELROTECBankAccountTableTable_Extension.findIbanPostHandler != null)
                {
                    prePostArgs.setArg("_IBAN", _IBAN);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
        
                    WELROTECBankAccountTableTable_Extension.findIbanPostHandler.Invoke(prePostArgs);
        
                    Common common = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                
                    if (common != null && common.GetType() != typeof(Common))
                    {
                        result = (BankAccountTable)common.GetMapTable();
                    }
                    else
                    {
                        result = new BankAccountTable();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::WELROTECFindIbanCrossCompany", 22u);
                if (__scopedXppPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCrossCompany", 1, "ixsalio");
                }
            }
            return result;
        }

        public static BankAccountTable WELROTECFindIbanCurrencyCrossCompany([System.Runtime.InteropServices.In] string _IBAN, [System.Runtime.InteropServices.In] string _currencyCode)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool __scopedXppPublisher = false;
            BankAccountTable result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::WELROTECFindIbanCurrencyCrossCompany", 31u);
                __scopedXppPublisher = ManagedSessionState.EnterPublisherScope("class:WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCurrencyCrossCompany", 1, "ixsalio");
                if (WELROTECBankAccountTableTable_Extension.findIbanCurrencyPreHandler != null || WELROTECBankAccountTableTable_Extension.findIbanCurrencyPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
        
                    if (WELROTECBankAccountTableTable_Extension.findIbanCurrencyPreHandler != null)
                    {
                        prePostArgs.addArg("_IBAN", EdtHelper.GetEdtStringTruncated(_IBAN, "BankIBAN"));
                        prePostArgs.addArg("_currencyCode", EdtHelper.GetEdtStringTruncated(_currencyCode, "CurrencyCode"));
        
                        WELROTECBankAccountTableTable_Extension.findIbanCurrencyPreHandler.Invoke(prePostArgs);
        
                        _IBAN = CastHelper.ObjectToString(prePostArgs.getArg("_IBAN"));
                        _currencyCode = CastHelper.ObjectToString(prePostArgs.getArg("_currencyCode"));
                    }
                }
                BankAccountTable bankAccountTable = new BankAccountTable();
                _IBAN = EdtHelper.GetEdtStringTruncated(_IBAN, "BankIBAN");
                _currencyCode = EdtHelper.GetEdtStringTruncated(_currencyCode, "CurrencyCode");
                Common.CrossCompany(null, 1);
                
                bankAccountTable.Find(bankAccountTable.__tablehandle());
                bankAccountTable.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_IBAN_ID), new valueNode(_IBAN), @__ExpressionType.@__Equal), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_CurrencyCode_ID), new valueNode(_currencyCode), @__ExpressionType.@__Equal), @__ExpressionType.@__And), bankAccountTable);
                
                bankAccountTable.EndFind();
                result = bankAccountTable;
                
                if (WELROTECBankAccountTableTable_Extension.findIbanCurrencyPostHandler != null)
                {
                    prePostArgs.setArg("_IBAN", _IBAN);
                    prePostArgs.setArg("_currencyCode", _currencyCode);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
        
                    WELROTECBankAccountTableTable_Extension.findIbanCurrencyPostHandler.Invoke(prePostArgs);
        
                    Common common = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                
                    if (common != null && common.GetType() != typeof(Common))
                    {
                        result = (BankAccountTable)common.GetMapTable();
                    }
                    else
                    {
                        result = new BankAccountTable();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankAccountTableTable_Extension.xpp", @"Dynamics.AX.Application.WELROTECBankAccountTableTable_Extension::WELROTECFindIbanCurrencyCrossCompany", 31u);
                if (__scopedXppPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCurrencyCrossCompany", 1, "ixsalio");
                }
            }
            return result;
        }

        [System.Diagnostics.DebuggerHidden]
        public WELROTECBankAccountTableTable_Extension()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")] 
        static WELROTECBankAccountTableTable_Extension()
        {
            try
            {
                WELROTECBankAccountTableTable_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<BankAccountTable, WELROTECBankAccountTableTable_Extension>();
                ReflectionCallHelper.InitializeXppType("WELROTECBankAccountTableTable_Extension");
                __k_WELROTECBankAccountTableTable_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECBankAccountTableTable_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public override int handle()
        {
            return WELROTECBankAccountTableTable_Extension.__k_WELROTECBankAccountTableTable_ExtensionId;
        }
    }
}
