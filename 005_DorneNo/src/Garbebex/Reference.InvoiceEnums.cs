namespace DorneNo.Garbebex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiverType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum ReceiverType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bireysel = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kurumsal = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum RecipientType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFATURA = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EARSIV = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EIRSALIYE = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EIRSALIYEMUKELLEFOLMAYAN = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDOVIZ = 5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendingType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum SendingType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ELEKTRONIK = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KAGIT = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScenarioType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum ScenarioType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEMELFATURA = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TICARIFATURA = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IHRACAT = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YOLCUBERABERFATURA = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HKS = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KAMU = 6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum InvoiceType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SATIS = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IADE = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISTISNA = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEVKIFAT = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OZELMATRAH = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IHRACKAYITLI = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SGK = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KOMISYONCU = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEVKIFATIADE = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KONAKLAMAVERGISI = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HKSSATIS = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HKSKOMISYONCU = 13,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentType", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum PaymentType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KREDIKARTI_BANKAKARTI = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFT_HAVALE = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KAPIDA_ODEME = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ODEME_ARACISI = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DIGER = 5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceStatus", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum InvoiceStatus : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Onay_Bekliyor = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Onaylandi = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reddedildi = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Onay_Akisinda = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Iade_Edildi = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gonderildi = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ziplendi = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gibe_Iletildi = 13,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imza_Bekliyor = 15,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gib_Tarafinda_Hata_Olustu = 16,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sistem_Hatasi = 22,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alici_Kabul_Etti = 24,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alici_Reddetti = 25,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alici_Iade_Etti = 26,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Otomatik_Onaylandi = 29,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Otomatik_Alici_Kabul_Etti = 30,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uygulama_Yaniti_Yollaniyor = 36,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uygulama_Yaniti_Hata_Aldi = 37,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Irsaliye_Yaniti_Yollaniyor = 41,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Irsaliye_Yaniti_Hata_Aldi = 42,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceDetailStatus", Namespace="http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum InvoiceDetailStatus : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarflanmadi = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_Kuyruga_Eklendi = 1000,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_Isleniyor = 1100,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip_Dosyasi_Degil = 1110,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZarfId_Uzunlugu_Gecersiz = 1111,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_Arsivden_Kopyalanamadi = 1120,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip_Acilamadi = 1130,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip_Bir_Dosya_Icermeli = 1131,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML_Dosyasi_Degil = 1132,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_ID_Ve_XML_Dosyasinin_Adi_Ayni_Olmali = 1133,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dokuman_Ayristirilamadi = 1140,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_ID_Yok = 1141,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_ID_VE_Zip_Dosyasi_Adi_Ayni_Olmali = 1142,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gecersiz_Versiyon = 1143,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Schematron_Kontrol_Sonucu_Hatali = 1150,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xml_Sema_Kontrolundan_Gecemedi = 1160,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imza_Sahibi_TCKN_VKN_Alinamadi = 1161,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imza_Kaydedilemedi = 1162,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gonderilen_Zarf_Kayitli_bir_Fatura_Icermelidir = 1163,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gonderilen_Zarf_Kayitli_bir_Belge_Icermektedir = 1164,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yetki_Kontrol_Edilemedi = 1170,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gonderici_Birim_Yetkisi_Yok = 1171,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Posta_Kutusu_Yetkisi_Yok = 1172,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Islem_Yetkisi_Yok = 1173,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imza_Yetkisi_Kontrol_Edilemedi = 1175,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imza_Sahibi_Yetkisi = 1176,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gecersiz_Imza = 1177,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Adres_Kontrol_Edilemedi = 1180,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Adres_Bulunamadi = 1181,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kullanici_Eklenemedi = 1182,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kullanici_Silinemedi = 1183,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sistem_Yaniti_Hazirlanamadi = 1190,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sistem_Hatasi = 1195,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zarf_Basariyla_Islendi = 1200,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dokuman_Bulunan_Adrese_Gonderilemedi = 1210,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dokuman_Gonderimi_Basarisiz_Tekrar_Gonderme_Sonlandi = 1215,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hedeften_Sistem_Yaniti_Gelmedi = 1220,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hedeften_Sistem_Yaniti_Basarisiz_Geldi = 1230,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatura_Iptale_Konu_Edildi = 1235,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Basariyla_Tamamlandi = 1300,
    }
}
