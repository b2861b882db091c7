using System;
using System.ComponentModel;
using System.Diagnostics;
using __AxTableBase = Microsoft.Dynamics.Ax.Xpp.Common;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Represents WELROTECPaymentRequestStatusMapping table.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECPaymentRequestStatusMapping.WELROTECPaymentRequestStatusMappingDebuggerProxy))]
    public class WELROTECPaymentRequestStatusMapping : __AxTableBase
    {
        /// <summary>
        /// Holds table handle.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_WELROTECPaymentRequestStatusMappingId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_PaymentRequestStatus_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_PaymStatus_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_PaymentRequesStatusIdx_Idx_ID;

        /// <summary>
        /// Handler called before find.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPreHandler;

        /// <summary>
        /// Handler called after find.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __extensionStackKeysToValue;

        private const int EqualOperation = 18;

        /// <summary>
        /// A constructor.
        /// </summary>
        public WELROTECPaymentRequestStatusMapping() : base(__k_WELROTECPaymentRequestStatusMappingId) {}
        
        /// <summary>
        /// A static constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECPaymentRequestStatusMapping()
        {
            try
            {
                __k_WELROTECPaymentRequestStatusMappingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("WELROTECPaymentRequestStatusMapping");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECPaymentRequestStatusMapping");
                __k_PaymentRequestStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestStatusMappingId, "PaymentRequestStatus");
                __k_PaymStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestStatusMappingId, "PaymStatus");
                __k_PaymentRequesStatusIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECPaymentRequestStatusMappingId, "PaymentRequesStatusIdx");
            }
            catch(System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        /// <summary>
        /// An overloaded constructor.
        /// </summary>
        /// <param name="_tableHandle">A handle to the data table.</param>
        public WELROTECPaymentRequestStatusMapping(int _tableHandle) : base(_tableHandle) {}
        
        /// <summary>
        /// An overloaded constructor.
        /// </summary>
        /// <param name="_icursor">Cursor containing table data.</param>
        public WELROTECPaymentRequestStatusMapping(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _icursor) : base(_icursor) {}
        
        /// <summary>
        /// Next record creation with new record Id.
        /// </summary>
        public override __AxTableBase makeRecord()
        {
            return new WELROTECPaymentRequestStatusMapping();
        }

        /// <summary>
        /// Property accessor.
        /// </summary>
        public string PaymentRequestStatus
        {
            get
            {
                return (string)this.Field(WELROTECPaymentRequestStatusMapping.__k_PaymentRequestStatus_ID);
            }
            set
            {
                this.FieldSet(value, WELROTECPaymentRequestStatusMapping.__k_PaymentRequestStatus_ID);
            }
        }
        
        /// <summary>
        /// Property accessor.
        /// </summary>
        public CustVendPaymStatus PaymStatus
        {
            get
            {
                return (CustVendPaymStatus)((int)this.Field(WELROTECPaymentRequestStatusMapping.__k_PaymStatus_ID));
            }
            set
            {
                this.FieldSet(value, WELROTECPaymentRequestStatusMapping.__k_PaymStatus_ID);
            }
        }

        /// <summary>
        /// Gets a handle to a data table.
        /// </summary>
        public override int __tablehandle()
        {
            return WELROTECPaymentRequestStatusMapping.__k_WELROTECPaymentRequestStatusMappingId;
        }
        
        /// <summary>
        /// Gets original record.
        /// </summary>
        public WELROTECPaymentRequestStatusMapping orig()
        {
            __AxTableBase baseRecord = base.orig();
            
            if(((object)baseRecord).GetType() != typeof(__AxTableBase))
            {
                return(WELROTECPaymentRequestStatusMapping)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECPaymentRequestStatusMapping();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }

        /// <summary>
        /// Gets a table's selected records.
        /// </summary>
        public WELROTECPaymentRequestStatusMapping data()
        {
            __AxTableBase baseRecord = base.data();
            
            if(((object)baseRecord).GetType() != typeof(__AxTableBase))
            {
                return(WELROTECPaymentRequestStatusMapping)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECPaymentRequestStatusMapping();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }
        
        /// <summary>
        /// Gets a Tables dynamic records.
        /// </summary>
        public WELROTECPaymentRequestStatusMapping data(__AxTableBase _dynamicRec)
        {
            __AxTableBase baseRecord = base.data(_dynamicRec);
            
            if(((object)baseRecord).GetType() != typeof(__AxTableBase))
            {
                return(WELROTECPaymentRequestStatusMapping)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECPaymentRequestStatusMapping();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }

        /// <summary>
        /// Finds record.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden()]
        static public WELROTECPaymentRequestStatusMapping find([System.Runtime.InteropServices.In] string _paymentStatus , [System.Runtime.InteropServices.In] bool _forUpdate ,[System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _forUpdate = false;
            }
            bool hasFindExtensions = WELROTECPaymentRequestStatusMappingCoCHelper.findList.Count > 0;
            if (!hasFindExtensions)
            {
                return WELROTECPaymentRequestStatusMapping.find_Original(_paymentStatus , _forUpdate , usedefault);
            }
            try
            {
                if (WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions == null)
                {
                    WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions = new System.Collections.Generic.Stack<int>();
                }
                WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions.Push(0);
                return WELROTECPaymentRequestStatusMappingCoCHelper.WELROTECPaymentRequestStatusMappingCoCHelpersteppedFind(null, _paymentStatus , _forUpdate , usedefault );
            }
            finally
            {
                WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions.Pop();
                if (WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions.Count <= 0)
                {
                    WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions = null;
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        static public WELROTECPaymentRequestStatusMapping find([System.Runtime.InteropServices.In] string _paymentStatus)
        {
            bool _forUpdate = false;
            return find(_paymentStatus , _forUpdate ,true);
        }
        
        [System.Diagnostics.DebuggerHidden()]
        static public WELROTECPaymentRequestStatusMapping find([System.Runtime.InteropServices.In] string _paymentStatus , [System.Runtime.InteropServices.In] bool _forUpdate)
        {
            return find(_paymentStatus , _forUpdate ,false);
        }
        
        static public WELROTECPaymentRequestStatusMapping find_Original([System.Runtime.InteropServices.In] string _paymentStatus , [System.Runtime.InteropServices.In] bool _forUpdate ,[System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool usedefault)
        {
            WELROTECPaymentRequestStatusMapping returnValue;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECPaymentRequestStatusMapping.xpp", "Dynamics.AX.Application.WELROTECPaymentRequestStatusMapping::find", 20U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECPaymentRequestStatusMapping.find", 1, "ixsalio");
                if (WELROTECPaymentRequestStatusMapping.findPreHandler != null || WELROTECPaymentRequestStatusMapping.findPostHandler != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (WELROTECPaymentRequestStatusMapping.findPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_paymentStatus", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_paymentStatus, "WELROTECPaymentRequestStatus"));
                        xppPrePostArgs.addArg("_forUpdate", _forUpdate);
                        WELROTECPaymentRequestStatusMapping.findPreHandler.Invoke(xppPrePostArgs);
                        _paymentStatus = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_paymentStatus"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg("_forUpdate"));
                    }
                }

                WELROTECPaymentRequestStatusMapping mapping;

                mapping = new WELROTECPaymentRequestStatusMapping();
                _paymentStatus = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_paymentStatus, "WELROTECPaymentRequestStatus");
                if ((!(string.IsNullOrEmpty(_paymentStatus))))
                {
                    if (_forUpdate)
                        mapping.selectForUpdate(_forUpdate);
                    mapping.Find(mapping.__tablehandle());
                    mapping.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(mapping, WELROTECPaymentRequestStatusMapping.__k_PaymentRequestStatus_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_paymentStatus), EqualOperation), mapping);
                    mapping.EndFind();
                }
                returnValue = mapping;

                if (WELROTECPaymentRequestStatusMapping.findPostHandler != null)
                {
                    xppPrePostArgs.setArg("_paymentStatus", _paymentStatus);
                    xppPrePostArgs.setArg("_forUpdate", _forUpdate);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    WELROTECPaymentRequestStatusMapping.findPostHandler.Invoke(xppPrePostArgs);
                    object postReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    __AxTableBase postRecord = postReturnValue as __AxTableBase;

                    if (postRecord != null && postRecord.GetType() != typeof(__AxTableBase))
                    {
                        returnValue = (WELROTECPaymentRequestStatusMapping)postRecord.GetMapTable();
                    }
                    else
                    {
                        WELROTECPaymentRequestStatusMapping emptyMapping = new WELROTECPaymentRequestStatusMapping();
                        emptyMapping.SetNullCursor();
                        returnValue = emptyMapping;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECPaymentRequestStatusMapping.xpp", "Dynamics.AX.Application.WELROTECPaymentRequestStatusMapping::find", 20U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECPaymentRequestStatusMapping.find", 1, "ixsalio");
                }
            }
             
            return returnValue;
        }
        
        /// <summary>
        /// Delegate for find extensions.
        /// </summary>
        public delegate WELROTECPaymentRequestStatusMapping WELROTECPaymentRequestStatusMappingCoCFindDelegate(string arg0 , bool arg1);

        /// <summary>
        /// Helper to implement CoC event handlers.
        /// </summary>
        public class WELROTECPaymentRequestStatusMappingCoCHelper
        {
            public static System.Collections.Generic.List<WELROTECPaymentRequestStatusMappingCoCFindDelegate> findList = new System.Collections.Generic.List<WELROTECPaymentRequestStatusMappingCoCFindDelegate>(4);

            [System.Diagnostics.DebuggerHidden()]
            static public WELROTECPaymentRequestStatusMapping WELROTECPaymentRequestStatusMappingCoCHelpersteppedFind(WELROTECPaymentRequestStatusMapping instance, string arg0 , bool arg1 ,bool usedefault )
            {
                var stack = WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions;

                // If stack cannot be found or empty, the default method will be called.
                if(stack == null || findList == null || stack.Count == 0) return find_Original(arg0 , arg1 , usedefault);
                
                int currentPosition = stack.Peek();

                // If the position exceeds the bounds, the default method will be called.
                if(currentPosition >= findList.Count) return find_Original(arg0 , arg1 , usedefault);

                var handler = findList[currentPosition];
                
                stack.Pop();
                stack.Push(currentPosition + 1);
                
                return handler(arg0 , arg1 );
            }
        }

        private System.Collections.Generic.Stack<int> lastUsedScopeStack(string key)
        {
            if (__extensionStackKeysToValue == null)
            {
                __extensionStackKeysToValue = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (__extensionStackKeysToValue.TryGetValue(key, out stack))
            {
                return stack;
            }
            else
            {
                stack = new System.Collections.Generic.Stack<int>();
                __extensionStackKeysToValue.Add(key, stack);
                return stack;
            }
        }

        private void cleanLastUsed(string key)
        {
            __extensionStackKeysToValue.Remove(key);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> WELROTECPaymentRequestStatusMappingCoCHelpercombinationPositions
        {
            get{return (System.Collections.Generic.Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentRequestStatusMapping).TypeHandle.Value,1));}
            set{Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentRequestStatusMapping).TypeHandle.Value,1), value);}
        }

        /// <summary>
        /// Provides access to extensions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentRequestStatusMapping), this);
            }
        }

        /// <summary>
        /// Implements debugger proxy for WELROTECPaymentRequestStatusMapping table.
        /// </summary>
        public class WELROTECPaymentRequestStatusMappingDebuggerProxy
        {
            private WELROTECPaymentRequestStatusMapping debuggedObject;

            /// <summary>
            /// Instantiates debugger proxy for the debuggedObject.
            /// </summary>
            /// <param name="debuggedObject">Object to be proxied during the debugging.</param>
            public WELROTECPaymentRequestStatusMappingDebuggerProxy(WELROTECPaymentRequestStatusMapping debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            /// <summary>
            /// Gets the field value of the debugged buffer.
            /// </summary>
            public string PaymentRequestStatus
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("PaymentRequestStatus");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(
                        "PaymentRequestStatus", 
                        value);
                }
            }

            /// <summary>
            /// Gets the field value of the debugged buffer.
            /// </summary>
            public Nullable<CustVendPaymStatus> PaymStatus
            {
                get
                {
                    var value = this.debuggedObject.GetDebuggerDisplay("PaymStatus");
                    if(value != null)
                    {
                        return (CustVendPaymStatus) ((int)value);
                    }
                    else
                    {
                        return new Nullable<CustVendPaymStatus>();
                    }
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(
                        "PaymStatus", 
                        value);
                }
            }

            /// <summary>
            /// Gets the table's debugger information.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    var tableData = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return tableData;
                }
            }

            /// <summary>
            /// Gets the table's debugger information.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    var tableData = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return tableData;
                }
            }
        }
    }
}
