-- Company database of DorneNo: one per company (Genel.baglanti.AktifVeriTabani, with its _H/_GR
-- companion of the same shape). Run inside a new, empty database; batches are separated by GO lines.
-- The depot count tables and procedures (Settings.enderConn, lorsanorDepoDb.cs) live here too.

-- Purchase orders to suppliers
CREATE TABLE [dbo].[frAlimSiparis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaID] BIGINT NULL,
    [siparisSeri] VARCHAR(255) NULL,
    [siparisNo] VARCHAR(255) NULL,
    [siparisTarihi] DATETIME NULL,
    [fiiliSevkTarihi] DATETIME NULL,
    [aciklama] VARCHAR(1000) NULL,
    [kullanici] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frAlimSiparisKalemleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [urunMalzemeID] BIGINT NULL,
    [depo] VARCHAR(255) NULL,
    [birim] BIGINT NULL,
    [siparisMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [teslimMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDahil] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvliTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiiliSevkTarihi] DATETIME NULL,
    [aciklama] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Sub-constants (Global/Islem.cs:761-790 create them with the same shape)
CREATE TABLE [dbo].[frAltSabitler1] (
    [AltSabitID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SabitID] VARCHAR(50) NULL,
    [deger1] VARCHAR(255) NULL,
    [deger2] VARCHAR(255) NULL,
    [deger3] VARCHAR(255) NULL,
    [transferID] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frAltSabitler2] (
    [AltSabitID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AltSabitID1] VARCHAR(50) NULL,
    [deger1] VARCHAR(255) NULL,
    [deger2] VARCHAR(255) NULL,
    [deger3] VARCHAR(255) NULL,
    [transferID] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frAltSabitler3] (
    [AltSabitID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AltSabitID2] VARCHAR(50) NULL,
    [deger1] VARCHAR(255) NULL,
    [deger2] VARCHAR(255) NULL,
    [deger3] VARCHAR(255) NULL,
    [transferID] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frAracKM] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dagitimBirimiID] BIGINT NULL,
    [servisTarihi] SMALLDATETIME NULL,
    [cikisKM] INT NULL,
    [gelisKM] INT NULL
)
GO

-- Dealer balances per year: opening, 12 monthly debit/credit pairs and the year total (period 13)
CREATE TABLE [dbo].[frBakiye] (
    [bId] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bTip] VARCHAR(255) NULL,
    [bTipId] BIGINT NULL,
    [bTipText] VARCHAR(255) NULL,
    [bIslemYili] INT NULL,
    [bSonIslemTarihi] VARCHAR(20) NULL,
    [bPeriod01Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod01Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod02Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod02Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod03Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod03Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod04Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod04Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod05Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod05Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod06Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod06Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod07Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod07Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod08Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod08Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod09Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod09Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod10Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod10Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod11Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod11Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod12Borc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod12Alacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod13ToplamBorc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bPeriod13ToplamAlacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [bStatu] SMALLINT NULL DEFAULT 0,
    [bUser] VARCHAR(255) NULL,
    [bChangeUser] VARCHAR(255) NULL,
    [bAcilisBorc] DECIMAL(28, 8) NULL DEFAULT 0,
    [bAcilisAlacak] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL,
    [acilisTarihi] DATETIME NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBayiAdres] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bayiIDFK] BIGINT NULL,
    [Adres] VARCHAR(1000) NULL,
    [Semt] VARCHAR(255) NULL,
    [Ilce] VARCHAR(255) NULL,
    [Sehir] VARCHAR(255) NULL,
    [irsaliye] BIT NULL DEFAULT 0,
    [fatura] BIT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBayiAlis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bayiID] BIGINT NULL,
    [urunIDFK] BIGINT NULL,
    [alisFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [urunPerakendeFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [ondalik] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDahil] BIT NULL DEFAULT 0,
    [aktif] BIT NULL DEFAULT 1,
    [siparis] BIT NULL DEFAULT 0,
    [gecerlilikBaslangic] DATETIME NULL,
    [gecerlilikBitis] DATETIME NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBayiEslestirme] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gayriResmiBayiNo] BIGINT NULL,
    [resmiBayiNo] BIGINT NULL
)
GO

-- Dealers, bakeries, factories and customers (bayiCinsiID says which)
CREATE TABLE [dbo].[frBayiFirinFabrika] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [anaBayiID] BIGINT NULL DEFAULT 0,
    [firinBayi] VARCHAR(255) NULL,
    [unvan] VARCHAR(255) NULL,
    [bayiCinsiID] BIGINT NULL,
    [aktifPasif] BIT NULL DEFAULT 1,
    [vergiDairesi] VARCHAR(255) NULL,
    [vergiNumarasi] VARCHAR(255) NULL,
    [tcKimlikNumarasi] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [dagitimBirimi] VARCHAR(255) NULL,
    [subeAdi] VARCHAR(255) NULL,
    [servisSira] INT NULL DEFAULT 0,
    [kritikSeviye] DECIMAL(28, 8) NULL DEFAULT 0,
    [optimalSeviye] DECIMAL(28, 8) NULL DEFAULT 0,
    [muafiyetGun] INT NULL DEFAULT 0,
    [kamu] BIT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBayiIletisim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bayiFirinID] BIGINT NULL,
    [sabitIDFK] BIGINT NULL,
    [iletisim] VARCHAR(255) NULL,
    [ozelNot] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBirimTablosu] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [birim1] BIGINT NULL,
    [birim2] BIGINT NULL,
    [katsayi] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frBitenUrunler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [tarih] DATETIME NULL
)
GO

-- Cheques and notes
CREATE TABLE [dbo].[frCek] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [bayiID] BIGINT NULL,
    [satisID] BIGINT NULL,
    [kasaHareketiId] BIGINT NULL,
    [ciroID] BIGINT NULL DEFAULT 0,
    [cekCikisBankaID] BIGINT NULL DEFAULT 0,
    [seriNo] VARCHAR(255) NULL,
    [bankaAdi] VARCHAR(255) NULL,
    [subeAdi] VARCHAR(255) NULL,
    [hesapNo] VARCHAR(255) NULL,
    [kesideYeri] VARCHAR(255) NULL,
    [kesideTarihi] DATETIME NULL,
    [vadeTarihi] DATETIME NULL,
    [kayitTarihi] DATETIME NULL,
    [bankayaCikisTarihi] DATETIME NULL,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [durum] VARCHAR(255) NULL,
    [cekGirisYeri] VARCHAR(255) NULL,
    [kendiCekimiz] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Driver (distribution unit) control sheet; dkTarih is yyyyMMddHHmmss text
CREATE TABLE [dbo].[frDagitimBirimiKontrol] (
    [dkId] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dkTarih] VARCHAR(20) NULL,
    [dkSubeKodu] VARCHAR(255) NULL,
    [dkDepo] VARCHAR(255) NULL,
    [dkDagitimBirimiId] VARCHAR(255) NULL,
    [dkDagitimBirimi] VARCHAR(255) NULL,
    [dkServisNo] VARCHAR(255) NULL,
    [dkUrunId] BIGINT NULL,
    [dkUrun] VARCHAR(255) NULL,
    [dkVerilenMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [dkSoforIade] DECIMAL(28, 8) NULL DEFAULT 0,
    [dkHesap] DECIMAL(28, 8) NULL DEFAULT 0,
    [dkVerilenKasa] DECIMAL(28, 8) NULL DEFAULT 0,
    [dkAlinanKasa] DECIMAL(28, 8) NULL DEFAULT 0,
    [dkStatu] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frDagitimBirimleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dagitimBirimi] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [aktifPasif] BIT NULL DEFAULT 1,
    [personelId] BIGINT NULL,
    [mobilParola] VARCHAR(255) NULL,
    [primYuzdesi] DECIMAL(28, 8) NULL DEFAULT 0,
    [servisSira] INT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frDepoSayim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [depo] VARCHAR(255) NULL,
    [urunMalzeme] VARCHAR(255) NULL,
    [urunID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimTarihi] DATETIME NULL
)
GO

-- Stock count tables of the depot screen (lorsanorDepoDb.cs, Settings.enderConn)
CREATE TABLE [dbo].[frDepoSayimTakip] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sayimTarihi] DATETIME NULL,
    [sayimDepo] VARCHAR(255) NULL,
    [urunMalzeme] VARCHAR(1) NULL
)
GO

CREATE TABLE [dbo].[frDepoStokTakip] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunMalzemeID] BIGINT NULL,
    [urunMalzeme] VARCHAR(1) NULL,
    [sayimDepo] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [stok] DECIMAL(28, 8) NULL DEFAULT 0,
    [mevcutDurum] DECIMAL(28, 8) NULL DEFAULT 0,
    [alinan] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeden] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeye] DECIMAL(28, 8) NULL DEFAULT 0,
    [imalat] DECIMAL(28, 8) NULL DEFAULT 0,
    [satilan] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimFarki] DECIMAL(28, 8) NULL DEFAULT 0,
    [stokDeger] DECIMAL(28, 8) NULL DEFAULT 0,
    [alinanDeger] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimKullanici] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frDepoStokTakipDetay] (
    [StokID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ID] BIGINT NULL,
    [sayimTarihi] DATETIME NULL,
    [sayimMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimFarki] DECIMAL(28, 8) NULL DEFAULT 0,
    [sayimKullanici] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frDepoTakibi] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sayimTarihi] DATETIME NULL,
    [sayimDepo] VARCHAR(255) NULL,
    [urunMalzemeID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frDovizKart] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Kod] VARCHAR(255) NULL,
    [Aciklama] VARCHAR(255) NULL,
    [Aktif] BIT NULL DEFAULT 1,
    [Resim] IMAGE NULL
)
GO

CREATE TABLE [dbo].[frDovizKur] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DovizKodu] VARCHAR(255) NULL,
    [Tarih] DATETIME NULL,
    [Alis] DECIMAL(28, 8) NULL DEFAULT 0,
    [Satis] DECIMAL(28, 8) NULL DEFAULT 0,
    [EfektifAlis] DECIMAL(28, 8) NULL DEFAULT 0,
    [EfektifSatis] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

-- E-invoice taxpayers list; Modules/eGartevia.cs:1355 inserts positionally (VKN, title, '', '', postbox, date, 1, date)
CREATE TABLE [dbo].[frEFaturaMukellefler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [vergiNumarasi] VARCHAR(255) NULL,
    [unvan] VARCHAR(255) NULL,
    [tip] VARCHAR(255) NULL,
    [etiket] VARCHAR(255) NULL,
    [postaKutusu] VARCHAR(255) NULL,
    [ilkKayitTarihi] DATETIME NULL,
    [aktif] BIT NULL DEFAULT 1,
    [kayitTarihi] DATETIME NULL
)
GO

-- Extra key/value data of any row: (tabloAdi, alan, ID) -> deger
CREATE TABLE [dbo].[frEkBilgi] (
    [RECID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tabloAdi] VARCHAR(255) NULL,
    [alan] VARCHAR(255) NULL,
    [ID] BIGINT NULL,
    [deger] VARCHAR(1000) NULL,
    [deger2] NVARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frEvrak] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Tablo] VARCHAR(255) NULL,
    [TabloID] BIGINT NULL,
    [Seri] VARCHAR(255) NULL,
    [Sira] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frFiyat] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [fiyat1] DECIMAL(28, 8) NULL,
    [fiyat2] DECIMAL(28, 8) NULL,
    [fiyat3] DECIMAL(28, 8) NULL,
    [fiyat4] DECIMAL(28, 8) NULL,
    [fiyat5] DECIMAL(28, 8) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frGarson] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [personelID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [parola] VARCHAR(255) NULL,
    [teraziKodu] VARCHAR(255) NULL,
    [aktifPasif] BIT NULL DEFAULT 1,
    [indirimLimiti] INT NULL DEFAULT 0,
    [iptalSuresi] INT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Incoming (supplier) invoices
CREATE TABLE [dbo].[frGelenFaturaHeader] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaID] BIGINT NULL,
    [firmaUnvan] VARCHAR(255) NULL,
    [fatureSeri] VARCHAR(3) NULL,
    [faturaNo] INT NULL,
    [faturaTarihi] DATETIME NULL,
    [vadeTarihi] DATETIME NULL,
    [aciklama] VARCHAR(1000) NULL,
    [iade] BIT NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frGelenFaturaDetay] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gelenFaturaID] BIGINT NULL,
    [malzemeID] BIGINT NULL,
    [urunID] BIGINT NULL,
    [depo] VARCHAR(255) NULL,
    [birim] BIGINT NULL,
    [adet] DECIMAL(28, 8) NULL DEFAULT 0,
    [adet2birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk1Orani] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk1Tutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk1liTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk2Orani] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk2Tutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk2liTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk3Orani] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk3Tutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk3liTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskliTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDahil] BIT NULL DEFAULT 0,
    [kdvliTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [iade] BIT NULL DEFAULT 0,
    [icerik] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Incoming dispatch notes
CREATE TABLE [dbo].[frGelenIrsaliye] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [faturaID] BIGINT NULL,
    [firmaID] BIGINT NULL,
    [irsaliyeSeriNo] VARCHAR(3) NULL,
    [irsaliyeNo] VARCHAR(255) NULL,
    [irsaliyeTarihi] DATETIME NULL,
    [aciklama] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frGelenIrsaliyeDetay] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GelenIrsaliyeID] BIGINT NULL,
    [malzemeID] BIGINT NULL,
    [depo] VARCHAR(255) NULL,
    [birim] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [miktar2birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvliTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frGunlukMenu] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kategori] VARCHAR(255) NULL,
    [resimID] BIGINT NULL,
    [sira] INT NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL
)
GO

