// Stand-in for the host's SysOperation framework: the controller binds a service class and method,
// creates the contract from the method's parameter type, applies the run line's parm values in
// place of the dialog, validates it and invokes the service synchronously. Not the host itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum SysOperationExecutionMode { Synchronous, Asynchronous, ReliableAsynchronous, ScheduledBatch }

    public interface SysOperationValidatable
    {
        bool validate();
    }

    public class SysOperationServiceBase : XppObjectBase { }

    public class SysOperationController : XppObjectBase
    {
        string serviceClass, serviceMethod;
        object contract;
        bool loadFromSysLastValue, showDialog, showProgressForm;
        protected override bool __shouldCallNew(Type type) => type == GetType();
        public void @new(string className, string methodName, SysOperationExecutionMode mode) { serviceClass = className; serviceMethod = methodName; }
        public bool parmLoadFromSysLastValue(bool value) => loadFromSysLastValue = value;
        public bool parmShowDialog(bool value) => showDialog = value;
        public bool parmShowProgressForm(bool value) => showProgressForm = value;
        /// <summary>The UI builder of the last (headless) dialog built.</summary>
        public SysOperationAutomaticUIBuilder UIBuilder { get; private set; }
        protected virtual string defaultCaption() => "";
        public string caption() => defaultCaption();

        MethodInfo ServiceMethod() => Ids.FindType(serviceClass).GetMethod(serviceMethod, BindingFlags.Public | BindingFlags.Instance);

        /// <summary>The contract: created from the service method's parameter type, the run line's parm values applied.</summary>
        public object getDataContractObject(string name = null)
        {
            if (contract != null) return contract;
            var parameter = ServiceMethod().GetParameters().FirstOrDefault();
            if (parameter == null) return null;
            contract = Activator.CreateInstance(parameter.ParameterType, true);
            // A query data member starts as its query (AifQueryType), packed.
            foreach (var m in contract.GetType().GetMethods().Where(m => m.GetCustomAttribute<AifQueryTypeAttribute>() != null))
                m.Invoke(contract, m.GetParameters().Select((p, i) => i == 0 ? SysOperationHelper.base64Encode(new Query(m.GetCustomAttribute<AifQueryTypeAttribute>().Query).pack()) : (object)false).ToArray());
            foreach (var parm in Client.ParmValues)
            {
                var method = contract.GetType().GetMethods().Where(m => m.Name.Equals(parm.Key, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length >= 1)
                    .OrderBy(m => m.GetParameters().Length).FirstOrDefault() ?? throw new ArgumentException("Unknown parameter " + parm.Key);
                var ps = method.GetParameters();
                var values = ps.Select((p, i) => i == 0 ? Client.Parse(p.ParameterType, parm.Value) : p.HasDefaultValue ? p.DefaultValue : p.ParameterType == typeof(bool) ? (object)false : null).ToArray();
                method.Invoke(contract, values);
            }
            return contract;
        }

        /// <summary>The dialog runs headless: its UI builder builds it, then the contract is validated and the service runs.</summary>
        public virtual void startOperation()
        {
            object data = getDataContractObject();
            if (data != null)
            {
                var builderName = data.GetType().GetCustomAttribute<SysOperationContractProcessingAttribute>()?.UIBuilder;
                var builder = builderName == null ? new SysOperationAutomaticUIBuilder(this, this, caption())
                    : (SysOperationAutomaticUIBuilder)Activator.CreateInstance(Ids.FindType(builderName), new object[] { this, this, caption() });
                UIBuilder = builder;
                Client.LastOpened = builder;
                builder.build();
                if (data is SysOperationValidatable validatable && !validatable.validate()) return;
            }
            object service = Activator.CreateInstance(Ids.FindType(serviceClass), true);
            try
            {
                ServiceMethod().Invoke(service, data == null ? new object[0] : new[] { data });
            }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }

    public class SysOperationServiceController : SysOperationController { }

    /// <summary>The dialog's builder; the dialog itself is headless, its UI calls are no-ops.</summary>
    public class SysOperationAutomaticUIBuilder : XppObjectBase
    {
        SysOperationController controller;
        readonly SysOperationBindInfo bindInfoValue = new SysOperationBindInfo();
        public SysOperationAutomaticUIBuilder() { }
        public SysOperationAutomaticUIBuilder(XppObjectBase context, SysOperationController controller, string caption) { this.controller = controller; }
        public void @new(XppObjectBase context, SysOperationController controller, string caption) { this.controller ??= controller; }
        public object dataContractObject() => controller?.getDataContractObject();
        public SysOperationBindInfo bindInfo() => bindInfoValue;
        public void build() { postBuild(); }
        public virtual void postBuild() { }
    }

    public class SysOperationBindInfo : XppObjectBase
    {
        readonly Dictionary<string, DialogField> fields = new();
        public DialogField getDialogField(object contract, string method)
            => fields.TryGetValue(method, out var f) ? f : fields[method] = new DialogField { Name = method };
    }

    public class DialogField : XppObjectBase
    {
        public string Name;
        public readonly Dictionary<string, (string method, object target)> Overrides = new();
        public void registerOverrideMethod(string method, string overrideMethod, object target) => Overrides[method] = (overrideMethod, target);
        /// <summary>The user opens the field's lookup: its registered override runs on the field's control.</summary>
        public void lookup()
        {
            if (Overrides.TryGetValue("lookup", out var o))
                o.target.GetType().GetMethod(o.method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o.target, new object[] { new FormStringControl { Name = Name } });
        }
    }
}
