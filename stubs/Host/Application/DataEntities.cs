// Stand-in for the host's data management: data entity runtime contexts, the entity persister
// (SysDataEntityPersister) and its helpers, the entity record's persistEntity, configuration keys and
// the data entity import of the start. An entity record's insert/update/delete writes its data
// sources through its persister, in the host's order. Not the host itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class Common
    {
        public T GetMapTable<T>() where T : Common, new()
        {
            if (this is T typed) return typed;
            var record = new T();
            record.data(this);
            return record;
        }
        public void trackFieldExternallySet(bool value) { }
        public void fromViewDataSource(int dataSourceId, Common dataSource) { }

        /// <summary>Writes the entity record through its persister: configuration keys, data sources,
        /// map entity to data sources (with validation), save or delete, map back.</summary>
        public void persistEntity(DataEntityRuntimeContext ctx)
        {
            DataEntityPersister persister = ctx.Persister;
            persister.validateConfigurationKeys(ctx);
            persister.initializeDataSources(ctx);
            var writable = WritableDataSourceIds().Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToHashSet();
            foreach (var ds in ctx.DataSources) ds.Writable = writable.Count == 0 || writable.Contains(ds.id());
            persister.mapEntityToDataSources(ctx);
            bool ok = ctx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete ? persister.deleteDataSources(ctx) : persister.saveDataSources(ctx);
            if (!ok) throw XppExceptions.Throw(Global.error("The record of entity " + TableMeta.Get(__tablehandle()).Name + " was not saved."));
            foreach (var ds in ctx.DataSources) persister.doMapDataSourceToEntity(ctx, ds);
        }
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    public enum DataEntityDatabaseOperation { None, Insert, Update, Delete }

    /// <summary>The transfer status of a data management staging row.</summary>
    public enum DMFTransferStatus { NotStarted, Completed, Error }

    public class DataEntityRuntimeContext : XppObjectBase
    {
        readonly DataEntityDatabaseOperation operation;
        readonly Common entity;
        internal readonly DataEntityPersister Persister;
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new();
        public DataEntityRuntimeContext(DataEntityDatabaseOperation operation, Common entity, DataEntityPersister persister)
        {
            this.operation = operation; this.entity = entity; Persister = persister;
        }
        public DataEntityDatabaseOperation getDatabaseOperation() => operation;
        public Common getEntityRecord() => entity;
        /// <summary>Custom properties (dimension and country/region handling): nothing here reads them.</summary>
        public void setCustomProperty(string name, object value) { }
        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string name) => DataSources.FirstOrDefault(d => d.Name == name);
    }

    public class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        internal string Name; internal int Id; internal Common Buffer; internal DataEntityDatabaseOperation Operation; internal bool Writable = true;
        public int id() => Id;
        public Common getBuffer() => Buffer;
        public DataEntityDatabaseOperation getDatabaseOperation() => Operation;
        public string getCompany() => Session.Company;
    }

    /// <summary>The persister: the entity's generated subclass maps fields; this base finds, validates and writes.</summary>
    public class DataEntityPersister : XppObjectBase
    {
        public bool validateFieldFailed;
        readonly List<string> dataSourceNames = new();

        public int getDataSourceId(string name) { if (!dataSourceNames.Contains(name)) dataSourceNames.Add(name); return dataSourceNames.IndexOf(name) + 1; }
        public int getDataSourceRuntimeId(string name) => getDataSourceId(name);
        /// <summary>
        /// The readOnly flag and the four trailing flags are ignored in this stub, so every data
        /// source starts writable, whereas the host's persister does not write a data source
        /// initialized as read-only.
        /// </summary>
        public void initializeDataSource(DataEntityRuntimeContext ctx, string name, Common buffer, int id, int runtimeId, bool readOnly, bool a, bool b, bool c, bool d)
            => ctx.DataSources.Add(new DataEntityDataSourceRuntimeContext { Name = name, Id = id, Buffer = buffer, Operation = ctx.getDatabaseOperation() });

        /// <summary>Maps the entity's fields onto the data source, finds its record by the unique key and validates it.
        /// An insert of an existing key is refused, unless the host's import runs (insert or update).</summary>
        public void mapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds)
        {
            doMapEntityToDataSource(ctx, ds);
            Common found = doFindDataSource(ctx, ds);
            bool exists = found != null && found.RecId != 0;
            string table = TableMeta.Get(ds.Buffer.__tablehandle()).Name;
            if (ds.Operation == DataEntityDatabaseOperation.Insert && exists)
            {
                if (!DataEntityImport.Running) { Global.error("Cannot create a record in " + table + ". The record already exists."); validateFieldFailed = true; return; }
                ds.Operation = DataEntityDatabaseOperation.Update;
            }
            else if (ds.Operation != DataEntityDatabaseOperation.Insert && !exists)
            {
                Global.error("The record in " + table + " was not found."); validateFieldFailed = true; return;
            }
            if (exists) { ds.Buffer.data(found); doMapEntityToDataSource(ctx, ds); }
            if (ds.Operation != DataEntityDatabaseOperation.Delete && !validateDataSource(ctx, ds)) validateFieldFailed = true;
        }

        /// <summary>Writes the data source's record through the table's own methods.</summary>
        public bool saveDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds)
        {
            if (ds == null || !ds.Writable) return true;
            Common buffer = ds.Buffer;
            switch (ds.Operation)
            {
                case DataEntityDatabaseOperation.Delete:
                    if (!buffer.validateDelete()) return false;
                    buffer.delete(); return true;
                case DataEntityDatabaseOperation.Update:
                    if (!buffer.validateWrite()) return false;
                    buffer.update(); return true;
                default:
                    if (!buffer.validateWrite()) return false;
                    buffer.insert(); return true;
            }
        }
        public bool preSaveDataSource(DataEntityRuntimeContext ctx, string name) => true;
        public void postSaveDataSource() { }

        /// <summary>Copies an entity field to the data source field when the entity's field is set (all fields on insert).</summary>
        public void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation op, Common entity, int entityField, Common dataSource, int dataSourceField, int mapping)
        {
            if (op == DataEntityDatabaseOperation.Insert || entity.isFieldSet(entityField)) dataSource.FieldSet(entity.Field(entityField), dataSourceField);
        }
        public void mapDataSourceFieldToEntityField(Common dataSource, int dataSourceField, Common entity, int entityField, bool skip)
            => entity.FieldSet(dataSource.Field(dataSourceField), entityField);

        /// <summary>A mapped field's check: a mandatory field must be filled in.</summary>
        public bool validateMappedDataSourceField(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds, string company, string configKey, object[] countries,
            Common entity, int entityField, string entityFieldName, Common dataSource, int dataSourceField, bool isSystemField, bool mandatory, bool visible, int mapping)
        {
            if (mandatory && !TrueFalseHelper.TrueFalse(dataSource.Field(dataSourceField)))
                return Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS84378"), entityFieldName));
            return true;
        }

        // the persister's overridable steps; the entity's generated persister implements them
        protected internal virtual void validateConfigurationKeys(DataEntityRuntimeContext ctx) { }
        protected internal virtual void initializeDataSources(DataEntityRuntimeContext ctx) { }
        protected internal virtual void mapEntityToDataSources(DataEntityRuntimeContext ctx) { }
        protected internal virtual bool saveDataSources(DataEntityRuntimeContext ctx) => true;
        protected internal virtual bool deleteDataSources(DataEntityRuntimeContext ctx) => true;
        protected internal virtual void doMapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected internal virtual void doMapDataSourceToEntity(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected internal virtual Common doFindDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => null;
        protected internal virtual bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected internal virtual bool validateDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected internal virtual void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext ds, Common matching) { }

        // extension points for entity extensions: none here
        public void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext ctx) { }
        public void initializeDataSourcesExtensions(DataEntityRuntimeContext ctx) { }
        public void foreignKeyPropagationExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        public void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common dataSource, Common entity) { }
        public void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        public void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common dataSource, Common entity) { }
        public void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        public Common doFindDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => null;
        public bool isAnyMappedDataSourceExtensionFieldSet(Common entity, string dataSource, string configKey) => false;
        public bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => false;
        public bool validateDataSourceExtensions(DataEntityRuntimeContext ctx, Common entity, DataEntityDataSourceRuntimeContext ds, Common dataSource) => true;
        public bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        public void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, string entity, Common dataSource, Common matching) { }
        public void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, Common matching) { }
    }

    public class SysDataEntityPersister : DataEntityPersister { }

    public static partial class Global
    {
        /// <summary>Configuration keys switched off by the system administrator; all others are on.</summary>
        public static readonly HashSet<string> DisabledConfigurationKeys = new(StringComparer.OrdinalIgnoreCase);
        public static int configurationKeyName2Id(string name) => Ids.Get("configkey:" + name);
        /// <summary>
        /// Only the administrator's switch list decides here, whereas in the host a configuration
        /// key is also off when its parent key or its licence key is off.
        /// </summary>
        public static bool isConfigurationkeyEnabled(int id) => !DisabledConfigurationKeys.Contains(Ids.Name(id));
    }

    /// <summary>The host's data entity import of one row (data management, insert or update) and delete through the entity.
    /// Only a data entity (a record with its own persister) is imported; a plain table is not.</summary>
    public static class DataEntityImport
    {
        [ThreadStatic] internal static bool Running;
        public static Common Import(string entity, IEnumerable<KeyValuePair<string, string>> fields) => Write(entity, fields, r => r.insert());
        public static Common Delete(string entity, IEnumerable<KeyValuePair<string, string>> fields) => Write(entity, fields, r => r.delete());
        static Common Write(string entity, IEnumerable<KeyValuePair<string, string>> fields, Action<Common> write)
        {
            Common record = Client.NewRecord(entity);
            if (!record.GetType().GetNestedTypes(BindingFlags.NonPublic).Any(t => t.IsSubclassOf(typeof(DataEntityPersister))))
            {
                Global.error(entity + " is not a data entity.");
                return record;
            }
            foreach (var f in fields) Client.SetField(record, f.Key, f.Value);
            Running = true;
            PredefinedFunctions.ttsbegin();
            try { write(record); PredefinedFunctions.ttscommit(); }
            catch (XppException) { Tts.Abort(); }
            finally { Running = false; }
            return record;
        }
    }
}
