namespace DorneNo.FKMDataset.FKMSevkiyatTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class frSevkiyatTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[33];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        frSevkiyat.Servis_ID, frSevkiyat.servisTarihi, frSevkiyat.servisNo, fr" +
                "Sevkiyat.dagitimBirimiId, frSevkiyat.DagitimBirimiAdi, frSevkiyat.frBayiNo, frSev" +
                "kiyat.frBayiAdi, frSevkiyat.urunNO, frSevkiyat.urunAdi, \r\n                         fr" +
                "Sevkiyat.satisMiktari, frSevkiyat.perakendeFiyati, frSevkiyat.ondalikFiyati, frSev" +
                "kiyat.kdvDurumu, frSevkiyat.kdvTutari, frSevkiyat.kdvOrani, frSevkiyat.toplamTutar" +
                ", frSevkiyat.toplamIadeTutari, \r\n                         frSevkiyat.tahsilatTutari" +
                ", frSevkiyat.createDate, frSevkiyat.createUser, frSevkiyat.changeDate, frSevkiyat" +
                ".changeUser, frSevkiyat.iadeMiktari, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSi" +
                "raNo, frSevkiyat.subeKodu, \r\n                         frSevkiyat.irsaliyeSeriNo, fr" +
                "Sevkiyat.irsaliyeSiraNo, frSevkiyat.tahsilatTipi, frSevkiyat.tahsilatBelgeID, frSe" +
                "vkiyat.frBayiAdi1, frSevkiyat.siparisMiktari, frSevkiyat.teslimTarihi, frSevkiyat." +
                "faturaTarihi, \r\n                         frSevkiyat.servisSira, CONVERT(decimal, 0" +
                ") AS Bakiye,\r\n                             (SELECT        ISNULL(SUM(khIslemTutari), " +
                "0) AS Expr1\r\n                                FROM            frKasaHareketleri\r\n           " +
                "                     WHERE        (sevkiyatID = frSevkiyat.Servis_ID)) AS krediKarti,\r\n " +
                "                            (SELECT        ISNULL(SUM(tutar), 0) AS Expr1\r\n             " +
                "                   FROM            frCek\r\n                                WHERE        " +
                "(satisID = frSevkiyat.Servis_ID) AND (durum <> \'İPTAL\')) AS cekToplami,\r\n            " +
                "                 (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1\r\n                  " +
                "              FROM            frKasaHareketleri AS frKasaHareketleri_1\r\n               " +
                "                 WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiya" +
                "t.DagitimBirimiAdi) AND (khIslemTuru = \'Gider\') AND (khIslemKaynagiTipi <> \'Kasa Kapa" +
                "nış\') AND \r\n                                                         (khIslemKayna" +
                "giId = frSevkiyat.servisNo)) AS giderToplami,\r\n                             (SELECT        T" +
                "OP (1) iletisim\r\n                                FROM            frBayiIletisim\r\n      " +
                "                          WHERE        (frSevkiyat.frBayiNo = bayiFirinID)) AS iletisim" +
                ", frSevkiyat.toplamBayatIadeTutari, frSevkiyat.bayatIadeMiktari, frSevkiyat.anaBayiy" +
                "eKesildi, frSevkiyat.depo, frSabitler.deger1 AS birim, \r\n                         frSa" +
                "bitler.deger3 AS ondalikHane, frSevkiyat.siparisMiktari2Birim, frSevkiyat.satisMikt" +
                "ari2Birim, frSevkiyat.aciklama, frSevkiyat.birimID, frSevkiyat.malToplami, frSevki" +
                "yat.iskOrani, frSevkiyat.iskTutari, \r\n                         frSevkiyat.kdvMatrahi" +
                ", frSevkiyat.efaturano, frSevkiyat.dovizTipi, frSevkiyat.dovizKuru, frSevkiyat.dovi" +
                "zFiyati, frSevkiyat.dovizTutari, frSevkiyat.tevkifatTuru, frSevkiyat.tevkifatOrani" +
                ", frSevkiyat.tevkifatTutari, \r\n                         frSevkiyat.isk2Orani, frSevk" +
                "iyat.isk2Tutari, frSevkiyat.SiparisNo\r\nFROM            frSevkiyat LEFT OUTER JOIN\r" +
                "\n                         frUrun ON frSevkiyat.urunNO = frUrun.urunID LEFT OUTER JOIN" +
                "\r\n                         frSabitler ON frUrun.birim = frSabitler.sabitID\r\nWHERE     " +
                "   (frSevkiyat.subeKodu = @subeKodu) AND (frSevkiyat.servisTarihi LIKE @servisTarihi" +
                ")";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBa" +
                "yiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, da" +
                "gitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, \r\n                         fr" +
                "BayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDu" +
                "rumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo" +
                ", servisSira, servisTarihi, siparisMiktari, \r\n                         subeKodu, t" +
                "ahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari," +
                " toplamIadeTutari, toplamTutar, urunAdi, urunNO, SiparisNo\r\nFROM            frSevkiyat" +
                "\r\nWHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND" +
                " (dagitimBirimiId = @dagitimBirimiId) AND (frBayiNo = @frBayiNo)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dagitimBirimiId", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "dagitimBirimiId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@frBayiNo", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "frBayiNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT        frSevkiyat.DagitimBirimiAdi, frSevkiyat.Servis_ID, frSevkiyat.ana" +
                "BayiyeKesildi, frSevkiyat.bayatIadeMiktari,\r\n                             (SELECT        " +
                "ISNULL(SUM(tutar), 0) AS Expr1\r\n                               FROM            frCek" +
                "\r\n                               WHERE        (satisID = frSevkiyat.Servis_ID) AND " +
                "(durum <> \'İPTAL\')) AS cekToplami, frSevkiyat.changeDate, frSevkiyat.changeUser, fr" +
                "Sevkiyat.createDate, frSevkiyat.createUser, frSevkiyat.dagitimBirimiId, \r\n         " +
                "                frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.faturaT" +
                "arihi, frSevkiyat.frBayiAdi, frSevkiyat.frBayiAdi1, frSevkiyat.frBayiNo, frSevkiyat." +
                "iadeMiktari, frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, \r\n                 " +
                "        frSevkiyat.kdvDurumu, frSevkiyat.kdvOrani, frSevkiyat.kdvTutari, frSevkiyat.o" +
                "ndalikFiyati, frSevkiyat.perakendeFiyati, frSevkiyat.satisMiktari, frSevkiyat.servi" +
                "sNo, frSevkiyat.servisSira, frSevkiyat.servisTarihi, \r\n                         frSev" +
                "kiyat.siparisMiktari, frSevkiyat.subeKodu, frSevkiyat.tahsilatBelgeID, frSevkiyat.t" +
                "ahsilatTipi, frSevkiyat.tahsilatTutari, frSevkiyat.teslimTarihi, frSevkiyat.toplam" +
                "BayatIadeTutari, frSevkiyat.toplamIadeTutari, \r\n                         frSevkiyat.to" +
                "plamTutar, frSevkiyat.urunAdi, frSevkiyat.urunNO, frSevkiyat.depo, frSabitler.deger" +
                "1 AS birim, frSabitler.deger3 AS ondalikHane, frSevkiyat.satisMiktari2Birim, frSevk" +
                "iyat.siparisMiktari2Birim, \r\n                         frSevkiyat.aciklama\r\nFROM      " +
                "      frSevkiyat LEFT OUTER JOIN\r\n                         frUrun ON frSevkiyat.urunN" +
                "O = frUrun.urunID LEFT OUTER JOIN\r\n                         frSabitler ON frUrun.birim" +
                " = frSabitler.sabitID\r\nWHERE        (frSevkiyat.subeKodu = @subeKodu) AND (frSevkiyat" +
                ".servisTarihi LIKE @servisTarihi) AND (frSevkiyat.DagitimBirimiAdi = @DagitimBirimiAd" +
                "i) AND (frSevkiyat.servisNo = @servisNo) AND \r\n                         (frSevkiyat.f" +
                "rBayiNo = @bayiID)\r\nORDER BY frSevkiyat.servisSira";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@bayiID", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "frBayiNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT        DagitimBirimiAdi, frBayiAdi, frBayiAdi1, frBayiNo, ondalikFiyati," +
                " servisSira, urunNO, urunAdi, aciklama\r\nFROM            frSevkiyat\r\nWHERE        (s" +
                "ubeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (dagitimBirimiId = @" +
                "dagitimBirimiId) AND (urunNO IN\r\n                             (SELECT        urunIDF" +
                "K\r\n                               FROM            frBayiAlis\r\n                      " +
                "         WHERE        (bayiID = frSevkiyat.frBayiNo))) AND (servisNo = @servisNo)\r\nG" +
                "ROUP BY frBayiAdi, frBayiAdi1, urunAdi, frBayiNo, ondalikFiyati, urunNO, DagitimBiri" +
                "miAdi, servisSira, aciklama\r\nORDER BY servisSira";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dagitimBirimiId", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "dagitimBirimiId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT        servisNo, servisSira, dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS Expr1, dagitimBirimiId, DagitimBirimiAdi, frBayiAdi, frBayiAdi1, frBayiNo, subeKodu, SUM(iadeMiktari) AS iadeMiktari, SUM(kdvTutari) 
                         AS kdvTutari, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(siparisMiktari) AS siparisMiktari, SUM(siparisMiktari2Birim) AS siparisMiktari2Birim, SUM(bayatIadeMiktari) 
                         AS bayatIadeMiktari, SUM(tahsilatTutari) AS tahsilatTutari, SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SUM(toplamIadeTutari) AS toplamIadeTutari, SUM(toplamTutar) AS toplamTutar,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (frBayiNo = frSevkiyat_1.frBayiNo) AND (servisNo = @servisNo))) 
                                                         AND (durum <> 'İPTAL')) AS cekToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo)
