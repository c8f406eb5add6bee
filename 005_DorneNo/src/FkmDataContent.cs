using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DorneNo
{
    /// <summary>
    /// LINQ to SQL context of the company database (what the .dbml designer generated): the
    /// extra-information rows (frEkBilgi) and the fiscal device's VAT codes (frPidionKdv).
    /// </summary>
    public partial class FkmDataContentDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public FkmDataContentDataContext(string connection) : base(connection, mappingSource) { }

        public FkmDataContentDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource) { }

        public Table<frEkBilgi> frEkBilgis { get { return GetTable<frEkBilgi>(); } }

        public Table<frPidionKdv> frPidionKdvs { get { return GetTable<frPidionKdv>(); } }
    }

    /// <summary>A value kept for a row of another table: (tabloAdi, ID) names the row, alan the value.</summary>
    [Table(Name = "dbo.frEkBilgi")]
    public partial class frEkBilgi
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public long RECID { get; set; }

        [Column]
        public long? ID { get; set; }

        [Column]
        public string tabloAdi { get; set; }

        [Column]
        public string alan { get; set; }

        [Column]
        public string deger { get; set; }

        [Column]
        public string deger2 { get; set; }

        [Column]
        public long? transferID { get; set; }
    }

    /// <summary>The fiscal device's VAT code (kdvKod) of each VAT rate (kdvOran).</summary>
    [Table(Name = "dbo.frPidionKdv")]
    public partial class frPidionKdv
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public long ID { get; set; }

        [Column]
        public int kdvOran { get; set; }

        [Column]
        public string kdvKod { get; set; }
    }

    public static class dbHelper
    {
        /// <summary>A new context on the company database.</summary>
        public static FkmDataContentDataContext returnDb()
        {
            return new FkmDataContentDataContext(SirketBaglantisi.Cumle);
        }
    }
}
