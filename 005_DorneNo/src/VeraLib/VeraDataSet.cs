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
            public frSabitlerDataTable() : base("frSabitler", "sabitID:long*, SabitTipi:string, deger1:string, deger2:string, deger3:string, subeKodu:string, degisebilir:bool, transferID:long") { }
        }

        public partial class frSabitlerRow : DataRow
        {
            internal frSabitlerRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUserDataTable : TipliTablo<frUserRow>
        {
            public frUserDataTable() : base("frUser", "ID:long*, kullaniciKodu:string, parola:string, firmaKodu:string, subeKodu:string, etkiAlani:string, yetkiAlani:string, transferID:long") { }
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
        protected override string Kolonlar { get { return "SabitTipi, deger1, deger2, deger3, subeKodu, degisebilir, transferID"; } }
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
        protected override string Kolonlar { get { return "urunAdi, urunMalzeme, birim, birim2, birim2KatSayi, kategoriKodu, satisKategoriKodu, satisKategoriKodu2, kdvOranID, perakendeFiyati, fiyat2, fiyat3, fiyat4, fiyat5, gramaj, dara, fire, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, rafOmru, imalatYeri, kritikSeviye, optimalSeviye, servisSira, uretimSira, aktifPasif, ozelKod1, ozelKod2, ozelKod3, ozelKod4, ozelKod5, ozelNot, transferID"; } }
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
        protected override string Kolonlar { get { return "kullaniciKodu, parola, firmaKodu, subeKodu, etkiAlani, yetkiAlani, transferID"; } }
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
