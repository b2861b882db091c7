namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerType((Microsoft.Dynamics.Ax.Xpp.CompilerElementType) 2)]
    [DebuggerTypeProxy(typeof(DLWCLicensePackage.DLWCLicensePackageDebuggerProxy))]
    public class DLWCLicensePackage : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWCLicensePackageId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PackageCode_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExpiresOn_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PackageCodeIdx_Idx_ID;

        public static XppPrePostDelegate table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Pre_Handlers;
        public static XppPrePostDelegate table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Post_Handlers;
        public static XppPrePostDelegate table_DLWCLicensePackage_Class_find_Pre_Handlers;
        public static XppPrePostDelegate table_DLWCLicensePackage_Class_find_Post_Handlers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> _weave_stacks;

        public DLWCLicensePackage() : base(__k_DLWCLicensePackageId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWCLicensePackage()
        {
            try
            {
                __k_DLWCLicensePackageId = PredefinedFunctions.Tablename2id("DLWCLicensePackage");
                ReflectionCallHelper.InitializeXppType("DLWCLicensePackage");
                __k_PackageCode_ID = PredefinedFunctions.Fieldname2id(__k_DLWCLicensePackageId, "PackageCode");
                __k_ExpiresOn_ID = PredefinedFunctions.Fieldname2id(__k_DLWCLicensePackageId, "ExpiresOn");
                __k_PackageCodeIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWCLicensePackageId, "PackageCodeIdx");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public DLWCLicensePackage(int _fieldDefinitionIndex) : base(_fieldDefinitionIndex)
        {
        }

        public DLWCLicensePackage(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DLWCLicensePackage();
        }

        public string PackageCode
        {
            get
            {
                return (string) this.Field(__k_PackageCode_ID);
            }
            set
            {
                this.FieldSet(value, __k_PackageCode_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date ExpiresOn
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.Date) this.Field(__k_ExpiresOn_ID);
            }
            set
            {
                this.FieldSet(value, __k_ExpiresOn_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DLWCLicensePackageId;
        }

        public DLWCLicensePackage orig()
        {
            Common common1 = base.orig();
            DLWCLicensePackage record;
            if (common1.GetType() != typeof(Common))
            {
                record = (DLWCLicensePackage) common1.GetMapTable();
            }
            else
            {
                record = new DLWCLicensePackage();
                record.SetNullCursor();
            }
            return record;
        }

        public DLWCLicensePackage data()
        {
            Common common1 = base.data();
            DLWCLicensePackage record;
            if (common1.GetType() != typeof(Common))
            {
                record = (DLWCLicensePackage) common1.GetMapTable();
            }
            else
            {
                record = new DLWCLicensePackage();
                record.SetNullCursor();
            }
            return record;
        }

        public DLWCLicensePackage data(Common _record)
        {
            Common common1 = base.data(_record);
            DLWCLicensePackage record;
            if (common1.GetType() != typeof(Common))
            {
                record = (DLWCLicensePackage) common1.GetMapTable();
            }
            else
            {
                record = new DLWCLicensePackage();
                record.SetNullCursor();
            }
            return record;
        }

        [DebuggerHidden]
        public override bool shouldThrowExceptionOnZeroDelete()
        {
            if (DLWCLicensePackage.DLWCLicensePackageCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count <= 0)
            {
                return this._shouldThrowExceptionOnZeroDelete();
            }
            Stack<int> stack = null;
            try
            {
                stack = this._weave_getStack("shouldThrowExceptionOnZeroDelete");
                stack.Push(0);
                return DLWCLicensePackage.DLWCLicensePackageCoCHelper.shouldThrowExceptionOnZeroDelete(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this._weave_removeFromDictionary("shouldThrowExceptionOnZeroDelete");
                }
            }
        }

        public bool _shouldThrowExceptionOnZeroDelete()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            bool isZero;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXCore\AxTable_DLWCLicensePackage.xpp", "Dynamics.AX.Application.DLWCLicensePackage::shouldThrowExceptionOnZeroDelete", 6);
                flag = ManagedSessionState.EnterPublisherScope("table:DLWCLicensePackage.shouldThrowExceptionOnZeroDelete", 1, "ixsalio");
                if ((table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Pre_Handlers != null) || (table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Post_Handlers != null))
                {
                    args = new XppPrePostArgs(this);
                    if (table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Pre_Handlers != null)
                    {
                        table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Pre_Handlers(args);
                    }
                }
                isZero = true;
                if (table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Post_Handlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(isZero);
                    table_DLWCLicensePackage_Class_shouldThrowExceptionOnZeroDelete_Post_Handlers(args);
                    isZero = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXCore\AxTable_DLWCLicensePackage.xpp", "Dynamics.AX.Application.DLWCLicensePackage::shouldThrowExceptionOnZeroDelete", 6);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWCLicensePackage.shouldThrowExceptionOnZeroDelete", 1, "ixsalio");
                }
            }
            return isZero;
        }

        public delegate bool shouldThrowExceptionOnZeroDelete_Delegate(DLWCLicensePackage p0);

        public delegate DLWCLicensePackage find_Delegate(string p0);

        public class DLWCLicensePackageCoCHelper
        {
            public static List<DLWCLicensePackage.shouldThrowExceptionOnZeroDelete_Delegate> shouldThrowExceptionOnZeroDeleteList = new List<DLWCLicensePackage.shouldThrowExceptionOnZeroDelete_Delegate>(4);
            public static List<Type> shouldThrowExceptionOnZeroDeleteTypeList = new List<Type>(4);
            public static List<DLWCLicensePackage.find_Delegate> findList = new List<DLWCLicensePackage.find_Delegate>(4);

            [DebuggerHidden]
            public static bool shouldThrowExceptionOnZeroDelete(DLWCLicensePackage instance)
            {
                Stack<int> stack = instance._weave_getStack("shouldThrowExceptionOnZeroDelete");
                Stack<int> items = stack;
                if (((stack != null) && (shouldThrowExceptionOnZeroDeleteList != null)) && (items.Count != 0))
                {
                    int index;
                    if ((index = items.Peek()) < shouldThrowExceptionOnZeroDeleteList.Count)
                    {
                        for (; index < shouldThrowExceptionOnZeroDeleteTypeList.Count; index++)
                        {
                            if (((instance.GetType().Equals(shouldThrowExceptionOnZeroDeleteTypeList[index]) || instance.GetType().IsSubclassOf(shouldThrowExceptionOnZeroDeleteTypeList[index]))))
                            {
                                break;
                            }
                        }
                        if (index >= shouldThrowExceptionOnZeroDeleteList.Count)
                        {
                            items.Pop();
                            items.Push(index);
                        }
                        else
                        {
                            DLWCLicensePackage.shouldThrowExceptionOnZeroDelete_Delegate shouldThrowExceptionOnZeroDelete_Delegate = shouldThrowExceptionOnZeroDeleteList[index];
                            DLWCLicensePackage _instance = instance;
                            Stack<int> stack3 = items;
                            stack3.Pop();
                            stack3.Push(index + 1);
                            return shouldThrowExceptionOnZeroDelete_Delegate(_instance);
                        }
                    }
                }
                return instance._shouldThrowExceptionOnZeroDelete();
            }

            [DebuggerHidden]
            public static DLWCLicensePackage find(DLWCLicensePackage instance, string arg0)
            {
                Stack<int> stack = DLWCLicensePackage._weave_getStack();
                Stack<int> items = stack;
                if (((stack != null) && (findList != null)) && (items.Count != 0))
                {
                    int index;
                    if ((index = items.Peek()) < findList.Count)
                    {
                        DLWCLicensePackage.find_Delegate find_Delegate = findList[index];
                        string text1 = arg0;
                        Stack<int> stack2 = items;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        return find_Delegate(text1);
                    }
                }
                return DLWCLicensePackage._find(arg0);
            }
        }

        [DebuggerHidden]
        public static DLWCLicensePackage find([In] string _packageCode)
        {
            if (DLWCLicensePackage.DLWCLicensePackageCoCHelper.findList.Count <= 0)
            {
                return DLWCLicensePackage._find(_packageCode);
            }
            try
            {
                if (DLWCLicensePackage._weave_getStack() == null)
                {
                    DLWCLicensePackage._weave_setStack(new Stack<int>());
                }
                DLWCLicensePackage._weave_getStack().Push(0);
                return DLWCLicensePackage.DLWCLicensePackageCoCHelper.find((DLWCLicensePackage) null, _packageCode);
            }
            finally
            {
                DLWCLicensePackage._weave_getStack().Pop();
                if (DLWCLicensePackage._weave_getStack().Count <= 0)
                {
                    DLWCLicensePackage._weave_setStack(null);
                }
            }
        }

        public static DLWCLicensePackage _find([In] string _packageCode)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            DLWCLicensePackage DLWCLicensePackage1;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXCore\AxTable_DLWCLicensePackage.xpp", "Dynamics.AX.Application.DLWCLicensePackage::find", 14);
                flag = ManagedSessionState.EnterPublisherScope("table:DLWCLicensePackage.find", 1, "ixsalio");
                if ((table_DLWCLicensePackage_Class_find_Pre_Handlers != null) || (table_DLWCLicensePackage_Class_find_Post_Handlers != null))
                {
                    args = new XppPrePostArgs(null);
                    if (table_DLWCLicensePackage_Class_find_Pre_Handlers != null)
                    {
                        args.addArg("_packageCode", EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode"));
                        table_DLWCLicensePackage_Class_find_Pre_Handlers(args);
                        _packageCode = CastHelper.ObjectToString(args.getArg("_packageCode"));
                    }
                }
                DLWCLicensePackage DLWCLicensePackage2 = new DLWCLicensePackage();
                _packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
                ((Common) DLWCLicensePackage2).Find(DLWCLicensePackage2.__tablehandle());
                ((Common) DLWCLicensePackage2).FirstOnly();
                DLWCLicensePackage DLWCLicensePackage3 = DLWCLicensePackage2;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(DLWCLicensePackage3, __k_PackageCode_ID), new valueNode(_packageCode), 18), DLWCLicensePackage2);
                ((Common)DLWCLicensePackage2).EndFind();
                DLWCLicensePackage1 = DLWCLicensePackage2;
                if (table_DLWCLicensePackage_Class_find_Post_Handlers != null)
                {
                    args.setArg("_packageCode", _packageCode);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(DLWCLicensePackage1);
                    table_DLWCLicensePackage_Class_find_Post_Handlers(args);
                    Common returnRecord = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;
                    if ((returnRecord != null) && (returnRecord.GetType() != typeof(Common)))
                    {
                        DLWCLicensePackage1 = (DLWCLicensePackage) returnRecord.GetMapTable();
                    }
                    else
                    {
                        DLWCLicensePackage1 = new DLWCLicensePackage();
                        DLWCLicensePackage1.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXCore\AxTable_DLWCLicensePackage.xpp", "Dynamics.AX.Application.DLWCLicensePackage::find", 14);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWCLicensePackage.find", 1, "ixsalio");
                }
            }
            return DLWCLicensePackage1;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicensePackage), this);
            }
        }

        private Stack<int> _weave_getStack(string _weave_signiture)
        {
            if (this._weave_stacks == null)
            {
                this._weave_stacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this._weave_stacks.TryGetValue(_weave_signiture, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this._weave_stacks.Add(_weave_signiture, stack);
            return stack;
        }

        private void _weave_removeFromDictionary(string _weave_signiture)
        {
            this._weave_stacks.Remove(_weave_signiture);
        }

        [SpecialName]
        public static Stack<int> _weave_getStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWCLicensePackage).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void _weave_setStack(Stack<int> staticStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWCLicensePackage).TypeHandle.Value, 1), staticStack);
        }

        public class DLWCLicensePackageDebuggerProxy
        {
            private DLWCLicensePackage debuggedObject;

            public DLWCLicensePackageDebuggerProxy(DLWCLicensePackage debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string PackageCode
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay("PackageCode");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PackageCode", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date? ExpiresOn
            {
                get
                {
                    return (Microsoft.Dynamics.Ax.Xpp.AxShared.Date?) this.debuggedObject.GetDebuggerDisplay("ExpiresOn");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ExpiresOn", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields = new TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }
        }
    }
}
