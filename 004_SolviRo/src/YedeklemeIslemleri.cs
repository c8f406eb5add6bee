using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Backup and restore of the master database (master) or of the active company database, to
    /// and from a .bak file on the server.
    /// </summary>
    public class YedeklemeIslemleri : Form
    {
        private readonly string veriTabani;
        private readonly TextBox txtDosya;

        public YedeklemeIslemleri(bool master)
        {
            veriTabani = master ? Genel.baglanti.MasterVeriTabani : Genel.baglanti.AktifVeriTabani;
            Text = "Yedekleme İşlemleri - " + veriTabani;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 100);
            Controls.Add(new Label { Text = "Yedek dosyası (sunucuda)", Bounds = new Rectangle(12, 12, 436, 20) });
            txtDosya = new TextBox { Bounds = new Rectangle(12, 34, 436, 22), Text = veriTabani + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak" };
            Button yedekle = new Button { Text = "Yedekle", Bounds = new Rectangle(176, 64, 85, 28) };
            yedekle.Click += (s, e) => Calistir("BACKUP DATABASE [" + veriTabani + "] TO DISK = @dosya WITH INIT", "Yedek alındı.");
            Button geriYukle = new Button { Text = "Geri Yükle", Bounds = new Rectangle(269, 64, 85, 28) };
            geriYukle.Click += (s, e) =>
            {
                if (MesajKutusu.Goster(veriTabani + " yedekten geri yüklenecek, emin misiniz?", "Geri Yükle", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    Calistir("USE [master] RESTORE DATABASE [" + veriTabani + "] FROM DISK = @dosya WITH REPLACE", "Geri yüklendi.");
            };
            Button kapat = new Button { Text = "Kapat", Bounds = new Rectangle(362, 64, 85, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtDosya, yedekle, geriYukle, kapat });
            CancelButton = kapat;
        }

        private void Calistir(string sql, string mesaj)
        {
            try
            {
                Genel.baglanti.Kaydet(BaglantiTipi.Master, sql, new[] { Genel.baglanti.SetParameter("@dosya", SqlDbType.NVarChar, txtDosya.Text) });
                MesajKutusu.Goster(mesaj, Text);
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
