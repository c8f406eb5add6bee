using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMUrun (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMUrun : TipliVeriSeti
    {
        public FKMUrun() : base("FKMUrun", new frPLUDataTable(), new frUrunDataTable(), new urunMalzemeDataTable()) { }

        public frPLUDataTable frPLU { get { return (frPLUDataTable)Tables["frPLU"]; } }

        public frUrunDataTable frUrun { get { return (frUrunDataTable)Tables["frUrun"]; } }

        public urunMalzemeDataTable urunMalzeme { get { return (urunMalzemeDataTable)Tables["urunMalzeme"]; } }

        public partial class frPLUDataTable : TipliTablo<frPLURow>
        {
            public frPLUDataTable() : base("frPLU", "ID:long*, urunID:long, subeKodu:string, pluNo:string, pluTipi:int, barkodNo:string, departmanKodu:int, grupKodu:int, dara:decimal, rafOmru:int, transferID:long, urunAdi:string, perakendeFiyati:decimal, birim:long, kategoriKodu:string, SatiskategoriKodu:string, SEC:bool=false") { }
        }

        public partial class frPLURow : DataRow
        {
            internal frPLURow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frUrunDataTable : TipliTablo<frUrunRow>
        {
            public frUrunDataTable() : base("frUrun", "urunID:long*, urunAdi:string, urunMalzeme:string, birim:long, birim2:long, birim2KatSayi:decimal, kategoriKodu:string, satisKategoriKodu:string, satisKategoriKodu2:string, kdvOranID:long, perakendeFiyati:decimal, fiyat2:decimal, fiyat3:decimal, fiyat4:decimal, fiyat5:decimal, gramaj:decimal, dara:decimal, fire:decimal, pluNo:long, pluTipi:int, barkodNo:long, departmanKodu:int, grupKodu:int, rafOmru:int, imalatYeri:string, kritikSeviye:decimal, optimalSeviye:decimal, servisSira:int, uretimSira:int, aktifPasif:bool, ozelKod1:string, ozelKod2:string, ozelKod3:string, ozelKod4:string, ozelKod5:string, ozelNot:string, transferID:long, miktar:decimal, sayim:decimal, sayimAcigi:decimal, deger:decimal") { }
        }

        public partial class frUrunRow : DataRow
        {
            internal frUrunRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class urunMalzemeDataTable : TipliTablo<urunMalzemeRow>
        {
            public urunMalzemeDataTable() : base("urunMalzeme", "tip:string, aciklama:string") { }
        }

        public partial class urunMalzemeRow : DataRow
        {
            internal urunMalzemeRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.FKMDataset.FKMUrunTableAdapters
{
    public partial class frPLUTableAdapter : TipliTabloAdaptoru<FKMUrun.frPLUDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frPLU"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "urunID, subeKodu, pluNo, pluTipi, barkodNo, departmanKodu, grupKodu, dara, rafOmru, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT p.*, u.urunAdi, u.perakendeFiyati, u.birim, u.kategoriKodu, u.satisKategoriKodu AS SatiskategoriKodu FROM frPLU AS p LEFT OUTER JOIN frUrun AS u ON u.urunID = p.urunID WHERE (p.subeKodu = @subeKodu) ORDER BY p.pluNo"
                };
            }
        }

        public virtual int Fill(FKMUrun.frPLUDataTable dataTable, string subeKodu) { return Doldur(0, dataTable, subeKodu); }
    }

    public partial class frUrunTableAdapter : TipliTabloAdaptoru<FKMUrun.frUrunDataTable>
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
                    "SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu))) AND (urunMalzeme = @urunMalzeme) ORDER BY urunAdi",
                    "SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu))) ORDER BY urunAdi",
                    // the depot count screen (frmMalzemeler): each card with its stock on the day, the closing
                    // stock of its last production sheet up to then (as DevirFonksiyonlari reads it)
                    "SELECT u.*, CAST(ISNULL(CASE WHEN o.otomatik = 1 OR u.urunMalzeme <> 'U' THEN b.tezgah ELSE b.eldeKalan END, 0) AS DECIMAL(28, 8)) AS miktar " +
                    "FROM (SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu))) AND (urunMalzeme = @urunMalzeme)) AS u " +
                    "LEFT JOIN (SELECT g.uretimUrunId, SUM(ISNULL(g.uretimTezgah, 0)) AS tezgah, SUM(ISNULL(g.uretimEldeKalan, 0)) AS eldeKalan FROM frGunlukUretim AS g " +
                    "WHERE g.subeKodu = @subeKodu AND LEFT(g.uretimTarihi, 8) = (SELECT MAX(LEFT(g2.uretimTarihi, 8)) FROM frGunlukUretim AS g2 " +
                    "WHERE g2.uretimUrunId = g.uretimUrunId AND g2.subeKodu = g.subeKodu AND g2.uretimDepo = g.uretimDepo AND dbo.KISATARIH(dbo.TARIHDONUSTUR(g2.uretimTarihi)) <= dbo.KISATARIH(@tarih)) " +
                    "GROUP BY g.uretimUrunId) AS b ON b.uretimUrunId = u.urunID CROSS JOIN (SELECT CAST(@eldeKalanOtomatik AS BIT) AS otomatik) AS o ORDER BY u.urunAdi",
                    "SELECT u.*, CAST(ISNULL(CASE WHEN o.otomatik = 1 OR u.urunMalzeme <> 'U' THEN b.tezgah ELSE b.eldeKalan END, 0) AS DECIMAL(28, 8)) AS miktar " +
                    "FROM (SELECT * FROM frUrun WHERE (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu))) AND (urunMalzeme = @urunMalzeme) AND (urunID IN (SELECT urunID FROM frSubeUrunleri WHERE (subeKodu = @subeKodu) AND (depoKodu = @depoKodu)))) AS u " +
                    "LEFT JOIN (SELECT g.uretimUrunId, SUM(ISNULL(g.uretimTezgah, 0)) AS tezgah, SUM(ISNULL(g.uretimEldeKalan, 0)) AS eldeKalan FROM frGunlukUretim AS g " +
                    "WHERE g.subeKodu = @subeKodu AND g.uretimDepo = @depoKodu AND LEFT(g.uretimTarihi, 8) = (SELECT MAX(LEFT(g2.uretimTarihi, 8)) FROM frGunlukUretim AS g2 " +
                    "WHERE g2.uretimUrunId = g.uretimUrunId AND g2.subeKodu = g.subeKodu AND g2.uretimDepo = g.uretimDepo AND dbo.KISATARIH(dbo.TARIHDONUSTUR(g2.uretimTarihi)) <= dbo.KISATARIH(@tarih)) " +
                    "GROUP BY g.uretimUrunId) AS b ON b.uretimUrunId = u.urunID CROSS JOIN (SELECT CAST(@eldeKalanOtomatik AS BIT) AS otomatik) AS o ORDER BY u.urunAdi"
                };
            }
        }

        public virtual int Fill(FKMUrun.frUrunDataTable dataTable, string subeKodu, string urunMalzeme) { return Doldur(0, dataTable, subeKodu, urunMalzeme); }

        public virtual int FillBy(FKMUrun.frUrunDataTable dataTable, string subeKodu) { return Doldur(1, dataTable, subeKodu); }

        public virtual int FillForDepo(FKMUrun.frUrunDataTable dataTable, string subeKodu, string urunMalzeme, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(2, dataTable, subeKodu, urunMalzeme, tarih, eldeKalanOtomatik); }

        public virtual int FillForDepoByDepo(FKMUrun.frUrunDataTable dataTable, string subeKodu, string urunMalzeme, string depoKodu, global::System.Nullable<global::System.DateTime> tarih, global::System.Nullable<bool> eldeKalanOtomatik) { return Doldur(3, dataTable, subeKodu, urunMalzeme, depoKodu, tarih, eldeKalanOtomatik); }
    }
}
