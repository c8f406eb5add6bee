using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.PersonelIslemleri
{
    // Paid leave for a span of days (frmHakedis): for one employee (PersonelID) or for everyone of a
    // pay type (MaasTipi), each day of the span is opened in the timesheet if needed and booked as a
    // worked day of the employee's shift hours with no overtime; the day totals are then worked out
    // again. Closes with OK.
    public class frmTopluIzinVer : XtraForm
    {
        public string MaasTipi = "";
        public long PersonelID = 0;
        private DateEdit dtBas, dtBit;

        public frmTopluIzinVer()
        {
            this.Text = "Toplu İzin Ver";
            this.ClientSize = new System.Drawing.Size(520, 50);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            DateTime bugun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtBas = MenuFormu.Tarih(ust, "Başlangıç :", bugun);
            dtBit = MenuFormu.Tarih(ust, "Bitiş :", bugun);
            MenuFormu.Dugme(ust, "İzin Ver", delegate { IzinVer(MenuFormu.Gun(dtBas), MenuFormu.Gun(dtBit)); DialogResult = DialogResult.OK; });
        }

        internal void IzinVer(DateTime t1, DateTime t2)
        {
            DataTable dt = new DataTable();
            if (PersonelID > 0)
                dt.Columns.Add("personel_ID", typeof(long)).Table.Rows.Add(PersonelID);
            else
                Genel.baglanti.dtVeriDoldur(dt, "SELECT personel_ID FROM frPersonel WHERE maasTipiID IN (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'maasTipi' AND deger1 = @maasTipi) AND (istenCikisTarihi IS NULL OR istenCikisTarihi >= @t1 OR istenCikisTarihi = CONVERT(DATETIME, '1975-1-1'))",
                    new SqlParameter[] { new SqlParameter("@maasTipi", MaasTipi ?? ""), new SqlParameter("@t1", t1) }, false);
            foreach (DataRow r in dt.Rows)
            {
                long id = Convert.ToInt64(r["personel_ID"]);
                VTBAGLAN.puantaj_ac(Genel.baglanti, id, t1, t2, false);
                Genel.baglanti.Kaydet("UPDATE frPuantaj SET geldiGelmedi = 1, FM = 0, NC = ISNULL((SELECT v.calismaSaati FROM frVardiya v WHERE v.ID = frPuantaj.vardiya), 0) " +
                    "WHERE personelID = @id AND tarih >= @t1 AND tarih < @t2",
                    new SqlParameter[] { new SqlParameter("@id", id), new SqlParameter("@t1", t1.Date), new SqlParameter("@t2", t2.Date.AddDays(1)) }, false);
            }
            VTBAGLAN.PuantajUpdate(Genel.baglanti, t1, t2);
        }
    }
}
