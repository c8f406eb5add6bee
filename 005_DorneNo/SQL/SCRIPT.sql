-- Master database of DorneNo (Program.Main: VTBAGLAN.TablolariEkle("DorneNoMaster", "", <exe dir>\SQL\SCRIPT.sql, ...)).
-- Run inside the master database once it exists; batches are separated by GO lines.
-- Companies, branches, depots, users and rights, settings, tills and schema version.

CREATE TABLE [dbo].[frFirmalar] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NOT NULL,
    [firmaUnvani] VARCHAR(255) NULL,
    [adres] VARCHAR(500) NULL,
    [binaNo] VARCHAR(50) NULL,
    [daireNo] VARCHAR(50) NULL,
    [il] VARCHAR(100) NULL,
    [ilce] VARCHAR(100) NULL,
    [telefon] VARCHAR(50) NULL,
    [fax] VARCHAR(50) NULL,
    [vergiDairesi] VARCHAR(100) NULL,
    [vergiNumarasi] VARCHAR(50) NULL,
    [ePosta] VARCHAR(255) NULL,
    [webAdresi] VARCHAR(255) NULL,
    [baslangicYili] INT NULL,
    [Iban] VARCHAR(50) NULL,
    [TicaretSicilNo] VARCHAR(50) NULL,
    [MersisNo] VARCHAR(50) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frSubeler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [subeUnvani] VARCHAR(255) NULL,
    [adres] VARCHAR(500) NULL,
    [il] VARCHAR(100) NULL,
    [ilce] VARCHAR(100) NULL,
    [telefon] VARCHAR(50) NULL,
    [fax] VARCHAR(50) NULL,
    [vergiDairesi] VARCHAR(100) NULL,
    [vergiNumarasi] VARCHAR(50) NULL,
    [sbSunucu] VARCHAR(255) NULL,
    [sbVeriTabani] VARCHAR(255) NULL,
    [sbKullaniciAdi] VARCHAR(255) NULL,
    [sbParola] VARCHAR(255) NULL,
    [sbTumlesik] BIT NULL DEFAULT 0,
    [sbDisarida] BIT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frDepo] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [depoKodu] VARCHAR(255) NULL,
    [depoAciklama] VARCHAR(255) NULL,
    [adres] VARCHAR(500) NULL,
    [il] VARCHAR(100) NULL,
    [ilce] VARCHAR(100) NULL,
    [telefon] VARCHAR(50) NULL,
    [fax] VARCHAR(50) NULL,
    [dpSunucu] VARCHAR(255) NULL,
    [dpVeriTabani] VARCHAR(255) NULL,
    [dpKullaniciAdi] VARCHAR(255) NULL,
    [dpParola] VARCHAR(255) NULL,
    [dpTumlesik] BIT NULL DEFAULT 0,
    [dpDisarida] BIT NULL DEFAULT 0,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frUser] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kullaniciKodu] VARCHAR(255) NULL,
    [parola] VARCHAR(255) NULL,
    [firmaKodu] NVARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [etkiAlani] VARCHAR(255) NULL,
    [yetkiAlani] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[frYetki] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [kullanici] VARCHAR(255) NULL,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [yetkiID] INT NULL,
    [okuma] BIT NULL DEFAULT 0,
    [yazma] BIT NULL DEFAULT 0,
    [silme] BIT NULL DEFAULT 0
)
GO

-- Settings per company and branch (004_SolviRo/src/Parametre.cs).
CREATE TABLE [dbo].[frAyarlar] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [parametre] VARCHAR(255) NULL,
    [deger] VARCHAR(MAX) NULL
)
GO

-- Old settings table (one column per setting); Program.cs:445 copies its columns into frAyarlar at version 1.
CREATE TABLE [dbo].[frParametreler] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [transferID] BIGINT NULL DEFAULT 0
)
GO

-- Program.cs:406 creates it when missing; a new master starts at version 2 (settings already in frAyarlar).
CREATE TABLE [dbo].[frVersiyon] (
    [vtver] INT NULL CONSTRAINT [DF_frVersiyon_vtver] DEFAULT ((0))
)
GO

INSERT INTO [dbo].[frVersiyon] ([vtver]) VALUES (2)
GO

CREATE TABLE [dbo].[frPOSKasa] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaKodu] VARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [kasaKodu] VARCHAR(255) NULL,
    [aciklama] VARCHAR(255) NULL
)
GO

CREATE TABLE [dbo].[frBankalar] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BankaKodu] NVARCHAR(50) NULL,
    [BankaAdi] NVARCHAR(255) NULL,
    [BankaSubeAdi] NVARCHAR(255) NULL,
    [subeKodu] VARCHAR(255) NULL
)
GO

-- Scales (typed FKMMasterTeraziDataSet.frTerazi; frmTrzFiyatAktar picks one by teraziIP and reads teraziModel; the counter sales grid feeds the sales of those with barkodsuzAktar).
CREATE TABLE [dbo].[frTerazi] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [teraziIP] VARCHAR(50) NULL,
    [teraziModel] VARCHAR(100) NULL,
    [subeKodu] VARCHAR(255) NULL,
    [barkodsuzAktar] BIT NULL DEFAULT 0
)
GO

-- Global/Islem.cs:498 inserts positionally: islem, date, host, ip, windows user, user, password (empty), note, branch.
CREATE TABLE [dbo].[KullaniciLog] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [islem] VARCHAR(255) NULL,
    [tarih] DATETIME NULL,
    [bilgisayar] VARCHAR(255) NULL,
    [ipAdresi] VARCHAR(50) NULL,
    [windowsKullanici] VARCHAR(255) NULL,
    [kullanici] VARCHAR(255) NULL,
    [parola] VARCHAR(255) NULL,
    [aciklama] VARCHAR(MAX) NULL,
    [subeKodu] VARCHAR(255) NULL
)
GO

-- Translations of the screens (Dil Ayarları, frmDilAyarlari): a form's control caption in a language;
-- loaded at login into AD_Global.dtTranslates, which frmLanguageTranslates applies.
CREATE TABLE [dbo].[frCeviri] (
    [ID] BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormAdi] VARCHAR(255) NULL,
    [KontrolAdi] VARCHAR(255) NULL,
    [Dil] VARCHAR(10) NULL,
    [Metin] VARCHAR(1000) NULL
)
GO
