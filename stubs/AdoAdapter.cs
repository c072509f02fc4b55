// Stand-ins for the native ADO adapter (the CLSID of PMADOAdapterClass) and for an ADO recordset,
// which this machine cannot load: LoadData appends one node of the given type per row of the
// recordset, a System.Data.DataTable, to the adapter's document.
using System.Data;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("EEE59BB6-B9C6-4FC6-8518-DA45F15CA465")]
    public class AdoAdapter : StandIn, PMADOAdapter
    {
        public AdoAdapter() : base(typeof(_IPMADOAdapterEvents))
        {
        }

        /// <summary>The document the rows are loaded into.</summary>
        public PMDocument Document;

        public void LoadData(_Recordset rs, tagPMNodeType nodeType)
        {
            foreach (DataRow row in ((Recordset)rs).Table.Rows)
            {
                ((Node)Document.AppendNode(null, nodeType)).Values = row.ItemArray;
            }
        }
    }

    public class Recordset : _Recordset
    {
        public Recordset(DataTable table)
        {
            Table = table;
        }

        public DataTable Table { get; }
    }
}
