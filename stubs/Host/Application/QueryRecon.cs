// Stand-in for the host's Query: the data source the reconciliation format lookup adds. Not the host itself.
namespace Dynamics.AX.Application
{
    public partial class Query
    {
        internal readonly System.Collections.Generic.List<QueryBuildDataSource> ReconDataSources = new();
        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(tableId);
            ReconDataSources.Add(ds);
            return ds;
        }
    }

    public class QueryBuildDataSource : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        readonly int tableId;
        public QueryBuildDataSource(int tableId) { this.tableId = tableId; }
        public int table() => tableId;
    }
}
