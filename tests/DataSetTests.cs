using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DorneNo;
using DorneNo.FKMDataset;
using Xunit;

namespace Tests
{
    // The typed DataSets and TableAdapters of the main jobs, filled and saved on a company
    // database made from SQL\FIRMA.sql, the way the forms call them (file:line in the comments).
    public class DataSetTests
    {
        const string VT = "DataSetTest";
        const string GUN = "20260105";
        // The tables of FIRMA.sql that these adapters read and write, and the unit conversion the
        // production consumption prices its lines with (the script's views and triggers are not needed here).
        static readonly string[] TABLOLAR = { "frUrun", "frSubeUrunleri", "frBayiFirinFabrika", "frSevkiyat", "frKasaHareketleri", "frCek",
            "frBayiIletisim", "frSabitler", "frUretimEmri", "frUretimEmriTuketim", "frEkBilgi", "frUrunIlave", "frMalzemeHareket", "frFiyat", "BIRIMDONUSTUR" };
        static readonly Lazy<bool> hazir = new Lazy<bool>(() =>
        {
            using (var c = new SqlConnection(SchemaDb.Baglanti("master")))
            {
                c.Open();
                SchemaDb.Calistir(c, "if exists(select * from sys.databases where name = '" + VT + "') DROP DATABASE [" + VT + "]");
                SchemaDb.Calistir(c, "CREATE DATABASE [" + VT + "]");
            }
            string yol = Path.Combine(Path.GetDirectoryName(typeof(DataSetTests).Assembly.Location), "SQL", "FIRMA.sql");
            using (var c = new SqlConnection(SchemaDb.Baglanti(VT)))
            {
                c.Open();
                foreach (string batch in Regex.Split(File.ReadAllText(yol), @"^\s*GO\s*$", RegexOptions.Multiline))
                {
                    Match m = Regex.Match(batch, @"^\s*CREATE (?:TABLE|FUNCTION) \[dbo\]\.\[(\w+)\]", RegexOptions.Multiline);
                    if (m.Success && Array.IndexOf(TABLOLAR, m.Groups[1].Value) >= 0) SchemaDb.Calistir(c, batch);
                }
            }
            return true;
        });

        static SqlConnection Ac()
        {
            bool h = hazir.Value;
            // Other tests leave Genel.baglanti on their own databases: the adapters follow it, as in the program.
            SolviRo.Genel.baglanti = new SolviRo.ClassSqlSrvBaglan(SchemaDb.Baglanti(VT)) { AktifVeriTabani = VT, MasterVeriTabani = VT };
            var c = new SqlConnection(SchemaDb.Baglanti(VT));
            c.Open();
            return c;
        }

        static long YeniUrun(SqlConnection c, string ad, string sube)
        {
            var ds = new FKMUrun();
            var adapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
            DataRow r = ds.frUrun.NewRow();
            r["urunAdi"] = ad;
            r["urunMalzeme"] = "U";
            r["perakendeFiyati"] = 10m;
            ds.frUrun.Rows.Add(r);
            adapter.Update(ds.frUrun);
            long id = Convert.ToInt64(r["urunID"]);
            SchemaDb.Calistir(c, "INSERT INTO frSubeUrunleri(urunID, subeKodu, depoKodu) VALUES(@urunID, @subeKodu, 'D1')",
                SchemaDb.P("@urunID", SqlDbType.BigInt, id), SchemaDb.P("@subeKodu", SqlDbType.VarChar, sube));
            return id;
        }

