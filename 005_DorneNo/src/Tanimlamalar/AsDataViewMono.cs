// Fills a gap of Mono's System.Data.DataSetExtensions: its AsDataView over a LINQ query of DataTable rows
// (EnumerableRowCollection<T>, e.g. from t.AsEnumerable() ... orderby ... select) throws
// PlatformNotSupportedException. The statement forms of this namespace call it for their date order; C# finds
// this class (of their own namespace) before System.Data's, so they get the framework's view where it has one and
// otherwise a view over a copy of the rows in the query's order.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace DorneNo.Tanimlamalar
{
    public static class EnumerableRowCollectionDataView
    {
        public static DataView AsDataView<T>(this EnumerableRowCollection<T> source) where T : DataRow
        {
            try
            {
                return DataTableExtensions.AsDataView(source);
            }
            catch (PlatformNotSupportedException)
            {
                // with no row, an empty table of the source table's columns (the callers set the view's Sort on them)
                if (source.Any())
                    return source.CopyToDataTable().DefaultView;
                DataTable kaynak = (DataTable)typeof(EnumerableRowCollection).GetProperty("Table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source);
                return kaynak.Clone().DefaultView;
            }
        }
    }
}
