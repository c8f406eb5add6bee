using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// The waybills written on the deliveries of tarih1..tarih2 (of one distribution unit, dealer
    /// and waybill series when they are given), one row per waybill; the series and number are
    /// corrected in the grid and Kaydet writes them to every line of the waybill. With
    /// eIrsaliyeGonder the corrected waybills are marked for the e-waybill service.
    /// </summary>
    public partial class frmIrsaliyeleriGuncelleForm : XtraForm
    {
        private readonly DateTime tarih1, tarih2;
        private readonly string dagitimBirimi, bayiAdi, irsaliyeSeriNo;
        private readonly bool eIrsaliyeGonder;
        private readonly DataTable dtIrsaliye = new DataTable();

        public frmIrsaliyeleriGuncelleForm(DateTime _tarih1, DateTime _tarih2, string _dagitimBirimi, string _bayiAdi, string _irsaliyeSeriNo, bool _eIrsaliyeGonder)
        {
            tarih1 = _tarih1;
            tarih2 = _tarih2;
            dagitimBirimi = _dagitimBirimi ?? "";
            bayiAdi = _bayiAdi ?? "";
            irsaliyeSeriNo = _irsaliyeSeriNo ?? "";
            eIrsaliyeGonder = _eIrsaliyeGonder;
            InitializeComponent();
            this.Text = "İrsaliyeleri Güncelle " + tarih1.ToShortDateString() + " - " + tarih2.ToShortDateString() + (dagitimBirimi != "" ? " / " + dagitimBirimi : "");
            Listele();
        }

        private SqlParameter[] Parametreler()
        {
            return new SqlParameter[] {
                Genel.baglanti.SetParameter("@t1", SqlDbType.VarChar, Fonksiyonlar.gettrh(tarih1.Date)),
                Genel.baglanti.SetParameter("@t2", SqlDbType.VarChar, Fonksiyonlar.gettrh(tarih2.Date.AddDays(1).AddSeconds(-1))),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.VarChar, bayiAdi),
                Genel.baglanti.SetParameter("@seri", SqlDbType.VarChar, irsaliyeSeriNo) };
        }

        private const string Kosul = " servisTarihi BETWEEN @t1 AND @t2 AND subeKodu = @subeKodu AND (@dagitimBirimi = '' OR DagitimBirimiAdi = @dagitimBirimi) " +
            "AND (@bayiAdi = '' OR frBayiAdi = @bayiAdi) AND (@seri = '' OR irsaliyeSeriNo = @seri) ";

        private void Listele()
        {
            dtIrsaliye.Clear();
            Genel.baglanti.dtVeriDoldur(dtIrsaliye, "SELECT irsaliyeSeriNo, irsaliyeSiraNo, irsaliyeSeriNo AS yeniSeriNo, irsaliyeSiraNo AS yeniSiraNo, frBayiNo, frBayiAdi, " +
                "MIN(servisTarihi) AS servisTarihi, SUM(toplamTutar) AS toplamTutar FROM frSevkiyat WHERE" + Kosul + "AND irsaliyeSiraNo <> '' " +
                "GROUP BY irsaliyeSeriNo, irsaliyeSiraNo, frBayiNo, frBayiAdi ORDER BY irsaliyeSeriNo, irsaliyeSiraNo", Parametreler(), false);
            gridControl1.DataSource = dtIrsaliye;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            List<string[]> degisen = new List<string[]>();
            foreach (DataRow dr in dtIrsaliye.Rows)
            {
                string yeniSeri = dr["yeniSeriNo"].ToString().Trim(), yeniSira = dr["yeniSiraNo"].ToString().Trim();
                if (yeniSira == "" || (yeniSeri == dr["irsaliyeSeriNo"].ToString() && yeniSira == dr["irsaliyeSiraNo"].ToString())) continue;
                List<SqlParameter> p = new List<SqlParameter>(Parametreler());
                p.Add(Genel.baglanti.SetParameter("@yeniSeri", SqlDbType.VarChar, yeniSeri));
                p.Add(Genel.baglanti.SetParameter("@yeniSira", SqlDbType.VarChar, yeniSira));
                p.Add(Genel.baglanti.SetParameter("@eskiSeri", SqlDbType.VarChar, dr["irsaliyeSeriNo"].ToString()));
                p.Add(Genel.baglanti.SetParameter("@eskiSira", SqlDbType.VarChar, dr["irsaliyeSiraNo"].ToString()));
                p.Add(Genel.baglanti.SetParameter("@bayiNo", SqlDbType.BigInt, dr["frBayiNo"]));
                Genel.baglanti.Kaydet("UPDATE frSevkiyat SET irsaliyeSeriNo = @yeniSeri, irsaliyeSiraNo = @yeniSira WHERE" + Kosul +
                    "AND irsaliyeSeriNo = @eskiSeri AND irsaliyeSiraNo = @eskiSira AND frBayiNo = @bayiNo", p.ToArray(), false);
                degisen.Add(new[] { yeniSeri, yeniSira });
            }
            if (eIrsaliyeGonder && degisen.Count > 0)
            {
                string[,] liste = new string[degisen.Count, 2];
                for (int i = 0; i < degisen.Count; i++)
                {
                    liste[i, 0] = degisen[i][0];
                    liste[i, 1] = degisen[i][1];
                }
                eEvrakOperations.SendeIrsaliye(liste);
            }
            Listele();
        }
    }
}