GROUP BY servisNo, servisSira, dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), dagitimBirimiId, DagitimBirimiAdi, frBayiAdi, frBayiAdi1, frBayiNo, subeKodu
ORDER BY servisSira";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT        DagitimBirimiAdi, anaBayiyeKesildi, SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami, frBayiAdi, 
                         frBayiAdi1, SUM(iadeMiktari) AS iadeMiktari, SUM(kdvTutari) AS kdvTutari, MIN(ondalikFiyati) AS ondalikFiyati, MIN(perakendeFiyati) AS perakendeFiyati, 
                         SUM(satisMiktari) AS satisMiktari, MIN(servisNo) AS servisNo, MIN(servisSira) AS servisSira, servisTarihi, SUM(siparisMiktari) AS siparisMiktari, SUM(tahsilatTutari) 
                         AS tahsilatTutari, SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SUM(toplamIadeTutari) AS toplamIadeTutari, SUM(toplamTutar) AS toplamTutar, urunAdi, 
                         urunNO
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi)
GROUP BY DagitimBirimiAdi, anaBayiyeKesildi, frBayiAdi, frBayiAdi1, servisTarihi, urunAdi, urunNO
ORDER BY servisSira";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT        frSevkiyat.DagitimBirimiAdi, frSevkiyat.Servis_ID, frSevkiyat.ana" +
                "BayiyeKesildi, frSevkiyat.bayatIadeMiktari,\r\n                             (SELECT        " +
                "ISNULL(SUM(tutar), 0) AS Expr1\r\n                               FROM            frCek" +
                "\r\n                               WHERE        (satisID = frSevkiyat.Servis_ID) AND " +
                "(durum <> \'İPTAL\')) AS cekToplami, frSevkiyat.changeDate, frSevkiyat.changeUser, fr" +
                "Sevkiyat.createDate, frSevkiyat.createUser, frSevkiyat.dagitimBirimiId, \r\n         " +
                "                frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.faturaT" +
                "arihi, frSevkiyat.frBayiAdi, frSevkiyat.frBayiAdi1, frSevkiyat.frBayiNo, frSevkiyat." +
                "iadeMiktari, frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSiraNo, \r\n                 " +
                "        frSevkiyat.kdvDurumu, frSevkiyat.kdvOrani, frSevkiyat.kdvTutari, frSevkiyat.o" +
                "ndalikFiyati, frSevkiyat.perakendeFiyati, frSevkiyat.satisMiktari, frSevkiyat.servi" +
                "sNo, frSevkiyat.servisSira, frSevkiyat.servisTarihi, \r\n                         frSev" +
                "kiyat.siparisMiktari, frSevkiyat.subeKodu, frSevkiyat.tahsilatBelgeID, frSevkiyat.t" +
                "ahsilatTipi, frSevkiyat.tahsilatTutari, frSevkiyat.teslimTarihi, frSevkiyat.toplam" +
                "BayatIadeTutari, frSevkiyat.toplamIadeTutari, \r\n                         frSevkiyat.to" +
                "plamTutar, frSevkiyat.urunAdi, frSevkiyat.urunNO, frSevkiyat.depo, frSabitler.deger" +
                "1 AS birim, frSabitler.deger3 AS ondalikHane, frSevkiyat.satisMiktari2Birim, frSevk" +
                "iyat.siparisMiktari2Birim, \r\n                         frSevkiyat.aciklama\r\nFROM      " +
                "      frSevkiyat LEFT OUTER JOIN\r\n                         frUrun ON frSevkiyat.urunN" +
                "O = frUrun.urunID LEFT OUTER JOIN\r\n                         frSabitler ON frUrun.birim" +
                " = frSabitler.sabitID\r\nWHERE        (frSevkiyat.subeKodu = @subeKodu) AND (frSevkiyat" +
                ".servisTarihi LIKE @servisTarihi) AND (frSevkiyat.DagitimBirimiAdi = @DagitimBirimiAd" +
                "i) AND (frSevkiyat.servisNo = @servisNo)\r\nORDER BY frSevkiyat.servisSira";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT        DagitimBirimiAdi, anaBayiyeKesildi, SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo))) AND (durum <> 'İPTAL')) 
                         AS cekToplami, frBayiAdi, frBayiAdi1, SUM(iadeMiktari) AS iadeMiktari, SUM(kdvTutari) AS kdvTutari, MIN(ondalikFiyati) AS ondalikFiyati, MIN(perakendeFiyati) 
                         AS perakendeFiyati, SUM(satisMiktari) AS satisMiktari, MIN(servisNo) AS servisNo, MIN(servisSira) AS servisSira, servisTarihi, SUM(siparisMiktari) 
                         AS siparisMiktari, SUM(tahsilatTutari) AS tahsilatTutari, SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SUM(toplamIadeTutari) AS toplamIadeTutari, 
                         SUM(toplamTutar) AS toplamTutar, urunAdi, urunNO
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo)
GROUP BY servisNo, DagitimBirimiAdi, anaBayiyeKesildi, frBayiAdi, frBayiAdi1, servisTarihi, urunAdi, urunNO
ORDER BY servisSira";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = @"SELECT        DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID = frSevkiyat.Servis_ID) AND (durum <> 'İPTAL')) AS cekToplami, changeDate, changeUser, createDate, createUser, dagitimBirimiId, 
                         faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, 
                         ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, 
                         teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, depo, siparisMiktari2Birim, aciklama
