#pragma warning disable 1591
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.SysOperationContractProcessingAttribute("WELROTECAdvancedBankReconciliationUIBuilder")]
    public sealed class WELROTECAdvancedBankReconciliationContract : Microsoft.Dynamics.Ax.Xpp.XppObjectBase, SysOperationValidatable
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAdvancedBankReconciliationContractId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAdvancedBankReconciliationContract), this);
            }
        }
        public Microsoft.Dynamics.Ax.Xpp.NoYes matchAutoAfterImport;
        public string bankStatementFormatId;
        public Microsoft.Dynamics.Ax.Xpp.NoYes enableCurrencyLookup;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmBankStatementFormatIdPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmBankStatementFormatIdPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmMatchAutoAfterImportPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmMatchAutoAfterImportPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnableCurrencyLookupPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnableCurrencyLookupPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validatePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validatePostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocCallStacks;
        [System.Diagnostics.DebuggerHidden]
        public WELROTECAdvancedBankReconciliationContract()
        {
            _x_init();
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAdvancedBankReconciliationContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECAdvancedBankReconciliationContract");
                __k_WELROTECAdvancedBankReconciliationContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECAdvancedBankReconciliationContract");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        private void _x_init()
        {
            bankStatementFormatId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        public override int handle()
        {
            return __k_WELROTECAdvancedBankReconciliationContractId;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public string parmBankStatementFormatId([System.Runtime.InteropServices.In] string _bankStatementFormatId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _bankStatementFormatId = bankStatementFormatId;
            }
            if (WELROTECAdvancedBankReconciliationContractCoCHelper.parmBankStatementFormatIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> localStack = null;
                try
                {
                    localStack = method_get_callstack_at_level("parmBankStatementFormatId");
                    localStack.Push(0);
                    return WELROTECAdvancedBankReconciliationContractCoCHelper.method_parmBankStatementFormatId_0(this, _bankStatementFormatId, usedefault);
                }
                finally
                {
                    localStack.Pop();
                    if (localStack.Count <= 0)
                    {
                        method_remove_callstack_at_level("parmBankStatementFormatId");
                    }
                }
            }
            return parmBankStatementFormatIdImpl(_bankStatementFormatId, usedefault);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public string parmBankStatementFormatId()
        {
            string _bankStatementFormatId = default(string);
            return parmBankStatementFormatId(_bankStatementFormatId, true);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public string parmBankStatementFormatId([System.Runtime.InteropServices.In] string _bankStatementFormatId)
        {
            return parmBankStatementFormatId(_bankStatementFormatId, false);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public string parmBankStatementFormatIdImpl([System.Runtime.InteropServices.In] string _bankStatementFormatId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmBankStatementFormatId", 15u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmBankStatementFormatId", 1, "ixsalio");
                if (parmBankStatementFormatIdPreHandler != null || parmBankStatementFormatIdPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmBankStatementFormatIdPreHandler != null)
                    {
                        eventArgs.addArg("_bankStatementFormatId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankStatementFormatId, "BankStatementFormatId"));
                        parmBankStatementFormatIdPreHandler.Invoke(eventArgs);
                        _bankStatementFormatId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getArg("_bankStatementFormatId"));
                    }
                }
                _bankStatementFormatId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankStatementFormatId, "BankStatementFormatId");
                bankStatementFormatId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_bankStatementFormatId, "BankStatementFormatId");
                result = bankStatementFormatId;
                if (parmBankStatementFormatIdPostHandler != null)
                {
                    eventArgs.setArg("_bankStatementFormatId", _bankStatementFormatId);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmBankStatementFormatIdPostHandler.Invoke(eventArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmBankStatementFormatId", 15u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmBankStatementFormatId", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmMatchAutoAfterImport([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _matchAutoAfterImport = matchAutoAfterImport;
            }
            if (WELROTECAdvancedBankReconciliationContractCoCHelper.parmMatchAutoAfterImportList.Count > 0)
            {
                System.Collections.Generic.Stack<int> localStack = null;
                try
                {
                    localStack = method_get_callstack_at_level("parmMatchAutoAfterImport");
                    localStack.Push(0);
                    return WELROTECAdvancedBankReconciliationContractCoCHelper.method_parmMatchAutoAfterImport_0(this, _matchAutoAfterImport, usedefault);
                }
                finally
                {
                    localStack.Pop();
                    if (localStack.Count <= 0)
                    {
                        method_remove_callstack_at_level("parmMatchAutoAfterImport");
                    }
                }
            }
            return parmMatchAutoAfterImportImpl(_matchAutoAfterImport, usedefault);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmMatchAutoAfterImport()
        {
            Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport = default(Microsoft.Dynamics.Ax.Xpp.NoYes);
            return parmMatchAutoAfterImport(_matchAutoAfterImport, true);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmMatchAutoAfterImport([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport)
        {
            return parmMatchAutoAfterImport(_matchAutoAfterImport, false);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmMatchAutoAfterImportImpl([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.NoYes result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmMatchAutoAfterImport", 22u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmMatchAutoAfterImport", 1, "ixsalio");
                if (parmMatchAutoAfterImportPreHandler != null || parmMatchAutoAfterImportPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmMatchAutoAfterImportPreHandler != null)
                    {
                        eventArgs.addArg("_matchAutoAfterImport", _matchAutoAfterImport);
                        parmMatchAutoAfterImportPreHandler.Invoke(eventArgs);
                        _matchAutoAfterImport = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(eventArgs.getArg("_matchAutoAfterImport"));
                    }
                }
                matchAutoAfterImport = _matchAutoAfterImport;
                result = matchAutoAfterImport;
                if (parmMatchAutoAfterImportPostHandler != null)
                {
                    eventArgs.setArg("_matchAutoAfterImport", _matchAutoAfterImport);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmMatchAutoAfterImportPostHandler.Invoke(eventArgs);
                    result = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmMatchAutoAfterImport", 22u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmMatchAutoAfterImport", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _enableCurrencyLookup = enableCurrencyLookup;
            }
            if (WELROTECAdvancedBankReconciliationContractCoCHelper.parmEnableCurrencyLookupList.Count > 0)
            {
                System.Collections.Generic.Stack<int> localStack = null;
                try
                {
                    localStack = method_get_callstack_at_level("parmEnableCurrencyLookup");
                    localStack.Push(0);
                    return WELROTECAdvancedBankReconciliationContractCoCHelper.method_parmEnableCurrencyLookup_0(this, _enableCurrencyLookup, usedefault);
                }
                finally
                {
                    localStack.Pop();
                    if (localStack.Count <= 0)
                    {
                        method_remove_callstack_at_level("parmEnableCurrencyLookup");
                    }
                }
            }
            return parmEnableCurrencyLookupImpl(_enableCurrencyLookup, usedefault);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup()
        {
            Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup = default(Microsoft.Dynamics.Ax.Xpp.NoYes);
            return parmEnableCurrencyLookup(_enableCurrencyLookup, true);
        }
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup)
        {
            return parmEnableCurrencyLookup(_enableCurrencyLookup, false);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookupImpl([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.NoYes result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmEnableCurrencyLookup", 29u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmEnableCurrencyLookup", 1, "ixsalio");
                if (parmEnableCurrencyLookupPreHandler != null || parmEnableCurrencyLookupPostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmEnableCurrencyLookupPreHandler != null)
                    {
                        eventArgs.addArg("_enableCurrencyLookup", _enableCurrencyLookup);
                        parmEnableCurrencyLookupPreHandler.Invoke(eventArgs);
                        _enableCurrencyLookup = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(eventArgs.getArg("_enableCurrencyLookup"));
                    }
                }
                enableCurrencyLookup = _enableCurrencyLookup;
                result = enableCurrencyLookup;
                if (parmEnableCurrencyLookupPostHandler != null)
                {
                    eventArgs.setArg("_enableCurrencyLookup", _enableCurrencyLookup);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    parmEnableCurrencyLookupPostHandler.Invoke(eventArgs);
                    result = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::parmEnableCurrencyLookup", 29u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECAdvancedBankReconciliationContract.parmEnableCurrencyLookup", 1, "ixsalio");
                }
            }
            return result;
        }
        [System.Diagnostics.DebuggerHidden]
        public bool validate()
        {
            if (WELROTECAdvancedBankReconciliationContractCoCHelper.validateList.Count > 0)
            {
                System.Collections.Generic.Stack<int> localStack = null;
                try
                {
                    localStack = method_get_callstack_at_level("validate");
                    localStack.Push(0);
                    return WELROTECAdvancedBankReconciliationContractCoCHelper.method_validate_0(this);
                }
                finally
                {
                    localStack.Pop();
                    if (localStack.Count <= 0)
                    {
                        method_remove_callstack_at_level("validate");
                    }
                }
            }
            return validateImpl();
        }
        public bool validateImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::validate", 41u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECAdvancedBankReconciliationContract.validate", 1, "ixsalio");
                if (validatePreHandler != null || validatePostHandler != null)
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (validatePreHandler != null)
                    {
                        validatePreHandler.Invoke(eventArgs);
                    }
                }
                bool isValid = true;
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(bankStatementFormatId))
                {
                    isValid = (Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("WELROTEC", "WELROTEC00086")));
                }
                result = isValid;
                if (validatePostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    validatePostHandler.Invoke(eventArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationContract.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationContract::validate", 41u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECAdvancedBankReconciliationContract.validate", 1, "ixsalio");
                }
            }
            return result;
        }
        private System.Collections.Generic.Stack<int> method_get_callstack_at_level(string aMethodKey)
        {
            if (cocCallStacks == null)
            {
                cocCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callstack;
            if (cocCallStacks.TryGetValue(aMethodKey, out callstack))
            {
                return callstack;
            }
            else
            {
                callstack = new System.Collections.Generic.Stack<int>();
                cocCallStacks.Add(aMethodKey, callstack);
                return callstack;
            }
        }
        private void method_remove_callstack_at_level(string aMethodKey)
        {
            cocCallStacks.Remove(aMethodKey);
        }
        [System.Runtime.Serialization.OnDeserializing]
        private void _x_deserializing(System.Runtime.Serialization.StreamingContext context)
        {
            _x_init();
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmBankStatementFormatId")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public string __k_parmBankStatementFormatId
        {
            get
            {
                return parmBankStatementFormatId();
            }
            set
            {
                parmBankStatementFormatId(value);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmMatchAutoAfterImport")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.NoYes __k_parmMatchAutoAfterImport
        {
            get
            {
                return parmMatchAutoAfterImport();
            }
            set
            {
                parmMatchAutoAfterImport(value);
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmEnableCurrencyLookup")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.NoYes __k_parmEnableCurrencyLookup
        {
            get
            {
                return parmEnableCurrencyLookup();
            }
            set
            {
                parmEnableCurrencyLookup(value);
            }
        }
        public class WELROTECAdvancedBankReconciliationContractCoCHelper
        {
            public delegate string method_parmBankStatementFormatId_1(WELROTECAdvancedBankReconciliationContract instance , string _bankStatementFormatId);
            public static System.Collections.Generic.List<method_parmBankStatementFormatId_1> parmBankStatementFormatIdList = new System.Collections.Generic.List<method_parmBankStatementFormatId_1>(4);
            public static System.Collections.Generic.List<System.Type> parmBankStatementFormatIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public delegate Microsoft.Dynamics.Ax.Xpp.NoYes method_parmMatchAutoAfterImport_1(WELROTECAdvancedBankReconciliationContract instance , Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport);
            public static System.Collections.Generic.List<method_parmMatchAutoAfterImport_1> parmMatchAutoAfterImportList = new System.Collections.Generic.List<method_parmMatchAutoAfterImport_1>(4);
            public static System.Collections.Generic.List<System.Type> parmMatchAutoAfterImportTypeList = new System.Collections.Generic.List<System.Type>(4);
            public delegate Microsoft.Dynamics.Ax.Xpp.NoYes method_parmEnableCurrencyLookup_1(WELROTECAdvancedBankReconciliationContract instance , Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup);
            public static System.Collections.Generic.List<method_parmEnableCurrencyLookup_1> parmEnableCurrencyLookupList = new System.Collections.Generic.List<method_parmEnableCurrencyLookup_1>(4);
            public static System.Collections.Generic.List<System.Type> parmEnableCurrencyLookupTypeList = new System.Collections.Generic.List<System.Type>(4);
            public delegate bool method_validate_1(WELROTECAdvancedBankReconciliationContract instance);
            public static System.Collections.Generic.List<method_validate_1> validateList = new System.Collections.Generic.List<method_validate_1>(4);
            public static System.Collections.Generic.List<System.Type> validateTypeList = new System.Collections.Generic.List<System.Type>(4);
            private static bool appliesTo(WELROTECAdvancedBankReconciliationContract instance, System.Type extensionType)
            {
                return instance.GetType().Equals(extensionType) || instance.GetType().IsSubclassOf(extensionType);
            }
            [System.Diagnostics.DebuggerHidden]
            public static string method_parmBankStatementFormatId_0(WELROTECAdvancedBankReconciliationContract instance , string _bankStatementFormatId, bool usedefault)
            {
                System.Collections.Generic.Stack<int> localStack = instance.method_get_callstack_at_level("parmBankStatementFormatId");
                if (localStack != null && parmBankStatementFormatIdList != null && localStack.Count != 0)
                {
                    int methodIndex = localStack.Peek();
                    if (methodIndex < parmBankStatementFormatIdList.Count)
                    {
                        while (methodIndex < parmBankStatementFormatIdTypeList.Count && !appliesTo(instance, parmBankStatementFormatIdTypeList[methodIndex]))
                        {
                            methodIndex++;
                        }
                        localStack.Pop();
                        if (methodIndex < parmBankStatementFormatIdList.Count)
                        {
                            method_parmBankStatementFormatId_1 target = parmBankStatementFormatIdList[methodIndex];
                            localStack.Push(methodIndex + 1);
                            return target(instance, _bankStatementFormatId);
                        }
                        localStack.Push(methodIndex);
                    }
                }
                return instance.parmBankStatementFormatIdImpl(_bankStatementFormatId, usedefault);
            }
            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes method_parmMatchAutoAfterImport_0(WELROTECAdvancedBankReconciliationContract instance , Microsoft.Dynamics.Ax.Xpp.NoYes _matchAutoAfterImport, bool usedefault)
            {
                System.Collections.Generic.Stack<int> localStack = instance.method_get_callstack_at_level("parmMatchAutoAfterImport");
                if (localStack != null && parmMatchAutoAfterImportList != null && localStack.Count != 0)
                {
                    int methodIndex = localStack.Peek();
                    if (methodIndex < parmMatchAutoAfterImportList.Count)
                    {
                        while (methodIndex < parmMatchAutoAfterImportTypeList.Count && !appliesTo(instance, parmMatchAutoAfterImportTypeList[methodIndex]))
                        {
                            methodIndex++;
                        }
                        localStack.Pop();
                        if (methodIndex < parmMatchAutoAfterImportList.Count)
                        {
                            method_parmMatchAutoAfterImport_1 target = parmMatchAutoAfterImportList[methodIndex];
                            localStack.Push(methodIndex + 1);
                            return target(instance, _matchAutoAfterImport);
                        }
                        localStack.Push(methodIndex);
                    }
                }
                return instance.parmMatchAutoAfterImportImpl(_matchAutoAfterImport, usedefault);
            }
            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes method_parmEnableCurrencyLookup_0(WELROTECAdvancedBankReconciliationContract instance , Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, bool usedefault)
            {
                System.Collections.Generic.Stack<int> localStack = instance.method_get_callstack_at_level("parmEnableCurrencyLookup");
                if (localStack != null && parmEnableCurrencyLookupList != null && localStack.Count != 0)
                {
                    int methodIndex = localStack.Peek();
                    if (methodIndex < parmEnableCurrencyLookupList.Count)
                    {
                        while (methodIndex < parmEnableCurrencyLookupTypeList.Count && !appliesTo(instance, parmEnableCurrencyLookupTypeList[methodIndex]))
                        {
                            methodIndex++;
                        }
                        localStack.Pop();
                        if (methodIndex < parmEnableCurrencyLookupList.Count)
                        {
                            method_parmEnableCurrencyLookup_1 target = parmEnableCurrencyLookupList[methodIndex];
                            localStack.Push(methodIndex + 1);
                            return target(instance, _enableCurrencyLookup);
                        }
                        localStack.Push(methodIndex);
                    }
                }
                return instance.parmEnableCurrencyLookupImpl(_enableCurrencyLookup, usedefault);
            }
            [System.Diagnostics.DebuggerHidden]
            public static bool method_validate_0(WELROTECAdvancedBankReconciliationContract instance)
            {
                System.Collections.Generic.Stack<int> localStack = instance.method_get_callstack_at_level("validate");
                if (localStack != null && validateList != null && localStack.Count != 0)
                {
                    int methodIndex = localStack.Peek();
                    if (methodIndex < validateList.Count)
                    {
                        while (methodIndex < validateTypeList.Count && !appliesTo(instance, validateTypeList[methodIndex]))
                        {
                            methodIndex++;
                        }
                        localStack.Pop();
                        if (methodIndex < validateList.Count)
                        {
                            method_validate_1 target = validateList[methodIndex];
                            localStack.Push(methodIndex + 1);
                            return target(instance);
                        }
                        localStack.Push(methodIndex);
                    }
                }
                return instance.validateImpl();
            }
        }
    }
}
#pragma warning restore 1591
