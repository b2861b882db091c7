namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    [CompilerType(default(CompilerElementType))]
    public sealed class DLWCLicenseVerifiedPackage : XppObjectBase
    {
        public static readonly int __k_DLWCLicenseVerifiedPackageId;

        private string packageCodeValue;
        private Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiresOnValue;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate packageCodePreHandler;
        public static XppPrePostDelegate packageCodePostHandler;
        public static XppPrePostDelegate expiresOnPreHandler;
        public static XppPrePostDelegate expiresOnPostHandler;

        private Dictionary<string, Stack<int>> methodCallStacks;

        public static Stack<int> getConstructCallStack()
        {
            return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCLicenseVerifiedPackage).TypeHandle.Value.ToInt64(), 1)));
        }

        public static void setConstructCallStack(Stack<int> __XPPLocal)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCLicenseVerifiedPackage).TypeHandle.Value.ToInt64(), 1), __XPPLocal);
        }

        [System.Diagnostics.DebuggerHidden]
        protected DLWCLicenseVerifiedPackage()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWCLicenseVerifiedPackage()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWCLicenseVerifiedPackage");
                __k_DLWCLicenseVerifiedPackageId = PredefinedFunctions.ClassName2Id("DLWCLicenseVerifiedPackage");
            }
            catch (System.Exception __S_exceptionVar)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __S_exceptionVar);
            }
        }

        private void __InitFields()
        {
            packageCodeValue = PredefinedFunctions.GetNullString();
            expiresOnValue = PredefinedFunctions.GetNullDate();
        }

        public override int handle()
        {
            return __k_DLWCLicenseVerifiedPackageId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type callerType)
        {
            return callerType == typeof(DLWCLicenseVerifiedPackage);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new([In] string _packageCode, [In] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _expiresOn)
        {
            bool __publisherScope = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::new", 10u);
                __publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWCLicenseVerifiedPackage.new", 1, "ixsalio");
                _packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
                packageCodeValue = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
                expiresOnValue = _expiresOn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::new", 10u);

                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWCLicenseVerifiedPackage.new", 1, "ixsalio");
                }
            }
        }

        protected DLWCLicenseVerifiedPackage(string _packageCode, Microsoft.Dynamics.Ax.Xpp.AxShared.Date _expiresOn)
        {
            __InitFields();

            if (__shouldCallNew(typeof(DLWCLicenseVerifiedPackage)))
            {
                @new(_packageCode, _expiresOn);
            }
        }

        public delegate DLWCLicenseVerifiedPackage ConstructDelegate(string p0, Microsoft.Dynamics.Ax.Xpp.AxShared.Date p1);

        [System.Diagnostics.DebuggerHidden]
        public static DLWCLicenseVerifiedPackage construct([In] string _packageCode, [In] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _expiresOn)
        {
            if (DLWCLicenseVerifiedPackageCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCallStack() == null)
                    {
                        setConstructCallStack(new Stack<int>());
                    }

                    getConstructCallStack().Push(0);

                    return DLWCLicenseVerifiedPackageCoCHelper.nextConstruct(null, _packageCode, _expiresOn);
                }
                finally
                {
                    getConstructCallStack().Pop();

                    if (getConstructCallStack().Count <= 0)
                    {
                        setConstructCallStack(null);
                    }
                }
            }

            return constructCore(_packageCode, _expiresOn);
        }

        public static DLWCLicenseVerifiedPackage constructCore([In] string _packageCode, [In] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _expiresOn)
        {
            XppPrePostArgs __prePostArguments = default(XppPrePostArgs);
            bool __publisherScope = false;
            DLWCLicenseVerifiedPackage activeRecord = default(DLWCLicenseVerifiedPackage);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::construct", 15u);
                __publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWCLicenseVerifiedPackage.construct", 1, "ixsalio");

                if (constructPreHandler != null || constructPostHandler != null)
                {
                    __prePostArguments = new XppPrePostArgs(null);

                    if (constructPreHandler != null)
                    {
                        __prePostArguments.addArg("_packageCode", EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode"));
                        __prePostArguments.addArg("_expiresOn", _expiresOn);
                        constructPreHandler(__prePostArguments);

                        _packageCode = CastHelper.ObjectToString(__prePostArguments.getArg("_packageCode"));
                        _expiresOn = CastHelper.ObjectToDate(__prePostArguments.getArg("_expiresOn"));
                    }
                }

                _packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
                activeRecord = new DLWCLicenseVerifiedPackage(_packageCode, _expiresOn);

                if (constructPostHandler != null)
                {
                    __prePostArguments.setArg("_packageCode", _packageCode);
                    __prePostArguments.setArg("_expiresOn", _expiresOn);

                    __prePostArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    __prePostArguments.setReturnValue(activeRecord);
                    constructPostHandler(__prePostArguments);
                    activeRecord = (DLWCLicenseVerifiedPackage)__prePostArguments.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::construct", 15u);

                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWCLicenseVerifiedPackage.construct", 1, "ixsalio");
                }
            }

            return activeRecord;
        }

        private Stack<int> getMethodCallStack(string __methodId)
        {
            if (methodCallStacks == null)
            {
                methodCallStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> __stackForMethod;

            if (methodCallStacks.TryGetValue(__methodId, out __stackForMethod))
            {
                return __stackForMethod;
            }

            __stackForMethod = new Stack<int>();
            methodCallStacks.Add(__methodId, __stackForMethod);

            return __stackForMethod;
        }

        private void removeMethodCallStack(string __methodId)
        {
            methodCallStacks.Remove(__methodId);
        }

        public delegate string PackageCodeDelegate(DLWCLicenseVerifiedPackage p0);

        [System.Diagnostics.DebuggerHidden]
        public string packageCode()
        {
            if (DLWCLicenseVerifiedPackageCoCHelper.packageCodeList.Count > 0)
            {
                Stack<int> __callstack = default(Stack<int>);

                try
                {
                    __callstack = getMethodCallStack("packageCode");
                    __callstack.Push(0);

                    return DLWCLicenseVerifiedPackageCoCHelper.nextPackageCode(this);
                }
                finally
                {
                    __callstack.Pop();

                    if (__callstack.Count <= 0)
                    {
                        removeMethodCallStack("packageCode");
                    }
                }
            }

            return packageCodeCore();
        }

        public string packageCodeCore()
        {
            XppPrePostArgs __prePostArguments = default(XppPrePostArgs);
            bool __publisherScope = false;
            string methodResult = default(string);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::packageCode", 20u);
                __publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWCLicenseVerifiedPackage.packageCode", 1, "ixsalio");

                if (packageCodePreHandler != null || packageCodePostHandler != null)
                {
                    __prePostArguments = new XppPrePostArgs(this);

                    if (packageCodePreHandler != null)
                    {
                        packageCodePreHandler(__prePostArguments);
                    }
                }

                methodResult = packageCodeValue;

                if (packageCodePostHandler != null)
                {
                    __prePostArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __prePostArguments.setReturnValue(methodResult);
                    packageCodePostHandler(__prePostArguments);
                    methodResult = CastHelper.ObjectToString(__prePostArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::packageCode", 20u);

                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWCLicenseVerifiedPackage.packageCode", 1, "ixsalio");
                }
            }

            return methodResult;
        }

        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.Date ExpiresOnDelegate(DLWCLicenseVerifiedPackage p0);

        [System.Diagnostics.DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiresOn()
        {
            if (DLWCLicenseVerifiedPackageCoCHelper.expiresOnList.Count > 0)
            {
                Stack<int> __callstack = default(Stack<int>);

                try
                {
                    __callstack = getMethodCallStack("expiresOn");
                    __callstack.Push(0);

                    return DLWCLicenseVerifiedPackageCoCHelper.nextExpiresOn(this);
                }
                finally
                {
                    __callstack.Pop();

                    if (__callstack.Count <= 0)
                    {
                        removeMethodCallStack("expiresOn");
                    }
                }
            }

            return expiresOnCore();
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiresOnCore()
        {
            XppPrePostArgs __prePostArguments = default(XppPrePostArgs);
            bool __publisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date methodResult = default(Microsoft.Dynamics.Ax.Xpp.AxShared.Date);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::expiresOn", 25u);
                __publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DLWCLicenseVerifiedPackage.expiresOn", 1, "ixsalio");

                if (expiresOnPreHandler != null || expiresOnPostHandler != null)
                {
                    __prePostArguments = new XppPrePostArgs(this);

                    if (expiresOnPreHandler != null)
                    {
                        expiresOnPreHandler(__prePostArguments);
                    }
                }

                methodResult = expiresOnValue;

                if (expiresOnPostHandler != null)
                {
                    __prePostArguments.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __prePostArguments.setReturnValue(methodResult);
                    expiresOnPostHandler(__prePostArguments);
                    methodResult = CastHelper.ObjectToDate(__prePostArguments.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWCore\AxClass_DLWCLicenseVerifiedPackage.xpp", "Dynamics.AX.Application.DLWCLicenseVerifiedPackage::expiresOn", 25u);

                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DLWCLicenseVerifiedPackage.expiresOn", 1, "ixsalio");
                }
            }

            return methodResult;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicenseVerifiedPackage), this); }
        }

        public class DLWCLicenseVerifiedPackageCoCHelper
        {
            #region Method CoC Lists

            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

            public static List<PackageCodeDelegate> packageCodeList = new List<PackageCodeDelegate>(4);

            public static List<System.Type> packageCodeTypeList = new List<System.Type>(4);

            public static List<ExpiresOnDelegate> expiresOnList = new List<ExpiresOnDelegate>(4);

            public static List<System.Type> expiresOnTypeList = new List<System.Type>(4);
            #endregion

            #region Method CoC Helper Methods

            [System.Diagnostics.DebuggerHidden]
            public static DLWCLicenseVerifiedPackage nextConstruct(DLWCLicenseVerifiedPackage instance, string arg0, Microsoft.Dynamics.Ax.Xpp.AxShared.Date arg1)
            {
                Stack<int> stack = DLWCLicenseVerifiedPackage.getConstructCallStack();

                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int i;

                    if ((i = stack.Peek()) < constructList.Count)
                    {
                        ConstructDelegate methodInfo = constructList[i];
                        string _packageCode = arg0;
                        Microsoft.Dynamics.Ax.Xpp.AxShared.Date _expiresOn = arg1;
                        Stack<int> __xppLocalStack = stack;
                        __xppLocalStack.Pop();
                        __xppLocalStack.Push(i + 1);

                        return methodInfo(_packageCode, _expiresOn);
                    }
                }

                return DLWCLicenseVerifiedPackage.constructCore(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextPackageCode(DLWCLicenseVerifiedPackage instance)
            {
                Stack<int> stack = instance.getMethodCallStack("packageCode");

                if (stack != null && packageCodeList != null && stack.Count != 0)
                {
                    int i;

                    if ((i = stack.Peek()) < packageCodeList.Count)
                    {
                        while (i < packageCodeTypeList.Count && (!instance.GetType().Equals(packageCodeTypeList[i]) && !instance.GetType().IsSubclassOf(packageCodeTypeList[i])))
                        {
                            i++;
                        }

                        if (i >= packageCodeList.Count)
                        {
                            stack.Pop();
                            stack.Push(i);
                        }
                        else
                        {
                            PackageCodeDelegate methodInfo = packageCodeList[i];
                            DLWCLicenseVerifiedPackage __xppThisClass = instance;
                            Stack<int> __xppLocalStack = stack;
                            __xppLocalStack.Pop();
                            __xppLocalStack.Push(i + 1);

                            return methodInfo(__xppThisClass);
                        }
                    }
                }

                return instance.packageCodeCore();
            }

            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date nextExpiresOn(DLWCLicenseVerifiedPackage instance)
            {
                Stack<int> stack = instance.getMethodCallStack("expiresOn");

                if (stack != null && expiresOnList != null && stack.Count != 0)
                {
                    int i;

                    if ((i = stack.Peek()) < expiresOnList.Count)
                    {
                        while (i < expiresOnTypeList.Count && (!instance.GetType().Equals(expiresOnTypeList[i]) && !instance.GetType().IsSubclassOf(expiresOnTypeList[i])))
                        {
                            i++;
                        }

                        if (i >= expiresOnList.Count)
                        {
                            stack.Pop();
                            stack.Push(i);
                        }
                        else
                        {
                            ExpiresOnDelegate methodInfo = expiresOnList[i];
                            DLWCLicenseVerifiedPackage __xppThisClass = instance;
                            Stack<int> __xppLocalStack = stack;
                            __xppLocalStack.Pop();
                            __xppLocalStack.Push(i + 1);

                            return methodInfo(__xppThisClass);
                        }
                    }
                }

                return instance.expiresOnCore();
            }
            #endregion
        }

    }

}