-- Daily production / stock sheet per product, branch, depot and day (uretimTarihi is yyyyMMddHHmmss text);
-- the breakdown columns are kept by the *_URETIM_GUNCELLE triggers and by FrUretim.tezgahDuzelt
CREATE TABLE [dbo].[frGunlukUretim] (
    [uretimID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [uretimTarihi] VARCHAR(20) NULL,
    [uretimUrunId] BIGINT NULL,
    [uretimUrunAdi] VARCHAR(255) NULL,
    [uretimDepo] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [siraNo] BIGINT NULL DEFAULT 0,
    [uretimBirimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimBayat] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimPersonel] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimBedelsiz] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimFire] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimEldeKalan] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimTezgah] DECIMAL(28, 8) NULL DEFAULT 0,
    [disaridan] DECIMAL(28, 8) NULL DEFAULT 0,
    [disariya] DECIMAL(28, 8) NULL DEFAULT 0,
    [depodan] DECIMAL(28, 8) NULL DEFAULT 0,
    [depoya] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeden] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeye] DECIMAL(28, 8) NULL DEFAULT 0,
    [iade] DECIMAL(28, 8) NULL DEFAULT 0,
    [aractanIade] DECIMAL(28, 8) NULL DEFAULT 0,
    [toptan] DECIMAL(28, 8) NULL DEFAULT 0,
    [aracaYuklenen] DECIMAL(28, 8) NULL DEFAULT 0,
    [soforAcigi] DECIMAL(28, 8) NULL DEFAULT 0,
    [tezgahSatis] DECIMAL(28, 8) NULL DEFAULT 0,
    [tezgahSatisTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [createDate] VARCHAR(20) NULL,
    [createUser] VARCHAR(255) NULL,
    [changeDate] VARCHAR(20) NULL,
    [changeUser] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frHakedis] (
    [hkId] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [hkPersonelId] INT NULL,
    [hkIlkTarih] DATETIME NULL,
    [hkSonTarih] DATETIME NULL,
    [hkHakedis] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frHarcananMiktar] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [tarih] DATETIME NULL,
    [depo] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frHesapYazdir] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [garsonID] BIGINT NULL,
    [tipi] VARCHAR(255) NULL,
    [yazdirildi] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frIlaveler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [kalemID] BIGINT NULL,
    [ilaveID] BIGINT NULL,
    [arti] BIT NULL,
    [eksi] BIT NULL
)
GO

CREATE TABLE [dbo].[frKampanya] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aciklama] VARCHAR(255) NULL,
    [kampanyaTipi] VARCHAR(255) NULL,
    [kategori] VARCHAR(255) NULL,
    [urunAdedi] DECIMAL(28, 8) NULL DEFAULT 0,
    [indirimliAdedi] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [baslangicTarihi] DATETIME NULL,
    [bitisTarihi] DATETIME NULL,
    [herMusteriye] BIT NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL
)
GO

-- Cash/bank movements; khIslemTarihi is yyyyMMddHHmmss text
CREATE TABLE [dbo].[frKasaHareketleri] (
    [khID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [khIslemTarihi] VARCHAR(20) NULL,
    [khKasa] VARCHAR(255) NULL,
    [khKasaTipi] VARCHAR(255) NULL,
    [khIslemTipi] VARCHAR(255) NULL,
    [khIslemTuru] VARCHAR(255) NULL,
    [khIslemKaynagiTipi] VARCHAR(255) NULL,
    [khIslemKaynagiId] BIGINT NULL,
    [khIslemKaynagiText] VARCHAR(255) NULL,
    [khIslemKaynagiTipi0] VARCHAR(255) NULL,
    [khIslemKaynagiId0] BIGINT NULL,
    [khIslemKaynagiAltTipiID1] BIGINT NULL,
    [khIslemKaynagiAltTipiID2] BIGINT NULL,
    [khIslemKaynagiAltTipiID3] BIGINT NULL,
    [khIslemTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [khAciklama] VARCHAR(1000) NULL,
    [khSubeKodu] VARCHAR(255) NULL,
    [khPosKasa] VARCHAR(255) NULL,
    [khKasiyerAdi] VARCHAR(255) NULL,
    [kasiyerID] BIGINT NULL DEFAULT 0,
    [vardiyaID] BIGINT NULL DEFAULT 0,
    [sevkiyatID] BIGINT NULL DEFAULT 0,
    [tezgahSatisFisID] BIGINT NULL DEFAULT 0,
    [tezgahSiparisFisID] BIGINT NULL DEFAULT 0,
    [islendi] BIT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frKasaTeslim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarih] DATETIME NULL,
    [subeKodu] VARCHAR(255) NULL,
    [kasiyerID] BIGINT NULL,
    [kodu] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [hesaplanan] DECIMAL(28, 8) NULL DEFAULT 0,
    [aciklama] VARCHAR(1000) NULL
)
GO

CREATE TABLE [dbo].[frKisiSayisi] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [masaID] BIGINT NULL,
    [fisTarihi] DATETIME NULL,
    [kisiSayisi] INT NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frLog] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [zamani] DATETIME NULL,
    [kullanici] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [cihazAdi] VARCHAR(255) NULL,
    [cihazTipi] VARCHAR(255) NULL,
    [tablo] VARCHAR(255) NULL,
    [satir] VARCHAR(255) NULL,
    [alan] VARCHAR(255) NULL,
    [islemTipi] INT NULL,
    [eskideger] VARCHAR(MAX) NULL,
    [yenideger] VARCHAR(MAX) NULL
)
GO

-- Average cost per material (TakvimForm.KritikOptimalVeRaporDetaylari.cs:199 reads malzemeID, ortalamaTutar)
CREATE TABLE [dbo].[frMaliyetOrtalamaGider] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [malzemeID] BIGINT NULL,
    [ortalamaTutar] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

-- Material movements; the depot screen inserts positionally (lorsanorDepoDb.cs:387), so keep this order
CREATE TABLE [dbo].[frMalzemeHareket] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [malzemeID] BIGINT NULL,
    [depo] VARCHAR(255) NULL,
    [islemTarihi] SMALLDATETIME NULL,
    [islemTipi] VARCHAR(255) NULL,
    [kaynakTipi] VARCHAR(255) NULL,
    [kaynakID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [toplamTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [aciklama] VARCHAR(1000) NULL,
    [evrakNo] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [olcuBirimiID] BIGINT NULL,
    [uretimHesaplananMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [irsaliyeID] BIGINT NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Tables of the restaurant screen; fisID is the open receipt of the table
CREATE TABLE [dbo].[frMasa] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [salonID] BIGINT NULL,
    [aciklama] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [fisID] BIGINT NULL DEFAULT 0,
    [garsonID] BIGINT NULL DEFAULT 0,
    [kasiyerID] BIGINT NULL DEFAULT 0,
    [musteriID] BIGINT NULL DEFAULT 0,
    [islemTarihi] DATETIME NULL,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [alinan] DECIMAL(28, 8) NULL DEFAULT 0,
    [hesap] BIT NULL DEFAULT 0,
    [servis] BIT NULL DEFAULT 0,
    [sandalyeAdedi] INT NULL DEFAULT 0,
    [unvan] VARCHAR(255) NULL,
    [sol] INT NULL DEFAULT 0,
    [ust] INT NULL DEFAULT 0,
    [genislik] INT NULL DEFAULT 0,
    [yukseklik] INT NULL DEFAULT 0,
    [buyukluk] INT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frMenu] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aciklama] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frMenuUrunleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [menuID] BIGINT NULL,
    [urunID] BIGINT NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [siraNo] INT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frNot] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [not] VARCHAR(1000) NULL
)
GO

CREATE TABLE [dbo].[frOdemeTipleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kodu] VARCHAR(255) NULL,
    [aciklama] VARCHAR(255) NULL,
    [tipi] INT NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frPersonel] (
    [personel_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [adi] VARCHAR(255) NULL,
    [soyadi] VARCHAR(255) NULL,
    [tcKimlikNo] VARCHAR(255) NULL,
    [gorevi] VARCHAR(255) NULL,
    [statu] VARCHAR(255) NULL,
    [adresi] VARCHAR(1000) NULL,
    [telefon1] VARCHAR(255) NULL,
    [telefon2] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [kullaniciKodu] VARCHAR(255) NULL,
    [iseGirisTarihi] DATETIME NULL,
    [istenCikisTarihi] DATETIME NULL,
    [maas] DECIMAL(28, 8) NULL DEFAULT 0,
    [maasTipiID] BIGINT NULL,
    [agi] DECIMAL(28, 8) NULL DEFAULT 0,
    [bankayaYatacakMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [fazlaMesaiOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [vardiya] INT NULL,
    [ilkServis] INT NULL,
    [sonServis] INT NULL,
    [resim] IMAGE NULL,
    [createDate] VARCHAR(20) NULL,
    [createUser] VARCHAR(255) NULL,
    [changeDate] VARCHAR(20) NULL,
    [changeUser] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Monthly payroll extras; frmHakedis.cs:482 inserts positionally (personel, yil, ay, agi, ekKazanc, nc, fm)
CREATE TABLE [dbo].[frPersonelOdeme] (
    [personel_ID] INT NULL,
    [yil] INT NULL,
    [ay] INT NULL,
    [asgariGecimIndirimi] DECIMAL(28, 8) NULL DEFAULT 0,
    [ekKazanc] DECIMAL(28, 8) NULL DEFAULT 0,
    [NCTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [FMTutari] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frPidionKdv] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kdvOran] INT NULL,
    [kdvKod] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frPLU] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [pluNo] VARCHAR(50) NULL DEFAULT 0,
    [pluTipi] INT NULL DEFAULT 0,
    [barkodNo] VARCHAR(255) NULL,
    [departmanKodu] INT NULL DEFAULT 0,
    [grupKodu] INT NULL DEFAULT 0,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [rafOmru] INT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frPLU2] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [pluNo] VARCHAR(50) NULL,
    [pluTipi] INT NULL DEFAULT 0,
    [barkodNo] VARCHAR(255) NULL,
    [departmanKodu] INT NULL,
    [grupKodu] INT NULL,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [rafOmru] INT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frPuan] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MusteriId] BIGINT NULL,
    [FisId] BIGINT NULL,
    [IslemTarihi] DATETIME NULL,
    [IslemTipi] VARCHAR(255) NULL,
    [Tutar] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frPuanBakiye] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MusteriId] BIGINT NULL,
    [Bakiye] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

-- Attendance: one row per person and day; PUANTAJ_HESAPLA fills it for a pay sheet
CREATE TABLE [dbo].[frPuantaj] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [personelID] BIGINT NULL,
    [tarih] DATETIME NULL,
    [giris] DATETIME NULL,
    [cikis] DATETIME NULL,
    [vardiya] INT NULL,
    [geldiGelmedi] BIT NULL DEFAULT 0,
    [MAAS] DECIMAL(28, 8) NULL DEFAULT 0,
    [MAASTIPI] INT NULL DEFAULT 0,
    [NC] DECIMAL(28, 8) NULL DEFAULT 0,
    [FM] DECIMAL(28, 8) NULL DEFAULT 0,
    [NCT] DECIMAL(28, 8) NULL DEFAULT 0,
    [FMT] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frResim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [baglantiTipi] INT NULL,
    [baglantiID] BIGINT NULL,
    [siraNo] INT NULL DEFAULT 0,
    [Resim] IMAGE NULL,
    [aciklama] VARCHAR(255) NULL,
    [kategori] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [fiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [birim] VARCHAR(255) NULL,
    [renk] INT NULL
)
GO

CREATE TABLE [dbo].[frRezervasyon] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [masaID] BIGINT NULL,
    [musteriID] BIGINT NULL,
    [baslangic] DATETIME NULL,
    [bitis] DATETIME NULL,
    [konu] VARCHAR(255) NULL
)
GO

