using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMMalzeme (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMMalzeme : TipliVeriSeti
    {
        public FKMMalzeme() : base("FKMMalzeme", new frUrunDataTable()) { }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMMalzemeTableAdapters
{
    public partial class frUrunTableAdapter : TipliTabloAdaptoru<FKMMalzeme.frUrunDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frUrun"; } }
        protected override string Anahtar { get { return "urunID*"; } }
        protected override string Kolonlar { get { return "urunAdi, urunMalzeme, birim, birim2, birim2KatSayi, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, kdvOranID, perakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, dara, fire, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, rafOmru, imalatYeri, kritikSeviye, optimalSeviye, servisSira, uretimSira, aktifPasif, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frUrun WHERE (urunMalzeme = 'M') ORDER BY urunAdi"
                };
            }
        }

        public virtual int Fill(FKMMalzeme.frUrunDataTable dataTable) { return Doldur(0, dataTable); }
    }
}