        // Products: frmTezgahSatis.cs:51 fills the branch's products, frmUrun saves the card.
        [SchemaFact]
        public void ProductsOfTheBranchAreFilledAndAChangedPriceIsSaved()
        {
            using (var c = Ac())
            {
                long id = YeniUrun(c, "Simit", "P1");
                YeniUrun(c, "Pogaca", "P2");
                Assert.True(id > 0);

                var ds = new FKMUrun();
                var adapter = new DorneNo.FKMDataset.FKMUrunTableAdapters.frUrunTableAdapter();
                adapter.Fill(ds.frUrun, "P1", "U");
                Assert.Equal(new[] { "Simit" }, ds.frUrun.Select(r => (string)r["urunAdi"]).ToArray());

                ds.frUrun[0]["perakendeFiyati"] = 12.5m;
                Assert.Equal(1, adapter.Update(ds.frUrun));
                Assert.Equal(12.5m, Convert.ToDecimal(SchemaDb.Deger(c, "SELECT perakendeFiyati FROM frUrun WHERE urunID = " + id)));

                // frmUrun.cs:455-461 saves the card's extras, each new one with '' as its bigint ilaveUrunID (0)
                string vt = SolviRo.Genel.baglanti.AktifVeriTabani;
                new SolviRo.ClassSqlSrvBaglan(SolviRo.Genel.baglanti.con.ConnectionString).TekDeger(@"DECLARE @PSAY INT 
                                       SELECT @PSAY = COUNT(*) FROM [" + vt + "].[dbo].[frUrunIlave] where urunID=" + id + " and aciklama=@aciklama " +
                                       @"IF @PSAY <= 0 
                                       BEGIN 
                                          INSERT INTO  [" + vt + "].[dbo].[frUrunIlave] ([urunID], [aciklama], [sabit], [ucret], [arti], [eksi], [ilaveUrunID]) VALUES (" + id + ", @aciklama,@sabit,@ucret,@arti,@eksi, '')" + @"
                                       END ELSE
                                          UPDATE [" + vt + "].[dbo].[frUrunIlave] set  [sabit]=@sabit, [ucret]=@ucret, [arti]=@arti, [eksi] =@eksi where  urunID=" + id + " and aciklama=@aciklama ",
                    new[] { new SqlParameter("@aciklama", "Susam"), new SqlParameter("@sabit", "False"), new SqlParameter("@ucret", "2.50"), new SqlParameter("@arti", "True"), new SqlParameter("@eksi", "False") }, false);
                Assert.Equal(0L, SchemaDb.Deger(c, "SELECT ilaveUrunID FROM frUrunIlave WHERE urunID = " + id + " AND aciklama = 'Susam'"));
            }
        }

        // Dealers: frmBayiList.cs:84 lists the dealers of one kind in the branch.
        [SchemaFact]
        public void DealersAreFilledByKindAndBranch()
        {
            using (var c = Ac())
            {
                var ds = new FKMBayiMasterDataSet();
                var adapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
                foreach (var b in new[] { new { unvan = "Bayi A", cins = 1L, sube = "B1" }, new { unvan = "Firin B", cins = 2L, sube = "B1" }, new { unvan = "Bayi C", cins = 1L, sube = "B2" } })
                {
                    DataRow r = ds.frBayiFirinFabrika.NewRow();
                    r["unvan"] = b.unvan;
                    r["firinBayi"] = b.unvan;
                    r["bayiCinsiID"] = b.cins;
                    r["subeKodu"] = b.sube;
                    ds.frBayiFirinFabrika.Rows.Add(r);
                }
                adapter.Update(ds.frBayiFirinFabrika);
                Assert.All(ds.frBayiFirinFabrika, r => Assert.True(Convert.ToInt64(r["ID"]) > 0));

                adapter.FillByBayiCinsi(ds.frBayiFirinFabrika, 1, "B1");
                Assert.Equal(new[] { "Bayi A" }, ds.frBayiFirinFabrika.Select(r => (string)r["unvan"]).ToArray());
            }
        }

        static void Sevkiyat(FKMSevkiyat ds, int servisNo, string dagitim, long bayi, decimal miktar, decimal fiyat)
        {
            DataRow r = ds.frSevkiyat.NewRow();
            r["servisTarihi"] = GUN + "080000";
            r["servisNo"] = servisNo;
            r["dagitimBirimiId"] = 7L;
            r["DagitimBirimiAdi"] = dagitim;
            r["frBayiNo"] = bayi;
            r["frBayiAdi"] = "Bayi " + bayi;
            r["urunNO"] = 1L;
            r["urunAdi"] = "Simit";
            r["satisMiktari"] = miktar;
            r["ondalikFiyati"] = fiyat;
            r["toplamTutar"] = miktar * fiyat;
            r["tahsilatTutari"] = 0m;
            r["subeKodu"] = "S1";
            ds.frSevkiyat.Rows.Add(r);
        }

        // Shipments: frmSatis.cs:518 saves the edited line, frmSevkiyat.FaturaVeYenileme.cs:239-262 fills the
        // day's totals shift by shift into one table (ClearBeforeFill off).
        [SchemaFact]
        public void ShipmentsAreSavedAndTheDaysTotalsAreFilledShiftByShift()
        {
            using (var c = Ac())
            {
                var ds = new FKMSevkiyat();
                var adapter = new DorneNo.FKMDataset.FKMSevkiyatTableAdapters.frSevkiyatTableAdapter();
                Sevkiyat(ds, 1, "ARAC1", 1, 10m, 2m);
                Sevkiyat(ds, 1, "ARAC1", 2, 5m, 2m);
                Sevkiyat(ds, 2, "ARAC1", 1, 3m, 2m);
                adapter.Update(ds.frSevkiyat);

                adapter.FillByServisNo(ds.frSevkiyat, "S1", GUN + "%", 1);
                Assert.Equal(2, ds.frSevkiyat.Count);
                DataRow satir = ds.frSevkiyat.First(r => Convert.ToInt64(r["frBayiNo"]) == 2);
                satir["satisMiktari"] = 6m;
                satir["toplamTutar"] = 12m;
                Assert.Equal(1, adapter.Update(satir));

                ds.frSevkiyat.Rows.Clear();
                adapter.ClearBeforeFill = false;
                for (int servis = 1; servis <= 2; servis++)
                    adapter.FillForSevkiyatByVardiya(ds.frSevkiyat, "S1", GUN + "%", servis);
                adapter.ClearBeforeFill = true;
                Assert.Equal(new[] { 32m, 6m }, ds.frSevkiyat.OrderBy(r => Convert.ToInt32(r["servisNo"])).Select(r => Convert.ToDecimal(r["toplamTutar"])).ToArray());
            }
        }

