using System;
using System.Collections.Generic;
using System.Net.Sockets;
using SolviRo;
using SolviRo.APIStatus;
using SolviRo.gwAPI;
using Xunit;

namespace Tests
{
    // Sending SMS through the two gateways, as frmBayiListesi does, against their local stand-ins
    // (stubs/Services), which the settings point at.
    public class SolviRoSmsTests : IDisposable
    {
        private readonly string programAdi = AyarlariKaydet.ProgramAdi;

        static string Adres(string yol)
        {
            return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SERVICES_PORT") ?? "8085") + "/" + yol;
        }

        public SolviRoSmsTests()
        {
            AyarlariKaydet.register_update("SolviRoSmsTest");
            AyarlariKaydet.AyarYaz("GWP_Url", Adres("gwp/"));
            AyarlariKaydet.AyarYaz("GWP_UserName", "kullanici");
            AyarlariKaydet.AyarYaz("MobilDev_SoapUrl", Adres("mobildev/soapv3/API.asmx"));
            AyarlariKaydet.AyarYaz("MobilDev_ReportUrl", Adres("mobildev/com.mobilus"));
        }

        public void Dispose()
        {
            AyarlariKaydet.ProgramAdi = programAdi;
        }

        [SolviRoServicesFact]
        public void GateWayPlusSendsAMessageAndReportsItsDelivery()
        {
            GateWayPlus g = new GateWayPlus();
            string hata = "", id = "", durum = "";
            g.SendSMS(new[] { new GSM { Value = "05550000001" } }, new[] { new Content { Value = "Bakiyeniz 10,00 TL" } }, ref hata, ref id, ref durum);

            Assert.Equal("0", hata);
            Assert.NotEqual("", id);
            Assert.Equal(id + "/Delivered\r\n", g.GetStatus(new[] { new MessageID { Value = id } }));
        }

        [SolviRoServicesFact]
        public void MobilDevSendsAMessageAndFindsItInTheReport()
        {
            MobilDev m = new MobilDev();
            string cevap = MobilDev.SendSMS(new SMSMessage("Bakiyeniz 10,00 TL", "05550000002"));
            int id = int.Parse(System.Xml.Linq.XDocument.Parse(cevap).Root.Value);

            Assert.StartsWith(id + ";05550000002;", MobilDev.ReportByID(id));
            Assert.Contains(id + ";05550000002;", MobilDev.ReportByDate(DateTime.Today, DateTime.Today));
        }
    }

    // The SMS tests need the service stand-ins; without them they are skipped.
    public sealed class SolviRoServicesFactAttribute : FactAttribute
    {
        public SolviRoServicesFactAttribute()
        {
            try
            {
                using (var t = new TcpClient())
                    if (!t.ConnectAsync("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("SERVICES_PORT") ?? "8085")).Wait(1000))
                        Skip = "the service stand-ins are not running";
            }
            catch (Exception)
            {
                Skip = "the service stand-ins are not running";
            }
        }
    }
}
