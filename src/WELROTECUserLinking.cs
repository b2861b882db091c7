using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class WELROTECUserLinking : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECUserLinkingId;
        private WELROTECConnection isabelConnection;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preMainHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postMainHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preConstructHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postConstructHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> actionStates;
        
        [System.Diagnostics.DebuggerHidden]
        protected WELROTECUserLinking()
        {
            __InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECUserLinking()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECUserLinking");
                __k_WELROTECUserLinkingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECUserLinking");
            }
            catch (System.Exception __ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex);
            }
        }
        
        private void __InitFields()
        {
            isabelConnection = new Dynamics.AX.Application.WELROTECConnection();
        }
        
        public override int handle()
        {
            return __k_WELROTECUserLinkingId;
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return (object) type == typeof(Dynamics.AX.Application.WELROTECUserLinking);
        }
        
        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.In] Args _args)
        {
            if (Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainCocState() == null)
                    {
                        setMainCocState(new System.Collections.Generic.Stack<int>());
                    }

                    getMainCocState().Push(0);
                    Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.nextMain(null, _args);
                    return;
                }
                finally
                {
                    getMainCocState().Pop();
                    if (getMainCocState().Count <= 0)
                    {
                        setMainCocState(null);
                    }
                }

            }
            else
            {
                Dynamics.AX.Application.WELROTECUserLinking.mainInternal(_args);
            }

        }
        
        public static void mainInternal([System.Runtime.InteropServices.In] Args _args)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::main", 12U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECUserLinking.main", 1, "ixsalio");

                if (Dynamics.AX.Application.WELROTECUserLinking.preMainHandler != null || Dynamics.AX.Application.WELROTECUserLinking.postMainHandler != null)
                {
                    _prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.WELROTECUserLinking.preMainHandler != null)
                    {
                        _prePostArgs.addArg("_args", _args);
                        Dynamics.AX.Application.WELROTECUserLinking.preMainHandler(_prePostArgs);
                        _args = (Args)_prePostArgs.getArg("_args");
                    }

                }

                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args)
                    || _args.dataset() != Dynamics.AX.Application.WELROTECConnection.__k_WELROTECConnectionId
                    || !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args.record()))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(Global.error(Error.missingRecord(Global.classId2Name(Dynamics.AX.Application.WELROTECUserLinking.__k_WELROTECUserLinkingId))));
                }

                Microsoft.Dynamics.Ax.Xpp.Common record = _args.record();
                Dynamics.AX.Application.WELROTECConnection connection;

                if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    connection = (Dynamics.AX.Application.WELROTECConnection)record.GetMapTable();
                }
                else
                {
                    connection = new Dynamics.AX.Application.WELROTECConnection();
                    connection.SetNullCursor();
                }

                Dynamics.AX.Application.WELROTECUserLinking.construct(connection).run();

                if (Dynamics.AX.Application.WELROTECUserLinking.postMainHandler != null)
                {
                    _prePostArgs.setArg("_args", _args);
                    _prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.WELROTECUserLinking.postMainHandler(_prePostArgs);
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::main", 12U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECUserLinking.main", 1, "ixsalio");
                }

            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([System.Runtime.InteropServices.In] Dynamics.AX.Application.WELROTECConnection _isabelConnection)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::new", 19U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECUserLinking.new", 1, "ixsalio");

                this.newmethod();
                isabelConnection = _isabelConnection;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::new", 19U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECUserLinking.new", 1, "ixsalio");
                }

            }
        }
        
        protected WELROTECUserLinking(WELROTECConnection _isabelConnection)
        {
            __InitFields();
            if (this.__shouldCallNew(typeof(Dynamics.AX.Application.WELROTECUserLinking)))
            {
                @new(_isabelConnection);
            }
        }
        
        [System.Diagnostics.DebuggerHidden]
        public static WELROTECUserLinking construct([System.Runtime.InteropServices.In] Dynamics.AX.Application.WELROTECConnection _isabelConnection)
        {
            if (Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCocState() == null)
                    {
                        setConstructCocState(new System.Collections.Generic.Stack<int>());
                    }

                    getConstructCocState().Push(0);
                    return Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.nextConstruct(null, _isabelConnection);
                }
                finally
                {
                    getConstructCocState().Pop();
                    if (getConstructCocState().Count <= 0)
                    {
                        setConstructCocState(null);
                    }
                }

            }
            else
            {
                return Dynamics.AX.Application.WELROTECUserLinking.constructInternal(_isabelConnection);
            }

        }
        
        public static Dynamics.AX.Application.WELROTECUserLinking constructInternal([System.Runtime.InteropServices.In] Dynamics.AX.Application.WELROTECConnection _isabelConnection)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            Dynamics.AX.Application.WELROTECUserLinking __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::construct", 24U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECUserLinking.construct", 1, "ixsalio");

                if (Dynamics.AX.Application.WELROTECUserLinking.preConstructHandler != null || Dynamics.AX.Application.WELROTECUserLinking.postConstructHandler != null)
                {
                    _prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.WELROTECUserLinking.preConstructHandler != null)
                    {
                        _prePostArgs.addArg("_isabelConnection", _isabelConnection);
                        Dynamics.AX.Application.WELROTECUserLinking.preConstructHandler(_prePostArgs);
                        Microsoft.Dynamics.Ax.Xpp.Common handlerConnection = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_prePostArgs.getArg("_isabelConnection")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        Dynamics.AX.Application.WELROTECConnection connection;
                        if (handlerConnection != null
                            && handlerConnection.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            connection = (Dynamics.AX.Application.WELROTECConnection)handlerConnection.GetMapTable();
                        }
                        else
                        {
                            connection = new Dynamics.AX.Application.WELROTECConnection();
                            connection.SetNullCursor();
                        }

                        _isabelConnection = connection;
                    }

                }

                __result = new Dynamics.AX.Application.WELROTECUserLinking(_isabelConnection);
                if (Dynamics.AX.Application.WELROTECUserLinking.postConstructHandler != null)
                {
                    _prePostArgs.setArg("_isabelConnection", _isabelConnection);
                    _prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(__result);
                    Dynamics.AX.Application.WELROTECUserLinking.postConstructHandler(_prePostArgs);
                    __result = (Dynamics.AX.Application.WELROTECUserLinking)_prePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::construct", 24U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECUserLinking.construct", 1, "ixsalio");
                }

            }

            return __result;
        }
        
        private void run()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::run", 39U);
                Browser browser = null;
                string url = isabelConnection.UserLinkingUrl;
                url = url
                      + Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(
                    "?client_id=%1&response_type=code&redirect_uri=%2&scope=%3&ui_locales=%4",
                          isabelConnection.ClientId,

                          this.getRedirectURL(),
                          this.getScope(),
                          this.getLanguage());
                Global.info(url);
                browser = (Browser)new Browser().VerifyKernelClass();
                browser.navigate(url, true, false);
            }
            finally
            {

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::run", 39U);
            }

        }
        
        private string getScope()
        {
            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getScope", 44U);
                __result = System.Web.HttpUtility.UrlPathEncode(isabelConnection.UserLinkingScope);
            }
            finally
            {

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getScope", 44U);
            }

            return __result;
        }
        
        private string getLanguage()
        {
            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getLanguage", 58U);
                string language = Global.currentUserLanguage();
                if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(language) >= 2)
                {
                    language = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(language, 1, 2);
                }

                language = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(language);
                __result = language;
            }
            finally
            {

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getLanguage", 58U);
            }

            return __result;
        }
        
        [Dynamics.AX.Application.Attributes.SuppressBPWarningAttribute("BPUpgradeCodeLateBoundCall", "A form can only be cast to a form run, there is no other way besides the late bound call")]
        private string getRedirectURL()
        {
            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getRedirectURL", 80U);
                string redirectUrl = "";

                Microsoft.Dynamics.AX.Framework.Utilities.UrlHelper.UrlGenerator urlGenerator = new Microsoft.Dynamics.AX.Framework.Utilities.UrlHelper.UrlGenerator();

                //Process current URL
                Uri currentUri = new Uri(URLUtility.getUrl());
                urlGenerator.HostUrl = currentUri.GetLeftPart(UriPartial.Authority);
                urlGenerator.Company = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
                urlGenerator.MenuItemName = "WELROTECConnection";
                urlGenerator.Partition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.getcurrenttenant();
                //Run link in generator
                Uri relativeGeneratedUri = urlGenerator.GenerateFullUrl();
                string relativeGeneratedUriQuery = relativeGeneratedUri.Query;
                relativeGeneratedUriQuery = HttpUtility.UrlEncode(relativeGeneratedUriQuery);
                redirectUrl = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(urlGenerator.HostUrl, relativeGeneratedUri.LocalPath), relativeGeneratedUriQuery), "URL");

                __result = redirectUrl;
            }
            finally
            {

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECUserLinking.xpp", "Dynamics.AX.Application.WELROTECUserLinking::getRedirectURL", 80U);
            }

            return __result;
        }
        private System.Collections.Generic.Stack<int> getActionState(string _actionName)
        {

            if (actionStates == null)
            {
                actionStates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> actionState;
            if (actionStates.TryGetValue(_actionName, out actionState))
            {
                return actionState;
            }

            actionState = new System.Collections.Generic.Stack<int>();
            actionStates.Add(_actionName, actionState);
            return actionState;
        }

        private void removeActionState(string _actionName)
        {
            actionStates.Remove(_actionName);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)] 
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.WELROTECUserLinking), this);
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCocState()
        {
            return (System.Collections.Generic.Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.WELROTECUserLinking).TypeHandle.Value.ToInt64(), 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCocState(System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.WELROTECUserLinking).TypeHandle.Value.ToInt64(), 1), _value);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructCocState()
        {
            return (System.Collections.Generic.Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.WELROTECUserLinking).TypeHandle.Value.ToInt64(), 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCocState(System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.WELROTECUserLinking).TypeHandle.Value.ToInt64(), 2), _value);
        }
        
        
        public class WELROTECUserLinkingCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.WELROTECUserLinking.MainDelegate> mainList = new System.Collections.Generic.List<Dynamics.AX.Application.WELROTECUserLinking.MainDelegate>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.WELROTECUserLinking.ConstructDelegate> constructList = new System.Collections.Generic.List<Dynamics.AX.Application.WELROTECUserLinking.ConstructDelegate>(4);
            
            [System.Diagnostics.DebuggerHidden]
            public static void nextMain(Dynamics.AX.Application.WELROTECUserLinking instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> cocState = Dynamics.AX.Application.WELROTECUserLinking.getMainCocState();
                if (cocState == null || Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.mainList == null || cocState.Count == 0)
                {
                    Dynamics.AX.Application.WELROTECUserLinking.mainInternal(arg0);
                    return;
                }

                int key;
                if ((key = cocState.Peek()) >= Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.mainList.Count)
                {
                    Dynamics.AX.Application.WELROTECUserLinking.mainInternal(arg0);
                    return;
                }

                Dynamics.AX.Application.WELROTECUserLinking.MainDelegate currentDelegate = Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.mainList[key];
                cocState.Pop();
                cocState.Push(key + 1);

                currentDelegate(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static Dynamics.AX.Application.WELROTECUserLinking nextConstruct(Dynamics.AX.Application.WELROTECUserLinking instance, Dynamics.AX.Application.WELROTECConnection arg0)
            {
                System.Collections.Generic.Stack<int> cocState = Dynamics.AX.Application.WELROTECUserLinking.getConstructCocState();
                if (cocState == null || Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.constructList == null || cocState.Count == 0)
                {
                    return Dynamics.AX.Application.WELROTECUserLinking.constructInternal(arg0);
                }

                int key;
                if ((key = cocState.Peek()) >= Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.constructList.Count)
                {
                    return Dynamics.AX.Application.WELROTECUserLinking.constructInternal(arg0);
                }

                Dynamics.AX.Application.WELROTECUserLinking.ConstructDelegate currentDelegate = Dynamics.AX.Application.WELROTECUserLinking.WELROTECUserLinkingCoCHelper.constructList[key];
                cocState.Pop();
                cocState.Push(key + 1);

                return currentDelegate(arg0);
            }
        }
        
        public delegate Dynamics.AX.Application.WELROTECUserLinking ConstructDelegate(Dynamics.AX.Application.WELROTECConnection p0);

        public delegate void MainDelegate(Args p0);
    }
}
