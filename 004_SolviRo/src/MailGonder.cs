using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Sends a report file to a dealer by e-mail, through the SMTP server of MailAyar. The
    /// recipients (";"-separated), subject and text can be changed before sending.
    /// </summary>
    public class MailGonder : Form
    {
        private readonly TextBox txtAlicilar, txtKonu, txtMetin;
        private readonly string dosya;

        public MailGonder(long bayiID, string konu, string dosyaAdi, string alicilar)
        {
            dosya = Path.IsPathRooted(dosyaAdi) ? dosyaAdi : Path.Combine(Application.StartupPath, dosyaAdi);
            Text = "Mail Gönder";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 330);
            Controls.Add(new Label { Text = "Alıcılar", Bounds = new Rectangle(12, 15, 70, 20) });
            txtAlicilar = new TextBox { Text = alicilar ?? "", Bounds = new Rectangle(86, 12, 382, 22) };
            Controls.Add(new Label { Text = "Konu", Bounds = new Rectangle(12, 43, 70, 20) });
            txtKonu = new TextBox { Text = konu ?? "", Bounds = new Rectangle(86, 40, 382, 22) };
            Controls.Add(new Label { Text = "Ek: " + Path.GetFileName(dosya), Bounds = new Rectangle(12, 70, 456, 20) });
            txtMetin = new TextBox { Bounds = new Rectangle(12, 94, 456, 186), Multiline = true, ScrollBars = ScrollBars.Vertical };
            Button gonder = new Button { Text = "Gönder", Bounds = new Rectangle(288, 290, 88, 28) };
            gonder.Click += (s, e) => Gonder();
            Button vazgec = new Button { Text = "Vazgeç", Bounds = new Rectangle(380, 290, 88, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtAlicilar, txtKonu, txtMetin, gonder, vazgec });
            CancelButton = vazgec;
        }

        private void Gonder()
        {
            try
            {
                using (MailMessage m = new MailMessage())
                {
                    m.From = new MailAddress(AyarlariKaydet.AyarGetir("Mail_Gonderen"));
                    foreach (string a in txtAlicilar.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                        m.To.Add(a.Trim());
                    m.Subject = txtKonu.Text;
                    m.Body = txtMetin.Text;
                    if (File.Exists(dosya)) m.Attachments.Add(new Attachment(dosya));
                    int port;
                    using (SmtpClient smtp = new SmtpClient(AyarlariKaydet.AyarGetir("Mail_Sunucu"), int.TryParse(AyarlariKaydet.AyarGetir("Mail_Port"), out port) ? port : 25))
                    {
                        smtp.EnableSsl = AyarlariKaydet.AyarGetir("Mail_SSL") == "1";
                        if (AyarlariKaydet.AyarGetir("Mail_Kullanici") != "")
                            smtp.Credentials = new NetworkCredential(AyarlariKaydet.AyarGetir("Mail_Kullanici"), AyarlariKaydet.AyarGetir("Mail_Parola"));
                        smtp.Send(m);
                    }
                }
                MesajKutusu.Goster("Mail gönderildi.", Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Mail gönderilemedi: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