FROM            frSevkiyat
WHERE        (subeKodu = @subeKodu) AND (dbo.KISATARIH(teslimTarihi) = @teslimTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi) AND (servisNo = @servisNo) AND 
                         (urunNO IN
                             (SELECT        urunIDFK
                               FROM            frBayiAlis
                               WHERE        (siparis = 1)
                               GROUP BY urunIDFK))
ORDER BY servisSira";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@teslimTarihi", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"SELECT        DagitimBirimiAdi, anaBayiyeKesildi, SUM(bayatIadeMiktari) AS bayatIadeMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi))) AND (durum <> 'İPTAL')) 
                         AS cekToplami, frBayiAdi, frBayiAdi1, SUM(iadeMiktari) AS iadeMiktari, SUM(kdvTutari) AS kdvTutari, MIN(ondalikFiyati) AS ondalikFiyati, MIN(perakendeFiyati) 
                         AS perakendeFiyati, SUM(satisMiktari) AS satisMiktari, MIN(servisNo) AS servisNo, MIN(servisSira) AS servisSira, servisTarihi, SUM(siparisMiktari) 
                         AS siparisMiktari, SUM(tahsilatTutari) AS tahsilatTutari, SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SUM(toplamIadeTutari) AS toplamIadeTutari, 
                         SUM(toplamTutar) AS toplamTutar, urunAdi, urunNO
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = @DagitimBirimiAdi)
GROUP BY DagitimBirimiAdi, anaBayiyeKesildi, frBayiAdi, frBayiAdi1, servisTarihi, urunAdi, urunNO, subeKodu
ORDER BY servisSira";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.VarChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBa" +
                "yiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, \r\n " +
                "                        dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, f" +
                "rBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDuru" +
                "mu, kdvOrani, kdvTutari, \r\n                         ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, ser" +
                "visSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsi" +
                "latTutari, teslimTarihi, \r\n                         toplamBayatIadeTutari, toplamIad" +
                "eTutari, toplamTutar, urunAdi, urunNO\r\nFROM            frSevkiyat\r\nWHERE        (faturaSiraNo " +
                "= @faturaSiraNo) AND (faturaSeriNo = @faturaSeriNo)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@faturaSiraNo", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "faturaSiraNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@faturaSeriNo", global::System.Data.SqlDbType.VarChar, 3, global::System.Data.ParameterDirection.Input, 0, 0, "faturaSeriNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBa" +
                "yiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, \r\n " +
                "                        dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, f" +
                "rBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDuru" +
                "mu, kdvOrani, kdvTutari, \r\n                         ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, ser" +
                "visSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsi" +
                "latTutari, teslimTarihi, \r\n                         toplamBayatIadeTutari, toplamIad" +
                "eTutari, toplamTutar, urunAdi, urunNO\r\nFROM            frSevkiyat\r\nWHERE        (Servis" +
                "_ID = @Servis_ID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Servis_ID", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "Servis_ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = @"SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, 
                         frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, 
                         tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, depo, aciklama, satisMiktari2Birim, birimID, malToplami, iskOrani, iskTutari, kdvMatrahi, efaturano, dovizTipi, 
                         dovizKuru, dovizFiyati, dovizTutari, tevkifatTuru, tevkifatOrani, tevkifatTutari, isk2Orani, isk2Tutari