-- Constants (units, categories, VAT rates, counters ...) by SabitTipi
CREATE TABLE [dbo].[frSabitler] (
    [sabitID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SabitTipi] VARCHAR(255) NULL,
    [deger1] VARCHAR(1000) NULL,
    [deger2] VARCHAR(1000) NULL,
    [deger3] VARCHAR(1000) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [degisebilir] BIT NULL DEFAULT 1,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frSalon] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aciklama] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frServisDuzenleme] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [frBayiFirinFabrikaID] BIGINT NULL,
    [bayiAdi] VARCHAR(255) NULL,
    [frDagitimBirimiID] BIGINT NULL,
    [dagitimBirimiAdi] VARCHAR(255) NULL,
    [servisNo] INT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [gecerlilikBaslangicTarihi] DATETIME NULL,
    [gecerlilikBitisTarihi] DATETIME NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Shipments / sales to dealers (servisTarihi is yyyyMMddHHmmss text)
CREATE TABLE [dbo].[frSevkiyat] (
    [Servis_ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [servisTarihi] VARCHAR(20) NULL,
    [servisNo] INT NULL,
    [dagitimBirimiId] BIGINT NULL,
    [DagitimBirimiAdi] VARCHAR(255) NULL,
    [frBayiNo] BIGINT NULL,
    [frBayiAdi] VARCHAR(255) NULL,
    [frBayiAdi1] VARCHAR(255) NULL,
    [depo] VARCHAR(255) NULL,
    [urunNO] BIGINT NULL,
    [urunAdi] VARCHAR(255) NULL,
    [birimID] BIGINT NULL,
    [siparisMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [siparisMiktari2Birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [satisMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [satisMiktari2Birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [iadeMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [bayatIadeMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [perakendeFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [ondalikFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDurumu] BIT NULL DEFAULT 0,
    [kdvOrani] INT NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvMatrahi] DECIMAL(28, 8) NULL DEFAULT 0,
    [malToplami] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk2Orani] DECIMAL(28, 8) NULL DEFAULT 0,
    [isk2Tutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [toplamTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [toplamIadeTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [toplamBayatIadeTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [tahsilatTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [tahsilatTipi] VARCHAR(255) NULL,
    [tahsilatBelgeID] BIGINT NULL,
    [faturaSeriNo] VARCHAR(3) NULL,
    [faturaSiraNo] VARCHAR(50) NULL,
    [faturaTarihi] DATETIME NULL,
    [irsaliyeSeriNo] VARCHAR(3) NULL,
    [irsaliyeSiraNo] VARCHAR(50) NULL,
    [eIrsaliyeNo] VARCHAR(100) NULL,
    [eFaturaeArsivNo] VARCHAR(100) NULL,
    [efaturano] BIGINT NULL,
    [Hata] VARCHAR(MAX) NULL,
    -- what the e-document service sends with an invoice: profile (0 TEMELFATURA, else TICARIFATURA), sending
    -- mode (0 KAGIT, else ELEKTRONIK), type (1-6 IADE, ISTISNA, TEVKIFAT, OZELMATRAH, IHRACKAYITLI, SGK, else SATIS), note
    [ProfileID] INT NULL DEFAULT 0,
    [GonderimSekli] INT NULL DEFAULT 1,
    [FaturaTipi] INT NULL DEFAULT 0,
    [OzelNote] VARCHAR(1000) NULL,
    [siparisTarihi] DATETIME NULL,
    [teslimTarihi] DATETIME NULL,
    [SiparisNo] VARCHAR(255) NULL,
    [servisSira] INT NULL DEFAULT 0,
    [anaBayiyeKesildi] BIT NULL DEFAULT 0,
    [aciklama] VARCHAR(1000) NULL,
    [dovizTipi] VARCHAR(255) NULL,
    [dovizKuru] DECIMAL(28, 8) NULL DEFAULT 0,
    [dovizFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [dovizTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [tevkifatTuru] VARCHAR(255) NULL,
    [tevkifatOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [tevkifatTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [subeKodu] VARCHAR(255) NULL,
    [createDate] VARCHAR(20) NULL,
    [createUser] VARCHAR(255) NULL,
    [changeDate] VARCHAR(20) NULL,
    [changeUser] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frSevkiyatMobil] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarihi] DATETIME NULL,
    [subeKodu] VARCHAR(255) NULL,
    [servisNo] INT NULL,
    [dagitimBirimi] VARCHAR(255) NULL,
    [urunID] BIGINT NULL,
    [siparisMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [siparisTarihi] DATETIME NULL,
    [verilenMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [eldeKalanMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [soforIade] DECIMAL(28, 8) NULL DEFAULT 0,
    [soforIadeBayat] DECIMAL(28, 8) NULL DEFAULT 0,
    [verilenKasa] DECIMAL(28, 8) NULL DEFAULT 0,
    [alinanKasa] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frSiparis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarih] DATETIME NULL,
    [bayiID] BIGINT NULL,
    [urunID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [servisNo] INT NULL,
    [dagitimBirimi] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frStokHareket] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [islemTipi] INT NULL,
    [islemID] BIGINT NULL,
    [urunID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [islemTarihi] DATETIME NULL,
    [seriNo] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frSubeServisDuzenleme] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [dagitimBirimiID] BIGINT NULL,
    [servisNo] INT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [servisSubeKodu] VARCHAR(255) NULL
)
GO

-- Transfers between branches/depots (urunMalzeme U = product, M = material)
CREATE TABLE [dbo].[frSubeTransfer] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kaynakSube] VARCHAR(255) NULL,
    [kaynakDepo] VARCHAR(255) NULL,
    [kaynakTarih] DATETIME NULL,
    [kaynakKullanici] VARCHAR(255) NULL,
    [hedefSube] VARCHAR(255) NULL,
    [hedefDepo] VARCHAR(255) NULL,
    [hedefTarih] DATETIME NULL,
    [hedefKullanici] VARCHAR(255) NULL,
    [hedefID] BIGINT NULL,
    [urunMalzeme] VARCHAR(1) NULL,
    [urunMalzemeID] BIGINT NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [siparisMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [siparisMiktari2Birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [islemTipi] VARCHAR(255) NULL,
    [servisNo] INT NULL,
    [kabulOnay] BIT NULL DEFAULT 0,
    [yazdirildi] BIT NULL DEFAULT 0,
    [aciklama] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frSubeUrunleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depoKodu] VARCHAR(255) NULL,
    [uretim] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frTakvim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [konu] VARCHAR(255) NULL,
    [aciklama] VARCHAR(1000) NULL,
    [yer] VARCHAR(255) NULL,
    [baslangic] DATETIME NULL,
    [bitis] DATETIME NULL,
    [tumGun] BIT NULL DEFAULT 0,
    [durum] INT NULL DEFAULT 0,
    [etiket] BIGINT NULL,
    [tip] INT NULL DEFAULT 0,
    [hatirlatmaBilgisi] VARCHAR(MAX) NULL,
    [yinelemeBilgisi] VARCHAR(MAX) NULL,
    [baglantiID] BIGINT NULL,
    [baglantiID2] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frTeraziTemp] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [pluNo] VARCHAR(255) NULL,
    [barkodNo] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [okundu] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frTezgahPara] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [subeKodu] VARCHAR(255) NULL,
    [tipi] INT NULL DEFAULT 0,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [aciklama] VARCHAR(255) NULL,
    [sandalye] INT NULL DEFAULT 0,
    [siraNo] INT NULL DEFAULT 0
)
GO

-- Counter sales: frTezgahSatis keeps the receipts, frGunlukTezgahSatis the day's open ones (same columns)
CREATE TABLE [dbo].[frTezgahSatis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [islemTarihi] DATETIME NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depo] VARCHAR(255) NULL,
    [kasa] VARCHAR(255) NULL,
    [posKasa] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [urunID] BIGINT NULL,
    [urunAdi] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari2] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari3] DECIMAL(28, 8) NULL DEFAULT 0,
    [ilaveTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [masaID] BIGINT NULL DEFAULT 0,
    [sandalye] INT NULL DEFAULT 0,
    [garsonID] BIGINT NULL DEFAULT 0,
    [kasiyerID] BIGINT NULL DEFAULT 0,
    [kasiyerAdi] VARCHAR(255) NULL,
    [musteriID] BIGINT NULL DEFAULT 0,
    [odemeID] BIGINT NULL DEFAULT 0,
    [ambalajID] BIGINT NULL DEFAULT 0,
    [hesap] BIT NULL DEFAULT 0,
    [iptal] BIT NULL DEFAULT 0,
    [kapali] BIT NULL DEFAULT 0,
    [yazdirildi] BIT NULL DEFAULT 0,
    [geldi] BIT NULL DEFAULT 0,
    [baglanti] BIT NULL DEFAULT 0,
    [not] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0,
    [kdvOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDurumu] BIT NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [servis] BIT NULL DEFAULT 0,
    [uretildi] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frGunlukTezgahSatis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [islemTarihi] DATETIME NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depo] VARCHAR(255) NULL,
    [kasa] VARCHAR(255) NULL,
    [posKasa] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [urunID] BIGINT NULL,
    [urunAdi] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari2] DECIMAL(28, 8) NULL DEFAULT 0,
    [iskontoTutari3] DECIMAL(28, 8) NULL DEFAULT 0,
    [ilaveTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [masaID] BIGINT NULL DEFAULT 0,
    [sandalye] INT NULL DEFAULT 0,
    [garsonID] BIGINT NULL DEFAULT 0,
    [kasiyerID] BIGINT NULL DEFAULT 0,
    [kasiyerAdi] VARCHAR(255) NULL,
    [musteriID] BIGINT NULL DEFAULT 0,
    [odemeID] BIGINT NULL DEFAULT 0,
    [ambalajID] BIGINT NULL DEFAULT 0,
    [hesap] BIT NULL DEFAULT 0,
    [iptal] BIT NULL DEFAULT 0,
    [kapali] BIT NULL DEFAULT 0,
    [yazdirildi] BIT NULL DEFAULT 0,
    [geldi] BIT NULL DEFAULT 0,
    [baglanti] BIT NULL DEFAULT 0,
    [not] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0,
    [kdvOrani] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdvDurumu] BIT NULL DEFAULT 0,
    [kdvTutari] DECIMAL(28, 8) NULL DEFAULT 0,
    [servis] BIT NULL DEFAULT 0,
    [uretildi] BIT NULL DEFAULT 0
)
GO

-- Daily counter sales totals per product (kept by TEZGAH_TOPLAM_GUNCELLE)
CREATE TABLE [dbo].[frTezgahSatisToplam] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarih] DATETIME NULL,
    [subeKodu] NVARCHAR(255) NULL,
    [depoKodu] NVARCHAR(255) NULL,
    [kasa] VARCHAR(255) NULL,
    [posKasa] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [kasiyerID] BIGINT NULL DEFAULT 0,
    [urunID] BIGINT NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [tutar] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frTezgahSiparis] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fisID] BIGINT NULL,
    [urunID] BIGINT NULL,
    [urunAdi] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [birimFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [musteriID] BIGINT NULL DEFAULT 0,
    [teslimTarihi] DATETIME NULL,
    [kapali] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frTransfer] (
    [transferId] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [trasnferTarihi] DATETIME NULL,
    [transferFirinId] BIGINT NULL,
    [transferUrunId] BIGINT NULL,
    [transferMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [transferUrunFiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [transferTutar] DECIMAL(28, 8) NULL DEFAULT 0,
    [transferHareketi] VARCHAR(255) NULL,
    [transferBelgeTipi] VARCHAR(255) NULL,
    [transferStatus] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depo] VARCHAR(255) NULL
)
GO

-- Production orders and their material use
CREATE TABLE [dbo].[frUretimEmri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarih] DATETIME NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depoKodu] VARCHAR(255) NULL,
    [urunID] BIGINT NULL,
    [birim] VARCHAR(255) NULL,
    [uretilecekMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretilecekMiktar2Birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimMiktar2Birim] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimAgzi] BIGINT NULL,
    [uretildi] BIT NULL DEFAULT 0,
    [aciklama] VARCHAR(1000) NULL
)
GO

CREATE TABLE [dbo].[frUretimEmriTuketim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [uretimEmriID] BIGINT NULL,
    [malzemeID] BIGINT NULL,
    [depo] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [malzemeMiktari] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

-- Products (urunMalzeme U) and materials (M)
CREATE TABLE [dbo].[frUrun] (
    [urunID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunAdi] VARCHAR(255) NULL,
    [urunMalzeme] VARCHAR(1) NULL,
    [birim] BIGINT NULL,
    [birim2] BIGINT NULL,
    [birim2KatSayi] DECIMAL(28, 8) NULL DEFAULT 0,
    [kategoriKodu] VARCHAR(255) NULL,
    [satisKategoriKodu] VARCHAR(255) NULL,
    [aktifPasif] BIT NULL DEFAULT 1,
    [satisKategoriKodu2] VARCHAR(255) NULL,
    [kdvOranID] BIGINT NULL,
    [perakendeFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat2] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat3] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat4] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat5] DECIMAL(28, 8) NULL DEFAULT 0,
    [gramaj] DECIMAL(28, 8) NULL DEFAULT 0,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [fire] DECIMAL(28, 8) NULL DEFAULT 0,
    [pluNo] BIGINT NULL DEFAULT 0,
    [pluTipi] INT NULL DEFAULT 0,
    [barkodNo] BIGINT NULL,
    [departmanKodu] INT NULL DEFAULT 0,
    [grupKodu] INT NULL DEFAULT 0,
    [rafOmru] INT NULL DEFAULT 0,
    [imalatYeri] VARCHAR(255) NULL,
    [kritikSeviye] DECIMAL(28, 8) NULL DEFAULT 0,
    [optimalSeviye] DECIMAL(28, 8) NULL DEFAULT 0,
    [servisSira] INT NULL DEFAULT 0,
    [uretimSira] INT NULL DEFAULT 0,
    [ozelKod1] VARCHAR(255) NULL,
    [ozelKod2] VARCHAR(255) NULL,
    [ozelKod3] VARCHAR(255) NULL,
    [ozelKod4] VARCHAR(255) NULL,
    [ozelKod5] VARCHAR(255) NULL,
    [ozelNot] VARCHAR(1000) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frUrunEslestir] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [gayriResmiUrunId] BIGINT NULL,
    [ResmiUrunId] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frUrunIlave] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [ilaveUrunID] BIGINT NULL,
    [aciklama] VARCHAR(255) NULL,
    [arti] BIT NULL DEFAULT 0,
    [eksi] BIT NULL DEFAULT 0,
    [sabit] BIT NULL DEFAULT 0,
    [ucret] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frUrunRecete] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [malzemeID] BIGINT NULL,
    [uretimIcınMiktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [uretimBirim] BIGINT NULL,
    [tuketimMiktari] DECIMAL(28, 8) NULL DEFAULT 0,
    [tuketimBirim] BIGINT NULL
)
GO

