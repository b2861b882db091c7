namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    public partial class Query : XppObjectBase { }
    public partial class QueryRun : XppObjectBase { }
    public partial class CustVendPaymERExport : XppObjectBase { }
    public partial class CustVendSumForPaym : XppObjectBase { }
    public partial class LedgerJournalTrans : Common { }
    public partial interface ERIFileDestination { }
    public partial class DataEntityRuntimeContext : XppObjectBase { }
    public partial class DataEntityDataSourceRuntimeContext : XppObjectBase { }
    public partial class SysDataEntityPersister : Common { }
    public enum DMFTransferStatus { NotStarted, Completed, Error }
    public partial class BankStatementImportBatch : XppObjectBase { }
}
