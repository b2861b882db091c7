using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>WELROTECAccountReportIBANDetail</c> table stores report information.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECAccountReportIBANDetailDebuggerProxy))]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    public class WELROTECAccountReportIBANDetail : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "WELROTEC", Justification = "Cannot be changed.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportIBANDetailId;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "XPP field names.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportId_ID;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "XPP field names.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IBAN_ID;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "XPP field names.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Currency_ID;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "XPP field names.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Info_ID;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "XPP field names.")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportIdIdx_Idx_ID;

        public WELROTECAccountReportIBANDetail() :
                base(WELROTECAccountReportIBANDetail.__k_WELROTECAccountReportIBANDetailId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportIBANDetail()
        {
            try
            {
                __k_WELROTECAccountReportIBANDetailId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("WELROTECAccountReportIBANDetail");
    
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECAccountReportIBANDetail");            
    
                __k_ReportId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportIBANDetailId, "ReportId");
                
                __k_IBAN_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportIBANDetailId, "IBAN");
                
                __k_Currency_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportIBANDetailId, "Currency");
                
                __k_Info_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportIBANDetailId, "Info");
                
                __k_ReportIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECAccountReportIBANDetailId, "ReportIdIdx");
    
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public WELROTECAccountReportIBANDetail(int _tableId) :
                base(_tableId)
        {
        }

        public WELROTECAccountReportIBANDetail(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) :
                base(_cursor)
        {
        }

        /// <summary>
        /// Creates a concrete <see cref="Microsoft.Dynamics.Ax.Xpp.Common" /> instance.
        /// </summary>
        /// <returns>The newly created <see cref="WELROTECAccountReportIBANDetail" /> instance.</returns>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.WELROTECAccountReportIBANDetail();
        }


        public class WELROTECAccountReportIBANDetailCoCHelper
        {
            static WELROTECAccountReportIBANDetailCoCHelper()
            {
            }
        }
        

        /// <summary>
        /// Gets or sets the value of field <c>ReportId</c>.
        /// </summary>

        public string ReportId
        {
            get
            {
                return (string)(this.Field(WELROTECAccountReportIBANDetail.__k_ReportId_ID));
            }
            set
            {
                this.FieldSet(value, WELROTECAccountReportIBANDetail.__k_ReportId_ID);
            }
        }
        /// <summary>
        /// Gets or sets the value of field <c>IBAN</c>.
        /// </summary>

        public string IBAN
        {
            get
            {
                return (string)(this.Field(WELROTECAccountReportIBANDetail.__k_IBAN_ID));
            }
            set
            {
                this.FieldSet(value, WELROTECAccountReportIBANDetail.__k_IBAN_ID);
            }
        }
        /// <summary>
        /// Gets or sets the value of field <c>Currency</c>.
        /// </summary>

        public string Currency
        {
            get
            {
                return (string)(this.Field(WELROTECAccountReportIBANDetail.__k_Currency_ID));
            }
            set
            {
                this.FieldSet(value, WELROTECAccountReportIBANDetail.__k_Currency_ID);
            }
        }
        /// <summary>
        /// Gets or sets the value of field <c>Info</c>.
        /// </summary>

        public object[] Info
        {
            get
            {
                return (object[])(this.Field(WELROTECAccountReportIBANDetail.__k_Info_ID));
            }
            set
            {
                this.FieldSet(value, WELROTECAccountReportIBANDetail.__k_Info_ID);
            }
        }
        /// <summary>
        /// Gets the table id.
        /// </summary>
        /// <returns>
        /// The table id.
        /// </returns>
        public override int __tablehandle()
        {
            return WELROTECAccountReportIBANDetail.__k_WELROTECAccountReportIBANDetailId;
        }

        /// <summary>
        /// Returns a copy of this instance with all field information stored in the back-end database.
        /// </summary>
        /// <returns>
        ///  A copy of this instance with all field information stored in the back-end database.
        /// </returns>
        public new WELROTECAccountReportIBANDetail orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (WELROTECAccountReportIBANDetail)common.GetMapTable();
            }
            else
            {
                WELROTECAccountReportIBANDetail emptyBuffer = new WELROTECAccountReportIBANDetail();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
        }

        /// <summary>
        /// Returns a copy of this instance retrieved from the database.
        /// </summary>
        /// <returns>
        ///   A copy of this instance retrieved from the database.
        /// </returns>
        public new WELROTECAccountReportIBANDetail data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (WELROTECAccountReportIBANDetail)common.GetMapTable();
            }
            else
            {
                WELROTECAccountReportIBANDetail emptyBuffer = new WELROTECAccountReportIBANDetail();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
        }

        public new WELROTECAccountReportIBANDetail data(Microsoft.Dynamics.Ax.Xpp.Common _data)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_data);
            
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (WELROTECAccountReportIBANDetail)common.GetMapTable();
            }
            else
            {
                WELROTECAccountReportIBANDetail emptyBuffer = new WELROTECAccountReportIBANDetail();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return  Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportIBANDetail), this);
            }
        }

        public class WELROTECAccountReportIBANDetailDebuggerProxy
        {
            private WELROTECAccountReportIBANDetail debuggedObject;

            public WELROTECAccountReportIBANDetailDebuggerProxy(WELROTECAccountReportIBANDetail debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }


            public string ReportId
            {
                get
                {
                    return  (string)this.debuggedObject.GetDebuggerDisplay("ReportId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReportId", value);
                }
            }
            public string IBAN
            {
                get
                {
                    return  (string)this.debuggedObject.GetDebuggerDisplay("IBAN");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("IBAN", value);
                }
            }
            public string Currency
            {
                get
                {
                    return  (string)this.debuggedObject.GetDebuggerDisplay("Currency");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Currency", value);
                }
            }
            public object[] Info
            {
                get
                {
                    return  (object[])this.debuggedObject.GetDebuggerDisplay("Info");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Info", value);
                }
            }
            public object Base_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                }
            }
            public object Extension_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                }
            }
        }
    }
}