CREATE TABLE [dbo].[frVardiya] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [aciklama] VARCHAR(255) NULL,
    [calismaSaati] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frVardiyaSaatleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [vardiyaID] BIGINT NULL,
    [gun] INT NULL,
    [baslangic] DATETIME NULL,
    [bitis] DATETIME NULL,
    [calismaSaati] DECIMAL(28, 8) NULL DEFAULT 0,
    [haftaTatili] BIT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[STOK_SERI] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] BIGINT NULL,
    [urunAdi] VARCHAR(255) NULL,
    [birim] VARCHAR(255) NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [dara] DECIMAL(28, 8) NULL DEFAULT 0,
    [fiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [paketID] BIGINT NULL,
    [tepsi] VARCHAR(255) NULL,
    [tipi] VARCHAR(255) NULL,
    [islemID] BIGINT NULL,
    [islemTipi] INT NULL,
    [islemTuru] VARCHAR(255) NULL,
    [hareketID] BIGINT NULL,
    [cariID] BIGINT NULL,
    [girisSube] VARCHAR(255) NULL,
    [girisDepo] VARCHAR(255) NULL,
    [girisTarihi] DATETIME NULL,
    [cikisSube] VARCHAR(255) NULL,
    [cikisDepo] VARCHAR(255) NULL,
    [cikisTarihi] DATETIME NULL,
    [uretimTarihi] DATETIME NULL,
    [sonKullanmaTarihi] DATETIME NULL,
    [rafOmru] INT NULL
)
GO

CREATE TABLE [dbo].[SubeFiyatlari] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UrunID] BIGINT NULL,
    [Subeler] VARCHAR(255) NULL,
    [PerakendeFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [Fiyat2] DECIMAL(28, 8) NULL DEFAULT 0,
    [Fiyat3] DECIMAL(28, 8) NULL DEFAULT 0,
    [Fiyat4] DECIMAL(28, 8) NULL DEFAULT 0,
    [Fiyat5] DECIMAL(28, 8) NULL DEFAULT 0,
    [SonDegistirilmeTarihi] DATETIME NULL
)
GO

CREATE TABLE [dbo].[SubeUrunleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UrunAdi] VARCHAR(255) NULL,
    [urunMalzeme] VARCHAR(1) NULL,
    [Birim] VARCHAR(255) NULL,
    [BirimID] BIGINT NULL,
    [Gramaj] DECIMAL(28, 8) NULL DEFAULT 0,
    [KategoriKodu] VARCHAR(255) NULL,
    [SatisKategoriKodu] VARCHAR(255) NULL,
    [KdvOranID] BIGINT NULL,
    [PerakendeFiyati] DECIMAL(28, 8) NULL DEFAULT 0,
    [AktifPasif] BIT NULL DEFAULT 1,
    [Subeler] VARCHAR(255) NULL,
    [SonDegistirilmeTarihi] DATETIME NULL
)
GO

CREATE TABLE [dbo].[SubeResimleri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UrunID] BIGINT NULL,
    [Subeler] VARCHAR(255) NULL,
    [Resim] IMAGE NULL
)
GO

CREATE TABLE [dbo].[SubeSatisFiyatlari] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UrunID] BIGINT NULL,
    [Subeler] VARCHAR(255) NULL,
    [Fiyat] DECIMAL(28, 8) NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[tlbHelp] (
    [helpID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [helpFormAdi] VARCHAR(255) NULL,
    [helpAciklama] VARCHAR(MAX) NULL
)
GO

-- lorsanorDepoDb.GetByID reads sayimTarihi from it
CREATE TABLE [dbo].[Vats] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sayimTarihi] DATETIME NULL
)
GO

CREATE TABLE [dbo].[ysOrders] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderId] VARCHAR(255) NULL,
    [Status] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frKisim] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [no] INT NULL,
    [adi] VARCHAR(255) NULL,
    [fiyat] DECIMAL(28, 8) NULL DEFAULT 0,
    [kdv] DECIMAL(28, 8) NULL DEFAULT 0,
    [limit] DECIMAL(28, 8) NULL DEFAULT 0
)
GO


-- Scale tickets (Global/Islem.cs:686-708 creates the same tables; KioskTezgahSatis.YuklemeVeKartOkuma.cs and .TeraziFisleri.cs insert positionally)
CREATE TABLE [dbo].[UCGE_DETAILS] (
    [TICKET_NO] BIGINT NULL,
    [fisID] BIGINT NULL,
    [PLU_NO] BIGINT NULL,
    [price] DECIMAL(18, 2) NULL,
    [weight] BIGINT NULL,
    [tutar] DECIMAL(18, 2) NULL,
    [PIECES] DECIMAL(18, 2) NULL
)
GO

CREATE TABLE [dbo].[UCGE_HEADERS] (
    [TICKET_NO] BIGINT NULL,
    [SCALE_NO] BIGINT NULL,
    [SCALE_DEP_NO] BIGINT NULL,
    [VENDOR_NO] NVARCHAR(50) NULL,
    [tezgahtar] NVARCHAR(50) NULL,
    [TOTAL_PRICE] DECIMAL(18, 2) NULL,
    [TOTAL_WEIGHT] BIGINT NULL,
    [START_DATE] DATETIME NULL,
    [fisID] BIGINT NULL,
    [CANCEL] INT NULL,
    [OKEY] INT NULL
)
GO

------------------------------------------------------------------------------------------------
-- Functions
------------------------------------------------------------------------------------------------

-- The day part of a date: dbo.KISATARIH(x) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2).
CREATE FUNCTION [dbo].[KISATARIH] (@tarih DATETIME)
RETURNS DATETIME
AS
BEGIN
    RETURN CONVERT(DATETIME, CONVERT(VARCHAR(8), @tarih, 112))
END
GO

-- The yyyyMMddHHmmss text of servisTarihi, khIslemTarihi, uretimTarihi ... as a date; a shorter text
-- (yyyyMMdd, or a search key ending in %) counts the missing part as zero.
CREATE FUNCTION [dbo].[TARIHDONUSTUR] (@tarih VARCHAR(50))
RETURNS DATETIME
AS
BEGIN
    DECLARE @t VARCHAR(50)
    SET @t = LEFT(REPLACE(ISNULL(@tarih, ''), '%', '') + '00000000000000', 14)
    IF LEFT(@t, 8) = '00000000' RETURN NULL
    RETURN CONVERT(DATETIME, SUBSTRING(@t, 1, 4) + '-' + SUBSTRING(@t, 5, 2) + '-' + SUBSTRING(@t, 7, 2) + ' '
        + SUBSTRING(@t, 9, 2) + ':' + SUBSTRING(@t, 11, 2) + ':' + SUBSTRING(@t, 13, 2), 120)
END
GO

-- The unit constant (frSabitler SabitTipi 'birim') of a unit name, and back.
CREATE FUNCTION [dbo].[BIRIMID] (@birimAdi VARCHAR(255))
RETURNS BIGINT
AS
BEGIN
    RETURN (SELECT TOP 1 sabitID FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = @birimAdi ORDER BY sabitID)
END
GO

CREATE FUNCTION [dbo].[BIRIMADI] (@birimID BIGINT)
RETURNS VARCHAR(255)
AS
BEGIN
    RETURN (SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = @birimID)
END
GO

-- Quantity of a product from one unit into another. Unit 0 is the product's own unit (frUrun.birim);
-- one second unit (frUrun.birim2) holds birim2KatSayi own units; KG and GR convert by 1000.
CREATE FUNCTION [dbo].[BIRIMDONUSTUR] (@urunID BIGINT, @kaynakBirim BIGINT, @hedefBirim BIGINT, @miktar DECIMAL(28, 8))
RETURNS DECIMAL(28, 8)
AS
BEGIN
    DECLARE @birim BIGINT
    DECLARE @birim2 BIGINT
    DECLARE @katSayi DECIMAL(28, 8)
    DECLARE @sonuc DECIMAL(28, 8)
    DECLARE @kaynakAdi VARCHAR(255)
    DECLARE @hedefAdi VARCHAR(255)
    DECLARE @anaAdi VARCHAR(255)

    SELECT @birim = birim, @birim2 = birim2, @katSayi = ISNULL(birim2KatSayi, 0) FROM frUrun WHERE urunID = @urunID
    IF ISNULL(@kaynakBirim, 0) = 0 SET @kaynakBirim = @birim
    IF ISNULL(@hedefBirim, 0) = 0 SET @hedefBirim = @birim
    SET @sonuc = ISNULL(@miktar, 0)
    IF @kaynakBirim IS NULL OR @hedefBirim IS NULL OR @kaynakBirim = @hedefBirim RETURN @sonuc

    SET @kaynakAdi = UPPER(ISNULL((SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = @kaynakBirim), ''))
    SET @hedefAdi = UPPER(ISNULL((SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = @hedefBirim), ''))
    SET @anaAdi = UPPER(ISNULL((SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = @birim), ''))

    -- into the product's own unit
    IF @kaynakBirim <> @birim
    BEGIN
        IF @kaynakBirim = @birim2 AND @katSayi <> 0
            SET @sonuc = @sonuc * @katSayi
        ELSE IF @kaynakAdi = 'GR' AND @anaAdi = 'KG'
            SET @sonuc = @sonuc / 1000
        ELSE IF @kaynakAdi = 'KG' AND @anaAdi = 'GR'
            SET @sonuc = @sonuc * 1000
    END

    -- from the product's own unit into the target
    IF @hedefBirim <> @birim
    BEGIN
        IF @hedefBirim = @birim2 AND @katSayi <> 0
            SET @sonuc = @sonuc / @katSayi
        ELSE IF @anaAdi = 'KG' AND @hedefAdi = 'GR'
            SET @sonuc = @sonuc * 1000
        ELSE IF @anaAdi = 'GR' AND @hedefAdi = 'KG'
            SET @sonuc = @sonuc / 1000
    END

    RETURN @sonuc
END
GO

-- Balance of a counter customer between two dates: counter sales on the customer's account less
-- receipt discounts, plus its sales invoices (frSevkiyat, less returns and collections taken with
-- them), plus cash movements for the customer, less the money received ('Gelir').
CREATE FUNCTION [dbo].[BAKIYE] (@ID BIGINT, @TARIH1 DATETIME, @TARIH2 DATETIME)
RETURNS DECIMAL(28, 8)
AS
BEGIN
    DECLARE @satis DECIMAL(28, 8)
    DECLARE @iskonto DECIMAL(28, 8)
    DECLARE @kasa DECIMAL(28, 8)

    SELECT @satis = ISNULL(SUM(tutar), 0) FROM (
        SELECT tutar FROM frTezgahSatis WHERE musteriID = @ID AND iptal = 0
            AND dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2)
        UNION ALL
        SELECT tutar FROM frGunlukTezgahSatis WHERE musteriID = @ID AND iptal = 0
            AND dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2)
    ) AS s

    SELECT @iskonto = ISNULL(SUM(iskonto), 0) FROM (
        SELECT MAX(ISNULL(iskontoTutari3, 0)) AS iskonto FROM frTezgahSatis WHERE musteriID = @ID AND iptal = 0
            AND dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2) GROUP BY fisID
        UNION ALL
        SELECT MAX(ISNULL(iskontoTutari3, 0)) AS iskonto FROM frGunlukTezgahSatis WHERE musteriID = @ID AND iptal = 0
            AND dbo.KISATARIH(islemTarihi) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2) GROUP BY fisID
    ) AS i

    SELECT @satis = @satis + ISNULL(SUM(ISNULL(toplamTutar, 0) - ISNULL(toplamIadeTutari, 0) - ISNULL(toplamBayatIadeTutari, 0) - ISNULL(tahsilatTutari, 0)), 0)
        FROM frSevkiyat WHERE frBayiNo = @ID
            AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2)

    SELECT @kasa = ISNULL(SUM(CASE WHEN khIslemTuru = 'Gelir' THEN -khIslemTutari ELSE khIslemTutari END), 0)
        FROM frKasaHareketleri
        WHERE khIslemKaynagiId = @ID
            AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@TARIH1) AND dbo.KISATARIH(@TARIH2)

    RETURN @satis - @iskonto + @kasa
