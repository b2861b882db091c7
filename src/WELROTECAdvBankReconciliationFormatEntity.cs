using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(WELROTECAdvBankReconciliationFormatEntity.WELROTECAdvBankReconciliationFormatEntityDebuggerProxy))]
    public class WELROTECAdvBankReconciliationFormatEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAdvBankReconciliationFormatEntityId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StatementFormatId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsabelConnectFormat_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;

        public WELROTECAdvBankReconciliationFormatEntity()
            : base(WELROTECAdvBankReconciliationFormatEntity.__k_WELROTECAdvBankReconciliationFormatEntityId)
        {

        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECAdvBankReconciliationFormatEntity()
        {
            try
            {
                __k_WELROTECAdvBankReconciliationFormatEntityId = PredefinedFunctions.Tablename2id("WELROTECAdvBankReconciliationFormatEntity");
                ReflectionCallHelper.InitializeXppType("WELROTECAdvBankReconciliationFormatEntity");
                __k_StatementFormatId_ID = PredefinedFunctions.Fieldname2id(WELROTECAdvBankReconciliationFormatEntity.__k_WELROTECAdvBankReconciliationFormatEntityId, "StatementFormatId");
                __k_IsabelConnectFormat_ID = PredefinedFunctions.Fieldname2id(WELROTECAdvBankReconciliationFormatEntity.__k_WELROTECAdvBankReconciliationFormatEntityId, "IsabelConnectFormat");
                __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(WELROTECAdvBankReconciliationFormatEntity.__k_WELROTECAdvBankReconciliationFormatEntityId, "EntityKey");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public WELROTECAdvBankReconciliationFormatEntity(int _args)
        : base(_args)
        {

        }

        public WELROTECAdvBankReconciliationFormatEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
        : base(_cursor)
        {

        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new WELROTECAdvBankReconciliationFormatEntity();
        }

        public string StatementFormatId
        {
            get
            {
                return (string)base.@Field(WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID);
            }

            set
            {
                base.@FieldSet(value, WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID);
            }
        }

        public string IsabelConnectFormat
        {
            get
            {
                return (string)base.@Field(WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID);
            }

            set
            {
                base.@FieldSet(value, WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID);
            }
        }

        public override int __tablehandle()
        {
            return WELROTECAdvBankReconciliationFormatEntity.__k_WELROTECAdvBankReconciliationFormatEntityId;
        }

        public WELROTECAdvBankReconciliationFormatEntity orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common origRecord = base.orig();
            WELROTECAdvBankReconciliationFormatEntity __t_ReturnVariable;

            if (origRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                __t_ReturnVariable = (WELROTECAdvBankReconciliationFormatEntity)origRecord.GetMapTable();
            }
            else
            {
                __t_ReturnVariable = new WELROTECAdvBankReconciliationFormatEntity();
                __t_ReturnVariable.SetNullCursor();
            }

            return __t_ReturnVariable;
        }

        public WELROTECAdvBankReconciliationFormatEntity data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data();
            WELROTECAdvBankReconciliationFormatEntity __t_ReturnVariable;

            if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                __t_ReturnVariable = (WELROTECAdvBankReconciliationFormatEntity)dataRecord.GetMapTable();
            }
            else
            {
                __t_ReturnVariable = new WELROTECAdvBankReconciliationFormatEntity();
                __t_ReturnVariable.SetNullCursor();
            }

            return __t_ReturnVariable;
        }

        public WELROTECAdvBankReconciliationFormatEntity data(Microsoft.Dynamics.Ax.Xpp.Common _entity)
        {
            Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data(_entity);
            WELROTECAdvBankReconciliationFormatEntity __t_ReturnVariable;

            if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                __t_ReturnVariable = (WELROTECAdvBankReconciliationFormatEntity)dataRecord.GetMapTable();
            }
            else
            {
                __t_ReturnVariable = new WELROTECAdvBankReconciliationFormatEntity();
                __t_ReturnVariable.SetNullCursor();
            }

            return __t_ReturnVariable;
        }

        public override void __doInsert()
        {
            bool enteredPublisherScope = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doInsert", 13);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doInsert", 1, @"ixsalio");
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext _dataEntitydbOpCtx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, (Microsoft.Dynamics.Ax.Xpp.Common)this, (DataEntityPersister)(new WELROTECAdvBankReconciliationFormatEntity.__Persister__()).VerifyKernelClass())).VerifyKernelClass();
                _dataEntitydbOpCtx.setCustomProperty("__HasDimensionDataSources__", false);
                _dataEntitydbOpCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(_dataEntitydbOpCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doInsert", 13);

                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doInsert", 1, @"ixsalio");
                }
            }
        }

        public override void __doUpdate()
        {
            bool enteredPublisherScope = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doUpdate", 26);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doUpdate", 1, @"ixsalio");
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext _dataEntitydbOpCtx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, (Microsoft.Dynamics.Ax.Xpp.Common)this, (DataEntityPersister)(new WELROTECAdvBankReconciliationFormatEntity.__Persister__()).VerifyKernelClass())).VerifyKernelClass();
                _dataEntitydbOpCtx.setCustomProperty("__HasDimensionDataSources__", false);
                _dataEntitydbOpCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(_dataEntitydbOpCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doUpdate", 26);

                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doUpdate", 1, @"ixsalio");
                }
            }
        }

        public override void __doDelete()
        {
            bool enteredPublisherScope = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doDelete", 36);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doDelete", 1, @"ixsalio");
                DataEntityRuntimeContext _dataEntitydbOpCtx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, (Microsoft.Dynamics.Ax.Xpp.Common)this, (DataEntityPersister)(new WELROTECAdvBankReconciliationFormatEntity.__Persister__()).VerifyKernelClass())).VerifyKernelClass();
                _dataEntitydbOpCtx.setCustomProperty("__HasDimensionDataSources__", false);
                _dataEntitydbOpCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(_dataEntitydbOpCtx);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::__doDelete", 36);

                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.__doDelete", 1, @"ixsalio");
                }
            }
        }

        protected override string getDataEntityWritableDataSourceIds()
        {
            bool enteredPublisherScope = false;
            string __t_ReturnVariable;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::getDataEntityWritableDataSourceIds", 41);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio");
                __t_ReturnVariable = @"1";
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxDataEntityView_WELROTECAdvBankReconciliationFormatEntity.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity::getDataEntityWritableDataSourceIds", 41);

                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:WELROTECAdvBankReconciliationFormatEntity.getDataEntityWritableDataSourceIds", 1, @"ixsalio");
                }
            }

            return __t_ReturnVariable;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity), ((object)this));
            }
        }

        class __Persister__ : SysDataEntityPersister
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;

            public WELROTECAdvBankReconciliationFormat m_WELROTECAdvBankReconciliationFormat;

            public __Persister__()
            {
                this.__InitFields();
            }

            void __InitFields()
            {
                this.m_WELROTECAdvBankReconciliationFormat = new WELROTECAdvBankReconciliationFormat();
            }

            protected override void mapEntityToDataSources([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapEntityToDataSources", 19);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, @"ixsalio");
                    this.@validateFieldFailed = false;
                    base.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("WELROTECAdvBankReconciliationFormat"));
                    this.mapEntityToDataSourcesExtensions(_entityCtx);

                    if (this.@validateFieldFailed)
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapEntityToDataSources", 19);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, @"ixsalio");
                    }
                }
            }

            protected override bool saveDataSources([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::saveDataSources", 45);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, @"ixsalio");
                    bool returnValue = true;
                    DataEntityDataSourceRuntimeContext dsCtx = null;

                    if (!preSaveDataSource(_entityCtx, "WELROTECAdvBankReconciliationFormat"))
                    {
                        return false;
                    }

                    dsCtx = _entityCtx.getRuntimeContextByName("WELROTECAdvBankReconciliationFormat");
                    this.foreignKeyPropagationExtensions(_entityCtx, dsCtx);

                    if (!base.saveDataSource(_entityCtx, dsCtx))
                    {
                        return false;
                    }

                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return returnValue;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::saveDataSources", 45);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, @"ixsalio");
                    }
                }
            }

            protected override bool deleteDataSources([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::deleteDataSources", 69);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, @"ixsalio");
                    bool returnValue = true;
                    DataEntityDataSourceRuntimeContext dsCtx = null;

                    if (!preSaveDataSource(_entityCtx, "WELROTECAdvBankReconciliationFormat"))
                    {
                        return false;
                    }

                    dsCtx = _entityCtx.getRuntimeContextByName("WELROTECAdvBankReconciliationFormat");

                    if (!base.saveDataSource(_entityCtx, dsCtx))
                    {
                        return false;
                    }

                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    return returnValue;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::deleteDataSources", 69);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, @"ixsalio");
                    }
                }
            }

            void mapToDataSource_DS1([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity)
            {


                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapToDataSource_DS1", 77);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, 1);
                    mapToDataSourceExtensions(_dataSourceCtx, _welroTecAdvBankReconciliationFormat, _welroTecAdvBankReconciliationFormatEntity);

                    _welroTecAdvBankReconciliationFormat.trackFieldExternallySet(false);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapToDataSource_DS1", 77);
                }
            }

            protected override void doMapEntityToDataSource([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doMapEntityToDataSource", 89);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio");
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = _dataSourceCtx.getBuffer();

                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat = dataSourceBuffer.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        Microsoft.Dynamics.Ax.Xpp.Common entityRecord = _entityCtx.getEntityRecord();

                        if (entityRecord == null)
                        {
                            entityRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityRecord.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity = entityRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity>();
                        this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, _welroTecAdvBankReconciliationFormat, _welroTecAdvBankReconciliationFormatEntity);
                    }
                    else
                    {
                        this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doMapEntityToDataSource", 89);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, @"ixsalio");
                    }
                }
            }


            void mapFromDataSource_DS1([System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity)
            {


                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapFromDataSource_DS1", 97);
                    this.mapDataSourceFieldToEntityField((Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID, false);
                    this.mapDataSourceFieldToEntityField((Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _welroTecAdvBankReconciliationFormat, _welroTecAdvBankReconciliationFormatEntity);

                    _welroTecAdvBankReconciliationFormatEntity.fromViewDataSource(_dataSourceCtx.id(), _welroTecAdvBankReconciliationFormat);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapFromDataSource_DS1", 97);
                }
            }

            protected override void doMapDataSourceToEntity([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doMapDataSourceToEntity", 109);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio");
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = _dataSourceCtx.getBuffer();

                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat = dataSourceBuffer.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        Microsoft.Dynamics.Ax.Xpp.Common entityRecord = _entityCtx.getEntityRecord();

                        if (entityRecord == null)
                        {
                            entityRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityRecord.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity = entityRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity>();
                        this.mapFromDataSource_DS1(_dataSourceCtx, _welroTecAdvBankReconciliationFormat, _welroTecAdvBankReconciliationFormatEntity);
                    }
                    else
                    {
                        this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doMapDataSourceToEntity", 109);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, @"ixsalio");
                    }
                }
            }


            protected override Microsoft.Dynamics.Ax.Xpp.Common doFindDataSource([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredPublisherScope = false;
                Microsoft.Dynamics.Ax.Xpp.Common __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doFindDataSource", 123);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, @"ixsalio");
                    Microsoft.Dynamics.Ax.Xpp.Common foundRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                    foundRecord.SetNullCursor();
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common entityRecord = _entityCtx.getEntityRecord();

                        if (entityRecord == null)
                        {
                            entityRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityRecord.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity = entityRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity>();
                        Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = _dataSourceCtx.getBuffer();

                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat = dataSourceBuffer.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        foundRecord = this.LookForUniqueKeyMatch_DS1(_welroTecAdvBankReconciliationFormatEntity, _welroTecAdvBankReconciliationFormat);
                    }
                    else
                    {
                        foundRecord = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }

                    __t_ReturnVariable = foundRecord;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::doFindDataSource", 123);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, @"ixsalio");
                    }
                }

                return __t_ReturnVariable;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity, [System.Runtime.InteropServices.In]string disabledConfigKey = null, [System.Runtime.InteropServices.In]bool useDefaultForDisabledDataSource = true)
            {
                bool enteredPublisherScope = false;
                bool __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 137);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio");

                    if (useDefaultForDisabledDataSource)
                    {
                        disabledConfigKey = null;
                    }

                    if (_welroTecAdvBankReconciliationFormatEntity.isFieldSet(WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID))
                    {
                        __t_ReturnVariable = true;
                    }
                    else if (_welroTecAdvBankReconciliationFormatEntity.isFieldSet(WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID))
                    {
                        __t_ReturnVariable = true;
                    }
                    else
                    {
                        __t_ReturnVariable = isAnyMappedDataSourceExtensionFieldSet(_welroTecAdvBankReconciliationFormatEntity, "WELROTECAdvBankReconciliationFormat", disabledConfigKey);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 137);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, @"ixsalio");
                    }
                }

                return __t_ReturnVariable;
            }


            protected override bool isAnyMappedDataSourceFieldSet([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredPublisherScope = false;
                bool __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::isAnyMappedDataSourceFieldSet", 151);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio");
                    bool _isAnySet = false;
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common entityRecord = _entityCtx.getEntityRecord();

                        if (entityRecord == null)
                        {
                            entityRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityRecord.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity = entityRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity>();
                        _isAnySet = this.isAnyMappedDataSourceFieldSet_DS1(_welroTecAdvBankReconciliationFormatEntity);
                    }
                    else
                    {
                        _isAnySet = isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                    }

                    __t_ReturnVariable = _isAnySet;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::isAnyMappedDataSourceFieldSet", 151);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, @"ixsalio");
                    }
                }

                return __t_ReturnVariable;
            }


            bool validateDataSource_DS1([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat)
            {
                bool __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateDataSource_DS1", 159);
                    bool isValid = true;

                    isValid = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_StatementFormatId_ID, "WELROTECAdvBankReconciliationFormatEntity.StatementFormatId", (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID, false, true, true, 1) && isValid;
                    isValid = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormatEntity, WELROTECAdvBankReconciliationFormatEntity.__k_IsabelConnectFormat_ID, "WELROTECAdvBankReconciliationFormatEntity.IsabelConnectFormat", (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, false, false, true, 1) && isValid;
                    isValid = this.validateDataSourceExtensions(_entityCtx, _welroTecAdvBankReconciliationFormatEntity, _dataSourceCtx, _welroTecAdvBankReconciliationFormat) && isValid;
                    __t_ReturnVariable = isValid;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateDataSource_DS1", 159);
                }

                return __t_ReturnVariable;
            }


            protected override bool validateDataSource([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool enteredPublisherScope = false;
                bool __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateDataSource", 173);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, @"ixsalio");
                    bool _isValid = true;
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common entityRecord = _entityCtx.getEntityRecord();

                        if (entityRecord == null)
                        {
                            entityRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityRecord.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity = entityRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity>();
                        Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = _dataSourceCtx.getBuffer();

                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat = dataSourceBuffer.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        _isValid = this.validateDataSource_DS1(_entityCtx, _welroTecAdvBankReconciliationFormatEntity, _dataSourceCtx, _welroTecAdvBankReconciliationFormat);
                    }
                    else
                    {
                        _isValid = validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                    }

                    __t_ReturnVariable = _isValid;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateDataSource", 173);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, @"ixsalio");
                    }
                }

                return __t_ReturnVariable;
            }


            void mapToMatchingRecord_DS1([System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _matchingRecord)
            {


                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapToMatchingRecord_DS1", 180);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_matchingRecord, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Microsoft.Dynamics.Ax.Xpp.Common)_welroTecAdvBankReconciliationFormat, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, (Microsoft.Dynamics.Ax.Xpp.Common)_matchingRecord, WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, 1);
                    mapToMatchingRecordExtensions(_dataSourceCtx, "WELROTECAdvBankReconciliationFormatEntity", _welroTecAdvBankReconciliationFormat, _matchingRecord);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapToMatchingRecord_DS1", 180);
                }
            }

            protected override void mapDataSourceToMatchingRecord([System.Runtime.InteropServices.In]DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In]Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapDataSourceToMatchingRecord", 192);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio");
                    int _mapping = _dataSourceCtx.id();

                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_mapping, 1))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common dataSourceBuffer = _dataSourceCtx.getBuffer();

                        if (dataSourceBuffer == null)
                        {
                            dataSourceBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            dataSourceBuffer.SetNullCursor();
                        }

                        WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat = dataSourceBuffer.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        WELROTECAdvBankReconciliationFormat matchingFormat = _matchingRecord.GetMapTable<Dynamics.AX.Application.WELROTECAdvBankReconciliationFormat>();
                        this.mapToMatchingRecord_DS1(_dataSourceCtx, _welroTecAdvBankReconciliationFormat, matchingFormat);
                    }
                    else
                    {
                        this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::mapDataSourceToMatchingRecord", 192);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, @"ixsalio");
                    }
                }
            }


            protected override void validateConfigurationKeys([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateConfigurationKeys", 201);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, @"ixsalio");

                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("WELROTEC")))
                    {
                        object[] messageArgs = new object[1];
                        string messageFormat = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled");
                        messageArgs[0] = "WELROTEC";
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(messageFormat, messageArgs)));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::validateConfigurationKeys", 201);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, @"ixsalio");
                    }
                }
            }

            protected override void initializeDataSources([System.Runtime.InteropServices.In]DataEntityRuntimeContext _entityCtx)
            {
                bool enteredPublisherScope = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::initializeDataSources", 206);
                    enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, @"ixsalio");
                    base.initializeDataSource(_entityCtx, "WELROTECAdvBankReconciliationFormat", (Microsoft.Dynamics.Ax.Xpp.Common)this.m_WELROTECAdvBankReconciliationFormat, this.getDataSourceId("WELROTECAdvBankReconciliationFormat"), this.getDataSourceRuntimeId("WELROTECAdvBankReconciliationFormat"), false, false, false, false, false);
                    this.initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::initializeDataSources", 206);

                    if (enteredPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, @"ixsalio");
                    }
                }
            }

            WELROTECAdvBankReconciliationFormat LookForUniqueKeyMatch_DS1([System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormatEntity _welroTecAdvBankReconciliationFormatEntity, [System.Runtime.InteropServices.In]WELROTECAdvBankReconciliationFormat _welroTecAdvBankReconciliationFormat)
            {
                WELROTECAdvBankReconciliationFormat __t_ReturnVariable;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::LookForUniqueKeyMatch_DS1", 225);
                    WELROTECAdvBankReconciliationFormat _rec = new WELROTECAdvBankReconciliationFormat();
                    _rec.SetNullCursor();
                    _rec.Find(_rec.__tablehandle());
                    _rec.ForUpdate();
                    _rec.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)_rec, WELROTECAdvBankReconciliationFormat.__k_StatementFormatId_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(_welroTecAdvBankReconciliationFormat.StatementFormatId), Microsoft.Dynamics.Ax.Xpp.@__ExpressionType.@__Equal), _rec);

                    _rec.EndFind();

                    __t_ReturnVariable = _rec;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/DLWIsabelConnector/bin/GeneratedXppSource/DataEntityView_WELROTECAdvBankReconciliationFormatEntity+__Persister__.xpp", @"Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity+__Persister__::LookForUniqueKeyMatch_DS1", 225);
                }

                return __t_ReturnVariable;
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity.__Persister__), ((object)this));
                }
            }
        }

        public class WELROTECAdvBankReconciliationFormatEntityCoCHelper
        {
        }

        public class WELROTECAdvBankReconciliationFormatEntityDebuggerProxy
        {
            private Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity debuggedObject;

            public WELROTECAdvBankReconciliationFormatEntityDebuggerProxy(Dynamics.AX.Application.WELROTECAdvBankReconciliationFormatEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string StatementFormatId
            {

                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("StatementFormatId");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("StatementFormatId", value);
                }
            }

            public string IsabelConnectFormat
            {

                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("IsabelConnectFormat");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("IsabelConnectFormat", value);
                }
            }

            public object Base_Fields
            {

                get
                {
                    var returnValue = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return returnValue;
                }
            }

            public object Extension_Fields
            {

                get
                {
                    var returnValue = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return returnValue;
                }
            }
        }
    }
}