FROM            frSevkiyat
WHERE        (frBayiAdi = @frBayiAdi) AND (faturaSeriNo = @faturaSeriNo) AND (faturaSiraNo = @faturaSiraNo)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@frBayiAdi", global::System.Data.SqlDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, 0, 0, "frBayiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@faturaSeriNo", global::System.Data.SqlDbType.VarChar, 3, global::System.Data.ParameterDirection.Input, 0, 0, "faturaSeriNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@faturaSiraNo", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "faturaSiraNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = @"SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, 
                         frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, 
                         subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, depo, aciklama, satisMiktari2Birim, birimID, malToplami, iskOrani, 
                         iskTutari, kdvMatrahi
FROM            frSevkiyat
WHERE        (frBayiAdi = @frBayiAdi) AND (irsaliyeSeriNo = @irsaliyeSeriNo) AND (irsaliyeSiraNo = @irsaliyeSiraNo) AND (servisTarihi LIKE @tarih)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@frBayiAdi", global::System.Data.SqlDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, 0, 0, "frBayiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@irsaliyeSeriNo", global::System.Data.SqlDbType.VarChar, 3, global::System.Data.ParameterDirection.Input, 0, 0, "irsaliyeSeriNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@irsaliyeSiraNo", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "irsaliyeSiraNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@tarih", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT        frSevkiyat.DagitimBirimiAdi, frSevkiyat.Servis_ID, frSevkiyat.ana" +
                "BayiyeKesildi, frSevkiyat.bayatIadeMiktari,\r\n                             (SELECT        " +
                "ISNULL(SUM(tutar), 0) AS Expr1\r\n                               FROM            frCek" +
                "\r\n                               WHERE        (satisID = frSevkiyat.Servis_ID) AND " +
                "(durum <> \'İPTAL\')) AS cekToplami, frSevkiyat.changeDate, frSevkiyat.changeUser, fr" +
                "Sevkiyat.createDate, \r\n                         frSevkiyat.createUser, frSevkiyat.dagi" +
                "timBirimiId, frSevkiyat.faturaSeriNo, frSevkiyat.faturaSiraNo, frSevkiyat.faturaTari" +
                "hi, frSevkiyat.frBayiAdi, frSevkiyat.frBayiAdi1, \r\n                         frSevkiyat." +
                "frBayiNo, frSevkiyat.iadeMiktari, frSevkiyat.irsaliyeSeriNo, frSevkiyat.irsaliyeSira" +
                "No, frSevkiyat.kdvDurumu, frSevkiyat.kdvOrani, frSevkiyat.kdvTutari, \r\n               " +
                "          frSevkiyat.ondalikFiyati, frSevkiyat.perakendeFiyati, frSevkiyat.satisMiktar" +
                "i, frSevkiyat.servisNo, frSevkiyat.servisSira, frSevkiyat.servisTarihi, \r\n            " +
                "             frSevkiyat.siparisMiktari, frSevkiyat.subeKodu, frSevkiyat.tahsilatBel" +
                "geID, frSevkiyat.tahsilatTipi, frSevkiyat.tahsilatTutari, frSevkiyat.teslimTarihi, \r\n " +
                "                        frSevkiyat.toplamBayatIadeTutari, frSevkiyat.toplamIadeTutari" +
                ", frSevkiyat.toplamTutar, frSevkiyat.urunAdi, frSevkiyat.urunNO, frSabitler.deger1 A" +
                "S birim, \r\n                         frSabitler.deger3 AS ondalikHane, frSevkiyat.satis" +
                "Miktari2Birim, frSevkiyat.siparisMiktari2Birim\r\nFROM            frSevkiyat LEFT OUTER" +
                " JOIN\r\n                         frUrun ON frSevkiyat.urunNO = frUrun.urunID LEFT OUTER" +
                " JOIN\r\n                         frSabitler ON frUrun.birim = frSabitler.sabitID\r\nWHER" +
                "E        (frSevkiyat.subeKodu = @subeKodu) AND (frSevkiyat.servisTarihi LIKE @servisTari" +
                "hi) AND (frSevkiyat.servisNo = @servisNo)\r\nORDER BY frSevkiyat.servisSira";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = @"SELECT        DagitimBirimiAdi, anaBayiyeKesildi, SUM(bayatIadeMiktari) AS bayatIadeMiktari,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = @servisNo))) AND (durum <> 'İPTAL')) AS cekToplami, frBayiAdi, frBayiAdi1, 
                         SUM(iadeMiktari) AS iadeMiktari, SUM(kdvTutari) AS kdvTutari, MIN(ondalikFiyati) AS ondalikFiyati, MIN(perakendeFiyati) AS perakendeFiyati, SUM(satisMiktari) 
                         AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, MIN(servisNo) AS servisNo, MIN(servisSira) AS servisSira, servisTarihi, SUM(siparisMiktari) 
                         AS siparisMiktari, SUM(tahsilatTutari) AS tahsilatTutari, SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SUM(toplamIadeTutari) AS toplamIadeTutari, 
                         SUM(toplamTutar) AS toplamTutar, urunAdi, urunNO
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = @servisNo)
GROUP BY servisNo, DagitimBirimiAdi, anaBayiyeKesildi, frBayiAdi, frBayiAdi1, servisTarihi, urunAdi, urunNO
ORDER BY servisSira";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = @"SELECT        DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID = frSevkiyat.Servis_ID) AND (durum <> 'İPTAL')) AS cekToplami, changeDate, changeUser, createDate, createUser, dagitimBirimiId, 
                         faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, 
                         ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, 
                         teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, depo, siparisMiktari2Birim, aciklama