END
GO

-- 1 when the text is a whole number (the irsaliyeSiraNo/faturaSiraNo clean-up, frmAnaMenu.MenuIslemleri.cs:480), else 0.
CREATE FUNCTION [dbo].[SAYIMI] (@deger VARCHAR(255))
RETURNS INT
AS
BEGIN
    IF @deger IS NULL OR LEN(@deger) = 0 RETURN 0
    IF @deger LIKE '%[^0-9]%' RETURN 0
    RETURN 1
END
GO

------------------------------------------------------------------------------------------------
-- Views
------------------------------------------------------------------------------------------------

-- Invoice summary: one row per dealer invoice and VAT rate (FaturaIcmali.cs:28 runs the same query).
CREATE VIEW [dbo].[vwFaturaICMAL]
AS
SELECT frBayiFirinFabrika.vergiDairesi
    ,frBayiFirinFabrika.vergiNumarasi
    ,frBayiFirinFabrika.tcKimlikNumarasi
    ,frSevkiyat.faturaSeriNo
    ,frSevkiyat.faturaSiraNo
    ,frSevkiyat.DagitimBirimiAdi
    ,frSevkiyat.faturaTarihi
    ,frBayiFirinFabrika.firinBayi
    ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
    ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
    ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
    ,anaBayi.firinBayi AS anaBayi
    ,frBayiFirinFabrika.anaBayiID
    ,frBayiFirinFabrika.ID
    ,frBayiFirinFabrika.unvan
    ,anaBayi.unvan AS anaBayiUnvan
    ,frSevkiyat.kdvOrani
    ,CASE WHEN LEN(frSevkiyat.eFaturaeArsivNo) > 15 THEN LEFT(frSevkiyat.eFaturaeArsivNo, 16) ELSE '' END AS efaturano
FROM frSevkiyat
INNER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
LEFT OUTER JOIN frBayiFirinFabrika AS anaBayi ON anaBayi.ID = frBayiFirinFabrika.anaBayiID
WHERE frSevkiyat.faturaSiraNo <> '' AND frSevkiyat.faturaTarihi IS NOT NULL
GROUP BY frBayiFirinFabrika.vergiDairesi, frBayiFirinFabrika.vergiNumarasi, frBayiFirinFabrika.tcKimlikNumarasi,
    frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.DagitimBirimiAdi, frSevkiyat.faturaTarihi,
    frBayiFirinFabrika.firinBayi, anaBayi.firinBayi, frBayiFirinFabrika.anaBayiID, frBayiFirinFabrika.ID,
    frBayiFirinFabrika.unvan, anaBayi.unvan, frSevkiyat.kdvOrani, frSevkiyat.eFaturaeArsivNo
GO

-- Invoice lines: one row per dealer invoice, product, price and VAT rate (frmFaturaIcmali reads
-- ID, anaBayiID, firinBayi, unvan, urunID, urunAdi, satisMiktari, kdvOrani, kdvTutari).
CREATE VIEW [dbo].[vwFaturaKalemleriICMAL]
AS
SELECT frBayiFirinFabrika.ID
    ,frBayiFirinFabrika.anaBayiID
    ,frBayiFirinFabrika.firinBayi
    ,frBayiFirinFabrika.unvan
    ,frBayiFirinFabrika.vergiDairesi
    ,frBayiFirinFabrika.vergiNumarasi
    ,frBayiFirinFabrika.tcKimlikNumarasi
    ,anaBayi.firinBayi AS anaBayi
    ,anaBayi.unvan AS anaBayiUnvan
    ,frSevkiyat.DagitimBirimiAdi
    ,frSevkiyat.faturaSeriNo
    ,frSevkiyat.faturaSiraNo
    ,frSevkiyat.faturaTarihi
    ,frSevkiyat.urunNO AS urunID
    ,frSevkiyat.urunAdi
    ,frSevkiyat.ondalikFiyati
    ,frSevkiyat.kdvOrani
    ,SUM(frSevkiyat.satisMiktari) AS satisMiktari
    ,SUM(frSevkiyat.toplamTutar - frSevkiyat.kdvTutari) AS toplamTutar
    ,SUM(frSevkiyat.kdvTutari) AS kdvTutari
    ,SUM(frSevkiyat.toplamTutar) AS toplamYekun
FROM frSevkiyat
INNER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frSevkiyat.frBayiNo
LEFT OUTER JOIN frBayiFirinFabrika AS anaBayi ON anaBayi.ID = frBayiFirinFabrika.anaBayiID
WHERE frSevkiyat.faturaSiraNo <> '' AND frSevkiyat.faturaTarihi IS NOT NULL
GROUP BY frBayiFirinFabrika.ID, frBayiFirinFabrika.anaBayiID, frBayiFirinFabrika.firinBayi, frBayiFirinFabrika.unvan,
    frBayiFirinFabrika.vergiDairesi, frBayiFirinFabrika.vergiNumarasi, frBayiFirinFabrika.tcKimlikNumarasi,
    anaBayi.firinBayi, anaBayi.unvan, frSevkiyat.DagitimBirimiAdi, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo,
    frSevkiyat.faturaTarihi, frSevkiyat.urunNO, frSevkiyat.urunAdi, frSevkiyat.ondalikFiyati, frSevkiyat.kdvOrani
GO

-- Dispatch notes of a dealer not yet invoiced (frmSerbestFaturaGirisi.SatirlarVeIrsaliyeler.cs:463 lists them, ticks
-- 'sec' and writes the invoice number onto the rows of each note).
CREATE VIEW [dbo].[vwSerbestIrsaliyeler]
AS
SELECT CONVERT(BIT, 0) AS sec
    ,frBayiNo
    ,MAX(frBayiAdi) AS frBayiAdi
    ,MAX(dagitimBirimiId) AS dagitimBirimiId
    ,irsaliyeSeriNo
    ,irsaliyeSiraNo
    ,MIN(dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi))) AS irsaliyeTarihi
    ,SUM(toplamTutar) AS toplamTutar
FROM frSevkiyat
WHERE irsaliyeSiraNo <> '' AND ISNULL(faturaSiraNo, '') = ''
GROUP BY frBayiNo, irsaliyeSeriNo, irsaliyeSiraNo
GO

------------------------------------------------------------------------------------------------
-- Triggers: the daily production sheet (frGunlukUretim) follows every movement of a product.
-- Each adds what the changed rows bring (inserted) less what they brought before (deleted) to the
-- sheet row of the same day, product, branch (and depot), in the column FrUretim.tezgahDuzelt
-- fills for it, and moves the counter stock uretimTezgah the way FrUretim.tezgahGuncelle2 counts
-- that column (in: disaridan, depodan, subeden, iade; out: disariya, depoya, subeye, toptan,
-- soforAcigi, tezgahSatis). frmKodDegistirme.cs:203 and eEvrak.cs:74 switch them on and off.
------------------------------------------------------------------------------------------------

