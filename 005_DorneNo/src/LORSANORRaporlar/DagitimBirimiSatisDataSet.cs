using System;
using System.Data;

namespace DorneNo.LORSANORRaporlar
{
    /// <summary>Typed DataSet DagitimBirimiSatisDataSet (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DagitimBirimiSatisDataSet : TipliVeriSeti
    {
        public DagitimBirimiSatisDataSet() : base("DagitimBirimiSatisDataSet", new frDagitimBirimleriDataTable(), new frEkBilgiDataTable(), new frSevkiyat2DataTable()) { }

        public frDagitimBirimleriDataTable frDagitimBirimleri { get { return (frDagitimBirimleriDataTable)Tables["frDagitimBirimleri"]; } }

        public frEkBilgiDataTable frEkBilgi { get { return (frEkBilgiDataTable)Tables["frEkBilgi"]; } }

        public frSevkiyat2DataTable frSevkiyat2 { get { return (frSevkiyat2DataTable)Tables["frSevkiyat2"]; } }

        public partial class frDagitimBirimleriDataTable : TipliTablo<frDagitimBirimleriRow>
        {
            public frDagitimBirimleriDataTable() : base("frDagitimBirimleri", "ID:long*, dagitimBirimi:string, subeKodu:string, aktifPasif:bool, personelId:long, mobilParola:string, primYuzdesi:decimal, servisSira:int, transferID:long") { }
        }

        public partial class frDagitimBirimleriRow : DataRow
        {
            internal frDagitimBirimleriRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frEkBilgiDataTable : TipliTablo<frEkBilgiRow>
        {
            public frEkBilgiDataTable() : base("frEkBilgi", "RECID:long*, tabloAdi:string, alan:string, ID:long, deger:string, deger2:string, transferID:long") { }
        }

        public partial class frEkBilgiRow : DataRow
        {
            internal frEkBilgiRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class frSevkiyat2DataTable : TipliTablo<frSevkiyat2Row>
        {
            public frSevkiyat2DataTable() : base("frSevkiyat2", "DagitimBirimiAdi:string, primYuzdesi:decimal, tahsilEdilemeyen:decimal, toplamBayatTutari:decimal, toplamBayi:decimal, toplamServis:decimal, toplamTutar:decimal") { }
        }

        public partial class frSevkiyat2Row : DataRow
        {
            internal frSevkiyat2Row(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace DorneNo.LORSANORRaporlar.DagitimBirimiSatisDataSetTableAdapters
{
    public partial class frDagitimBirimleriTableAdapter : TipliTabloAdaptoru<DagitimBirimiSatisDataSet.frDagitimBirimleriDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frDagitimBirimleri"; } }
        protected override string Anahtar { get { return "ID*"; } }
        protected override string Kolonlar { get { return "dagitimBirimi, subeKodu, aktifPasif, personelId, mobilParola, primYuzdesi, servisSira, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frDagitimBirimleri"
                };
            }
        }

        public virtual int Fill(DagitimBirimiSatisDataSet.frDagitimBirimleriDataTable dataTable) { return Doldur(0, dataTable); }
    }

    public partial class frEkBilgiTableAdapter : TipliTabloAdaptoru<DagitimBirimiSatisDataSet.frEkBilgiDataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frEkBilgi"; } }
        protected override string Anahtar { get { return "RECID*"; } }
        protected override string Kolonlar { get { return "tabloAdi, alan, ID, deger, deger2, transferID"; } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT * FROM frEkBilgi WHERE (tabloAdi = 'frDagitimBirimleri')"
                };
            }
        }

        public virtual int Fill(DagitimBirimiSatisDataSet.frEkBilgiDataTable dataTable) { return Doldur(0, dataTable); }
    }

    public partial class frSevkiyat2TableAdapter : TipliTabloAdaptoru<DagitimBirimiSatisDataSet.frSevkiyat2DataTable>
    {
        protected override VeriTabani Veritabani { get { return VeriTabani.Sirket; } }
        protected override string Tablo { get { return "frSevkiyat"; } }
        protected override string Anahtar { get { return "DagitimBirimiAdi"; } }
        protected override string Kolonlar { get { return null; } }
        public int SelectCommandTimeout { set { KomutSuresi(value); } }
        protected override string[] Sorgular
        {
            get
            {
                return new[]
                {
                    "SELECT s.DagitimBirimiAdi, d.primYuzdesi, SUM(s.toplamTutar) AS toplamTutar, SUM(s.toplamBayatIadeTutari) AS toplamBayatTutari, COUNT(DISTINCT s.frBayiNo) AS toplamBayi, COUNT(DISTINCT s.servisNo) AS toplamServis, SUM(s.toplamTutar) - SUM(s.tahsilatTutari) AS tahsilEdilemeyen FROM frSevkiyat AS s LEFT OUTER JOIN frDagitimBirimleri AS d ON d.ID = s.dagitimBirimiId WHERE (dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) BETWEEN @ilkTarih AND @sonTarih) AND (s.DagitimBirimiAdi = @DagitimBirimiAdi) GROUP BY s.DagitimBirimiAdi, d.primYuzdesi"
                };
            }
        }

        public virtual int Fill(DagitimBirimiSatisDataSet.frSevkiyat2DataTable dataTable, global::System.Nullable<global::System.DateTime> ilkTarih, global::System.Nullable<global::System.DateTime> sonTarih, string DagitimBirimiAdi) { return Doldur(0, dataTable, ilkTarih, sonTarih, DagitimBirimiAdi); }
    }
}
