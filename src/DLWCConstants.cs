namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerType(default(CompilerElementType))]
    public sealed class DLWCConstants : XppObjectBase
    {
        public static readonly int __k_DLWCConstantsId;

        protected static bool __k_staticFieldsInitialized
        {
            get { return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 1))); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 1), value); }
        }

        public static int DaysBeforeWarning
        {
            get { __InitStaticFields(); return CastHelper.ObjectToInt(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 2))); }
            set { __InitStaticFields(); XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 2), value); }
        }

        public static int GracePeriodDays
        {
            get { __InitStaticFields(); return CastHelper.ObjectToInt(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 3))); }
            set { __InitStaticFields(); XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWCConstants).TypeHandle.Value.ToInt64(), 3), value); }
        }

        private static void __InitStaticFields()
        {
            if (! __k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
                DaysBeforeWarning = 15;
                GracePeriodDays = 30;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public DLWCConstants()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DLWCConstants()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWCConstants");
                __k_DLWCConstantsId = PredefinedFunctions.ClassName2Id("DLWCConstants");
            }
            catch (System.Exception __S_exceptionVar)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __S_exceptionVar);
            }
        }

        public override int handle()
        {
            return __k_DLWCConstantsId;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCConstants), this); }
        }

        public class DLWCConstantsCoCHelper
        {
            static DLWCConstantsCoCHelper()
            {
            }
        }
    }
}
