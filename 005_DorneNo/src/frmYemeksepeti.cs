using System;
using System.Collections.Generic;
using System.Data;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Yemeksepeti": the online orders (ysOrders, which the main window polls for 'Yeni' ones).
    /// "Yenile" takes the platform's unanswered orders (YemekSepeti.GetAllMessages) in as 'Yeni';
    /// "Onayla" and "İptal" answer the chosen new order on the platform (AcceptOrder / CancelOrder,
    /// as the counter does for its receipt) and keep the answer in its Status.
    /// </summary>
    public class frmYemeksepeti : Kiosk.KioskListeFormu
    {
        public event EventHandler Degisti;

        public frmYemeksepeti() : base("Yemeksepeti Siparişleri", false)
        {
            DugmeEkle("Yenile", delegate { Yenile(); });
            DugmeEkle("Onayla", delegate { Cevapla(true); });
            DugmeEkle("İptal", delegate { Cevapla(false); });
        }

        /// <summary>How many orders wait for an answer (the main window's full or empty glyph).</summary>
        public static int YeniSiparisler()
        {
            return Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM ysOrders WHERE Status = 'Yeni'"));
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT ID, OrderId, Status FROM ysOrders ORDER BY ID DESC");
        }

        private void Yenile()
        {
            List<string> siparisler = new List<string>();
            if (new YemekSepeti().GetAllMessages(siparisler))
                foreach (string s in siparisler)
                    Genel.baglanti.Kaydet("IF NOT EXISTS (SELECT ID FROM ysOrders WHERE OrderId = @OrderId) INSERT INTO ysOrders(OrderId, Status) VALUES(@OrderId, 'Yeni')",
                        Genel.baglanti.SetParameter("@OrderId", SqlDbType.VarChar, s));
            Listele();
            if (Degisti != null) Degisti(this, EventArgs.Empty);
        }

        private void Cevapla(bool onay)
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            if (r == null || r["Status"].ToString() != "Yeni") { MesajKutusu.Goster("Yeni bir sipariş seçin!"); return; }
            YemekSepeti ys = new YemekSepeti();
            string cevap = onay ? ys.AcceptOrder(r["OrderId"].ToString()) : ys.CancelOrder(r["OrderId"].ToString());
            if (cevap.ToUpper() != "OK") { MesajKutusu.Goster("Yemeksepeti hatasi : \n" + cevap); return; }
            Genel.baglanti.Kaydet("UPDATE ysOrders SET Status = @Status WHERE ID = @ID",
                Genel.baglanti.SetParameter("@Status", SqlDbType.VarChar, onay ? "Onaylandı" : "İptal"),
                Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
            Listele();
            if (Degisti != null) Degisti(this, EventArgs.Empty);
        }
    }
}
