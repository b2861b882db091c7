using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class))]
    public class WELROTECBankConnectorTypeAttribute : SysAttributeXpp, SysExtensionIAttribute
    {
        #region Metadata

        public class WELROTECBankConnectorTypeAttributeCoCHelper
        {
            public static List<WELROTECBankConnectorTypeAttribute.ParmCacheKeyDelegate> parmCacheKeyList = new List<WELROTECBankConnectorTypeAttribute.ParmCacheKeyDelegate>(4);
            public static List<System.Type> parmCacheKeyTypeList = new List<System.Type>(4);
            public static List<WELROTECBankConnectorTypeAttribute.UseSingletonDelegate> useSingletonList = new List<WELROTECBankConnectorTypeAttribute.UseSingletonDelegate>(4);
            public static List<System.Type> useSingletonTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static string parmCacheKey(WELROTECBankConnectorTypeAttribute instance)
            {
                Stack<int> delegateStack = instance.GetDelegateStack("parmCacheKey");
                if (delegateStack != null && parmCacheKeyList != null && delegateStack.Count > 0)
                {
                    int position = delegateStack.Peek();
                    if (position < parmCacheKeyList.Count)
                    {
                        while (position < parmCacheKeyTypeList.Count && !instance.GetType().Equals(parmCacheKeyTypeList[position]) && !instance.GetType().IsSubclassOf(parmCacheKeyTypeList[position]))
                            ++position;
                        if (position < parmCacheKeyList.Count)
                        {
                            WELROTECBankConnectorTypeAttribute.ParmCacheKeyDelegate handler = parmCacheKeyList[position];
                            delegateStack.Pop();
                            delegateStack.Push(position + 1);
                            return handler(instance);
                        }
                        delegateStack.Pop();
                        delegateStack.Push(position);
                    }
                }
                return instance.__Original_WELROTECBankConnectorTypeAttribute_parmCacheKey();
            }

            [DebuggerHidden]
            public static bool useSingleton(WELROTECBankConnectorTypeAttribute instance)
            {
                Stack<int> delegateStack = instance.GetDelegateStack("useSingleton");
                if (delegateStack != null && useSingletonList != null && delegateStack.Count > 0)
                {
                    int position = delegateStack.Peek();
                    if (position < useSingletonList.Count)
                    {
                        while (position < useSingletonTypeList.Count && !instance.GetType().Equals(useSingletonTypeList[position]) && !instance.GetType().IsSubclassOf(useSingletonTypeList[position]))
                            ++position;
                        if (position < useSingletonList.Count)
                        {
                            WELROTECBankConnectorTypeAttribute.UseSingletonDelegate handler = useSingletonList[position];
                            delegateStack.Pop();
                            delegateStack.Push(position + 1);
                            return handler(instance);
                        }
                        delegateStack.Pop();
                        delegateStack.Push(position);
                    }
                }
                return instance.__Original_WELROTECBankConnectorTypeAttribute_useSingleton();
            }
        }

        #endregion

        #region Eventhandler delegates

        public delegate string ParmCacheKeyDelegate(WELROTECBankConnectorTypeAttribute p0);
        public delegate bool UseSingletonDelegate(WELROTECBankConnectorTypeAttribute p0);

        #endregion

        #region Event handler wrappers

        [DebuggerHidden]
        public virtual string parmCacheKey()
        {
            if (WELROTECBankConnectorTypeAttribute.WELROTECBankConnectorTypeAttributeCoCHelper.parmCacheKeyList.Count <= 0)
                return this.__Original_WELROTECBankConnectorTypeAttribute_parmCacheKey();
            Stack<int> delegateStack = this.GetDelegateStack("parmCacheKey");
            try
            {
                delegateStack.Push(0);
                return WELROTECBankConnectorTypeAttribute.WELROTECBankConnectorTypeAttributeCoCHelper.parmCacheKey(this);
            }
            finally
            {
                delegateStack.Pop();
                if (delegateStack.Count <= 0)
                    this.RemoveDelegateStack("parmCacheKey");
            }
        }

        [DebuggerHidden]
        public virtual bool useSingleton()
        {
            if (WELROTECBankConnectorTypeAttribute.WELROTECBankConnectorTypeAttributeCoCHelper.useSingletonList.Count <= 0)
                return this.__Original_WELROTECBankConnectorTypeAttribute_useSingleton();
            Stack<int> delegateStack = this.GetDelegateStack("useSingleton");
            try
            {
                delegateStack.Push(0);
                return WELROTECBankConnectorTypeAttribute.WELROTECBankConnectorTypeAttributeCoCHelper.useSingleton(this);
            }
            finally
            {
                delegateStack.Pop();
                if (delegateStack.Count <= 0)
                    this.RemoveDelegateStack("useSingleton");
            }
        }

        #endregion

        #region Eventhandler table

        public static XppPrePostDelegate parmCacheKeyPreHandler;
        public static XppPrePostDelegate parmCacheKeyPostHandler;
        public static XppPrePostDelegate useSingletonPreHandler;
        public static XppPrePostDelegate useSingletonPostHandler;
        #endregion

        #region Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankConnectorTypeAttributeId;

        public WELROTECBankConnectorTypes connectorType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> delegateStacks;

        #endregion

        #region Members Initialization

        private void __InitFields()
        {
        }

        #endregion

        #region Constructor and Destructor

        [DebuggerHidden]
        protected internal WELROTECBankConnectorTypeAttribute()
            : base()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECBankConnectorTypeAttribute()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECBankConnectorTypeAttribute");
                __k_WELROTECBankConnectorTypeAttributeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECBankConnectorTypeAttribute");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        #endregion

        #region Class methods

        public override int handle() => WELROTECBankConnectorTypeAttribute.__k_WELROTECBankConnectorTypeAttributeId;

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _con) => _con == typeof(WELROTECBankConnectorTypeAttribute);

        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new(
            [In] WELROTECBankConnectorTypes _connectorType)
        {
            bool enteredPublisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::new", 10U);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:WELROTECBankConnectorTypeAttribute.new", 1, "ixsalio");
                base.newmethod();
                this.connectorType = _connectorType;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::new", 10U);
                if (enteredPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:WELROTECBankConnectorTypeAttribute.new", 1, "ixsalio");
            }
        }

        public WELROTECBankConnectorTypeAttribute(
            WELROTECBankConnectorTypes _connectorType)
            : this()
        {
            if (this.__shouldCallNew(typeof(WELROTECBankConnectorTypeAttribute)))
                this.@new(_connectorType);
        }

        public string __Original_WELROTECBankConnectorTypeAttribute_parmCacheKey()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool enteredPublisherScope = false;
            string ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::parmCacheKey", 15U);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:WELROTECBankConnectorTypeAttribute.parmCacheKey", 1, "ixsalio");
                if (WELROTECBankConnectorTypeAttribute.parmCacheKeyPreHandler != null || WELROTECBankConnectorTypeAttribute.parmCacheKeyPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object) this);
                    if (WELROTECBankConnectorTypeAttribute.parmCacheKeyPreHandler != null)
                        WELROTECBankConnectorTypeAttribute.parmCacheKeyPreHandler(xppPrePostArgs);
                }
                ret = PredefinedFunctions.strfmt("%1;%2", (object) "WELROTECBankConnectorTypeAttribute", (object) Global.enum2Symbol(Global.enumName2Id("WELROTECBankConnectorTypes"), (int) this.connectorType));

                if (WELROTECBankConnectorTypeAttribute.parmCacheKeyPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object) ret);
                    WELROTECBankConnectorTypeAttribute.parmCacheKeyPostHandler(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
              XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::parmCacheKey", 15U);
              if (enteredPublisherScope)
                ManagedSessionState.LeavePublisherScope("class:WELROTECBankConnectorTypeAttribute.parmCacheKey", 1, "ixsalio");
            }
            return ret;
        }

        public bool __Original_WELROTECBankConnectorTypeAttribute_useSingleton()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool enteredPublisherScope = false;
            bool ret;
            try
            {
              XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::useSingleton", 20U);
              enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:WELROTECBankConnectorTypeAttribute.useSingleton", 1, "ixsalio");
              if (WELROTECBankConnectorTypeAttribute.useSingletonPreHandler != null || WELROTECBankConnectorTypeAttribute.useSingletonPostHandler != null)
              {
                xppPrePostArgs = new XppPrePostArgs((object) this);
                if (WELROTECBankConnectorTypeAttribute.useSingletonPreHandler != null)
                  WELROTECBankConnectorTypeAttribute.useSingletonPreHandler(xppPrePostArgs);
              }
              ret = false;
              if (WELROTECBankConnectorTypeAttribute.useSingletonPostHandler != null)
              {
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue((object) ret);
                WELROTECBankConnectorTypeAttribute.useSingletonPostHandler(xppPrePostArgs);
                ret = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
              }
            }
            finally
            {
              XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECBankConnectorTypeAttribute.xpp", "Dynamics.AX.Application.WELROTECBankConnectorTypeAttribute::useSingleton", 20U);
              if (enteredPublisherScope)
                ManagedSessionState.LeavePublisherScope("class:WELROTECBankConnectorTypeAttribute.useSingleton", 1, "ixsalio");
            }
            return ret;
        }

        private Stack<int> GetDelegateStack(string methodName)
        {
            if (this.delegateStacks == null)
                this.delegateStacks = new Dictionary<string, Stack<int>>();
            Stack<int> stack;
            if (this.delegateStacks.TryGetValue(methodName, out stack))
                return stack;
            stack = new Stack<int>();
            this.delegateStacks.Add(methodName, stack);
            return stack;
        }

        private void RemoveDelegateStack(string methodName)
        {
            this.delegateStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECBankConnectorTypeAttribute), (object) this);
            }
        }

        #endregion
    }
}
