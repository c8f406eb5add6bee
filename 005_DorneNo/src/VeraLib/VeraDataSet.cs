using System;
using System.Data;

namespace DorneNo.Vera
{
    /// <summary>Typed DataSet VeraDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class VeraDataSet : TipliVeriSeti
    {
        public VeraDataSet() : base("VeraDataSet", new frKisimDataTable(), new frSabitlerDataTable(), new frUrunDataTable(), new frUserDataTable()) { }

        public frKisimDataTable frKisim { get { return (frKisimDataTable)Tables["frKisim"]; } }

        public frSabitlerDataTable frSabitler { get { return (frSabitlerDataTable)Tables["frSabitler"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public frUserDataTable frUser { get { return (frUserDataTable)Tables["frUser"]; } }

        public partial class frKisimDataTable : TipliTablo<frKisimRow>
        {
            public frKisimDataTable() : base("frKisim", "ID:long*, no:int, adi:string, fiyat:decimal, kdv:int, limit:decimal") { }
        }

        public partial class frKisimRow : DataRow
        {
            internal frKisimRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSabitlerDataTable : TipliTablo<frSabitlerRow>
        {
            public frSabitlerDataTable() : base("frSabitler", "deger1:string, deger2:string, deger3:string, sabitID:string*, SabitTipi:string, subeKodu:string") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "aktifPasif:bool, barkodNo:int, birim:string, birim2:string, birim2KatSayi:decimal, dara:decimal, departmanKodu:int, fire:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, grupKodu:int, imalatYeri:string, kategoriKodu:string, kdvOranID:long, kritikSeviye:decimal, optimalSeviye:decimal, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, perakendeFiyati:decimal, pluNo:long, pluTipi:int, rafOmru:int, satisKategoriKodu:string, satisKategoriKodu2:string, servisSira:int, uretimSira:int, urunAdi:string, urunID:long*, urunMalzeme:string") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUserDataTable : TipliTablo<frUserRow>
        {
            public frUserDataTable() : base("frUser", "firmaKodu:string, ID:long*, kullaniciKodu:string, parola:string, subeKodu:string, etkiAlani:string, yetkiAlani:string") { }
        }

        public partial class frUserRow : DataRow
        {
            internal frUserRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.Vera.VeraDataSetTableAdapters
{
    public partial class frKisimTableAdapter : TipliTabloAdaptoru<VeraDataSet.frKisimDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frKisim"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return null; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frKisim ORDER BY no"
                };
            }
        }

        public virtual int Fill(VeraDataSet.frKisimDataTable dataTable) { return Doldur(0, dataTable); }
    }

    public partial class frSabitlerTableAdapter : TipliTabloAdaptoru<VeraDataSet.frSabitlerDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSabitler"; } }
        protected override string Anahtar { get { return "sabitID*"; } }
        protected override string Kolonlar { get { return "deger1, deger2, deger3, SabitTipi, subeKodu"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frSabitler WHERE (SabitTipi = 'kdvOrani')"
                };
            }
        }

        public virtual int Fill(VeraDataSet.frSabitlerDataTable dataTable) { return Doldur(0, dataTable); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<VeraDataSet.frUrunDataTable>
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
                    "SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu) AND (depoKodu = @depoKodu))) ORDER BY urunAdi"
                };
            }
        }

        public virtual int Fill(VeraDataSet.frUrunDataTable dataTable, string subeKodu, string depoKodu) { return Doldur(0, dataTable, subeKodu, depoKodu); }
    }

    public partial class frUserTableAdapter : TipliTabloAdaptoru<VeraDataSet.frUserDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Master; } }
        protected override string Tablo { get { return "frUser"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "firmaKodu, kullaniciKodu, parola, subeKodu, etkiAlani, yetkiAlani"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frUser WHERE (firmaKodu = @firmaKodu) AND (subeKodu = @subeKodu)"
                };
            }
        }

        public virtual int Fill(VeraDataSet.frUserDataTable dataTable, string firmaKodu, string subeKodu) { return Doldur(0, dataTable, firmaKodu, subeKodu); }
    }
}
