using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kontrol
{
    /// <summary>
    /// Balance repair ("Bakiye Düzenle"): rebuilds the monthly debit and credit of a year in
    /// frBakiye for every card of one kind from the movements themselves, as
    /// clsBakiyeIslemleriZT counts them (dealers and counter customers: deliveries and cash book;
    /// the others: invoiced goods and cash book). The openings stay. With posMusterisiSubesiz the
    /// counter customers' deliveries of every branch count, otherwise those of the card's branch.
    /// </summary>
    public class frmBakiyeDuzelt : XtraForm
    {
        private readonly bool _posMusterisiSubesiz;
        public SpinEdit spinYil;
        public ComboBoxEdit comboTip;
        private DevExpress.XtraGrid.GridControl gridControl1;

        public frmBakiyeDuzelt(bool posMusterisiSubesiz)
        {
            _posMusterisiSubesiz = posMusterisiSubesiz;
            Text = "Bakiye Düzenle";
            ClientSize = new Size(620, 440);
            StartPosition = FormStartPosition.CenterParent;
            PanelControl panel = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            spinYil = new SpinEdit { Location = new Point(50, 10), Size = new Size(80, 22) };
            spinYil.Properties.IsFloatValue = false;
            spinYil.Value = Genel.calismaYili > 0 ? Genel.calismaYili : DateTime.Today.Year;
            comboTip = new ComboBoxEdit { Location = new Point(190, 10), Size = new Size(140, 22) };
            comboTip.Properties.Items.AddRange(new object[] { "Bayi", "Firma", "Tedarikçi", "Özel", "Banka", "POS Müşterisi" });
            comboTip.Text = "Bayi";
            SimpleButton duzelt = new SimpleButton { Text = "Düzelt", Location = new Point(350, 8), Size = new Size(100, 26) };
            duzelt.Click += new EventHandler(duzelt_Click);
            panel.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Yıl :", Location = new Point(10, 13), AutoSize = true }, spinYil,
                new LabelControl { Text = "Kart :", Location = new Point(145, 13), AutoSize = true }, comboTip, duzelt });
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
            view.GridControl = gridControl1;
            view.OptionsBehavior.Editable = false;
            gridControl1.MainView = view;
            Controls.Add(gridControl1);
            Controls.Add(panel);
        }

        private void duzelt_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bu işlemden önce yedek almanız önerilir. " + comboTip.Text + " bakiyeleri hareketlerden yeniden hesaplansın mı?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            Cursor = Cursors.WaitCursor;
            try { Duzelt(comboTip.Text, Convert.ToInt32(spinYil.Value)); }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>Rebuilds the year of every card of kind bTip; the grid shows the cards with their balance.</summary>
        public DataTable Duzelt(string bTip, int yil)
        {
            long cins = Fonksiyonlar.BayiCinsi(bTip);
            DataTable kartlar = Genel.baglanti.dtVeriGoster("SELECT ID, firinBayi, unvan, subeKodu FROM frBayiFirinFabrika WHERE bayiCinsiID = @cins ORDER BY firinBayi",
                new SqlParameter("@cins", cins));
            kartlar.Columns.Add("borc", typeof(decimal));
            kartlar.Columns.Add("alacak", typeof(decimal));
            kartlar.Columns.Add("bakiye", typeof(decimal));
            string subeKodu = Genel.SubeKodu;
            try
            {
                foreach (DataRow kart in kartlar.Rows)
                {
                    long id = Convert.ToInt64(kart["ID"]);
                    Genel.SubeKodu = Convert.ToString(kart["subeKodu"]).Trim();
                    List<string> set = new List<string>();
                    List<SqlParameter> p = new List<SqlParameter> {
                        new SqlParameter("@bTip", bTip), new SqlParameter("@bTipId", id), new SqlParameter("@yil", yil),
                        new SqlParameter("@text", Convert.ToString(cins == 7 || cins == 6 ? kart["unvan"] : kart["firinBayi"])), new SqlParameter("@subeKodu", Genel.SubeKodu) };
                    decimal toplamBorc = 0, toplamAlacak = 0;
                    for (int ay = 1; ay <= 12; ay++)
                    {
                        decimal borc = 0, alacak = 0;
                        DateTime t1 = new DateTime(yil, ay, 1), t2 = t1.AddMonths(1).AddDays(-1);
                        if (cins == 1 || cins == 7)
                            clsBakiyeIslemleriZT.BayiBakiyeHesapla(id, bTip, t1, t2, ref borc, ref alacak, cins == 1 || _posMusterisiSubesiz);
                        else
                            clsBakiyeIslemleriZT.FirinBakiyeHesapla(id, bTip, t1, t2, ref borc, ref alacak);
                        set.Add(string.Format("bPeriod{0:00}Borc = @b{0}, bPeriod{0:00}Alacak = @a{0}", ay));
                        p.Add(new SqlParameter("@b" + ay, borc));
                        p.Add(new SqlParameter("@a" + ay, alacak));
                        toplamBorc += borc;
                        toplamAlacak += alacak;
                    }
                    p.Add(new SqlParameter("@tb", toplamBorc));
                    p.Add(new SqlParameter("@ta", toplamAlacak));
                    Genel.baglanti.Kaydet("IF NOT EXISTS(SELECT bId FROM frBakiye WHERE bTip = @bTip AND bTipId = @bTipId AND bIslemYili = @yil) " +
                        "INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, subeKodu, bAcilisBorc, bAcilisAlacak) VALUES(@bTip, @bTipId, @text, @yil, @subeKodu, 0, 0) " +
                        "UPDATE frBakiye SET " + string.Join(", ", set) + ", bPeriod13ToplamBorc = @tb, bPeriod13ToplamAlacak = @ta " +
                        "WHERE bTip = @bTip AND bTipId = @bTipId AND bIslemYili = @yil", p.ToArray());
                    kart["borc"] = toplamBorc;
                    kart["alacak"] = toplamAlacak;
                    kart["bakiye"] = new clsBakiyeIslemleriZT().BakiyeHesapla(bTip, id, yil);
                }
            }
            finally { Genel.SubeKodu = subeKodu; }
            gridControl1.DataSource = kartlar;
            return kartlar;
        }
    }
}
