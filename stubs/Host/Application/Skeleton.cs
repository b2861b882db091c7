namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    public partial class Query : XppObjectBase { }
    public partial class QueryRun : XppObjectBase { }
    public partial class CustVendPaymERExport : XppObjectBase { }
    public partial class CustVendSumForPaym : XppObjectBase { }
    public partial class LedgerJournalTrans : Common { }
    public partial interface ERIFileDestination { }
}
