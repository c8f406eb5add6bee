using System;
using System.Data;

namespace DorneNo
{
    /// <summary>Typed DataSet TransferDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TransferDataSet : TipliVeriSeti
    {
        public TransferDataSet() : base("TransferDataSet", new frBayiFirinFabrikaDataTable(), new frUrunDataTable()) { }

        public frBayiFirinFabrikaDataTable frBayiFirinFabrika { get { return (frBayiFirinFabrikaDataTable)Tables["frBayiFirinFabrika"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public partial class frBayiFirinFabrikaDataTable : TipliTablo<frBayiFirinFabrikaRow>
        {
            public frBayiFirinFabrikaDataTable() : base("frBayiFirinFabrika", "aktifPasif:string, anaBayiID:long, bayiCinsiID:long, dagitimBirimi:string, firinBayi:string, ID:int*, kritikSeviye:decimal, muafiyetGun:int, optimalSeviye:decimal, servisSira:int, subeAdi:string, subeKodu:string, tcKimlikNumarasi:string, unvan:string, vergiDairesi:string, vergiNumarasi:string") { }
        }

        public partial class frBayiFirinFabrikaRow : DataRow
        {
            internal frBayiFirinFabrikaRow(DataRowBuilder rb) : base(rb) { }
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

namespace DorneNo.TransferDataSetTableAdapters
{
    public partial class frBayiFirinFabrikaTableAdapter : TipliTabloAdaptoru<TransferDataSet.frBayiFirinFabrikaDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frBayiFirinFabrika"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "aktifPasif, anaBayiID, bayiCinsiID, dagitimBirimi, firinBayi, kritikSeviye, muafiyetGun, optimalSeviye, servisSira, subeAdi, subeKodu, tcKimlikNumarasi, unvan, vergiDairesi, vergiNumarasi"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frBayiFirinFabrika WHERE (bayiCinsiID = @bayiCinsiID) AND (subeKodu = @subeKodu) ORDER BY unvan"
                };
            }
        }

        public virtual int Fill(TransferDataSet.frBayiFirinFabrikaDataTable dataTable, global::System.Nullable<long> bayiCinsiID, string subeKodu) { return Doldur(0, dataTable, bayiCinsiID, subeKodu); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<TransferDataSet.frUrunDataTable>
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
                    "SELECT * FROM frUrun WHERE (urunMalzeme = @urunMalzeme) ORDER BY urunAdi"
                };
            }
        }

        public virtual int Fill(TransferDataSet.frUrunDataTable dataTable, string urunMalzeme) { return Doldur(0, dataTable, urunMalzeme); }
    }
}
