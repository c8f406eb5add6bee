using System;
using System.Data;

namespace DorneNo.FKMRaporlar
{
    /// <summary>Typed DataSet BayiUrunSatisDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class BayiUrunSatisDataSet : TipliVeriSeti
    {
        public BayiUrunSatisDataSet() : base("BayiUrunSatisDataSet", new frGarsonDataTable(), new frUrunDataTable()) { }

        public frGarsonDataTable frGarson { get { return (frGarsonDataTable)Tables["frGarson"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frGarsonDataTable : TipliTablo<frGarsonRow>
        {
            public frGarsonDataTable() : base("frGarson", "aktifPasif:string, ID:long*, indirimLimiti:int, iptalSuresi:int, parola:string, personelID:long, subeKodu:string, teraziKodu:string, tipi:string") { }
        }

        public partial class frGarsonRow : DataRow
        {
            internal frGarsonRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "aktifPasif:bool, barkodNo:int, birim:string, birim2:string, birim2KatSayi:decimal, dara:decimal, departmanKodu:int, fire:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, grupKodu:int, imalatYeri:string, kategoriKodu:string, kdvOranID:long, kritikSeviye:decimal, optimalSeviye:decimal, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, perakendeFiyati:decimal, pluNo:long, pluTipi:int, rafOmru:int, satisKategoriKodu:string, satisKategoriKodu2:string, servisSira:int, uretimSira:int, urunAdi:string, urunID:long*, urunMalzeme:string") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMRaporlar.BayiUrunSatisDataSetTableAdapters
{
    public partial class frGarsonTableAdapter : TipliTabloAdaptoru<BayiUrunSatisDataSet.frGarsonDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frGarson"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "aktifPasif, indirimLimiti, iptalSuresi, parola, personelID, subeKodu, teraziKodu, tipi"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frGarson WHERE (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int Fill(BayiUrunSatisDataSet.frGarsonDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<BayiUrunSatisDataSet.frUrunDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrun"; } }
        protected override string Anahtar { get { return "urunID*"; } }
        protected override string Kolonlar { get { return "aktifPasif, barkodNo, birim, birim2, birim2KatSayi, dara, departmanKodu, fire, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, grupKodu, imalatYeri, kategoriKodu, kdvOranID, kritikSeviye, optimalSeviye, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, perakendeFiyati, pluNo, pluTipi, rafOmru, satisKategoriKodu, satisKategoriKodu2, servisSira, uretimSira, urunAdi, urunMalzeme"; } }
    }
}