        // The touch-screen shipment form adds a line with Insert (frSevkiyatTableAdapter.Designer.cs),
        // fills the dealer's lines (frmDokunmatikSevkiyat.cs:417) and saves them with their read
        // values (frSevkiyatTableAdapter.Update.Designer.cs): a line changed elsewhere since it was
        // read is not overwritten.
        [SchemaFact]
        public void AShipmentLineChangedSinceItWasReadIsNotOverwritten()
        {
            using (var c = Ac())
            {
                var adapter = new DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters.frSevkiyatTableAdapter();
                DateTime teslim = new DateTime(2026, 1, 5);
                Assert.Equal(1, adapter.Insert(GUN + "090000", 3, 8L, "ARAC2", 9L, "Bayi 9", 1L, "Simit", "D1", 0m, 4m, 2m, 2m, false, 0m, 0, 8m, 0m, 0m, 0m,
                    GUN + "090000", "test", null, null, 0m, 0m, null, null, "T1", null, null, null, 0L, null, 4m, 0m, teslim, teslim, 1, false, teslim, null));
                var ds = new DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSet();
                adapter.Fill(ds.frSevkiyat, 9, teslim, 3);
                DataRow r = ds.frSevkiyat.Single();
                long id = Convert.ToInt64(r["Servis_ID"]);

                SchemaDb.Calistir(c, "UPDATE frSevkiyat SET satisMiktari = 6 WHERE Servis_ID = " + id);
                r["satisMiktari"] = 7m;
                Assert.Throws<DBConcurrencyException>(() => adapter.Update(ds.frSevkiyat));
                Assert.Equal(6m, Convert.ToDecimal(SchemaDb.Deger(c, "SELECT satisMiktari FROM frSevkiyat WHERE Servis_ID = " + id)));

                adapter.Fill(ds.frSevkiyat, 9, teslim, 3);
                ds.frSevkiyat[0]["satisMiktari"] = 7m;
                Assert.Equal(1, adapter.Update(ds.frSevkiyat));
                Assert.Equal(7m, Convert.ToDecimal(SchemaDb.Deger(c, "SELECT satisMiktari FROM frSevkiyat WHERE Servis_ID = " + id)));
            }
        }

        // Cash: frmBankaKasa.cs:122-196 fills the month's movements of a till and saves a new one.
        [SchemaFact]
        public void TheMonthsCashMovementsOfATillAreFilledAndANewOneIsSaved()
        {
            using (var c = Ac())
            {
                var ds = new FKMKasaDS();
                var adapter = new DorneNo.FKMKasaDSTableAdapters.frKasaHareketleriTableAdapter();
                foreach (var h in new[] { new { t = "20260105100000", kasa = "BANKA1" }, new { t = "20260212100000", kasa = "BANKA1" }, new { t = "20260106100000", kasa = "BANKA2" } })
                {
                    DataRow r = ds.frKasaHareketleri.NewRow();
                    r["khIslemTarihi"] = h.t;
                    r["khKasa"] = h.kasa;
                    r["khIslemTuru"] = "Gelir";
                    r["khIslemTutari"] = 100m;
                    r["khSubeKodu"] = "K1";
                    ds.frKasaHareketleri.Rows.Add(r);
                }
                Assert.Equal(3, adapter.Update(ds.frKasaHareketleri));

                adapter.FillByYeni(ds.frKasaHareketleri, "202601%", "BANKA1", "K1");
                Assert.Equal(new[] { "20260105100000" }, ds.frKasaHareketleri.Select(r => (string)r["khIslemTarihi"]).ToArray());

                ds.frKasaHareketleri[0].Delete();
                adapter.Update(ds.frKasaHareketleri);
                Assert.Equal(0, Convert.ToInt32(SchemaDb.Deger(c, "SELECT COUNT(*) FROM frKasaHareketleri WHERE khKasa = 'BANKA1' AND khIslemTarihi LIKE '202601%'")));
            }
        }

