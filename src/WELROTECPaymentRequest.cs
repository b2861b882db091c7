namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECPaymentRequest.WELROTECPaymentRequestDebuggerProxy))]
    public class WELROTECPaymentRequest : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECPaymentRequestId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PaymentRequestId_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Status_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DateTimeSent_ID;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DateTimeStatus_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PaymentRequestIdIdx_Idx_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PaymentRequestStatus_Idx_ID;

        public WELROTECPaymentRequest()
            : base(WELROTECPaymentRequest.__k_WELROTECPaymentRequestId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECPaymentRequest()
        {
            try
            {
                __k_WELROTECPaymentRequestId = PredefinedFunctions.Tablename2id("WELROTECPaymentRequest");
                ReflectionCallHelper.InitializeXppType("WELROTECPaymentRequest");
                __k_PaymentRequestId_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestId, "PaymentRequestId");
                __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestId, "Status");
                __k_DateTimeSent_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestId, "DateTimeSent");
                __k_DateTimeStatus_ID = PredefinedFunctions.Fieldname2id(__k_WELROTECPaymentRequestId, "DateTimeStatus");
                __k_PaymentRequestIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_WELROTECPaymentRequestId, "PaymentRequestIdIdx");
                __k_PaymentRequestStatus_Idx_ID = PredefinedFunctions.Indexname2id(__k_WELROTECPaymentRequestId, "PaymentRequestStatus");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public class WELROTECPaymentRequestCoCHelper
        {
            static WELROTECPaymentRequestCoCHelper()
            {
            }
        }

        public WELROTECPaymentRequest(int _dummy)
            : base(_dummy)
        {
        }

        public WELROTECPaymentRequest(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor q)
            : base(q)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new WELROTECPaymentRequest();
        }

        public string PaymentRequestId
        {
            set => this.FieldSet(value, __k_PaymentRequestId_ID);
            get => (string)this.Field(__k_PaymentRequestId_ID);
        }

        public string Status
        {
            set => this.FieldSet(value, __k_Status_ID);
            get => (string)this.Field(__k_Status_ID);
        }

        public utcdatetime DateTimeSent
        {
            set => this.FieldSet(value, __k_DateTimeSent_ID);
            get => (utcdatetime)this.Field(__k_DateTimeSent_ID);
        }

        public utcdatetime DateTimeStatus
        {
            set => this.FieldSet(value, __k_DateTimeStatus_ID);
            get => (utcdatetime)this.Field(__k_DateTimeStatus_ID);
        }

        public override int __tablehandle()
        {
            return WELROTECPaymentRequest.__k_WELROTECPaymentRequestId;
        }

        public WELROTECPaymentRequest orig()
        {
            Common record = base.orig();
            WELROTECPaymentRequest mapTable;
            if (record.GetType() != typeof(Common))
            {
                mapTable = (WELROTECPaymentRequest)record.GetMapTable();
            }
            else
            {
                mapTable = new WELROTECPaymentRequest();
                mapTable.SetNullCursor();
            }
            return mapTable;
        }

        public WELROTECPaymentRequest data()
        {
            Common record = base.data();
            WELROTECPaymentRequest mapTable;
            if (record.GetType() != typeof(Common))
            {
                mapTable = (WELROTECPaymentRequest)record.GetMapTable();
            }
            else
            {
                mapTable = new WELROTECPaymentRequest();
                mapTable.SetNullCursor();
            }
            return mapTable;
        }

        public WELROTECPaymentRequest data(Common _buf)
        {
            Common record = base.data(_buf);
            WELROTECPaymentRequest mapTable;
            if (record.GetType() != typeof(Common))
            {
                mapTable = (WELROTECPaymentRequest)record.GetMapTable();
            }
            else
            {
                mapTable = new WELROTECPaymentRequest();
                mapTable.SetNullCursor();
            }
            return mapTable;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get => Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentRequest), this);
        }

        public class WELROTECPaymentRequestDebuggerProxy
        {
            private WELROTECPaymentRequest debuggedObject;
            public WELROTECPaymentRequestDebuggerProxy(WELROTECPaymentRequest debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }


            public string PaymentRequestId
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("PaymentRequestId");
                set => this.debuggedObject.SetNullableFieldValue("PaymentRequestId", value);
            }
            public string Status
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("Status");
                set => this.debuggedObject.SetNullableFieldValue("Status", value);
            }
            public utcdatetime? DateTimeSent
            {
                get => (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("DateTimeSent");
                set => this.debuggedObject.SetNullableFieldValue("DateTimeSent", value);
            }
            public utcdatetime? DateTimeStatus
            {
                get => (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("DateTimeStatus");
                set => this.debuggedObject.SetNullableFieldValue("DateTimeStatus", value);
            }
            public System.Object Base_Fields
            {
                get
                {
                    TableSystemFields dataView = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields((Common)this.debuggedObject);
                    return dataView;
                }
            }

            public System.Object Extension_Fields
            {
                get
                {
                    TableExtensionFields dataView = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields((Common)this.debuggedObject);
                    return dataView;
                }
            }

        }
    }
}
