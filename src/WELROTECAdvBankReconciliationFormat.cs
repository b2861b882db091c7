using System;
using System.Diagnostics;
using __AxTableBase = Microsoft.Dynamics.Ax.Xpp.Common;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Links a bank statement format to an Isabel connect format.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECAdvBankReconciliationFormat.WELROTECAdvBankReconciliationFormatDebuggerProxy))]
    public class WELROTECAdvBankReconciliationFormat : __AxTableBase
    {
        /// <summary>
        /// Holds table handle.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAdvBankReconciliationFormatId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StatementFormatId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsabelConnectFormat_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StatementFormatIdIdx_Idx_ID;        

        /// <summary>
        /// A constructor.
        /// </summary>
        public WELROTECAdvBankReconciliationFormat() : base(WELROTECAdvBankReconciliationFormat.__k_WELROTECAdvBankReconciliationFormatId) {}
        
        /// <summary>
        /// A static constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAdvBankReconciliationFormat()
        {
            try
            {
                __k_WELROTECAdvBankReconciliationFormatId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("WELROTECAdvBankReconciliationFormat");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECAdvBankReconciliationFormat");
                __k_StatementFormatId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatId, "StatementFormatId");
                __k_IsabelConnectFormat_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatId, "IsabelConnectFormat");
                __k_StatementFormatIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECAdvBankReconciliationFormatId, "StatementFormatIdIdx");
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
        public WELROTECAdvBankReconciliationFormat(int _tableHandle) : base(_tableHandle) {}
        
        /// <summary>
        /// An overloaded constructor.
        /// </summary>
        /// <param name="_icursor">Cursor containing table data.</param>
        public WELROTECAdvBankReconciliationFormat(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _icursor) : base(_icursor)
        {
        }
        
        /// <summary>
        /// Next record creation with new record Id.
        /// </summary>
        public override __AxTableBase makeRecord()
        {
            return new WELROTECAdvBankReconciliationFormat();
        }
        
        /// <summary>
        /// Property accessor.
        /// </summary>
        public string StatementFormatId
        {
            get
            {
                return (string)this.Field(WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID);
            }
            set
            {
                this.FieldSet(value, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID);
            }
        }
        
        /// <summary>
        /// Property accessor.
        /// </summary>
        public string IsabelConnectFormat
        {
            get
            {
                return (string)this.Field(WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID);
            }
            set
            {
                this.FieldSet(value, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID);
            }
        }        
        
        /// <summary>
        /// Gets a handle to a data table.
        /// </summary>
        public override int __tablehandle()
        {
            return WELROTECAdvBankReconciliationFormat.__k_WELROTECAdvBankReconciliationFormatId;
        }
        
        /// <summary>
        /// Gets original record.
        /// </summary>
        public WELROTECAdvBankReconciliationFormat orig()
        {
            __AxTableBase baseRecord = base.orig();
            
            if(baseRecord.GetType() != typeof(__AxTableBase))
            {
                return(WELROTECAdvBankReconciliationFormat)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECAdvBankReconciliationFormat();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }

        /// <summary>
        /// Gets a table's selected records.
        /// </summary>
        public WELROTECAdvBankReconciliationFormat data()
        {
            __AxTableBase baseRecord = base.data();
            
            if(baseRecord.GetType() != typeof(__AxTableBase))
            {
                return(WELROTECAdvBankReconciliationFormat)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECAdvBankReconciliationFormat();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }
        
        /// <summary>
        /// Gets a Tables dynamic records.
        /// </summary>
        public WELROTECAdvBankReconciliationFormat data(__AxTableBase _dynamicRec)
        {
            __AxTableBase baseRecord = base.data(_dynamicRec);
            
            if(baseRecord.GetType() != typeof(__AxTableBase))
            {
                return(WELROTECAdvBankReconciliationFormat)baseRecord.GetMapTable();
            }
            else
            {
                var emptyRecord = new WELROTECAdvBankReconciliationFormat();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
        }

        /// <summary>
        /// Provides access to extensions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAdvBankReconciliationFormat), this);
            }
        }

        #region COC plumbing structures.

        /// <summary>
        /// Helper to implement CoC event handlers.
        /// </summary>
        public class WELROTECAdvBankReconciliationFormatCoCHelper
        {

            static WELROTECAdvBankReconciliationFormatCoCHelper()
            {
            }
        }

        #endregion COC plumbing structures.

        /// <summary>
        /// Implements debugger proxy for the table.
        /// </summary>
        public class WELROTECAdvBankReconciliationFormatDebuggerProxy
        {
            private WELROTECAdvBankReconciliationFormat debuggedObject;

            /// <summary>
            /// Instantiates debugger proxy for the debuggedObject.
            /// </summary>
            /// <param name="debuggedObject">Object to be proxied during the debugging.</param>
            public WELROTECAdvBankReconciliationFormatDebuggerProxy(WELROTECAdvBankReconciliationFormat debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            /// <summary>
            /// Gets the field value of the debugged buffer.
            /// </summary>
            public string StatementFormatId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("StatementFormatId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(
                        "StatementFormatId", 
                        value);
                }
            }

            /// <summary>
            /// Gets the field value of the debugged buffer.
            /// </summary>
            public string IsabelConnectFormat
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("IsabelConnectFormat");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(
                        "IsabelConnectFormat", 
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
