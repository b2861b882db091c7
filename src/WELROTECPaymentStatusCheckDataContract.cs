/*
 * Holds a query as one base64 string, packedQuery, which is the contract's only state. setQuery
 * packs a Query and encodes it into that string; getQuery decodes the string and builds a new
 * Query from it. parmQuery reads or writes the string directly and is the data member that
 * serializers see through __k_parmQuery. Each public method first runs any chain-of-command
 * extensions registered for the instance's type, with the position tracked on a per-instance stack
 * keyed by method name. It then reaches a body wrapped by trace events, a publisher scope and
 * optional static pre and post handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Properties;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public partial class WELROTECPaymentStatusCheckDataContract : XppObjectBase
    {
        /// <summary>
        /// Runtime class id, resolved from the class name in the static constructor and returned by
        /// handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECPaymentStatusCheckDataContractId;
        /// <summary>
        /// Encoded packed query, written by setQuery and parmQuery and read by getQuery.
        /// </summary>
        string packedQuery;

        static WELROTECPaymentStatusCheckDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECPaymentStatusCheckDataContract");
                __k_WELROTECPaymentStatusCheckDataContractId = PredefinedFunctions.ClassName2Id("WELROTECPaymentStatusCheckDataContract");
            }
            catch (Exception ex)
            {
                // If no id can be assigned, the type initializer fails and the contract class
                // cannot be used.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            // Both the constructor and the deserializing hook run this, so the field starts from
            // the runtime's null string on either path.
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_WELROTECPaymentStatusCheckDataContractId;
        }

        [DebuggerHidden]
        public virtual Query getQuery()
        {
            // Without extensions the body is called directly, and no stack is created for this
            // instance.
            if (WELROTECPaymentStatusCheckDataContractCoCHelper.getQueryList.Count == 0)
            {
                return WELROTECPaymentStatusCheckDataContract_getQuery();
            }

            // Pushing 0 starts the chain walk at the first extension. The finally pops it and
            // removes the stack once the outermost call returns, so an exception inside the chain
            // leaves no stale position behind.
            Stack<int> chainStack = CoCHelperMethods("getQuery");
            try
            {
                chainStack.Push(0);
                return WELROTECPaymentStatusCheckDataContractCoCHelper.InvokeChainOfCommandOnMethod_getQuery0(this /*Current object*/);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count == 0)
                {
                    RemoveCoCHelperData("getQuery");
                }
            }
        }

        /// <summary>
        /// Base implementation at the end of the extension chain. It rebuilds a Query from
        /// packedQuery, wrapped in the pre and post handlers getQueryPreHandler and getQueryPostHandler.
        /// </summary>
        public Query WELROTECPaymentStatusCheckDataContract_getQuery()
        {
            Query ret;
            XppPrePostArgs args = null;
            bool publisherScopeEntered=false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::getQuery", 9);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckDataContract.getQuery", (int)XppScopeKind.Method, @"ixsalio");
                // Args are built only when a handler exists. The post branch reuses the same args,
                // which is always assigned here whenever getQueryPostHandler is set.
                if (getQueryPreHandler != null || getQueryPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (getQueryPreHandler != null)
                    {
                        getQueryPreHandler(args);
                    }
                }

                // Every call decodes the string and builds a new Query object, so edits to a
                // returned query are not kept unless they are passed back through setQuery.
                ret = ((Query)(new Query(SysOperationHelper.base64Decode(this.packedQuery))).VerifyKernelClass());

                if (getQueryPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);

                    getQueryPostHandler(args);

                    // A post handler may replace the result; whatever it stores as the return
                    // value is cast back to Query and returned instead.
                    ret = ((Query)(args.getReturnValue()));
                }

                return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::getQuery", 9);
                if (publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckDataContract.getQuery", (int)XppScopeKind.Method, @"ixsalio");
            }
        }
        /// <summary>
        /// Signature that a getQuery extension must have to be stored in getQueryList.
        /// </summary>
        public delegate Query XppCoCChainDelegate_getQuery0(WELROTECPaymentStatusCheckDataContract _this);

        /// <summary>
        /// Serialized data member. AifQueryType ties the packed string to WELROTECPaymentRequestQuery
        /// so the framework can render and edit it as a query.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute(), AifQueryTypeAttribute(@"_packedQuery", @"WELROTECPaymentRequestQuery")]
        public virtual string parmQuery([In] string _packedQuery, [In, DefaultParameterValueAttribute(true)] bool usedefault)
        {
            // With usedefault true, the argument is replaced by the current field. A call with
            // no arguments is then a pure getter that writes the same value back.
            if (usedefault) _packedQuery = packedQuery;
            // The flag has already been resolved above, so extensions and the body both see the
            // effective string in _packedQuery.
            if (WELROTECPaymentStatusCheckDataContractCoCHelper.parmQueryList.Count == 0)
            {
                return WELROTECPaymentStatusCheckDataContract_parmQuery(_packedQuery, usedefault);
            }

            // parmQuery has its own stack, so a parmQuery call made while getQuery or setQuery is
            // partway through its chain keeps a separate position.
            Stack<int> chainStack = CoCHelperMethods("parmQuery");
            try
            {
                chainStack.Push(0);
                return WELROTECPaymentStatusCheckDataContractCoCHelper.InvokeChainOfCommandOnMethod_parmQuery1(this /*Current object*/, _packedQuery, usedefault);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count == 0)
                {
                    RemoveCoCHelperData("parmQuery");
                }
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string WELROTECPaymentStatusCheckDataContract_parmQuery([In] string _packedQuery, [In, DefaultParameterValueAttribute(true)] bool usedefault)
        {
            string ret;
            XppPrePostArgs args = null;
            bool publisherScopeEntered=false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::parmQuery", 16);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckDataContract.parmQuery", (int)XppScopeKind.Method, @"ixsalio");
                // The pre handler parmQueryPreHandler may rewrite _packedQuery before it is stored. The post
                // handler parmQueryPostHandler sees the stored value and may change what is returned, though not the
                // field.
                if (parmQueryPreHandler != null || parmQueryPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (parmQueryPreHandler != null)
                    {
                        args.addArg("_packedQuery", _packedQuery);

                        parmQueryPreHandler(args);

                        _packedQuery = CastHelper.ObjectToString(args.getArg("_packedQuery"));
                    }
                }

                // The store happens after the pre handler, so a rewrite made there is what is
                // kept; ret is then read back from the field.
                this.packedQuery = _packedQuery;
                ret = this.packedQuery;

                if (parmQueryPostHandler != null)
                {
                    // The argument is recorded again so the post handler sees the value actually
                    // stored, including any rewrite by the pre handler.
                    args.setArg("_packedQuery", _packedQuery);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);

                    parmQueryPostHandler(args);

                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }

                return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::parmQuery", 16);
                if (publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckDataContract.parmQuery", (int)XppScopeKind.Method, @"ixsalio");
            }
        }
        /// <summary>
        /// Chain delegates take no usedefault. The flag is resolved before the chain runs and
        /// is forwarded only to the base method.
        /// </summary>
        public delegate string XppCoCChainDelegate_parmQuery1(WELROTECPaymentStatusCheckDataContract _this, string _packedQuery);

        /// <summary>
        /// Getter form: the current field is passed with usedefault true. Example: after
        /// parmQuery("X"), calling parmQuery() stores "X" again and returns "X", unless a handler
        /// changes it.
        /// </summary>
        public virtual string parmQuery() { return parmQuery(packedQuery, true); }
        /// <summary>
        /// Setter form: usedefault false keeps the given string, so parmQuery(s) stores s and
        /// returns it.
        /// </summary>
        public virtual string parmQuery(string _packedQuery) { return parmQuery(_packedQuery, false); }

        [DebuggerHidden]
        public virtual void setQuery([In] Query _query)
        {
            // Without extensions, the body packs the query directly.
            if (WELROTECPaymentStatusCheckDataContractCoCHelper.setQueryList.Count == 0)
            {
                WELROTECPaymentStatusCheckDataContract_setQuery(_query);
                return;
            }

            Stack<int> chainStack = CoCHelperMethods("setQuery");
            try
            {
                chainStack.Push(0);
                WELROTECPaymentStatusCheckDataContractCoCHelper.InvokeChainOfCommandOnMethod_setQuery2(this /*Current object*/, _query);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count == 0)
                {
                    RemoveCoCHelperData("setQuery");
                }
            }
        }

        /// <summary>
        /// Body at the end of the setQuery chain; it replaces packedQuery with the encoded pack of
        /// the given query, wrapped in the setQuery handlers.
        /// </summary>
        public void WELROTECPaymentStatusCheckDataContract_setQuery([In] Query _query)
        {
            bool publisherScopeEntered=false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::setQuery", 21);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckDataContract.setQuery", (int)XppScopeKind.Method, @"ixsalio");
                if (setQueryPreHandler != null || setQueryPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (setQueryPreHandler != null)
                    {
                        args.addArg("_query", _query);

                        setQueryPreHandler(args);

                        _query = ((Query)(args.getArg("_query")));
                    }
                }

                // _query must be non-null here; pack() is called on it directly. A pre handler setQueryPreHandler
                // may swap the query before it is packed.
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());

                // The post handler runs after the field is written and there is no return value to
                // alter, so through these args it can observe the packed query but not change the
                // stored string.
                if (setQueryPostHandler != null)
                {
                    args.setArg("_query", _query);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    setQueryPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckDataContract.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckDataContract::setQuery", 21);
                if (publisherScopeEntered) ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckDataContract.setQuery", (int)XppScopeKind.Method, @"ixsalio");
            }
        }
        /// <summary>
        /// Signature that a setQuery extension must have to be stored in setQueryList.
        /// </summary>
        public delegate void XppCoCChainDelegate_setQuery2(WELROTECPaymentStatusCheckDataContract _this, Query _query);

        /// <summary>
        /// Holds one delegate list and one parallel type list per chained method. All three Invoke
        /// methods walk them the same way: peek the stored position and skip entries for unrelated
        /// types. They then either store the next position and call that entry, or fall through to
        /// the body.
        /// </summary>
        public class WELROTECPaymentStatusCheckDataContractCoCHelper
        {
            [DebuggerHidden]
            public static Query InvokeChainOfCommandOnMethod_getQuery0(WELROTECPaymentStatusCheckDataContract instance)
            {
                Stack<int> chainStack = instance.CoCHelperMethods("getQuery");
                int localNextSequenceId;

                if (chainStack != null && getQueryList != null && chainStack.Count != 0
                    && (localNextSequenceId = chainStack.Peek()) < getQueryList.Count)
                {
                    // Example: getQueryList has two entries, registered for type A and for this
                    // class. For an instance of this class, the loop moves from 0 to 1, then
                    // stores 2 and calls entry 1. A re-entry then peeks 2, which is not below the
                    // count, so the body builds the query.
                    while (localNextSequenceId < getQueryTypeList.Count && (!instance.GetType().Equals(getQueryTypeList[localNextSequenceId]) && !instance.GetType().IsSubclassOf(getQueryTypeList[localNextSequenceId])))
                        localNextSequenceId++;

                    // Running past the end stores the end position, so further re-entries also go
                    // straight to the body.
                    if (localNextSequenceId >= getQueryList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId);
                    }
                    else
                    {
                        XppCoCChainDelegate_getQuery0 del = getQueryList[localNextSequenceId];
                        chainStack.Pop();
                        // The next position is stored before the call, so a re-entry resumes after
                        // this entry.
                        chainStack.Push(localNextSequenceId + 1);

                        return del(instance);
                    }
                }

                return instance.WELROTECPaymentStatusCheckDataContract_getQuery();
            }
            [DebuggerHidden]
            public static string InvokeChainOfCommandOnMethod_parmQuery1(WELROTECPaymentStatusCheckDataContract instance, string arg0, bool usedefault)
            {
                Stack<int> chainStack = instance.CoCHelperMethods("parmQuery");
                int localNextSequenceId;

                if (chainStack != null && parmQueryList != null && chainStack.Count != 0
                    && (localNextSequenceId = chainStack.Peek()) < parmQueryList.Count)
                {
                    while (localNextSequenceId < parmQueryTypeList.Count && (!instance.GetType().Equals(parmQueryTypeList[localNextSequenceId]) && !instance.GetType().IsSubclassOf(parmQueryTypeList[localNextSequenceId])))
                        localNextSequenceId++;

                    if (localNextSequenceId >= parmQueryList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId);
                    }
                    else
                    {
                        XppCoCChainDelegate_parmQuery1 del = parmQueryList[localNextSequenceId];
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId + 1);

                        // usedefault is not passed along, so the base call below receives the
                        // original flag only when no extension intercepts.
                        return del(instance, arg0);
                    }
                }

                // The body does not read usedefault; arg0 already holds the resolved string.
                return instance.WELROTECPaymentStatusCheckDataContract_parmQuery(arg0, usedefault);
            }
            [DebuggerHidden]
            public static void InvokeChainOfCommandOnMethod_setQuery2(WELROTECPaymentStatusCheckDataContract instance, Query arg0)
            {
                Stack<int> chainStack = instance.CoCHelperMethods("setQuery");
                int localNextSequenceId;

                if (chainStack != null && setQueryList != null && chainStack.Count != 0
                    && (localNextSequenceId = chainStack.Peek()) < setQueryList.Count)
                {
                    // An instance of a subclass also matches entries registered for this class,
                    // through IsSubclassOf.
                    while (localNextSequenceId < setQueryTypeList.Count && (!instance.GetType().Equals(setQueryTypeList[localNextSequenceId]) && !instance.GetType().IsSubclassOf(setQueryTypeList[localNextSequenceId])))
                        localNextSequenceId++;

                    if (localNextSequenceId >= setQueryList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId);
                    }
                    else
                    {
                        XppCoCChainDelegate_setQuery2 del = setQueryList[localNextSequenceId];
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId + 1);

                        del(instance, arg0);

                        return;
                    }
                }

                // Fallback to the body when no matching extension remains or the chain has been
                // exhausted.
                instance.WELROTECPaymentStatusCheckDataContract_setQuery(arg0);
            }
            /// <summary>
            /// Static lists shared by every instance; each Invoke method walks its list by
            /// ascending index, so list order is the order in which extensions run.
            /// </summary>
            public static List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_getQuery0> getQueryList= new List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_getQuery0>(4);
            public static List<Type> getQueryTypeList= new List<Type>(4);
            public static List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_parmQuery1> parmQueryList= new List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_parmQuery1>(4);
            public static List<Type> parmQueryTypeList= new List<Type>(4);
            public static List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_setQuery2> setQueryList= new List<WELROTECPaymentStatusCheckDataContract.XppCoCChainDelegate_setQuery2>(4);
            public static List<Type> setQueryTypeList= new List<Type>(4);
        }
        #region XDS Fields and properties

        /// <summary>
        /// Static pre and post handler slots of getQuery, parmQuery and setQuery, shared by all instances.
        /// </summary>
        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate parmQueryPreHandler;
        public static XppPrePostDelegate parmQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;

        #endregion

        /// <summary>
        /// Only initializes fields; packedQuery holds the null string until parmQuery or setQuery
        /// assigns it.
        /// </summary>
        [DebuggerHidden]
        public WELROTECPaymentStatusCheckDataContract()
        {
            this.__InitFields();
        }

        /// <summary>
        /// Per-instance map from method name to chain positions, created on the first chained call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __cocStacks;
        private Stack<int> CoCHelperMethods(string methodName) 
        { 
            if (this.__cocStacks == null) 
            { 
                this.__cocStacks = new Dictionary<string, Stack<int>>();
            } 
            Stack<int> cocStack;
            if (this.__cocStacks.TryGetValue(methodName, out cocStack))
                return cocStack;
            cocStack = new Stack<int>();
            this.__cocStacks.Add(methodName, cocStack);
            return cocStack;
        }
        private void RemoveCoCHelperData(string methodName) {
            // Called only after CoCHelperMethods for the same name has run, so the dictionary
            // exists.
            this.__cocStacks.Remove(methodName);
        }

        #region Debugger support for extensions

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [DebuggerHidden]
            get
            {
                // Lists the extension classes attached to this object when it is inspected in the
                // debugger.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentStatusCheckDataContract), this);
            }
        }

        #endregion

        #region Deserialization special handling

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook initializes packedQuery
        /// before the parmQuery member is assigned during deserialization.
        /// </summary>
        [OnDeserializingAttribute()]
        private void __serializerXppInitializer(StreamingContext context)
        {
            this.__InitFields();
        }

        /// <summary>
        /// Exposes parmQuery to System.Runtime.Serialization under the name parmQuery. Both
        /// accessors take the full parmQuery path, so extensions and handlers also run while
        /// serializing and deserializing, and the getter writes the field back to itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmQuery")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmQuery
        {
            get { return parmQuery(); }
            set { parmQuery(value); }
        }
        #endregion
    }
}
