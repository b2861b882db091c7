namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerType((Microsoft.Dynamics.Ax.Xpp.CompilerElementType) 0)]
    public sealed class DLWCLicensePublicKeys : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWCLicensePublicKeysId;

        public static XppPrePostDelegate class_DLWCLicensePublicKeys_Class_keys_Pre_Handlers;
        public static XppPrePostDelegate class_DLWCLicensePublicKeys_Class_keys_Post_Handlers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> _weave_stacks;

        [DebuggerHidden]
        public DLWCLicensePublicKeys()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DLWCLicensePublicKeys()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWCLicensePublicKeys");
                __k_DLWCLicensePublicKeysId = PredefinedFunctions.ClassName2Id("DLWCLicensePublicKeys");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public override int handle()
        {
            return __k_DLWCLicensePublicKeysId;
        }

        public delegate Map keys_Delegate();

        public class DLWCLicensePublicKeysCoCHelper
        {
            public static List<DLWCLicensePublicKeys.keys_Delegate> keysList = new List<DLWCLicensePublicKeys.keys_Delegate>(4);

            [DebuggerHidden]
            public static Map keys(DLWCLicensePublicKeys instance)
            {
                Stack<int> stack = DLWCLicensePublicKeys._weave_getStack();
                Stack<int> items = stack;
                if (((stack != null) && (keysList != null)) && (items.Count != 0))
                {
                    int index;
                    if ((index = items.Peek()) < keysList.Count)
                    {
                        DLWCLicensePublicKeys.keys_Delegate keys_Delegate = keysList[index];
                        Stack<int> stack2 = items;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        return keys_Delegate();
                    }
                }
                return DLWCLicensePublicKeys._keys();
            }
        }

        [DebuggerHidden]
        public static Map keys()
        {
            if (DLWCLicensePublicKeys.DLWCLicensePublicKeysCoCHelper.keysList.Count <= 0)
            {
                return DLWCLicensePublicKeys._keys();
            }
            try
            {
                if (DLWCLicensePublicKeys._weave_getStack() == null)
                {
                    DLWCLicensePublicKeys._weave_setStack(new Stack<int>());
                }
                DLWCLicensePublicKeys._weave_getStack().Push(0);
                return DLWCLicensePublicKeys.DLWCLicensePublicKeysCoCHelper.keys((DLWCLicensePublicKeys) null);
            }
            finally
            {
                DLWCLicensePublicKeys._weave_getStack().Pop();
                if (DLWCLicensePublicKeys._weave_getStack().Count <= 0)
                {
                    DLWCLicensePublicKeys._weave_setStack(null);
                }
            }
        }

        public static Map _keys()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            Map map;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXCore\AxClass_DLWCLicensePublicKeys.xpp", "Dynamics.AX.Application.DLWCLicensePublicKeys::keys", 8);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWCLicensePublicKeys.keys", 1, "ixsalio");
                if ((class_DLWCLicensePublicKeys_Class_keys_Pre_Handlers != null) || (class_DLWCLicensePublicKeys_Class_keys_Post_Handlers != null))
                {
                    args = new XppPrePostArgs(null);
                    if (class_DLWCLicensePublicKeys_Class_keys_Pre_Handlers != null)
                    {
                        class_DLWCLicensePublicKeys_Class_keys_Pre_Handlers(args);
                    }
                }
                Map DLWCLicensePublicKeys1 = new Map(Types.String, Types.String);
                DLWCLicensePublicKeys1.insert("license-signing/54656f9fce4547738b83aaabf3dd9c43", "<RSAKeyValue><Modulus>m2w7RuEs6Qgy6llHIHW/L2RdVg+FPy+hLF+vDVQ9lO4ngMOEAlg1FaL+tEUzhAOUK2owsDQNeOAXH4Bqd4CDKva85pAj02Je0ydj1b0F9uSDsoMWtXXmmi5zzf5i4m1kVIj22rVcbrdfd5+Mty0kHLPxoFHwjTdGfXpLy45272+2+Xo+75O698cDxmSus2Ay3POlDLYo10esp+dX64yxQ+prAesi3iIF7zsxrzIhiTRCDA6kTJZDpfZRbeuvWy4Ls6nlcXRq5vPZIwp+QLCkE43JacTOWC5F3OoQ04qOvxWbSZU9RWxJz/1TWsJntZJj+CGKonQmes2fMZvUdkWscQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                map = DLWCLicensePublicKeys1;
                if (class_DLWCLicensePublicKeys_Class_keys_Post_Handlers != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(map);
                    class_DLWCLicensePublicKeys_Class_keys_Post_Handlers(args);
                    map = (Map) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXCore\AxClass_DLWCLicensePublicKeys.xpp", "Dynamics.AX.Application.DLWCLicensePublicKeys::keys", 8);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWCLicensePublicKeys.keys", 1, "ixsalio");
                }
            }
            return map;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicensePublicKeys), this);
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
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWCLicensePublicKeys).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void _weave_setStack(Stack<int> staticStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DLWCLicensePublicKeys).TypeHandle.Value, 1), staticStack);
        }
    }
}
