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
            public frUrunDataTable() : base("frUrun", "aktifPasif:bool, barkodNo:int, birim:string, birim2:string, birim2KatSayi:decimal, dara:decimal, departmanKodu:int, fire:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, grupKodu:int, imalatYeri:string, kategoriKodu:string, kdvOranID:long, kritikSeviye:decimal, optimalSeviye:decimal, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, perakendeFiyati:decimal, pluNo:long, pluTipi:int, rafOmru:int, satisKategoriKodu:string, satisKategoriKodu2:string, servisSira:int, uretimSira:int, urunAdi:string, urunID:long*, urunMalzeme:string") { }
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
        protected override string Kolonlar { get { return "aktifPasif, barkodNo, birim, birim2, birim2KatSayi, dara, departmanKodu, fire, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, grupKodu, imalatYeri, kategoriKodu, kdvOranID, kritikSeviye, optimalSeviye, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, perakendeFiyati, pluNo, pluTipi, rafOmru, satisKategoriKodu, satisKategoriKodu2, servisSira, uretimSira, urunAdi, urunMalzeme"; } }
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
