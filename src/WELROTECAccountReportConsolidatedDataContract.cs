/*
 * Holds two NoYes settings as a serializable data contract and routes every read and write of them
 * through a layered accessor. For each setting, the parameterless reader and the one-argument
 * writer both call a two-argument method. That method calls the Core method directly when no
 * wrappers are registered in the nested helper's lists. Otherwise it pushes a start index on a
 * per-instance chain stack and lets the helper step through the matching wrappers before Core is
 * reached. Core stores the value in the public field and runs optional static pre and post
 * handlers that can change the argument and the returned value. The DataMember properties forward
 * to the same accessors, so serialization and deserialization also pass through wrappers and
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Both the platform DataContract attribute and the WCF DataContract attribute are applied, and
    /// the serializable members are the two forwarding properties below.
    /// </summary>
    [DataContract]
    [Attributes.DataContractAttribute]
    public sealed class WELROTECAccountReportConsolidatedDataContract : XppObjectBase
    {
        /// <summary>
        /// Assigned once in the static constructor from the class name, and returned by handle().
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportConsolidatedDataContractId;

        /// <summary>
        /// The serializer reads and writes this property under the parm method's name, so each
        /// serialized value passes through the full accessor chain.
        /// </summary>
        [DataMember(Name = "parmProcessBankStatementsAfterImport")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public NoYes __k_parmProcessBankStatementsAfterImport
        {
            get
            {
                // Reading goes through the parameterless accessor, which passes usedefault=true and
                // returns the stored field.
                return parmProcessBankStatementsAfterImport();
            }

            set
            {
                // Writing uses the one-argument overload, so usedefault is false and wrappers,
                // handlers and Core all receive the incoming value.
                parmProcessBankStatementsAfterImport(value);
            }
        }

        [DataMember(Name = "parmEnableCurrencyLookup")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public NoYes __k_parmEnableCurrencyLookup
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

        /// <summary>
        /// Core is the only method here that assigns this field. Because the field is public, code
        /// that writes it directly skips the wrappers and handlers.
        /// </summary>
        public NoYes processBankStatementsAfterImport;

        public NoYes enableCurrencyLookup;

        /// <summary>
        /// Static handlers are shared by every instance. When a handler is non-null, Core calls the
        /// pre handler before storing the value and the post handler after it.
        /// </summary>
        public static XppPrePostDelegate parmProcessBankStatementsAfterImportPreHandler;

        public static XppPrePostDelegate parmProcessBankStatementsAfterImportPostHandler;

        public static XppPrePostDelegate parmEnableCurrencyLookupPreHandler;

        public static XppPrePostDelegate parmEnableCurrencyLookupPostHandler;

        /// <summary>
        /// Per-instance stacks keyed by method name. Each frame holds the position reached in that
        /// method's wrapper list, so nested or re-entrant calls each keep their own place. The
        /// dictionary is created on first use, and an entry is removed once its stack empties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<String, Stack<int>> chainStacks;

        [DebuggerHidden]
        public WELROTECAccountReportConsolidatedDataContract()
        {
            // __InitFields is also called from onDeserializing, so both construction paths run the
            // same field setup.
            __InitFields();
        }

        static WELROTECAccountReportConsolidatedDataContract()
        {
            try
            {
                // Any failure while registering the type or resolving its ID is rethrown as
                // ApplicationException, which makes initialization of this type fail.
                ReflectionCallHelper.InitializeXppType("WELROTECAccountReportConsolidatedDataContract");

                __k_WELROTECAccountReportConsolidatedDataContractId = PredefinedFunctions.ClassName2Id("WELROTECAccountReportConsolidatedDataContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_WELROTECAccountReportConsolidatedDataContractId;
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NoYes parmProcessBankStatementsAfterImport([In] NoYes _processBankStatementsAfterImport, [In] [DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                // With usedefault=true this is a read. The argument is replaced by the current
                // field, so the Core call writes back the same value unchanged.
                _processBankStatementsAfterImport = processBankStatementsAfterImport;
            }

            // With no wrappers registered, the stack bookkeeping is skipped entirely.
            if (WELROTECAccountReportConsolidatedDataContractCoCHelper.parmProcessBankStatementsAfterImportList.Count <= 0)
            {
                return this.parmProcessBankStatementsAfterImportCore(_processBankStatementsAfterImport, usedefault);
            }

            Stack<int> chainStack = null;

            try
            {
                // A frame with 0 is pushed so that the helper starts at the first wrapper. A
                // re-entrant call on the same instance pushes its own frame on top.
                chainStack = this.getChainStack("parmProcessBankStatementsAfterImport");

                chainStack.Push(0);

                return WELROTECAccountReportConsolidatedDataContractCoCHelper.chainParmProcessBankStatementsAfterImport(this, _processBankStatementsAfterImport, usedefault);
            }
            finally
            {
                // The pop runs even if the chain throws, so the frame never outlives the call.
                // Removing the empty stack keeps the dictionary from collecting entries.
                chainStack.Pop();

                if (chainStack.Count <= 0)
                {
                    this.removeChainStack("parmProcessBankStatementsAfterImport");
                }
            }
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        public NoYes parmProcessBankStatementsAfterImport()
        {
            // The default NoYes value is a placeholder here. The usedefault=true path overwrites it
            // with the field before use.
            NoYes _processBankStatementsAfterImport = new NoYes();

            return parmProcessBankStatementsAfterImport(_processBankStatementsAfterImport, true);
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        public NoYes parmProcessBankStatementsAfterImport([In] NoYes _processBankStatementsAfterImport)
        {
            // This overload is the setter. usedefault=false keeps the caller's value so Core
            // stores it.
            return parmProcessBankStatementsAfterImport(_processBankStatementsAfterImport, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public NoYes parmProcessBankStatementsAfterImportCore([In] NoYes _processBankStatementsAfterImport, [In] [DefaultParameterValue(true)] bool usedefault)
        {
            // The args object is created only if at least one handler is set. If only the post
            // handler is set, it is created without the argument, which is then added by setArg.
            XppPrePostArgs __xppPrePostCallArgs = default(XppPrePostArgs);

            bool publisherScopeEntered = false;

            NoYes result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedDataContract.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedDataContract::parmProcessBankStatementsAfterImport", 12u);
                // The flag records whether the scope was entered, so the finally block leaves only
                // a scope that was actually entered.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImport", 1, "ixsalio");

                if (WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPreHandler != null || WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPostHandler != null)
                {
                    __xppPrePostCallArgs = new XppPrePostArgs(this);

                    if (WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPreHandler != null)
                    {
                        // The pre handler sees the argument through the args object and may
                        // replace it. The value read back is converted through int to NoYes.
                        __xppPrePostCallArgs.addArg("_processBankStatementsAfterImport", _processBankStatementsAfterImport);

                        WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPreHandler(__xppPrePostCallArgs);

                        _processBankStatementsAfterImport = (NoYes)CastHelper.ObjectToInt(__xppPrePostCallArgs.getArg("_processBankStatementsAfterImport"));
                    }
                }

                // The field is assigned on reads too. On a read the value is normally the current
                // field, but a pre handler that changes the argument makes even a read update the
                // field.
                processBankStatementsAfterImport = _processBankStatementsAfterImport;
                result = processBankStatementsAfterImport;

                // The args object already exists here, because the condition at the top includes
                // the post handler. The post handler can change only the returned value: with the
                // field Yes and a handler setting the return to No, the caller gets No and the
                // field stays Yes.
                if (WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPostHandler != null)
                {
                    __xppPrePostCallArgs.setArg("_processBankStatementsAfterImport", _processBankStatementsAfterImport);

                    __xppPrePostCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    __xppPrePostCallArgs.setReturnValue(result);

                    WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImportPostHandler(__xppPrePostCallArgs);

                    result = (NoYes)CastHelper.ObjectToInt(__xppPrePostCallArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedDataContract.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedDataContract::parmProcessBankStatementsAfterImport", 12u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedDataContract.parmProcessBankStatementsAfterImport", 1, "ixsalio");
                }
            }

            return result;
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NoYes parmEnableCurrencyLookup([In] NoYes _enableCurrencyLookup, [In] [DefaultParameterValue(true)] bool usedefault)
        {
            // The same read/write split applies as for parmProcessBankStatementsAfterImport.
            // usedefault=true reads, and the field feeds Core unchanged.
            if (usedefault)
            {
                _enableCurrencyLookup = enableCurrencyLookup;
            }

            // Without wrappers this goes straight to Core, as the first setting does.
            if (WELROTECAccountReportConsolidatedDataContractCoCHelper.parmEnableCurrencyLookupList.Count <= 0)
            {
                return this.parmEnableCurrencyLookupCore(_enableCurrencyLookup, usedefault);
            }

            Stack<int> chainStack = null;

            try
            {
                // Each method name has its own stack, so chains of the two settings on one
                // instance do not share positions.
                chainStack = this.getChainStack("parmEnableCurrencyLookup");

                chainStack.Push(0);

                return WELROTECAccountReportConsolidatedDataContractCoCHelper.chainParmEnableCurrencyLookup(this, _enableCurrencyLookup, usedefault);
            }
            finally
            {
                chainStack.Pop();

                if (chainStack.Count <= 0)
                {
                    this.removeChainStack("parmEnableCurrencyLookup");
                }
            }
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        public NoYes parmEnableCurrencyLookup()
        {
            NoYes _enableCurrencyLookup = new NoYes();

            return parmEnableCurrencyLookup(_enableCurrencyLookup, true);
        }

        [DebuggerHidden]
        [Attributes.DataMemberAttribute]
        public NoYes parmEnableCurrencyLookup([In] NoYes _enableCurrencyLookup)
        {
            return parmEnableCurrencyLookup(_enableCurrencyLookup, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public NoYes parmEnableCurrencyLookupCore([In] NoYes _enableCurrencyLookup, [In] [DefaultParameterValue(true)] bool usedefault)
        {
            XppPrePostArgs __xppPrePostCallArgs = default(XppPrePostArgs);

            bool publisherScopeEntered = false;

            NoYes result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedDataContract.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedDataContract::parmEnableCurrencyLookup", 19u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookup", 1, "ixsalio");

                if (WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPreHandler != null || WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPostHandler != null)
                {
                    __xppPrePostCallArgs = new XppPrePostArgs(this);

                    if (WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPreHandler != null)
                    {
                        __xppPrePostCallArgs.addArg("_enableCurrencyLookup", _enableCurrencyLookup);

                        WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPreHandler(__xppPrePostCallArgs);

                        _enableCurrencyLookup = (NoYes)CastHelper.ObjectToInt(__xppPrePostCallArgs.getArg("_enableCurrencyLookup"));
                    }
                }

                // As with the first setting, a pre handler that changes the argument also changes
                // the field on a read.
                enableCurrencyLookup = _enableCurrencyLookup;
                result = enableCurrencyLookup;

                if (WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPostHandler != null)
                {
                    __xppPrePostCallArgs.setArg("_enableCurrencyLookup", _enableCurrencyLookup);

                    __xppPrePostCallArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    __xppPrePostCallArgs.setReturnValue(result);

                    WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookupPostHandler(__xppPrePostCallArgs);

                    // The post handler's return value replaces the result but does not change
                    // enableCurrencyLookup.
                    result = (NoYes)CastHelper.ObjectToInt(__xppPrePostCallArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedDataContract.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedDataContract::parmEnableCurrencyLookup", 19u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedDataContract.parmEnableCurrencyLookup", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the existing stack for the name, or creates and stores an empty one, so the
        /// result is never null.
        /// </summary>
        private Stack<int> getChainStack(String _functionName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<String, Stack<int>>();
            }

            Stack<int> chainStack;

            if (chainStacks.TryGetValue(_functionName, out chainStack))
            {
                return chainStack;
            }

            chainStack = new Stack<int>();

            chainStacks.Add(_functionName, chainStack);

            return chainStack;
        }

        private void removeChainStack(String _functionName)
        {
            // Called only after getChainStack has run for the same name, so the dictionary exists
            // at this point.
            chainStacks.Remove(_functionName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                // Gives the debugger a view of the extension objects attached to this instance.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportConsolidatedDataContract), this);
            }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook calls __InitFields before
        /// members are deserialized.
        /// </summary>
        [OnDeserializing]
        private void onDeserializing(StreamingContext _context)
        {
            __InitFields();
        }

        /// <summary>
        /// The static lists are shared by every instance. Each delegate list is parallel by index
        /// to its type list, which gives the type a wrapper applies to. The capacity of 4 is only
        /// the initial size.
        /// </summary>
        public class WELROTECAccountReportConsolidatedDataContractCoCHelper
        {
            public static List<ParmProcessBankStatementsAfterImportDelegate> parmProcessBankStatementsAfterImportList = new List<ParmProcessBankStatementsAfterImportDelegate>(4);

            public static List<System.Type> parmProcessBankStatementsAfterImportTypeList = new List<System.Type>(4);

            public static List<ParmEnableCurrencyLookupDelegate> parmEnableCurrencyLookupList = new List<ParmEnableCurrencyLookupDelegate>(4);

            public static List<System.Type> parmEnableCurrencyLookupTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static NoYes chainParmProcessBankStatementsAfterImport(WELROTECAccountReportConsolidatedDataContract _this, NoYes _processBankStatementsAfterImport, bool usedefault)
            {
                Stack<int> chainStack = null;
                // The current frame is the index of the next wrapper to try. Wrappers whose
                // registered type is neither the instance's type nor one of its base classes are
                // skipped.
                if ((chainStack = _this.getChainStack("parmProcessBankStatementsAfterImport")) != null && parmProcessBankStatementsAfterImportList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < parmProcessBankStatementsAfterImportList.Count)
                    {
                        while (index < parmProcessBankStatementsAfterImportTypeList.Count && !_this.GetType().Equals(parmProcessBankStatementsAfterImportTypeList[index]) && !_this.GetType().IsSubclassOf(parmProcessBankStatementsAfterImportTypeList[index]))
                        {
                            index++;
                        }

                        if (index < parmProcessBankStatementsAfterImportList.Count)
                        {
                            ParmProcessBankStatementsAfterImportDelegate wrapper = parmProcessBankStatementsAfterImportList[index];

                            chainStack.Pop();

                            // The frame advances past the chosen wrapper before it runs. With
                            // types [A, B, A] and an A instance, the first call runs wrapper 0 and
                            // stores 1. The next entry skips 1, runs wrapper 2 and stores 3. A
                            // later entry finds 3 ≥ 3 and goes to Core.
                            chainStack.Push(index + 1);

                            // The wrapper signature has no usedefault, so on a read it receives
                            // the field value that was already substituted for the argument.
                            return wrapper(_this, _processBankStatementsAfterImport);
                        }

                        // No matching wrapper is left, so the index past the end is stored and
                        // later entries fall through to Core at once.
                        chainStack.Pop();

                        chainStack.Push(index);
                    }
                }

                // Reached when the stack is empty or every wrapper has been used, and it passes on
                // the original usedefault.
                return _this.parmProcessBankStatementsAfterImportCore(_processBankStatementsAfterImport, usedefault);
            }

            [DebuggerHidden]
            public static NoYes chainParmEnableCurrencyLookup(WELROTECAccountReportConsolidatedDataContract _this, NoYes _enableCurrencyLookup, bool usedefault)
            {
                Stack<int> chainStack = null;
                // This follows the same walk as the first setting, using the currency-lookup lists
                // and its own stack.
                if ((chainStack = _this.getChainStack("parmEnableCurrencyLookup")) != null && parmEnableCurrencyLookupList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < parmEnableCurrencyLookupList.Count)
                    {
                        while (index < parmEnableCurrencyLookupTypeList.Count && !_this.GetType().Equals(parmEnableCurrencyLookupTypeList[index]) && !_this.GetType().IsSubclassOf(parmEnableCurrencyLookupTypeList[index]))
                        {
                            index++;
                        }

                        if (index < parmEnableCurrencyLookupList.Count)
                        {
                            ParmEnableCurrencyLookupDelegate wrapper = parmEnableCurrencyLookupList[index];

                            chainStack.Pop();

                            chainStack.Push(index + 1);

                            return wrapper(_this, _enableCurrencyLookup);
                        }

                        chainStack.Pop();

                        chainStack.Push(index);
                    }
                }

                return _this.parmEnableCurrencyLookupCore(_enableCurrencyLookup, usedefault);
            }
        }

        /// <summary>
        /// Wrapper shape: the instance and the argument in, the value to return out.
        /// </summary>
        public delegate NoYes ParmEnableCurrencyLookupDelegate(WELROTECAccountReportConsolidatedDataContract p0, NoYes p1);

        public delegate NoYes ParmProcessBankStatementsAfterImportDelegate(WELROTECAccountReportConsolidatedDataContract p0, NoYes p1);
    }
}