FROM            frSevkiyat
WHERE        (subeKodu = @subeKodu) AND (dbo.KISATARIH(teslimTarihi) = @teslimTarihi) AND (servisNo = @servisNo) AND (urunNO IN
                             (SELECT        urunIDFK
                               FROM            frBayiAlis
                               WHERE        (siparis = 1)
                               GROUP BY urunIDFK))
ORDER BY servisSira";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@teslimTarihi", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = @"SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, 
                         dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, 
                         ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, 
                         toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO, ISNULL
                             ((SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                 FROM            frKasaHareketleri
                                 WHERE        (sevkiyatID = frSevkiyat.Servis_ID)), 0) AS krediKarti, ISNULL
                             ((SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                                 FROM            frCek
                                 WHERE        (satisID = frSevkiyat.Servis_ID)), 0) AS cekToplami
FROM            frSevkiyat
WHERE        (subeKodu = @subeKodu) AND (dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ilkTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sonTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "SELECT CONVERT (decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari, (SELECT ISNULL(SUM(tutar), 0) AS Expr1 FROM frCek WHERE (satisID = frSevkiyat.Servis_ID) AND (durum <> \'İPTAL\')) AS cekToplami, changeDate, changeUser, createDate, createUser, dagitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, (SELECT ISNULL(SUM(khIslemTutari), 0) AS Expr1 FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat.DagitimBirimiAdi) AND (khIslemTuru = \'Gider\') AND (khIslemKaynagiTipi <> \'Kasa Kapanış\') AND (khIslemKaynagiId = frSevkiyat.servisNo)) AS giderToplami, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari, toplamIadeTutari, toplamTutar, urunAdi, urunNO FROM frSevkiyat WHERE (servisTarihi LIKE @servisTarihi)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBa" +
                "yiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, da" +
                "gitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, \r\n                         fr" +
                "BayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDu" +
                "rumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo" +
                ", servisSira, servisTarihi, siparisMiktari, \r\n                         subeKodu, t" +
                "ahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari," +
                " toplamIadeTutari, toplamTutar, urunAdi, urunNO, ISNULL\r\n                             ((" +
                "SELECT        ISNULL(SUM(tutar), 0) AS Expr1\r\n                                 FROM  " +
                "          frCek\r\n                                 WHERE        (satisID = frSevkiyat" +
                ".Servis_ID)), 0) AS cekToplami\r\nFROM            frSevkiyat\r\nWHERE        (dbo.KISATARI" +
                "H(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @bslTarih AND @btsTarih)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@bslTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@btsTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBa" +
                "yiyeKesildi, bayatIadeMiktari, changeDate, changeUser, createDate, createUser, da" +
                "gitimBirimiId, faturaSeriNo, faturaSiraNo, faturaTarihi, \r\n                         fr" +
                "BayiAdi, frBayiAdi1, frBayiNo, iadeMiktari, irsaliyeSeriNo, irsaliyeSiraNo, kdvDu" +
                "rumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, satisMiktari, servisNo" +
                ", servisSira, servisTarihi, siparisMiktari, \r\n                         subeKodu, t" +
                "ahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari," +
                " toplamIadeTutari, toplamTutar, urunAdi, urunNO, ISNULL\r\n                             ((" +
                "SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1\r\n                                 FROM  " +
                "          frKasaHareketleri\r\n                                 WHERE        (sevkiyatID =" +
                " frSevkiyat.Servis_ID)), 0) AS krediKarti, ISNULL\r\n                             ((SELECT    " +
                "    ISNULL(SUM(tutar), 0) AS Expr1\r\n                                 FROM            frC" +
                "ek\r\n                                 WHERE        (satisID = frSevkiyat.Servis_ID)), 0" +
                ") AS cekToplami\r\nFROM            frSevkiyat\r\nWHERE        (dbo.KISATARIH(dbo.TARIHDONUSTU" +
                "R(servisTarihi)) BETWEEN @bslTarih AND @btsTarih)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@bslTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@btsTarih", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = @"SELECT        CONVERT(decimal, 0) AS Bakiye, DagitimBirimiAdi, Servis_ID, anaBayiyeKesildi, bayatIadeMiktari,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID = frSevkiyat.Servis_ID) AND (durum <> 'İPTAL')) AS cekToplami, changeDate, changeUser, createDate, createUser, dagitimBirimiId, 
                         faturaSeriNo, faturaSiraNo, faturaTarihi, frBayiAdi, frBayiAdi1, frBayiNo, iadeMiktari,
                             (SELECT        TOP (1) iletisim
                               FROM            frBayiIletisim
                               WHERE        (frSevkiyat.frBayiNo = bayiFirinID)) AS iletisim, irsaliyeSeriNo, irsaliyeSiraNo, kdvDurumu, kdvOrani, kdvTutari, ondalikFiyati, perakendeFiyati, 
                         satisMiktari, servisNo, servisSira, servisTarihi, siparisMiktari, subeKodu, tahsilatBelgeID, tahsilatTipi, tahsilatTutari, teslimTarihi, toplamBayatIadeTutari, 
                         toplamIadeTutari, toplamTutar, urunAdi, urunNO, siparisMiktari2Birim
FROM            frSevkiyat
WHERE        (subeKodu = @subeKodu) AND (dbo.KISATARIH(teslimTarihi) = @teslimTarihi)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@teslimTarihi", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "select  urunAdi, sum(satisMiktari) as satisMiktari, AVG(ondalikFiyati) as ond" +
                "alikFiyati, sum(tahsilatTutari) as tahsilatTutari, sum(iadeMiktari) as iadeMiktari" +
                "  from frSevkiyat where DagitimBirimiAdi=@DagitimBirimiAdi and servisTarihi LIKE @" +
                "servisTarihi and servisNo=@servisNo Group By urunAdi \r\n";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DagitimBirimiAdi", global::System.Data.SqlDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "DagitimBirimiAdi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisNo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "SELECT        servisSira, frBayiAdi, frBayiAdi1, frBayiNo, tahsilatTutari\r\nFROM" +
                "            frSevkiyat\r\nWHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE " +
                "@servisTarihi) AND (dagitimBirimiId = @dagitimBirimiId)\r\n AND (urunNO IN (SELECT urun" +
                "IDFK FROM frBayiAlis WHERE bayiID = frSevkiyat.frBayiNo)) GROUP BY servisSira, frBay" +
                "iAdi, frBayiAdi1, frBayiNo, tahsilatTutari\r\nORDER BY frBayiAdi";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dagitimBirimiId", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 0, 0, "dagitimBirimiId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = @"SELECT        dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, 
                         SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) +
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND 
                                                                                         (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND  
                                                                                         (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND 
                                                         (khIslemKaynagiTipi <> 'Kasa Kapanış')) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi)
