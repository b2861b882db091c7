/*
 * Customizes the dialog built for WELROTECAdvancedBankReconciliationContract so that its bank
 * statement format field opens a lookup over WELROTECAdvBankReconciliationFormat. postBuild first
 * lets the base builder create the dialog. It then takes the contract object, finds the dialog
 * field bound to parmBankStatementFormatId and redirects that field's lookup to
 * lookupStatementFormat on this builder. Before that body runs, postBuild walks any registered
 * chain-of-command extensions, tracking the position for each instance on a stack. Static pre and
 * post handlers may wrap the body.
 */
using System;
using System.Diagnostics;
using System.Linq;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

using Dynamics.AX.Application.Properties;
using System.Collections.Generic;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application;
using System.Dynamic;
using System.Collections;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public sealed class WELROTECAdvancedBankReconciliationUIBuilder : SysOperationAutomaticUIBuilder
    {
        /// <summary>
        /// Runtime class id, resolved once in the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAdvancedBankReconciliationUIBuilderId;
        /// <summary>
        /// Contract object of the dialog, assigned in postBuild, so it stays null until the dialog
        /// has been built.
        /// </summary>
        public WELROTECAdvancedBankReconciliationContract contract;
        /// <summary>
        /// Dialog field for the statement format, also assigned in postBuild; this is the control
        /// whose lookup gets redirected.
        /// </summary>
        DialogField dfBankStatementFormatId;

        static WELROTECAdvancedBankReconciliationUIBuilder()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECAdvancedBankReconciliationUIBuilder");
                __k_WELROTECAdvancedBankReconciliationUIBuilderId = PredefinedFunctions.ClassName2Id("WELROTECAdvancedBankReconciliationUIBuilder");
            }
            catch (Exception ex)
            {
                // A failed id lookup surfaces inside the type initializer, so the class cannot be
                // used at all once this throws.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_WELROTECAdvancedBankReconciliationUIBuilderId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type nextType /*Current type*/)
        {
            // The class is sealed and the constructor passes this same type, so the check is
            // always true here and @new always runs from the three-argument constructor.
            return nextType == typeof(WELROTECAdvancedBankReconciliationUIBuilder);
        }

        [DebuggerHidden]
        public override void postBuild()
        {
            // With no extensions registered, the body runs directly and the per-instance stack is
            // never created.
            if (WELROTECAdvancedBankReconciliationUIBuilderCoCHelper.postBuildList.Count == 0)
            {
                WELROTECAdvancedBankReconciliationUIBuilder_postBuild();
                return;
            }

            // Each call pushes a start position of 0 for "postBuild", so a nested call gets its
            // own position. The finally pops it and drops the stack once the outermost call ends,
            // even if an extension throws.
            Stack<int> chainStack = CoCHelperMethods("postBuild");
            try
            {
                chainStack.Push(0);
                WELROTECAdvancedBankReconciliationUIBuilderCoCHelper.InvokeChainOfCommandOnMethod_postBuild3(this /*Current object*/);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count == 0)
                {
                    RemoveCoCHelperData("postBuild");
                }
            }
        }

        #region CoC Helpers

        /// <summary>
        /// Walks the registered postBuild extensions in list order. Entry i of postBuildList was
        /// registered for the type at index i of postBuildTypeList. Entries whose type is neither
        /// the instance's class nor a base of it are skipped.
        /// </summary>
        public class WELROTECAdvancedBankReconciliationUIBuilderCoCHelper
        {
            [DebuggerHidden]
            public static void InvokeChainOfCommandOnMethod_postBuild3(WELROTECAdvancedBankReconciliationUIBuilder instance)
            {
                Stack<int> chainStack = instance.CoCHelperMethods("postBuild");
                int localNextSequenceId;

                if (chainStack != null && postBuildList != null && chainStack.Count != 0
                    && (localNextSequenceId = chainStack.Peek()) < postBuildList.Count)
                {
                    // Example: three entries with types A, B and this class, on an instance not
                    // derived from A or B. Starting at 0, the loop skips 0 and 1 and stops at 2,
                    // then stores 3 and calls entry 2. Re-entering the helper then peeks 3, which
                    // is not below the count, so the body runs.
                    while (localNextSequenceId < postBuildTypeList.Count && (!instance.GetType().Equals(postBuildTypeList[localNextSequenceId]) && !instance.GetType().IsSubclassOf(postBuildTypeList[localNextSequenceId])))
                        localNextSequenceId++;

                    // When the walk runs past the end, the stored position is advanced so any
                    // later re-entry also goes straight to the body, and control falls through to
                    // it below.
                    if (localNextSequenceId >= postBuildList.Count)
                    {
                        chainStack.Pop();
                        chainStack.Push(localNextSequenceId);
                    }
                    else
                    {
                        XppCoCChainDelegate_postBuild3 del = postBuildList[localNextSequenceId];
                        chainStack.Pop();
                        // The next position is stored before the call, so re-entering the helper
                        // continues after this entry instead of calling it again.
                        chainStack.Push(localNextSequenceId + 1);

                        del(instance);

                        return;
                    }
                }

                // Reached when the stack is empty, when every entry has been used, or when no
                // remaining entry matches the instance type.
                instance.WELROTECAdvancedBankReconciliationUIBuilder_postBuild();
            }
            public static List<WELROTECAdvancedBankReconciliationUIBuilder.XppCoCChainDelegate_postBuild3> postBuildList= new List<WELROTECAdvancedBankReconciliationUIBuilder.XppCoCChainDelegate_postBuild3>(4);
            public static List<Type> postBuildTypeList= new List<Type>(4);
        }
        #endregion

        public delegate void XppCoCChainDelegate_postBuild3(WELROTECAdvancedBankReconciliationUIBuilder _this);

        public void WELROTECAdvancedBankReconciliationUIBuilder_postBuild()
        {
            bool inPublisherScope=false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationUIBuilder.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationUIBuilder::postBuild", 13);
                // Leave is called in the finally only when this returned true, so enter and leave
                // stay paired.
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:WELROTECAdvancedBankReconciliationUIBuilder.postBuild", (int)XppScopeKind.Method, @"ixsalio");

                // Args exist only when a handler is set; the post branch below relies on this,
                // because a set postBuildPostHandler guarantees args was assigned here.
                if (WELROTECAdvancedBankReconciliationUIBuilder.postBuildPreHandler != null || WELROTECAdvancedBankReconciliationUIBuilder.postBuildPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (WELROTECAdvancedBankReconciliationUIBuilder.postBuildPreHandler != null)
                    {
                        WELROTECAdvancedBankReconciliationUIBuilder.postBuildPreHandler(args);
                    }
                }

                // The base build has to run first, because it creates the dialog fields and
                // bindings that the next lines read.
                base.postBuild();
                this.contract = ((WELROTECAdvancedBankReconciliationContract)(this.dataContractObject()));
                // The field is found by the contract method name given as a string, so renaming
                // parmBankStatementFormatId on the contract breaks this lookup.
                this.dfBankStatementFormatId = this.bindInfo().getDialogField(this.dataContractObject(), @"parmBankStatementFormatId");
                // The override is also registered by method name, so renaming
                // lookupStatementFormat silently detaches it from the field.
                this.dfBankStatementFormatId.registerOverrideMethod(@"lookup", @"lookupStatementFormat", this);

                if (WELROTECAdvancedBankReconciliationUIBuilder.postBuildPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    WELROTECAdvancedBankReconciliationUIBuilder.postBuildPostHandler(args);
                }
            }
            finally
            {
                // Written in the finally, so every enter event gets a matching exit even when the
                // base build or a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationUIBuilder.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationUIBuilder::postBuild", 13);
                if (inPublisherScope) ManagedSessionState.LeavePublisherScope("class:WELROTECAdvancedBankReconciliationUIBuilder.postBuild", (int)XppScopeKind.Method, @"ixsalio");
            }
        }

        /// <summary>
        /// Shows every WELROTECAdvBankReconciliationFormat record with no range, listing and returning
        /// StatementFormatId into the dialog control.
        /// </summary>
        private void lookupStatementFormat([In] FormStringControl _formStringControl)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationUIBuilder.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationUIBuilder::lookupStatementFormat", 30);

                // Built fresh on each lookup, so nothing from an earlier lookup carries over.
                Query query = ((Query)(new Query()).VerifyKernelClass());

                QueryBuildDataSource queryBuildDataSource = null;
                SysTableLookup lookup = null;

                lookup = SysTableLookup.newParameters(WELROTECAdvBankReconciliationFormat.__k_WELROTECAdvBankReconciliationFormatId, _formStringControl);

                queryBuildDataSource = query.addDataSource(WELROTECAdvBankReconciliationFormat.__k_WELROTECAdvBankReconciliationFormatId);
                // One field serves as both the shown column and the value returned; any further
                // columns would need their own addLookupfield calls before performFormLookup.
                lookup.addLookupfield(WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID);
                lookup.addSelectionField(WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID);
                // The query has to be attached before performFormLookup, which opens the lookup
                // over it.
                lookup.parmQuery(query);
                lookup.performFormLookup();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationUIBuilder.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationUIBuilder::lookupStatementFormat", 30);
            }
        }

        #region XDS Fields and properties

        /// <summary>
        /// Pre and post handlers for postBuild, shared by all instances. postBuildPostHandler runs
        /// after the lookup override is registered.
        /// </summary>
        public static XppPrePostDelegate postBuildPreHandler;
        public static XppPrePostDelegate postBuildPostHandler;

        #endregion

        #region Constructor for Instantiation

        [DebuggerHidden]
        public WELROTECAdvancedBankReconciliationUIBuilder()
        {
            // This path only initializes fields; @new is not called, so no controller or caption
            // reaches the base.
            this.__InitFields();
        }

        public WELROTECAdvancedBankReconciliationUIBuilder(XppObjectBase context, SysOperationController _controller, string _dialogCaption)
            : base(context, _controller, _dialogCaption)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(WELROTECAdvancedBankReconciliationUIBuilder)))
            {
                this.@new(context, _controller, _dialogCaption);
            }
        }

        #endregion

        #region Debugger support for extensions

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [DebuggerHidden]
            get
            {
                // Lists the extension classes attached to this object when it is inspected in the
                // debugger.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAdvancedBankReconciliationUIBuilder), this);
            }
        }

        #endregion
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __cocStacks;
        /// <summary>
        /// Stacks are created lazily, one per method name, and the same stack is reused by nested
        /// calls of that method.
        /// </summary>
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
            // Called only after CoCHelperMethods has created the dictionary, so it is not null
            // here.
            this.__cocStacks.Remove(methodName);
        }
    }
}