        // Production: frmUretimEmri.cs:260 fills the day's orders of a production line,
        // frmUretimEmri.TuketimIzgarasiVeTerazi.cs:32 saves the materials an order uses.
        [SchemaFact]
        public void ProductionOrdersOfTheDayAndTheirMaterialsAreFilledAndSaved()
        {
            using (var c = Ac())
            {
                long urun = YeniUrun(c, "Ekmek", "U1");
                var ds = new FKMUretimEmri();
                var emirler = new DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTableAdapter();
                foreach (var gun in new[] { new DateTime(2026, 1, 5), new DateTime(2026, 1, 6) })
                {
                    DataRow r = ds.frUretimEmri.NewRow();
                    r["tarih"] = gun;
                    r["uretimAgzi"] = 1L;
                    r["subeKodu"] = "U1";
                    r["depoKodu"] = "D1";
                    r["urunID"] = urun;
                    r["uretilecekMiktar"] = 50m;
                    ds.frUretimEmri.Rows.Add(r);
                }
                emirler.Update(ds.frUretimEmri);

                emirler.FillByTarih(ds.frUretimEmri, new DateTime(2026, 1, 5), 1, "U1", "D1");
                DataRow emir = ds.frUretimEmri.Single();
                Assert.Equal("Ekmek", emir["urunAdi"]);
                long emirID = Convert.ToInt64(emir["ID"]);

                var tuketim = new DorneNo.FKMDataset.FKMUretimEmriTableAdapters.frUretimEmriTuketimTableAdapter();
                DataRow t = ds.frUretimEmriTuketim.NewRow();
                t["uretimEmriID"] = emirID;
                t["malzemeID"] = urun;
                t["malzemeMiktari"] = 2.5m;
                ds.frUretimEmriTuketim.Rows.Add(t);
                tuketim.Update(ds.frUretimEmriTuketim);

                tuketim.Fill(ds.frUretimEmriTuketim, emirID);
                Assert.Equal(2.5m, Convert.ToDecimal(ds.frUretimEmriTuketim.Single()["malzemeMiktari"]));

                // FrUretim books the order's materials out on its day (M.d.yyyy text) and takes them back, each while it reads the
                // consumption rows on the same connection (MultipleActiveResultSets)
                SolviRo.Genel.baglanti = new SolviRo.ClassSqlSrvBaglan(SolviRo.ClassSqlSrvBaglan.baglanti_string(false, SchemaDb.Sunucu, "", VT, "sa", "sa")) { AktifVeriTabani = VT };
                new FrUretim().malzemeEksiltIsEmrinden(emirID, 50m, new DateTime(2026, 1, 5), "Üretim", "Ekmek");
                Assert.Equal(new DateTime(2026, 1, 5), SchemaDb.Deger(c, "SELECT islemTarihi FROM frMalzemeHareket WHERE kaynakID = " + emirID + " AND miktar = 2.5"));
                new FrUretim().malzemeSilIsEmrinden(emirID);
                Assert.Equal(0, SchemaDb.Deger(c, "SELECT COUNT(*) FROM frMalzemeHareket"));
            }
        }

        // frmUrun.AcmaVeKaydetme.cs:312-336: the product's barcode is kept in frEkBilgi through the LINQ context.
        [SchemaFact]
        public void TheProductsBarcodeIsAddedAndChangedThroughTheLinqContext()
        {
            using (var c = Ac())
            {
                using (FkmDataContentDataContext linq = dbHelper.returnDb())
                {
                    Assert.False((from u in linq.frEkBilgis where u.ID == 42 && u.tabloAdi == "frUrun" && u.alan == "BARKODNO" select u).Any());
                    frEkBilgi ek = new frEkBilgi { ID = 42, alan = "BARKODNO", deger = "869000", deger2 = "", RECID = 0, tabloAdi = "frUrun", transferID = 0 };
                    linq.frEkBilgis.InsertOnSubmit(ek);
                    linq.SubmitChanges();
                    Assert.True(ek.RECID > 0);
                }
                using (FkmDataContentDataContext linq = dbHelper.returnDb())
                {
                    frEkBilgi u = (from ex in linq.frEkBilgis where ex.ID == 42 && ex.tabloAdi == "frUrun" && ex.alan == "BARKODNO" select ex).First();
                    u.deger = "869001";
                    linq.SubmitChanges();
                }
                Assert.Equal("869001", SchemaDb.Deger(c, "SELECT deger FROM frEkBilgi WHERE ID = 42 AND alan = 'BARKODNO'"));
            }
        }
    }
}