GROUP BY dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = @"SELECT        servisNo, dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, 
                         SUM(tahsilatTutari) AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                FROM            frKasaHareketleri
                                WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (khIslemTipi = 'Kredi Kartı') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                                FROM            frSevkiyat AS frSevkiyat_2
                                                                WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.servisNo = servisNo) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                                FROM            frCek
                                WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                                FROM            frSevkiyat
                                                                WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (servisNo = frSevkiyat_1.servisNo) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND 
                                                         (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                                FROM            frKasaHareketleri AS frKasaHareketleri_1
                                WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış') AND 
                                                         (khIslemKaynagiId = frSevkiyat_1.servisNo)) AS giderToplami, SUM(toplamIadeTutari) AS toplamIadeTutari, SUM(iadeMiktari) AS iadeMiktari, SUM(bayatIadeMiktari) AS bayatIadeMiktari, 
                         SUM(toplamBayatIadeTutari) AS toplamBayatIadeTutari, SiparisNo
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi)
GROUP BY servisNo, dagitimBirimiId, DagitimBirimiAdi, SiparisNo";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.VarChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = @"SELECT        servisNo, dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, 
                         SUM(tahsilatTutari) AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.servisNo = servisNo) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (servisNo = frSevkiyat_1.servisNo) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND 
                                                         (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış') AND 
                                                         (khIslemKaynagiId = frSevkiyat_1.servisNo)) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (servisNo = @vardiya)
