/*
 * Marks the WELROTECAccountReport record carried in Args as processed and refreshes the form that
 * called it. main is the entry point: with no wrappers registered it calls runMain directly.
 * Otherwise it keeps a session-level stack, because main is static and there is no instance to
 * hold one. The helper steps through the wrapper list by index, and runMain is the last step. The
 * stack lives in session storage under a key built from this type's handle and slot 1, and it is
 * set to null again once it empties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class WELROTECAccountReportSetProcessed : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportSetProcessedId;

        public static XppPrePostDelegate mainPreHandler;

        public static XppPrePostDelegate mainPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<String, Stack<int>> chainStacks;

        [DebuggerHidden]
        public WELROTECAccountReportSetProcessed()
        {
        }

        static WELROTECAccountReportSetProcessed()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECAccountReportSetProcessed");

                __k_WELROTECAccountReportSetProcessedId = PredefinedFunctions.ClassName2Id("WELROTECAccountReportSetProcessed");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_WELROTECAccountReportSetProcessedId;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            // With no wrappers registered, the session stack is never touched.
            if (WELROTECAccountReportSetProcessedCoCHelper.mainList.Count <= 0)
            {
                runMain(_args);

                return;
            }

            try
            {
                // The stack is created on the first entry in a session. Nested main calls push
                // onto the same stack.
                if (getMainStack() == null)
                {
                    setMainStack(new Stack<int>());
                }

                getMainStack().Push(0);

                // The instance passed is null because main is static and the wrappers take only
                // Args.
                WELROTECAccountReportSetProcessedCoCHelper.chainMain(null, _args);
            }
            finally
            {
                // Pops even when a wrapper throws, and clears the session slot once no frames
                // remain.
                getMainStack().Pop();

                if (getMainStack().Count <= 0)
                {
                    setMainStack(null);
                }
            }
        }

        /// <summary>
        /// Marks the account report given in the args processed, without error and keeping its
        /// log, and refreshes the calling form's data source.
        /// </summary>
        public static void runMain([In] Args _args)
        {
            WELROTECAccountReport accountReport = _args.record() as WELROTECAccountReport;

            // A missing record, or one that the platform's truth test treats as false, raises an
            // error whose message is built from this class's name.
            if (!TrueFalseHelper.TrueFalse(accountReport))
            {
                throw XppExceptions.Throw(Global.error(Error.missingRecord(Global.classId2Name(__k_WELROTECAccountReportSetProcessedId))));
            }

            accountReport.setStatus(NoYes.No, NoYes.Yes, accountReport.Info);

            FormRun callerForm = _args.caller() as FormRun;
            // The refresh is skipped when there is no caller, when the caller is not a form, or
            // when the form's data source is not a FormDataSource. research(true) re-runs the
            // query and keeps the current record position.
            if (callerForm != null && callerForm.dataSource() is FormDataSource callerDataSource)
            {
                callerDataSource.research(true);
            }
        }

        private Stack<int> getChainStack(String _methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<String, Stack<int>>();
            }

            Stack<int> chainStack;

            if (chainStacks.TryGetValue(_methodName, out chainStack))
            {
                return chainStack;
            }

            chainStack = new Stack<int>();

            chainStacks.Add(_methodName, chainStack);

            return chainStack;
        }

        private void removeChainStack(String _methodName)
        {
            chainStacks.Remove(_methodName);
        }

        [SpecialName]
        public static Stack<int> getMainStack()
        {
            // The key depends only on this type and slot 1, so each session has one stack for main
            // that all callers share.
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(WELROTECAccountReportSetProcessed).TypeHandle.Value.ToInt64(), 1));
        }

        [SpecialName]
        public static void setMainStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(WELROTECAccountReportSetProcessed).TypeHandle.Value.ToInt64(), 1), _stack);
        }

        public delegate void MainDelegate(Args p0);

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportSetProcessed), this);
            }
        }

        public class WELROTECAccountReportSetProcessedCoCHelper
        {
            public static List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden]
            public static void chainMain(WELROTECAccountReportSetProcessed _this, Args _args)
            {
                Stack<int> chainStack = null;
                // Unlike the parm chains, main wrappers have no type filter, so the stored index
                // alone picks the wrapper.
                if ((chainStack = WELROTECAccountReportSetProcessed.getMainStack()) != null && mainList != null && chainStack.Count != 0)
                {
                    int index;
                    if ((index = chainStack.Peek()) < mainList.Count)
                    {
                        MainDelegate wrapper = mainList[index];

                        chainStack.Pop();

                        // Stores index+1 before calling. With two wrappers, main pushes 0 and
                        // wrapper 0 runs with 1 stored. The next entry runs wrapper 1 and stores
                        // 2. A later entry finds 2 ≥ 2 and calls runMain.
                        chainStack.Push(index + 1);

                        wrapper(_args);

                        return;
                    }
                }

                // Reached when there is no session stack, the stack is empty, or the index has
                // passed the end of the list.
                WELROTECAccountReportSetProcessed.runMain(_args);
            }
        }
    }
}
