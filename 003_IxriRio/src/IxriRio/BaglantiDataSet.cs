using System;
using System.Data;

namespace IxriRio
{
    /// <summary>
    /// Typed dataset behind the rate cards (DovizKurlari) and the balance grid (frmBakiyeTablosu).
    /// The forms fill the tables themselves through Genel.baglanti.dtVeriDoldur; the columns follow
    /// their SELECTs, and the key makes a second fill refresh the rows instead of adding them.
    /// </summary>
    [Serializable]
    public class BaglantiDataSet : DataSet
    {
        private readonly frDovizKartDataTable tablefrDovizKart;
        private readonly frBakiyeDataTable tablefrBakiye;

        public BaglantiDataSet()
        {
            DataSetName = "BaglantiDataSet";
            tablefrDovizKart = new frDovizKartDataTable();
            tablefrBakiye = new frBakiyeDataTable();
            Tables.Add(tablefrDovizKart);
            Tables.Add(tablefrBakiye);
        }

        public frDovizKartDataTable frDovizKart { get { return tablefrDovizKart; } }

        public frBakiyeDataTable frBakiye { get { return tablefrBakiye; } }

        private static DataColumn Ekle(DataTable t, string ad, Type tip)
        {
            return t.Columns.Add(ad, tip);
        }

        public class frDovizKartDataTable : DataTable
        {
            public frDovizKartDataTable() : base("frDovizKart")
            {
                Ekle(this, "Aktif", typeof(bool));
                Ekle(this, "Kod", typeof(string));
                Ekle(this, "Aciklama", typeof(string));
                Ekle(this, "Resim", typeof(byte[]));
                Ekle(this, "Alis", typeof(decimal));
                Ekle(this, "Satis", typeof(decimal));
                Ekle(this, "EfektifAlis", typeof(decimal));
                Ekle(this, "EfektifSatis", typeof(decimal));
                PrimaryKey = new[] { Ekle(this, "ID", typeof(long)) };
            }
        }

        public class frBakiyeDataTable : DataTable
        {
            public frBakiyeDataTable() : base("frBakiye")
            {
                PrimaryKey = new[] { Ekle(this, "bId", typeof(long)) };
                Ekle(this, "bTip", typeof(string));
                Ekle(this, "bTipId", typeof(long));
                Ekle(this, "bTipText", typeof(string));
                Ekle(this, "gercekAdi", typeof(string));
                Ekle(this, "gercekUnvani", typeof(string));
                Ekle(this, "bIslemYili", typeof(int));
                Ekle(this, "bSonIslemTarihi", typeof(string));
                Ekle(this, "oncekiYilKapanisBorc", typeof(decimal));
                Ekle(this, "oncekiYilKapanisAlacak", typeof(decimal));
                for (int i = 1; i <= 12; i++)
                {
                    Ekle(this, "bPeriod" + i.ToString("00") + "Borc", typeof(decimal));
                    Ekle(this, "bPeriod" + i.ToString("00") + "Alacak", typeof(decimal));
                }
                Ekle(this, "bPeriod13ToplamBorc", typeof(decimal));
                Ekle(this, "bPeriod13ToplamAlacak", typeof(decimal));
                Ekle(this, "bStatu", typeof(short));
                Ekle(this, "bUser", typeof(string));
                Ekle(this, "bChangeUser", typeof(string));
                Ekle(this, "bAcilisBorc", typeof(decimal));
                Ekle(this, "bAcilisAlacak", typeof(decimal));
                Ekle(this, "subeKodu", typeof(string));
                Ekle(this, "acilisTarihi", typeof(DateTime));
            }
        }
    }
}
