using System;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [System.Runtime.Serialization.DataContractAttribute]
    [DataContractAttribute]
    /// <summary>
    /// Represents the data contract for the Isabel bank format import.
    /// </summary>
    public sealed class WELROTECBankCodaImportDataContract : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankCodaImportDataContractId;
        public Microsoft.Dynamics.Ax.Xpp.NoYes processBankStatementsAfterImport;
        public Microsoft.Dynamics.Ax.Xpp.NoYes enableCurrencyLookup;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmProcessBankStatementsAfterImportPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmProcessBankStatementsAfterImportPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnableCurrencyLookupPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnableCurrencyLookupPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>> interceptorListByMethod;

        [System.Diagnostics.DebuggerHidden]
        public WELROTECBankCodaImportDataContract()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECBankCodaImportDataContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECBankCodaImportDataContract");
                __k_WELROTECBankCodaImportDataContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECBankCodaImportDataContract");
            }
            catch (System.Exception exception_1)
            {
#pragma warning disable 162
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception_1);
#pragma warning restore 162
            }
        }

        // Auto generated for fields
        private void __InitFields()
        {
        }

        public override int handle()
        {
            return WELROTECBankCodaImportDataContract.__k_WELROTECBankCodaImportDataContractId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmProcessBankStatementsAfterImport([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _processBankStatementsAfterImport, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _processBankStatementsAfterImport = this.processBankStatementsAfterImport;
            }
            if ((global::Dynamics.AX.Application.WELROTECBankCodaImportDataContract.WELROTECBankCodaImportDataContractCoCHelper.parmProcessBankStatementsAfterImportList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> interceptCallState = this.__acquireInterceptorListForMethod("parmProcessBankStatementsAfterImport");
                interceptCallState.Push(0);
                try
                {
                    return WELROTECBankCodaImportDataContract.WELROTECBankCodaImportDataContractCoCHelper.parmProcessBankStatementsAfterImportNext(this, _processBankStatementsAfterImport, usedefault);
                }
                finally
                {
                    interceptCallState.Pop();
                    if ((interceptCallState.Count <= 0))
                    {
                        this.__releaseInterceptorListForMethod("parmProcessBankStatementsAfterImport");
                    }
                }
            }
            else
            {
                return this.parmProcessBankStatementsAfterImportCore(_processBankStatementsAfterImport, usedefault);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmProcessBankStatementsAfterImport()
        {
            // Init local parameters and variables
            Microsoft.Dynamics.Ax.Xpp.NoYes @asgn_narg__processBankStatementsAfterImport = default(Microsoft.Dynamics.Ax.Xpp.NoYes);
            return parmProcessBankStatementsAfterImport(@asgn_narg__processBankStatementsAfterImport, true);
        }

        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmProcessBankStatementsAfterImport([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _processBankStatementsAfterImport)
        {
            return parmProcessBankStatementsAfterImport(_processBankStatementsAfterImport, false);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmProcessBankStatementsAfterImportCore([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _processBankStatementsAfterImport, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            // Init local parameters and variables
            Microsoft.Dynamics.Ax.Xpp.NoYes _return;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportDataContract.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportDataContract::parmProcessBankStatementsAfterImport", 12u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImport", 1, "ixsalio");
                if (((object)WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPreHandler != null) || ((object)WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPostHandler != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_processBankStatementsAfterImport", _processBankStatementsAfterImport);
                        WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPreHandler(xppPrePostArgs);
                        _processBankStatementsAfterImport = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg("_processBankStatementsAfterImport"));
                    }
                }
                this.processBankStatementsAfterImport = _processBankStatementsAfterImport;

                _return = processBankStatementsAfterImport;
                if ((object)WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPostHandler != null)
                {
                    xppPrePostArgs.setArg("_processBankStatementsAfterImport", _processBankStatementsAfterImport);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_return);
                    WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImportPostHandler(xppPrePostArgs);
                    _return = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportDataContract.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportDataContract::parmProcessBankStatementsAfterImport", 12u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECBankCodaImportDataContract.parmProcessBankStatementsAfterImport", 1, "ixsalio");
                }
            }
            return _return;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _enableCurrencyLookup = this.enableCurrencyLookup;
            }
            if ((global::Dynamics.AX.Application.WELROTECBankCodaImportDataContract.WELROTECBankCodaImportDataContractCoCHelper.parmEnableCurrencyLookupList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> interceptCallState = this.__acquireInterceptorListForMethod("parmEnableCurrencyLookup");
                interceptCallState.Push(0);
                try
                {
                    return WELROTECBankCodaImportDataContract.WELROTECBankCodaImportDataContractCoCHelper.parmEnableCurrencyLookupNext(this, _enableCurrencyLookup, usedefault);
                }
                finally
                {
                    interceptCallState.Pop();
                    if ((interceptCallState.Count <= 0))
                    {
                        this.__releaseInterceptorListForMethod("parmEnableCurrencyLookup");
                    }
                }
            }
            else
            {
                return this.parmEnableCurrencyLookupCore(_enableCurrencyLookup, usedefault);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup()
        {
            // Init local parameters and variables
            Microsoft.Dynamics.Ax.Xpp.NoYes @asgn_narg__enableCurrencyLookup = default(Microsoft.Dynamics.Ax.Xpp.NoYes);
            return parmEnableCurrencyLookup(@asgn_narg__enableCurrencyLookup, true);
        }

        [System.Diagnostics.DebuggerHidden]
        [DataMemberAttribute]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookup([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup)
        {
            return parmEnableCurrencyLookup(_enableCurrencyLookup, false);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookupCore([global::System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            // Init local parameters and variables
            Microsoft.Dynamics.Ax.Xpp.NoYes _return;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportDataContract.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportDataContract::parmEnableCurrencyLookup", 19u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECBankCodaImportDataContract.parmEnableCurrencyLookup", 1, "ixsalio");
                if (((object)WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPreHandler != null) || ((object)WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPostHandler != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_enableCurrencyLookup", _enableCurrencyLookup);
                        WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPreHandler(xppPrePostArgs);
                        _enableCurrencyLookup = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg("_enableCurrencyLookup"));
                    }
                }
                this.enableCurrencyLookup = _enableCurrencyLookup;

                _return = enableCurrencyLookup;
                if ((object)WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPostHandler != null)
                {
                    xppPrePostArgs.setArg("_enableCurrencyLookup", _enableCurrencyLookup);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_return);
                    WELROTECBankCodaImportDataContract.parmEnableCurrencyLookupPostHandler(xppPrePostArgs);
                    _return = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportDataContract.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportDataContract::parmEnableCurrencyLookup", 19u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECBankCodaImportDataContract.parmEnableCurrencyLookup", 1, "ixsalio");
                }
            }
            return _return;
        }

        private global::System.Collections.Generic.Stack<int> __acquireInterceptorListForMethod(string methodName)
        {
            if ((this.interceptorListByMethod == null))
            {
                this.interceptorListByMethod = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>>();
            }
            global::System.Collections.Generic.Stack<int> interceptorList;
            if (this.interceptorListByMethod.TryGetValue(methodName, out interceptorList))
            {
                return interceptorList;
            }
            interceptorList = new global::System.Collections.Generic.Stack<int>();
            this.interceptorListByMethod.Add(methodName, interceptorList);
            return interceptorList;
        }

        private void __releaseInterceptorListForMethod(string methodName)
        {
            this.interceptorListByMethod.Remove(methodName);
        }

        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECBankCodaImportDataContract), this); }
        }

        [global::System.Runtime.Serialization.OnDeserializing]
        private void initializeMemberVariables(global::System.Runtime.Serialization.StreamingContext _)
        {
            __InitFields();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"parmProcessBankStatementsAfterImport")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.NoYes __k_parmProcessBankStatementsAfterImport
        { get { return this.parmProcessBankStatementsAfterImport(); } set { this.parmProcessBankStatementsAfterImport(value); } }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"parmEnableCurrencyLookup")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.NoYes __k_parmEnableCurrencyLookup
        { get { return this.parmEnableCurrencyLookup(); } set { this.parmEnableCurrencyLookup(value); } }

        public delegate Microsoft.Dynamics.Ax.Xpp.NoYes ProcessBankStatementsAfterImportDelegate(WELROTECBankCodaImportDataContract p0, Microsoft.Dynamics.Ax.Xpp.NoYes p1);
        public delegate Microsoft.Dynamics.Ax.Xpp.NoYes EnableCurrencyLookupDelegate(WELROTECBankCodaImportDataContract p0, Microsoft.Dynamics.Ax.Xpp.NoYes p1);
        public class WELROTECBankCodaImportDataContractCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECBankCodaImportDataContract.ProcessBankStatementsAfterImportDelegate> parmProcessBankStatementsAfterImportList = new global::System.Collections.Generic.List<WELROTECBankCodaImportDataContract.ProcessBankStatementsAfterImportDelegate>(4);
            public static System.Collections.Generic.List<global::System.Type> parmProcessBankStatementsAfterImportTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static System.Collections.Generic.List<WELROTECBankCodaImportDataContract.EnableCurrencyLookupDelegate> parmEnableCurrencyLookupList = new global::System.Collections.Generic.List<WELROTECBankCodaImportDataContract.EnableCurrencyLookupDelegate>(4);
            public static System.Collections.Generic.List<global::System.Type> parmEnableCurrencyLookupTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes parmProcessBankStatementsAfterImportNext(global::Dynamics.AX.Application.WELROTECBankCodaImportDataContract instance, Microsoft.Dynamics.Ax.Xpp.NoYes _processBankStatementsAfterImport, bool usedefault)
            {
                global::System.Collections.Generic.Stack<int> interceptCallState = instance.__acquireInterceptorListForMethod("parmProcessBankStatementsAfterImport");

                if (((interceptCallState != null) && (parmProcessBankStatementsAfterImportList != null)) && (interceptCallState.Count > 0))
                {
                    int index;
                    if ((index = interceptCallState.Peek()) < parmProcessBankStatementsAfterImportList.Count)
                    {
                        while ((index < parmProcessBankStatementsAfterImportTypeList.Count) && !(((object)instance).GetType().Equals(parmProcessBankStatementsAfterImportTypeList[index])) && !(((object)instance).GetType().IsSubclassOf(parmProcessBankStatementsAfterImportTypeList[index])))
                        {
                            index++;
                        }
                        if ((index >= parmProcessBankStatementsAfterImportList.Count))
                        {
                            interceptCallState.Pop();
                            interceptCallState.Push(index);
                        }
                        else
                        {
                            WELROTECBankCodaImportDataContract.ProcessBankStatementsAfterImportDelegate real = parmProcessBankStatementsAfterImportList[index];
                            interceptCallState.Pop();
                            interceptCallState.Push(index + 1);
                            return real(instance, _processBankStatementsAfterImport);
                        }
                    }
                }
                return instance.parmProcessBankStatementsAfterImportCore(_processBankStatementsAfterImport, usedefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes parmEnableCurrencyLookupNext(global::Dynamics.AX.Application.WELROTECBankCodaImportDataContract instance, Microsoft.Dynamics.Ax.Xpp.NoYes _enableCurrencyLookup, bool usedefault)
            {
                global::System.Collections.Generic.Stack<int> interceptCallState = instance.__acquireInterceptorListForMethod("parmEnableCurrencyLookup");

                if (((interceptCallState != null) && (parmEnableCurrencyLookupList != null)) && (interceptCallState.Count > 0))
                {
                    int index;
                    if ((index = interceptCallState.Peek()) < parmEnableCurrencyLookupList.Count)
                    {
                        while ((index < parmEnableCurrencyLookupTypeList.Count) && !(((object)instance).GetType().Equals(parmEnableCurrencyLookupTypeList[index])) && !(((object)instance).GetType().IsSubclassOf(parmEnableCurrencyLookupTypeList[index])))
                        {
                            index++;
                        }
                        if ((index >= parmEnableCurrencyLookupList.Count))
                        {
                            interceptCallState.Pop();
                            interceptCallState.Push(index);
                        }
                        else
                        {
                            WELROTECBankCodaImportDataContract.EnableCurrencyLookupDelegate real = parmEnableCurrencyLookupList[index];
                            interceptCallState.Pop();
                            interceptCallState.Push(index + 1);
                            return real(instance, _enableCurrencyLookup);
                        }
                    }
                }
                return instance.parmEnableCurrencyLookupCore(_enableCurrencyLookup, usedefault);
            }
        }
    }
}
