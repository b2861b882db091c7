/*
 * Provides fixed strings for building HTTP requests: the POST, GET and PUT method names, several
 * content-type values and the Authorization header name. The static constructor registers the
 * type, looks up its class id and fills the private fields through __InitConstantFields. Each
 * public static property returns its field, so the values are set before any property is first
 * read.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    public class WELROTECWebRequestConstants : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECWebRequestConstantsId;

        /// <summary>
        /// These backing fields are written only by __InitConstantFields and are exposed read-only
        /// through the matching properties.
        /// </summary>
        private static string __k_postAction;

        private static string __k_getAction;

        private static string __k_putAction;

        private static string __k_textplain;

        private static string __k_xFormUrlEncoded;

        private static string __k_contentTypeApplicationJson;

        private static string __k_contentTypeApplicationXml;

        private static string __k_contentTypeApplicationPdf;

        private static string __k_contentTypeTextXml;

        private static string __k_authorizationHeader;

        /// <summary>
        /// Instances carry no state, since every value is static.
        /// </summary>
        [DebuggerHidden]
        public WELROTECWebRequestConstants()
        {
        }

        /// <summary>
        /// If registration or the id lookup throws, __InitConstantFields never runs and the wrapped
        /// error is rethrown, so the type fails to initialize.
        /// </summary>
        static WELROTECWebRequestConstants()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECWebRequestConstants");
                __k_WELROTECWebRequestConstantsId = PredefinedFunctions.ClassName2Id("WELROTECWebRequestConstants");
                __InitConstantFields();
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public static string postAction
        {
            get
            {
                return __k_postAction;
            }
        }
        
        public static string getAction
        {
            get
            {
                return __k_getAction;
            }
        }
        
        public static string putAction
        {
            get
            {
                return __k_putAction;
            }
        }
        
        /// <summary>
        /// Content type for unformatted text bodies.
        /// </summary>
        public static string textplain
        {
            get
            {
                return __k_textplain;
            }
        }
        
        /// <summary>
        /// Content type for bodies sent as URL-encoded key and value pairs.
        /// </summary>
        public static string xFormUrlEncoded
        {
            get
            {
                return __k_xFormUrlEncoded;
            }
        }
        
        public static string contentTypeApplicationJson
        {
            get
            {
                return __k_contentTypeApplicationJson;
            }
        }
        
        public static string contentTypeApplicationXml
        {
            get
            {
                return __k_contentTypeApplicationXml;
            }
        }
        
        public static string contentTypeApplicationPdf
        {
            get
            {
                return __k_contentTypeApplicationPdf;
            }
        }
        
        public static string contentTypeTextXml
        {
            get
            {
                return __k_contentTypeTextXml;
            }
        }
        
        /// <summary>
        /// Header name only; the credential value is supplied by whoever builds the request.
        /// </summary>
        public static string authorizationHeader
        {
            get
            {
                return __k_authorizationHeader;
            }
        }
        
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_postAction = "POST";
            __k_getAction = "GET";
            __k_putAction = "PUT";
            __k_textplain = "text/plain";
            __k_xFormUrlEncoded = "application/x-www-form-urlencoded";
            __k_contentTypeApplicationJson = "application/json";
            __k_contentTypeApplicationXml = "application/xml";
            __k_contentTypeApplicationPdf = "application/pdf";
            __k_contentTypeTextXml = "text/xml";
            __k_authorizationHeader = "Authorization";
        }
        
        /// <summary>
        /// Sets the session flag on the first call in a session; later calls see it set and change
        /// nothing.
        /// </summary>
        private static void __InitStaticFields()
        {
            if (!WELROTECWebRequestConstants.__k_staticFieldsInitialized)
            {
                WELROTECWebRequestConstants.__k_staticFieldsInitialized = true;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECWebRequestConstants).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECWebRequestConstants).TypeHandle.Value, 1), value);
            }
        }
        
        /// <summary>
        /// Returns the class id cached by the static constructor.
        /// </summary>
        public override int handle()
        {
            return WELROTECWebRequestConstants.__k_WELROTECWebRequestConstantsId;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECWebRequestConstants), this);
            }
        }
        
        /// <summary>
        /// Has no members other than an empty static constructor.
        /// </summary>
        public class WELROTECWebRequestConstantsCoCHelper
        {
            static WELROTECWebRequestConstantsCoCHelper()
            {
            }
        }
    }
}
