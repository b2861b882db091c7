namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    public partial class DataEntityRuntimeContext : XppObjectBase { }
    public partial class DataEntityDataSourceRuntimeContext : XppObjectBase { }
    public partial class SysDataEntityPersister : Common { }
    public enum DMFTransferStatus { NotStarted, Completed, Error }
    public partial class BankStatementImportBatch : XppObjectBase { }
}
