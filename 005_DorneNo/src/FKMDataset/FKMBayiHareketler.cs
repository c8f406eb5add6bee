using System;
using System.Data;

namespace DorneNo.FKMDataset
{
    /// <summary>Typed DataSet FKMBayiHareketler (hand-written in place of the lost .xsd): the tables the
    /// forms bind and fill, with the columns their code reads.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FKMBayiHareketler : TipliVeriSeti
    {
        public FKMBayiHareketler() : base("FKMBayiHareketler", new dtCariEkstresiDataTable(), new dtCariEkstresiSubeDataTable()) { }

        public dtCariEkstresiDataTable dtCariEkstresi { get { return (dtCariEkstresiDataTable)Tables["dtCariEkstresi"]; } }

        public dtCariEkstresiSubeDataTable dtCariEkstresiSube { get { return (dtCariEkstresiSubeDataTable)Tables["dtCariEkstresiSube"]; } }

        public partial class dtCariEkstresiDataTable : TipliTablo<dtCariEkstresiRow>
        {
            public dtCariEkstresiDataTable() : base("dtCariEkstresi", "bayiKodu:string, bayiAdi:string, tarih:DateTime, aciklama:string, aciklama2:string, FaturaNo:string, dagitimBirimi:string, fiyati:decimal, verilenMiktar:decimal, tutar:decimal, tahsilat:decimal, acilis:decimal, kapanis:decimal, sonBakiye:decimal, altBayiKodu:string, altBayiAdi:string, alinanMiktar:decimal, kaynakTipi:string, urunKodu:long, subeKodu:string, urunAdi:string") { }

            public dtCariEkstresiRow AdddtCariEkstresiRow(string bayiKodu, string bayiAdi, DateTime tarih, string aciklama, string aciklama2, string FaturaNo, string dagitimBirimi, decimal fiyati, decimal verilenMiktar, decimal tutar, decimal tahsilat, decimal acilis, decimal kapanis, decimal sonBakiye, string altBayiKodu, string altBayiAdi, decimal alinanMiktar, string kaynakTipi, long urunKodu, string subeKodu)
            {
                dtCariEkstresiRow row = (dtCariEkstresiRow)NewRow();
                row.ItemArray = new object[] { bayiKodu, bayiAdi, tarih, aciklama, aciklama2, FaturaNo, dagitimBirimi, fiyati, verilenMiktar, tutar, tahsilat, acilis, kapanis, sonBakiye, altBayiKodu, altBayiAdi, alinanMiktar, kaynakTipi, urunKodu, subeKodu };
                Rows.Add(row);
                return row;
            }
        }

        public partial class dtCariEkstresiRow : DataRow
        {
            internal dtCariEkstresiRow(DataRowBuilder rb) : base(rb) { }

            public DateTime tarih
            {
                get { return (DateTime)this["tarih"]; }
                set { this["tarih"] = value; }
            }
        }

        public partial class dtCariEkstresiSubeDataTable : TipliTablo<dtCariEkstresiSubeRow>
        {
            public dtCariEkstresiSubeDataTable() : base("dtCariEkstresiSube", "bayiKodu:string, bayiAdi:string, tarih:DateTime, aciklama:string, aciklama2:string, FaturaNo:string, dagitimBirimi:string, fiyati:decimal, verilenMiktar:decimal, tutar:decimal, tahsilat:decimal, sonBakiye:decimal, altBayiKodu:string, altBayiAdi:string, alinanMiktar:decimal, urunAdi:string, urunKodu:long, subeKodu:string") { }

            public dtCariEkstresiSubeRow AdddtCariEkstresiSubeRow(string bayiKodu, string bayiAdi, DateTime tarih, string aciklama, string aciklama2, string FaturaNo, string dagitimBirimi, decimal fiyati, decimal verilenMiktar, decimal tutar, decimal tahsilat, decimal sonBakiye, string altBayiKodu, string altBayiAdi, decimal alinanMiktar, string urunAdi, long urunKodu, string subeKodu)
            {
                dtCariEkstresiSubeRow row = (dtCariEkstresiSubeRow)NewRow();
                row.ItemArray = new object[] { bayiKodu, bayiAdi, tarih, aciklama, aciklama2, FaturaNo, dagitimBirimi, fiyati, verilenMiktar, tutar, tahsilat, sonBakiye, altBayiKodu, altBayiAdi, alinanMiktar, urunAdi, urunKodu, subeKodu };
                Rows.Add(row);
                return row;
            }
        }

        public partial class dtCariEkstresiSubeRow : DataRow
        {
            internal dtCariEkstresiSubeRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