-- Shipments: sales and returns of non-invoice units go to toptan/iade, of 'FATURA' to disariya/disaridan.
CREATE TRIGGER [dbo].[SEVKIYAT_URETIM_GUNCELLE] ON [dbo].[frSevkiyat]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        toptan = ISNULL(frGunlukUretim.toptan, 0) + d.toptan,
        iade = ISNULL(frGunlukUretim.iade, 0) + d.iade,
        disariya = ISNULL(frGunlukUretim.disariya, 0) + d.disariya,
        disaridan = ISNULL(frGunlukUretim.disaridan, 0) + d.disaridan,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) + d.iade + d.disaridan - d.toptan - d.disariya
    FROM (
        SELECT gun, urunNO, subeKodu,
            SUM(CASE WHEN fatura = 0 THEN satis ELSE 0 END) AS toptan,
            SUM(CASE WHEN fatura = 0 THEN geri ELSE 0 END) AS iade,
            SUM(CASE WHEN fatura = 1 THEN satis ELSE 0 END) AS disariya,
            SUM(CASE WHEN fatura = 1 THEN geri ELSE 0 END) AS disaridan
        FROM (
            SELECT LEFT(servisTarihi, 8) AS gun, urunNO, subeKodu,
                CASE WHEN DagitimBirimiAdi = 'FATURA' THEN 1 ELSE 0 END AS fatura,
                ISNULL(satisMiktari, 0) AS satis,
                ISNULL(iadeMiktari, 0) + ISNULL(bayatIadeMiktari, 0) AS geri
            FROM inserted
            UNION ALL
            SELECT LEFT(servisTarihi, 8), urunNO, subeKodu,
                CASE WHEN DagitimBirimiAdi = 'FATURA' THEN 1 ELSE 0 END,
                -ISNULL(satisMiktari, 0),
                -(ISNULL(iadeMiktari, 0) + ISNULL(bayatIadeMiktari, 0))
            FROM deleted
        ) AS x
        GROUP BY gun, urunNO, subeKodu
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.urunNO
        AND frGunlukUretim.subeKodu = d.subeKodu
END
GO

-- Product transfers (urunMalzeme 'U'): the source depot gives (depoya within the branch, subeye to
-- another branch); the target depot receives once accepted (depodan / subeden).
CREATE TRIGGER [dbo].[SUBE_TRANSFER_URETIM_GUNCELLE] ON [dbo].[frSubeTransfer]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        depoya = ISNULL(frGunlukUretim.depoya, 0) + d.depoya,
        subeye = ISNULL(frGunlukUretim.subeye, 0) + d.subeye,
        depodan = ISNULL(frGunlukUretim.depodan, 0) + d.depodan,
        subeden = ISNULL(frGunlukUretim.subeden, 0) + d.subeden,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) + d.depodan + d.subeden - d.depoya - d.subeye
    FROM (
        SELECT gun, urunID, sube, depo,
            SUM(CASE WHEN yon = 0 AND ayniSube = 1 THEN miktar ELSE 0 END) AS depoya,
            SUM(CASE WHEN yon = 0 AND ayniSube = 0 THEN miktar ELSE 0 END) AS subeye,
            SUM(CASE WHEN yon = 1 AND ayniSube = 1 THEN miktar ELSE 0 END) AS depodan,
            SUM(CASE WHEN yon = 1 AND ayniSube = 0 THEN miktar ELSE 0 END) AS subeden
        FROM (
            SELECT CONVERT(VARCHAR(8), kaynakTarih, 112) AS gun, urunMalzemeID AS urunID, kaynakSube AS sube, kaynakDepo AS depo, 0 AS yon,
                CASE WHEN hedefSube = kaynakSube THEN 1 ELSE 0 END AS ayniSube, ISNULL(miktar, 0) AS miktar
            FROM inserted WHERE urunMalzeme = 'U'
            UNION ALL
            SELECT CONVERT(VARCHAR(8), kaynakTarih, 112), urunMalzemeID, hedefSube, hedefDepo, 1,
                CASE WHEN hedefSube = kaynakSube THEN 1 ELSE 0 END, ISNULL(miktar, 0)
            FROM inserted WHERE urunMalzeme = 'U' AND kabulOnay = 1
            UNION ALL
            SELECT CONVERT(VARCHAR(8), kaynakTarih, 112), urunMalzemeID, kaynakSube, kaynakDepo, 0,
                CASE WHEN hedefSube = kaynakSube THEN 1 ELSE 0 END, -ISNULL(miktar, 0)
            FROM deleted WHERE urunMalzeme = 'U'
            UNION ALL
            SELECT CONVERT(VARCHAR(8), kaynakTarih, 112), urunMalzemeID, hedefSube, hedefDepo, 1,
                CASE WHEN hedefSube = kaynakSube THEN 1 ELSE 0 END, -ISNULL(miktar, 0)
            FROM deleted WHERE urunMalzeme = 'U' AND kabulOnay = 1
        ) AS x
        GROUP BY gun, urunID, sube, depo
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.urunID
        AND frGunlukUretim.subeKodu = d.sube
        AND frGunlukUretim.uretimDepo = d.depo
END
GO

-- Incoming dispatch note lines: received into the depot (disaridan), in the product's own unit.
CREATE TRIGGER [dbo].[GELEN_IRSALIYE_URETIM_GUNCELLE] ON [dbo].[frGelenIrsaliyeDetay]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        disaridan = ISNULL(frGunlukUretim.disaridan, 0) + d.miktar,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) + d.miktar
    FROM (
        SELECT CONVERT(VARCHAR(8), frGelenIrsaliye.irsaliyeTarihi, 112) AS gun, x.malzemeID, x.depo, SUM(x.miktar) AS miktar
        FROM (
            SELECT GelenIrsaliyeID, malzemeID, depo, dbo.BIRIMDONUSTUR(malzemeID, birim, 0, ISNULL(miktar, 0)) AS miktar FROM inserted
            UNION ALL
            SELECT GelenIrsaliyeID, malzemeID, depo, -dbo.BIRIMDONUSTUR(malzemeID, birim, 0, ISNULL(miktar, 0)) FROM deleted
        ) AS x
        INNER JOIN frGelenIrsaliye ON frGelenIrsaliye.ID = x.GelenIrsaliyeID
        GROUP BY CONVERT(VARCHAR(8), frGelenIrsaliye.irsaliyeTarihi, 112), x.malzemeID, x.depo
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.malzemeID
        AND frGunlukUretim.uretimDepo = d.depo
END
GO

-- Incoming invoice lines without a dispatch note: purchases come in (disaridan, in the product's
-- own unit), returns (iade = 1) go out (disariya).
CREATE TRIGGER [dbo].[GELEN_FATURA_URETIM_GUNCELLE] ON [dbo].[frGelenFaturaDetay]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        disaridan = ISNULL(frGunlukUretim.disaridan, 0) + d.giren,
        disariya = ISNULL(frGunlukUretim.disariya, 0) + d.cikan,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) + d.giren - d.cikan
    FROM (
        SELECT CONVERT(VARCHAR(8), frGelenFaturaHeader.faturaTarihi, 112) AS gun, x.malzemeID, x.depo,
            SUM(CASE WHEN x.iade = 0 THEN x.giren ELSE 0 END) AS giren,
            SUM(CASE WHEN x.iade = 1 THEN x.cikan ELSE 0 END) AS cikan
        FROM (
            SELECT gelenFaturaID, malzemeID, depo, ISNULL(iade, 0) AS iade,
                dbo.BIRIMDONUSTUR(malzemeID, birim, 0, ISNULL(adet, 0)) AS giren, ISNULL(adet, 0) AS cikan
            FROM inserted
            UNION ALL
            SELECT gelenFaturaID, malzemeID, depo, ISNULL(iade, 0),
                -dbo.BIRIMDONUSTUR(malzemeID, birim, 0, ISNULL(adet, 0)), -ISNULL(adet, 0)
            FROM deleted
        ) AS x
        INNER JOIN frGelenFaturaHeader ON frGelenFaturaHeader.ID = x.gelenFaturaID
        WHERE x.gelenFaturaID NOT IN (SELECT faturaID FROM frGelenIrsaliye WHERE faturaID IS NOT NULL)
        GROUP BY CONVERT(VARCHAR(8), frGelenFaturaHeader.faturaTarihi, 112), x.malzemeID, x.depo
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.malzemeID
        AND frGunlukUretim.uretimDepo = d.depo
END
GO

-- Driver control sheet: loaded onto the vehicle (aracaYuklenen), back from the vehicle
-- (aractanIade) and the driver's shortfall (soforAcigi, counted out of the counter stock).
CREATE TRIGGER [dbo].[DAGITIM_BIRIMI_URETIM_GUNCELLE] ON [dbo].[frDagitimBirimiKontrol]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        aracaYuklenen = ISNULL(frGunlukUretim.aracaYuklenen, 0) + d.verilen,
        aractanIade = ISNULL(frGunlukUretim.aractanIade, 0) + d.iade,
        soforAcigi = ISNULL(frGunlukUretim.soforAcigi, 0) + d.hesap,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) - d.hesap
    FROM (
        SELECT gun, dkUrunId, dkSubeKodu, dkDepo, SUM(verilen) AS verilen, SUM(iade) AS iade, SUM(hesap) AS hesap
        FROM (
            SELECT LEFT(dkTarih, 8) AS gun, dkUrunId, dkSubeKodu, dkDepo,
                ISNULL(dkVerilenMiktar, 0) AS verilen, ISNULL(dkSoforIade, 0) AS iade, ISNULL(dkHesap, 0) AS hesap
            FROM inserted
            UNION ALL
            SELECT LEFT(dkTarih, 8), dkUrunId, dkSubeKodu, dkDepo,
                -ISNULL(dkVerilenMiktar, 0), -ISNULL(dkSoforIade, 0), -ISNULL(dkHesap, 0)
            FROM deleted
        ) AS x
        GROUP BY gun, dkUrunId, dkSubeKodu, dkDepo
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.dkUrunId
        AND frGunlukUretim.subeKodu = d.dkSubeKodu
        AND frGunlukUretim.uretimDepo = d.dkDepo
END
GO

-- Counter sales totals: sold at the counter (tezgahSatis in the product's own unit, and its amount).
CREATE TRIGGER [dbo].[TEZGAH_SATIS_URETIM_GUNCELLE] ON [dbo].[frTezgahSatisToplam]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET
        tezgahSatis = ISNULL(frGunlukUretim.tezgahSatis, 0) + d.miktar,
        tezgahSatisTutari = ISNULL(frGunlukUretim.tezgahSatisTutari, 0) + d.tutar,
        uretimTezgah = ISNULL(frGunlukUretim.uretimTezgah, 0) - d.miktar
    FROM (
        SELECT gun, urunID, subeKodu, depoKodu, SUM(miktar) AS miktar, SUM(tutar) AS tutar
        FROM (
            SELECT CONVERT(VARCHAR(8), tarih, 112) AS gun, urunID, subeKodu, depoKodu,
                dbo.BIRIMDONUSTUR(urunID, dbo.BIRIMID(birim), 0, ISNULL(miktar, 0)) AS miktar, ISNULL(tutar, 0) AS tutar
            FROM inserted
            UNION ALL
            SELECT CONVERT(VARCHAR(8), tarih, 112), urunID, subeKodu, depoKodu,
                -dbo.BIRIMDONUSTUR(urunID, dbo.BIRIMID(birim), 0, ISNULL(miktar, 0)), -ISNULL(tutar, 0)
            FROM deleted
        ) AS x
        GROUP BY gun, urunID, subeKodu, depoKodu
    ) AS d
    WHERE frGunlukUretim.uretimTarihi LIKE d.gun + '%'
        AND frGunlukUretim.uretimUrunId = d.urunID
        AND frGunlukUretim.subeKodu = d.subeKodu
        AND frGunlukUretim.uretimDepo = d.depoKodu
END
GO

------------------------------------------------------------------------------------------------
-- Stored procedures
------------------------------------------------------------------------------------------------

-- Daily counter sales totals per day, till, cashier, sale type, branch, depot, product and unit;
-- @ARTI 1 adds a sale line, 0 takes it back (KioskTezgahSatis.UrunEkleme.cs:516, .FisTemizlemeVeBarkod.cs:181; URUN_EKLE
-- adds). kasa holds the till code as posKasa does: the till report (.GunlukRapor.cs) filters kasa, tipi
-- and kasiyerID.
CREATE PROCEDURE [dbo].[TEZGAH_TOPLAM_GUNCELLE]
    @TARIH DATETIME,
    @POSKASA VARCHAR(255),
    @KASIYERID BIGINT = 0,
    @TIPI VARCHAR(255) = '',
    @URUNID BIGINT,
    @BIRIM VARCHAR(255),
    @MIKTAR DECIMAL(28, 8),
    @FIYAT DECIMAL(28, 8) = 0,
    @TUTAR DECIMAL(28, 8),
    @SUBEKODU VARCHAR(255),
    @DEPOKODU VARCHAR(255),
    @BAGLANTI BIT = 0,
    @ARTI BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @GUN DATETIME
    DECLARE @ISARET DECIMAL(28, 8)
    SET @GUN = dbo.KISATARIH(@TARIH)
    SET @ISARET = CASE WHEN @ARTI = 1 THEN 1 ELSE -1 END

    IF EXISTS (SELECT * FROM frTezgahSatisToplam WHERE tarih = @GUN AND ISNULL(posKasa, '') = ISNULL(@POSKASA, '')
               AND ISNULL(kasiyerID, 0) = ISNULL(@KASIYERID, 0) AND ISNULL(tipi, '') = ISNULL(@TIPI, '')
               AND subeKodu = @SUBEKODU AND depoKodu = @DEPOKODU AND urunID = @URUNID AND ISNULL(birim, '') = ISNULL(@BIRIM, ''))
        UPDATE frTezgahSatisToplam SET
            miktar = ISNULL(miktar, 0) + @ISARET * ISNULL(@MIKTAR, 0),
            tutar = ISNULL(tutar, 0) + @ISARET * ISNULL(@TUTAR, 0)
        WHERE tarih = @GUN AND ISNULL(posKasa, '') = ISNULL(@POSKASA, '')
            AND ISNULL(kasiyerID, 0) = ISNULL(@KASIYERID, 0) AND ISNULL(tipi, '') = ISNULL(@TIPI, '')
            AND subeKodu = @SUBEKODU AND depoKodu = @DEPOKODU AND urunID = @URUNID AND ISNULL(birim, '') = ISNULL(@BIRIM, '')
    ELSE
        INSERT INTO frTezgahSatisToplam (tarih, subeKodu, depoKodu, kasa, posKasa, tipi, kasiyerID, urunID, birim, miktar, tutar)
        VALUES (@GUN, @SUBEKODU, @DEPOKODU, @POSKASA, @POSKASA, @TIPI, ISNULL(@KASIYERID, 0), @URUNID, @BIRIM, @ISARET * ISNULL(@MIKTAR, 0), @ISARET * ISNULL(@TUTAR, 0))
END
GO

-- A table's state from its open receipt: receipt, waiter, time, customer, cashier and open amount
-- (not cancelled, not closed lines of both counter sales tables). @FISID 0 frees the table.
CREATE PROCEDURE [dbo].[MASA_GUNCELLE]
    @MASAID BIGINT,
    @GARSONID BIGINT,
    @FISID BIGINT,
    @ISLEMTARIHI DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@FISID, 0) <= 0
    BEGIN
        UPDATE frMasa SET fisID = 0, garsonID = 0, kasiyerID = 0, musteriID = 0, tutar = 0, alinan = 0, hesap = 0, islemTarihi = NULL
        WHERE ID = @MASAID
        RETURN
    END

    DECLARE @TUTAR DECIMAL(28, 8)
    DECLARE @HESAP INT
    DECLARE @MUSTERIID BIGINT
    DECLARE @KASIYERID BIGINT
    DECLARE @ALINAN DECIMAL(28, 8)

    SELECT @TUTAR = ISNULL(SUM(tutar), 0), @HESAP = ISNULL(MAX(hesap), 0), @MUSTERIID = ISNULL(MAX(musteriID), 0), @KASIYERID = ISNULL(MAX(kasiyerID), 0)
    FROM (
        SELECT tutar, CONVERT(INT, ISNULL(hesap, 0)) AS hesap, musteriID, kasiyerID FROM frTezgahSatis WHERE fisID = @FISID AND iptal = 0 AND kapali = 0
        UNION ALL
        SELECT tutar, CONVERT(INT, ISNULL(hesap, 0)), musteriID, kasiyerID FROM frGunlukTezgahSatis WHERE fisID = @FISID AND iptal = 0 AND kapali = 0
    ) AS s

    SELECT @ALINAN = ISNULL(SUM(miktar), 0) FROM frTezgahPara WHERE fisID = @FISID

    UPDATE frMasa SET
        fisID = @FISID,
        garsonID = @GARSONID,
        islemTarihi = ISNULL(@ISLEMTARIHI, GETDATE()),
        tutar = @TUTAR,
        alinan = @ALINAN,
        hesap = CASE WHEN @HESAP > 0 THEN 1 ELSE 0 END,
        musteriID = @MUSTERIID,
        kasiyerID = @KASIYERID
    WHERE ID = @MASAID
END
GO

-- Adds a counter sale line (@YENI 1 or no line @ID) or rewrites line @ID with the new quantity,
-- price and discount rate; keeps the daily counter totals; a line of a table (@MASAID) marks the
-- table with its receipt (MASA_GUNCELLE); a new line has the product's VAT rate (frUrun.kdvOranID),
-- which the fiscal registers are sent; returns ID, miktar, fisID of the line.
-- A receipt number <= 0 takes the next one (KioskTezgahSatis.YeniFisID does the same). kasa and
-- posKasa both hold the till code (@POSKASA, GlobalDegiskenler.POSKasa): the till reports
-- (KioskTezgahSatis.GunlukRapor.cs/.SaatlikRaporVeUrunBakiye.cs, KioskRaporlari) filter kasa with the code they filter khKasa with.
CREATE PROCEDURE [dbo].[URUN_EKLE]
    @TIPI VARCHAR(255),
    @ID BIGINT,
    @URUNID BIGINT,
    @URUNADI VARCHAR(255),
    @BIRIM VARCHAR(255),
    @MIKTAR DECIMAL(28, 8),
    @DARA DECIMAL(28, 8) = 0,
    @FIYAT DECIMAL(28, 8),
    @ISKORANI DECIMAL(28, 8) = 0,
    @FISTARIHI DATETIME,
    @FISID BIGINT,
    @MASAID BIGINT = 0,
    @SANDALYE INT = 0,
    @KASIYERID BIGINT = 0,
    @GARSONID BIGINT = 0,
    @POSKASA VARCHAR(255) = '',
    @SUBEKODU VARCHAR(255),
    @DEPO VARCHAR(255),
    @YENI BIT = 1,
    @BAGLANTI BIT = 0,
    @ILAVE DECIMAL(28, 8) = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ILAVETUTARI DECIMAL(28, 8)
    DECLARE @ISKONTOTUTARI DECIMAL(28, 8)
    DECLARE @TUTAR DECIMAL(28, 8)
    DECLARE @ESKIMIKTAR DECIMAL(28, 8)
    DECLARE @ESKITUTAR DECIMAL(28, 8)
    DECLARE @ESKIBIRIM VARCHAR(255)
    DECLARE @ESKITARIH DATETIME
    DECLARE @ESKIKASIYERID BIGINT

    IF ISNULL(@FISID, 0) <= 0
        SELECT @FISID = ISNULL(MAX(fisID), 0) + 1 FROM (
            SELECT fisID FROM frTezgahSatis UNION ALL SELECT fisID FROM frGunlukTezgahSatis) AS f

    SET @ILAVETUTARI = ISNULL(@ILAVE, 0) * ISNULL(@MIKTAR, 0)
    SET @ISKONTOTUTARI = (ISNULL(@MIKTAR, 0) * ISNULL(@FIYAT, 0) + @ILAVETUTARI) * ISNULL(@ISKORANI, 0) / 100
    SET @TUTAR = ISNULL(@MIKTAR, 0) * ISNULL(@FIYAT, 0) + @ILAVETUTARI - @ISKONTOTUTARI

    IF @YENI = 0 AND EXISTS (SELECT * FROM frTezgahSatis WHERE ID = @ID)
    BEGIN
        SELECT @ESKIMIKTAR = miktar, @ESKITUTAR = tutar, @ESKIBIRIM = birim, @ESKITARIH = islemTarihi, @ESKIKASIYERID = kasiyerID
        FROM frTezgahSatis WHERE ID = @ID
        UPDATE frTezgahSatis SET
            miktar = @MIKTAR, dara = @DARA, birimFiyat = @FIYAT, iskontoOrani = @ISKORANI, iskontoTutari = @ISKONTOTUTARI,
            ilaveTutari = @ILAVETUTARI, tutar = @TUTAR, garsonID = @GARSONID, kasiyerID = @KASIYERID
        WHERE ID = @ID
        EXEC TEZGAH_TOPLAM_GUNCELLE @TARIH = @ESKITARIH, @POSKASA = @POSKASA, @KASIYERID = @ESKIKASIYERID, @TIPI = @TIPI, @URUNID = @URUNID, @BIRIM = @ESKIBIRIM,
            @MIKTAR = @ESKIMIKTAR, @TUTAR = @ESKITUTAR, @SUBEKODU = @SUBEKODU, @DEPOKODU = @DEPO, @ARTI = 0
    END
    ELSE
    BEGIN
        INSERT INTO frTezgahSatis (fisID, islemTarihi, subeKodu, depo, kasa, posKasa, tipi, urunID, urunAdi, birim, miktar, dara,
            birimFiyat, iskontoOrani, iskontoTutari, ilaveTutari, tutar, masaID, sandalye, garsonID, kasiyerID, baglanti, kdvOrani)
        VALUES (@FISID, @FISTARIHI, @SUBEKODU, @DEPO, @POSKASA, @POSKASA, @TIPI, @URUNID, @URUNADI, @BIRIM, @MIKTAR, @DARA,
            @FIYAT, @ISKORANI, @ISKONTOTUTARI, @ILAVETUTARI, @TUTAR, @MASAID, @SANDALYE, @GARSONID, @KASIYERID, @BAGLANTI,
            ISNULL((SELECT TOP 1 CONVERT(DECIMAL(28, 8), frSabitler.deger1) FROM frUrun INNER JOIN frSabitler ON frSabitler.sabitID = frUrun.kdvOranID WHERE frUrun.urunID = @URUNID), 0))
        SELECT @ID = MAX(ID) FROM frTezgahSatis WHERE fisID = @FISID
        SET @ESKITARIH = @FISTARIHI
    END

    EXEC TEZGAH_TOPLAM_GUNCELLE @TARIH = @ESKITARIH, @POSKASA = @POSKASA, @KASIYERID = @KASIYERID, @TIPI = @TIPI, @URUNID = @URUNID, @BIRIM = @BIRIM,
        @MIKTAR = @MIKTAR, @TUTAR = @TUTAR, @SUBEKODU = @SUBEKODU, @DEPOKODU = @DEPO, @ARTI = 1

    IF ISNULL(@MASAID, 0) > 0
        EXEC MASA_GUNCELLE @MASAID = @MASAID, @GARSONID = @GARSONID, @FISID = @FISID, @ISLEMTARIHI = @FISTARIHI

    SELECT ID, miktar, fisID FROM frTezgahSatis WHERE ID = @ID
END
GO

-- The same on the day's table frGunlukTezgahSatis; the daily totals are not kept for it.
CREATE PROCEDURE [dbo].[URUN_EKLE_GUNLUK]
    @TIPI VARCHAR(255),
    @ID BIGINT,
    @URUNID BIGINT,
    @URUNADI VARCHAR(255),
    @BIRIM VARCHAR(255),
    @MIKTAR DECIMAL(28, 8),
    @DARA DECIMAL(28, 8) = 0,
    @FIYAT DECIMAL(28, 8),
    @ISKORANI DECIMAL(28, 8) = 0,
    @FISTARIHI DATETIME,
    @FISID BIGINT,
    @MASAID BIGINT = 0,
    @SANDALYE INT = 0,
    @KASIYERID BIGINT = 0,
    @GARSONID BIGINT = 0,
    @POSKASA VARCHAR(255) = '',
    @SUBEKODU VARCHAR(255),
    @DEPO VARCHAR(255),
    @YENI BIT = 1,
    @BAGLANTI BIT = 0,
    @ILAVE DECIMAL(28, 8) = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ILAVETUTARI DECIMAL(28, 8)
    DECLARE @ISKONTOTUTARI DECIMAL(28, 8)
    DECLARE @TUTAR DECIMAL(28, 8)

    IF ISNULL(@FISID, 0) <= 0
        SELECT @FISID = ISNULL(MAX(fisID), 0) + 1 FROM (
            SELECT fisID FROM frTezgahSatis UNION ALL SELECT fisID FROM frGunlukTezgahSatis) AS f

    SET @ILAVETUTARI = ISNULL(@ILAVE, 0) * ISNULL(@MIKTAR, 0)
    SET @ISKONTOTUTARI = (ISNULL(@MIKTAR, 0) * ISNULL(@FIYAT, 0) + @ILAVETUTARI) * ISNULL(@ISKORANI, 0) / 100
    SET @TUTAR = ISNULL(@MIKTAR, 0) * ISNULL(@FIYAT, 0) + @ILAVETUTARI - @ISKONTOTUTARI

    IF @YENI = 0 AND EXISTS (SELECT * FROM frGunlukTezgahSatis WHERE ID = @ID)
        UPDATE frGunlukTezgahSatis SET
            miktar = @MIKTAR, dara = @DARA, birimFiyat = @FIYAT, iskontoOrani = @ISKORANI, iskontoTutari = @ISKONTOTUTARI,
            ilaveTutari = @ILAVETUTARI, tutar = @TUTAR, garsonID = @GARSONID, kasiyerID = @KASIYERID
        WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO frGunlukTezgahSatis (fisID, islemTarihi, subeKodu, depo, kasa, posKasa, tipi, urunID, urunAdi, birim, miktar, dara,
            birimFiyat, iskontoOrani, iskontoTutari, ilaveTutari, tutar, masaID, sandalye, garsonID, kasiyerID, baglanti, kdvOrani)
        VALUES (@FISID, @FISTARIHI, @SUBEKODU, @DEPO, @POSKASA, @POSKASA, @TIPI, @URUNID, @URUNADI, @BIRIM, @MIKTAR, @DARA,
            @FIYAT, @ISKORANI, @ISKONTOTUTARI, @ILAVETUTARI, @TUTAR, @MASAID, @SANDALYE, @GARSONID, @KASIYERID, @BAGLANTI,
            ISNULL((SELECT TOP 1 CONVERT(DECIMAL(28, 8), frSabitler.deger1) FROM frUrun INNER JOIN frSabitler ON frSabitler.sabitID = frUrun.kdvOranID WHERE frUrun.urunID = @URUNID), 0))
        SELECT @ID = MAX(ID) FROM frGunlukTezgahSatis WHERE fisID = @FISID
    END

    IF ISNULL(@MASAID, 0) > 0
        EXEC MASA_GUNCELLE @MASAID = @MASAID, @GARSONID = @GARSONID, @FISID = @FISID, @ISLEMTARIHI = @FISTARIHI

    SELECT ID, miktar, fisID FROM frGunlukTezgahSatis WHERE ID = @ID
END
GO

-- Counter stock of one production sheet row from its stored columns (frmUretimYeni.cs:270 runs it
-- after saving the row): production + yesterday's remainder + everything received, less everything
-- given out, counted the way FrUretim.tezgahGuncelle2 does.
CREATE PROCEDURE [dbo].[URETIM_TEZGAH_GUNCELLE]
    @uretimID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE frGunlukUretim SET uretimTezgah =
        ISNULL(uretimMiktari, 0)
        + ISNULL((SELECT TOP 1 gu2.uretimEldeKalan FROM frGunlukUretim AS gu2
                  WHERE LEFT(gu2.uretimTarihi, 8) < LEFT(frGunlukUretim.uretimTarihi, 8)
                    AND gu2.uretimUrunId = frGunlukUretim.uretimUrunId AND gu2.subeKodu = frGunlukUretim.subeKodu
                    AND gu2.uretimDepo = frGunlukUretim.uretimDepo
                  ORDER BY gu2.uretimTarihi DESC), 0)
        + ISNULL(disaridan, 0) + ISNULL(depodan, 0) + ISNULL(subeden, 0) + ISNULL(iade, 0)
        - (ISNULL(uretimPersonel, 0) + ISNULL(uretimBedelsiz, 0) + ISNULL(uretimFire, 0) + ISNULL(uretimEldeKalan, 0)
           + ISNULL(depoya, 0) + ISNULL(subeye, 0) + ISNULL(disariya, 0) + ISNULL(toptan, 0)
           + ISNULL(soforAcigi, 0) + ISNULL(tezgahSatis, 0))
    WHERE uretimID = @uretimID
END
GO

-- One attendance row (frmHakedis.OdemeVePuantaj.cs:270): hours worked from giris/cikis, normal hours up to the
-- shift length (frVardiya.calismaSaati) and overtime beyond it, and their pay from the salary:
-- the hourly rate is MAAS/30/shift for a monthly salary, /7 weekly, /1 daily, MAAS itself hourly
-- (the salary type is the frSabitler row MAASTIPI); overtime is paid at frPersonel.fazlaMesaiOrani.
CREATE PROCEDURE [dbo].[PUANTAJ_HESAPLA]
    @id BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @SAAT DECIMAL(28, 8)
    DECLARE @CS DECIMAL(28, 8)
    DECLARE @NC DECIMAL(28, 8)
    DECLARE @FM DECIMAL(28, 8)
    DECLARE @MAAS DECIMAL(28, 8)
    DECLARE @TIP VARCHAR(255)
    DECLARE @ORAN DECIMAL(28, 8)
    DECLARE @UCRET DECIMAL(28, 8)
    DECLARE @GIRIS DATETIME
    DECLARE @CIKIS DATETIME

    SELECT @GIRIS = frPuantaj.giris, @CIKIS = frPuantaj.cikis, @MAAS = ISNULL(frPuantaj.MAAS, 0),
        @CS = ISNULL((SELECT MAX(calismaSaati) FROM frVardiya WHERE frVardiya.ID = frPuantaj.vardiya), 0),
        @TIP = ISNULL((SELECT TOP 1 deger1 FROM frSabitler WHERE sabitID = frPuantaj.MAASTIPI), ''),
        @ORAN = ISNULL((SELECT TOP 1 fazlaMesaiOrani FROM frPersonel WHERE personel_ID = frPuantaj.personelID), 0)
    FROM frPuantaj WHERE ID = @id

    SET @SAAT = 0
    IF @GIRIS IS NOT NULL AND @CIKIS IS NOT NULL AND @CIKIS > @GIRIS
        SET @SAAT = CONVERT(DECIMAL(28, 8), DATEDIFF(MINUTE, @GIRIS, @CIKIS)) / 60

    IF @CS > 0 AND @SAAT > @CS
    BEGIN
        SET @NC = @CS
        SET @FM = @SAAT - @CS
    END
    ELSE
    BEGIN
        SET @NC = @SAAT
        SET @FM = 0
    END

    SET @UCRET = 0
    IF @TIP LIKE 'Saat%'
        SET @UCRET = @MAAS
    ELSE IF @CS > 0
        SET @UCRET = @MAAS / (CASE WHEN @TIP LIKE 'Haft%' THEN 7 WHEN @TIP LIKE 'G_nl%' THEN 1 ELSE 30 END) / @CS

    UPDATE frPuantaj SET
        geldiGelmedi = CASE WHEN @SAAT > 0 THEN 1 ELSE 0 END,
        NC = @NC,
        FM = @FM,
        NCT = @NC * @UCRET,
        FMT = @FM * @UCRET * (CASE WHEN @ORAN > 0 THEN @ORAN ELSE 1 END)
    WHERE ID = @id
END
GO

-- Books the unpaid rest of a counter receipt as a cash ('Nakit') payment (lorsanorDepoDb.SaveTezgah;
-- Global/Islem.cs:806 and :843 ALTER it, so it must exist).
CREATE PROCEDURE [dbo].[sp_tezgahParaAdd]
    @khSubeKodu NVARCHAR(255),
    @tezgahSatisFisID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @TUTAR DECIMAL(28, 8)
    DECLARE @ODENEN DECIMAL(28, 8)
    DECLARE @SIRANO INT

    SELECT @TUTAR = ISNULL(SUM(tutar), 0) FROM (
        SELECT tutar FROM frTezgahSatis WHERE fisID = @tezgahSatisFisID AND iptal = 0
        UNION ALL
        SELECT tutar FROM frGunlukTezgahSatis WHERE fisID = @tezgahSatisFisID AND iptal = 0) AS s
    SELECT @ODENEN = ISNULL(SUM(miktar), 0), @SIRANO = ISNULL(MAX(siraNo), 0) + 1
    FROM frTezgahPara WHERE fisID = @tezgahSatisFisID AND subeKodu = @khSubeKodu

    IF @TUTAR - @ODENEN > 0
        INSERT INTO frTezgahPara (fisID, sandalye, siraNo, tipi, aciklama, miktar, subeKodu)
        VALUES (@tezgahSatisFisID, 0, @SIRANO, 0, 'Nakit', @TUTAR - @ODENEN, @khSubeKodu)
END
GO

-- Depot stock count (lorsanorDepoDb.cs): the stock list of a depot for products ('U') or materials
-- ('M') up to the count date. Rows missing for an active item are added; the movement columns are
-- worked out from the movements up to that day; the list is returned.
CREATE PROCEDURE [dbo].[sp_DepoListe]
    @sayimTarihi DATETIME,
    @sayimDepo VARCHAR(255),
    @subeKodu VARCHAR(255),
    @Dm VARCHAR(1)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @GUN VARCHAR(8)
    SET @GUN = CONVERT(VARCHAR(8), @sayimTarihi, 112)

    INSERT INTO frDepoStokTakip (urunMalzemeID, urunMalzeme, sayimDepo, subeKodu, birim)
    SELECT frUrun.urunID, frUrun.urunMalzeme, @sayimDepo, @subeKodu, dbo.BIRIMADI(frUrun.birim)
    FROM frUrun
    WHERE frUrun.urunMalzeme = @Dm AND frUrun.aktifPasif = 1
        AND frUrun.urunID NOT IN (SELECT urunMalzemeID FROM frDepoStokTakip WHERE sayimDepo = @sayimDepo AND urunMalzemeID IS NOT NULL)

    UPDATE frDepoStokTakip SET
        alinan = ISNULL((SELECT SUM(miktar) FROM frMalzemeHareket WHERE malzemeID = frDepoStokTakip.urunMalzemeID
            AND depo = @sayimDepo AND islemTipi = 'Giriş' AND dbo.KISATARIH(islemTarihi) <= dbo.KISATARIH(@sayimTarihi)), 0),
        alinanDeger = ISNULL((SELECT SUM(toplamTutar) FROM frMalzemeHareket WHERE malzemeID = frDepoStokTakip.urunMalzemeID
            AND depo = @sayimDepo AND islemTipi = 'Giriş' AND dbo.KISATARIH(islemTarihi) <= dbo.KISATARIH(@sayimTarihi)), 0),
        subeden = ISNULL((SELECT SUM(miktar) FROM frSubeTransfer WHERE urunMalzemeID = frDepoStokTakip.urunMalzemeID
            AND hedefDepo = @sayimDepo AND kabulOnay = 1 AND dbo.KISATARIH(kaynakTarih) <= dbo.KISATARIH(@sayimTarihi)), 0),
        subeye = ISNULL((SELECT SUM(miktar) FROM frSubeTransfer WHERE urunMalzemeID = frDepoStokTakip.urunMalzemeID
            AND kaynakDepo = @sayimDepo AND dbo.KISATARIH(kaynakTarih) <= dbo.KISATARIH(@sayimTarihi)), 0),
        imalat = ISNULL((SELECT SUM(uretimMiktari) FROM frGunlukUretim WHERE uretimUrunId = frDepoStokTakip.urunMalzemeID
            AND uretimDepo = @sayimDepo AND LEFT(uretimTarihi, 8) <= @GUN), 0),
        satilan = ISNULL((SELECT SUM(miktar) FROM frTezgahSatis WHERE urunID = frDepoStokTakip.urunMalzemeID
            AND depo = @sayimDepo AND iptal = 0 AND dbo.KISATARIH(islemTarihi) <= dbo.KISATARIH(@sayimTarihi)), 0)
            + ISNULL((SELECT SUM(miktar) FROM frMalzemeHareket WHERE malzemeID = frDepoStokTakip.urunMalzemeID
            AND depo = @sayimDepo AND islemTipi <> 'Giriş' AND dbo.KISATARIH(islemTarihi) <= dbo.KISATARIH(@sayimTarihi)), 0),
        sayimMiktar = ISNULL((SELECT TOP 1 sayimMiktar FROM frDepoStokTakipDetay WHERE frDepoStokTakipDetay.ID = frDepoStokTakip.ID
            AND sayimTarihi <= @sayimTarihi ORDER BY sayimTarihi DESC), 0)
    WHERE sayimDepo = @sayimDepo AND urunMalzeme = @Dm

    UPDATE frDepoStokTakip SET
        stok = alinan + subeden + imalat - subeye - satilan,
        mevcutDurum = alinan + subeden + imalat - subeye - satilan,
        stokDeger = (alinan + subeden + imalat - subeye - satilan)
            * ISNULL((SELECT fiyat4 FROM frUrun WHERE frUrun.urunID = frDepoStokTakip.urunMalzemeID), 0),
        sayimFarki = (alinan + subeden + imalat - subeye - satilan) - sayimMiktar
    WHERE sayimDepo = @sayimDepo AND urunMalzeme = @Dm

    SELECT frDepoStokTakip.ID, frDepoStokTakip.urunMalzemeID, frUrun.urunAdi, frUrun.kategoriKodu, frDepoStokTakip.birim,
        frDepoStokTakip.stok, frDepoStokTakip.mevcutDurum, frDepoStokTakip.alinan, frDepoStokTakip.subeden, frDepoStokTakip.subeye,
        frDepoStokTakip.imalat, frDepoStokTakip.satilan, frDepoStokTakip.sayimMiktar, frDepoStokTakip.sayimFarki,
        frDepoStokTakip.stokDeger, frDepoStokTakip.alinanDeger
    FROM frDepoStokTakip INNER JOIN frUrun ON frUrun.urunID = frDepoStokTakip.urunMalzemeID
    WHERE frDepoStokTakip.sayimDepo = @sayimDepo AND frDepoStokTakip.urunMalzeme = @Dm
    ORDER BY frUrun.urunAdi
END
GO

CREATE PROCEDURE [dbo].[sp_DepoUrunListe]
    @sayimTarihi DATETIME,
    @sayimDepo VARCHAR(255),
    @subeKodu VARCHAR(255),
    @Dm VARCHAR(1) = 'U',
    @sayimKullanici VARCHAR(255) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC sp_DepoListe @sayimTarihi = @sayimTarihi, @sayimDepo = @sayimDepo, @subeKodu = @subeKodu, @Dm = @Dm
END
GO

CREATE PROCEDURE [dbo].[sp_DepoMalzemeListe]
    @sayimTarihi DATETIME,
    @sayimDepo VARCHAR(255),
    @subeKodu VARCHAR(255),
    @Dm VARCHAR(1) = 'M',
    @sayimKullanici VARCHAR(255) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC sp_DepoListe @sayimTarihi = @sayimTarihi, @sayimDepo = @sayimDepo, @subeKodu = @subeKodu, @Dm = @Dm
END
GO

-- One counted quantity of stock row @ID on a count day: the day's detail row is written (or
-- rewritten), the row takes the count and the difference, and the count day is recorded.
CREATE PROCEDURE [dbo].[sp_DepoSayimUpdate]
    @ID BIGINT,
    @sayimTarihi DATETIME,
    @sayimDepo VARCHAR(255),
    @malzeme VARCHAR(1),
    @sayimFarki DECIMAL(28, 8),
    @sayimMiktar DECIMAL(28, 8),
    @sayimKullanici VARCHAR(255)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM frDepoStokTakipDetay WHERE ID = @ID AND sayimTarihi = @sayimTarihi)
        UPDATE frDepoStokTakipDetay SET sayimMiktar = @sayimMiktar, sayimFarki = @sayimFarki, sayimKullanici = @sayimKullanici
        WHERE ID = @ID AND sayimTarihi = @sayimTarihi
    ELSE
        INSERT INTO frDepoStokTakipDetay (ID, sayimTarihi, sayimMiktar, sayimFarki, sayimKullanici)
        VALUES (@ID, @sayimTarihi, @sayimMiktar, @sayimFarki, @sayimKullanici)

    UPDATE frDepoStokTakip SET sayimMiktar = @sayimMiktar, sayimFarki = @sayimFarki, sayimKullanici = @sayimKullanici
    WHERE ID = @ID

    IF NOT EXISTS (SELECT * FROM frDepoSayimTakip WHERE sayimTarihi = @sayimTarihi AND sayimDepo = @sayimDepo AND urunMalzeme = @malzeme)
        INSERT INTO frDepoSayimTakip (sayimTarihi, sayimDepo, urunMalzeme) VALUES (@sayimTarihi, @sayimDepo, @malzeme)