GROUP BY servisNo, dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vardiya", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = @"SELECT        servisNo, dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, 
                         SUM(tahsilatTutari) AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.servisNo = servisNo) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = frSevkiyat_1.servisNo) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış') AND 
                                                         (khIslemKaynagiId = frSevkiyat_1.servisNo)) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi)
GROUP BY servisNo, dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = @"SELECT        servisNo, dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, 
                         SUM(tahsilatTutari) AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.servisNo = servisNo) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = frSevkiyat_1.servisNo) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış') AND 
                                                         (khIslemKaynagiId = frSevkiyat_1.servisNo)) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = @vardiya)
GROUP BY servisNo, dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vardiya", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = @"SELECT        dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) 
                         AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış')) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi)
GROUP BY dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = @"SELECT        dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) 
                         AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış')) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (servisTarihi LIKE @servisTarihi) AND (servisNo = @vardiya)
GROUP BY dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vardiya", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = @"SELECT        dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) 
                         AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış')) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi)
GROUP BY dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = @"SELECT        dagitimBirimiId, DagitimBirimiAdi, AVG(ondalikFiyati) AS ondalikFiyati, SUM(satisMiktari) AS satisMiktari, SUM(satisMiktari2Birim) AS satisMiktari2Birim, SUM(toplamTutar) AS toplamTutar, SUM(tahsilatTutari) 
                         AS tahsilatTutari,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasaTipi = 'Banka') AND (khIslemTuru = 'Gelir') AND (sevkiyatID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat AS frSevkiyat_2
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (frSevkiyat_1.dagitimBirimiId = dagitimBirimiId)))) AS krediKarti,
                             (SELECT        ISNULL(SUM(tutar), 0) AS Expr1
                               FROM            frCek
                               WHERE        (satisID IN
                                                             (SELECT        Servis_ID
                                                               FROM            frSevkiyat
                                                               WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (DagitimBirimiAdi = frSevkiyat_1.DagitimBirimiAdi))) AND (durum <> 'İPTAL')) AS cekToplami,
                             (SELECT        ISNULL(SUM(khIslemTutari), 0) AS Expr1
                               FROM            frKasaHareketleri AS frKasaHareketleri_1
                               WHERE        (khIslemTarihi LIKE @servisTarihi) AND (khKasa = frSevkiyat_1.DagitimBirimiAdi) AND (khIslemTuru = 'Gider') AND (khIslemKaynagiTipi <> 'Kasa Kapanış')) AS giderToplami
FROM            frSevkiyat AS frSevkiyat_1
WHERE        (subeKodu = @subeKodu) AND (servisTarihi LIKE @servisTarihi) AND (servisNo = @vardiya)
GROUP BY dagitimBirimiId, DagitimBirimiAdi";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subeKodu", global::System.Data.SqlDbType.Char, 255, global::System.Data.ParameterDirection.Input, 0, 0, "subeKodu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@servisTarihi", global::System.Data.SqlDbType.VarChar, 14, global::System.Data.ParameterDirection.Input, 0, 0, "servisTarihi", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vardiya", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "servisNo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
    }
}
