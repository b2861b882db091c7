/*
 * Typed record buffer for the WELROTECAdvBankReconciliationFormatStaging table, exposing its six
 * fields as properties that read and write through the base Common field store by numeric field
 * id. The static constructor resolves the table id first, then uses it to resolve each field id
 * and the StagingIdx index id, so every property depends on that setup. orig and both data
 * overloads return buffers of this same type. A nested debugger proxy shows the field values in
 * the debugger, with the two enum fields shown as nullable.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Security;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
namespace Dynamics.AX.Application
{
    [global::Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECAdvBankReconciliationFormatStaging.WELROTECAdvBankReconciliationFormatStagingDebuggerProxy))]
    public class WELROTECAdvBankReconciliationFormatStaging : Common
    {
        /// <summary>
        /// Table id, resolved first in the static constructor because every field and index lookup
        /// needs it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAdvBankReconciliationFormatStagingId;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StatementFormatId_ID;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsabelConnectFormat_ID;
        /// <summary>
        /// Id of the StagingIdx index, resolved by name alongside the field ids.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;

        /// <summary>
        /// Builds an empty buffer bound to this table's id.
        /// </summary>
        public WELROTECAdvBankReconciliationFormatStaging()
            : base(__k_WELROTECAdvBankReconciliationFormatStagingId)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAdvBankReconciliationFormatStaging()
        {
            try
            {
                // The table id must be resolved before the field ids, which are looked up against
                // it. Any failure in this block is rethrown as ApplicationException, so the type
                // cannot be used without valid ids.
                __k_WELROTECAdvBankReconciliationFormatStagingId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"WELROTECAdvBankReconciliationFormatStaging");
                ReflectionCallHelper.InitializeXppType(@"WELROTECAdvBankReconciliationFormatStaging");
                __k_DefinitionGroup_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"DefinitionGroup");
                __k_ExecutionId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"ExecutionId");
                __k_IsSelected_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"IsSelected");
                __k_TransferStatus_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"TransferStatus");
                __k_StatementFormatId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"StatementFormatId");
                __k_IsabelConnectFormat_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"IsabelConnectFormat");
                __k_StagingIdx_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECAdvBankReconciliationFormatStagingId, @"StagingIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException(
                    "InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            } 
        }

        /// <summary>
        /// Variant tied to a specific user connection, which is passed through to the base.
        /// </summary>
        public WELROTECAdvBankReconciliationFormatStaging(int _userConnectionId)
            : base(__k_WELROTECAdvBankReconciliationFormatStagingId, _userConnectionId)
        {
        }

        /// <summary>
        /// Wraps an existing cursor, which the base takes as this buffer's source.
        /// </summary>
        public WELROTECAdvBankReconciliationFormatStaging(ICursor _cursor)
            : base(_cursor)
        {
        }

        /// <summary>
        /// Factory the base uses to create fresh buffers of this table; it returns an empty one.
        /// </summary>
        public override global::Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new WELROTECAdvBankReconciliationFormatStaging();
        }

        /// <summary>
        /// Each field property casts the stored object to its type on read and stores the value
        /// under the resolved field id on write.
        /// </summary>
        public string DefinitionGroup
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (string)this.Field(__k_DefinitionGroup_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (string)this.Field(__k_ExecutionId_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_ExecutionId_ID);
            }
        }

        /// <summary>
        /// The value is held as a NoYes enum, and the getter casts the stored object straight to
        /// it.
        /// </summary>
        public global::Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_IsSelected_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_IsSelected_ID);
            }
        }

        /// <summary>
        /// Uses the DMFTransferStatus enum, cast the same way on read.
        /// </summary>
        public DMFTransferStatus TransferStatus
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (DMFTransferStatus)this.Field(__k_TransferStatus_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_TransferStatus_ID);
            }
        }

        public string StatementFormatId
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (string)this.Field(__k_StatementFormatId_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_StatementFormatId_ID);
            }
        }

        public string IsabelConnectFormat
        {
            [global::System.Diagnostics.DebuggerHidden]
            get
            {
                return (string)this.Field(__k_IsabelConnectFormat_ID);
            }

            [global::System.Diagnostics.DebuggerHidden]
            set
            {
                this.FieldSet(value, __k_IsabelConnectFormat_ID);
            }
        }

        /// <summary>
        /// The base uses this table id to identify which table the buffer maps.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_WELROTECAdvBankReconciliationFormatStagingId;
        }

        /// <summary>
        /// orig gives the record's values as they were when read. A table-typed result is converted
        /// through GetMapTable. A plain Common result is replaced by an empty buffer of this type
        /// with a null cursor, so callers get this type instead of a bare Common.
        /// </summary>
        public new WELROTECAdvBankReconciliationFormatStaging orig()
        {
            Common origin = base.orig();

            if (origin.GetType() != typeof(Common))
            {
                return ((WELROTECAdvBankReconciliationFormatStaging)origin.GetMapTable());
            }

            var ret = new WELROTECAdvBankReconciliationFormatStaging();
            ret.SetNullCursor();
            return ret;
        }

        /// <summary>
        /// Same typed conversion as orig, applied to the base's copy of this buffer's current data.
        /// </summary>
        public new WELROTECAdvBankReconciliationFormatStaging data()
        {
            Common origin = base.data();

            if (origin.GetType() != typeof(Common))
            {
                return ((WELROTECAdvBankReconciliationFormatStaging)origin.GetMapTable());
            }

            var ret = new WELROTECAdvBankReconciliationFormatStaging();
            ret.SetNullCursor();
            return ret;
        }

        /// <summary>
        /// Copies field values from _origin through the base, then applies the same typed
        /// conversion with the same empty-buffer fallback.
        /// </summary>
        public new WELROTECAdvBankReconciliationFormatStaging data(global::Microsoft.Dynamics.Ax.Xpp.Common _origin)
        {
            Common origin = base.data(_origin);

            if (origin.GetType() != typeof(Common))
            {
                return ((WELROTECAdvBankReconciliationFormatStaging)origin.GetMapTable());
            }

            var ret = new WELROTECAdvBankReconciliationFormatStaging();
            ret.SetNullCursor();
            return ret;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAdvBankReconciliationFormatStaging), this); }
        }

        /// <summary>
        /// Holds no chain-of-command registrations for this table; its static constructor does
        /// nothing.
        /// </summary>
        public class WELROTECAdvBankReconciliationFormatStagingCoCHelper
        {
            static WELROTECAdvBankReconciliationFormatStagingCoCHelper()
            {
            }

        }

        /// <summary>
        /// Debugger display for the table. Each property reads its field by name through
        /// GetDebuggerDisplay and writes through SetNullableFieldValue, so a null value can be
        /// shown and set.
        /// </summary>
        public class WELROTECAdvBankReconciliationFormatStagingDebuggerProxy
        {
            private WELROTECAdvBankReconciliationFormatStaging debuggedObject;

            public WELROTECAdvBankReconciliationFormatStagingDebuggerProxy(WELROTECAdvBankReconciliationFormatStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DefinitionGroup
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }

            public string ExecutionId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ExecutionId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }

            /// <summary>
            /// A null display value stays null; otherwise the int is cast to NoYes, so 1 is shown
            /// as Yes.
            /// </summary>
            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.NoYes? value = debuggedObject.GetDebuggerDisplay("IsSelected") != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes?)((int) debuggedObject.GetDebuggerDisplay("IsSelected")) : default(Microsoft.Dynamics.Ax.Xpp.NoYes?);
                    return value;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }

            /// <summary>
            /// Uses the same null-or-int conversion as IsSelected, cast to DMFTransferStatus.
            /// </summary>
            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    DMFTransferStatus? value = debuggedObject.GetDebuggerDisplay("TransferStatus") != null ? (DMFTransferStatus?)((int) debuggedObject.GetDebuggerDisplay("TransferStatus")) : default(DMFTransferStatus?);
                    return value;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }

            public string StatementFormatId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("StatementFormatId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StatementFormatId", value);
                }
            }

            public string IsabelConnectFormat
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("IsabelConnectFormat");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("IsabelConnectFormat", value);
                }
            }

            /// <summary>
            /// Wraps the buffer in TableSystemFields so the debugger can list the base system
            /// fields.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields value = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields((Microsoft.Dynamics.Ax.Xpp.Common)debuggedObject);
                    return value;
                }
            }

            /// <summary>
            /// Wraps the buffer in TableExtensionFields so the debugger lists fields through that
            /// view as well.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields value = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields((Microsoft.Dynamics.Ax.Xpp.Common)debuggedObject);
                    return value;
                }
            }
        }
    }
}