END
GO

-- Removes the counts of one depot for products or materials.
CREATE PROCEDURE [dbo].[sp_SayimSil]
    @urunMalzeme VARCHAR(1),
    @sayimDepo VARCHAR(255)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM frDepoStokTakipDetay WHERE ID IN (SELECT ID FROM frDepoStokTakip WHERE sayimDepo = @sayimDepo AND urunMalzeme = @urunMalzeme)
    DELETE FROM frDepoSayimTakip WHERE sayimDepo = @sayimDepo AND urunMalzeme = @urunMalzeme
    UPDATE frDepoStokTakip SET sayimMiktar = 0, sayimFarki = 0 WHERE sayimDepo = @sayimDepo AND urunMalzeme = @urunMalzeme
END
GO

-- Removes every count of every depot.
CREATE PROCEDURE [dbo].[sp_SayimDepoSil]
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM frDepoStokTakipDetay
    DELETE FROM frDepoSayimTakip
    UPDATE frDepoStokTakip SET sayimMiktar = 0, sayimFarki = 0
END
GO

-- Certificate book (fkmCerDb): certified quantities in with purchase invoices, out with sales invoices
CREATE TABLE [dbo].[frSertifika] (
    [cerID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [urunID] INT NULL,
    [tarih] DATETIME NULL,
    [miktar] DECIMAL(28, 8) NULL DEFAULT 0,
    [sertifika] VARCHAR(255) NULL,
    [aciklama] VARCHAR(255) NULL,
    [durum] BIT NULL DEFAULT 1,
    [subeKodu] VARCHAR(255) NULL,
    [urunAd] VARCHAR(255) NULL
)
GO
