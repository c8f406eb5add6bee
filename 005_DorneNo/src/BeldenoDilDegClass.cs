/*
 * Holds the program's fixed user-facing text, plus a number of short key-like tokens, as public
 * static string fields of one class, so other code reads a message by field name instead of
 * repeating the literal. The class has no methods and no instance members: every value is set by a
 * field initializer when the type is first initialized, and after that each field returns whatever
 * it was last assigned. The fields are static but neither const nor readonly, so a reader gets the
 * current value at run time, and any code can overwrite a value for the whole process. Many values
 * repeat word for word in separate, independent fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace DorneNo
{
    /// <summary>
    /// A plain container with no constructor, property or method. Each of its 809 fields is a
    /// public static String, numbered 0000000001 through 0000000809 in a ten-digit, zero-padded
    /// suffix after the same prefix. That suffix is the only thing that tells the fields apart, so
    /// callers must use the exact number. Fields with neighbouring numbers can hold unrelated text,
    /// and fields far apart can hold identical text.
    /// </summary>
    public class BeldenoDilDegClass
    {
        /// <summary>
        /// The first values read as header and status-bar text: an all-caps label for every cash
        /// register, then several labels that end in a colon and a space. Those colon-ended labels
        /// are prefixes. For example, dilDeg0000000003 + "u1" gives "Kullanici : u1", because the
        /// separator space is already inside the field, so a caller adds no space of its own.
        /// </summary>
        public static String dilDeg0000000001 = "TUM KASALAR";
        /// <summary>
        /// Unlike its neighbours, this is a camelCase token with no spaces, the same form as the
        /// column-like tokens further down. Editing its spelling or case changes the exact string
        /// every reader of this field receives. Any ordinal comparison made with it would then
        /// match only the new spelling.
        /// </summary>
        public static String dilDeg0000000002 = "kasaKodu";
        public static String dilDeg0000000003 = "Kullanici : ";
        public static String dilDeg0000000004 = "Aktif Firma : ";
        public static String dilDeg0000000005 = "Islem Tarihi : ";
        public static String dilDeg0000000006 = "Aktif Sube Kodu : ";
        /// <summary>
        /// A version label kept as literal text. Nothing in this class computes or updates it, so
        /// the label a reader gets changes only when this literal itself is edited.
        /// </summary>
        public static String dilDeg0000000007 = "Version :2.8.1";
        /// <summary>
        /// Same words as dilDeg0000000005, but with a leading space so it can follow other text
        /// directly. For example, "Kullanici : u1" + this field + "d" gives "Kullanici : u1 Islem
        /// Tarihi : d". The two fields are independent, so editing one leaves the other unchanged.
        /// </summary>
        public static String dilDeg0000000008 = " Islem Tarihi : ";
        /// <summary>
        /// Ends in a colon with no trailing space, unlike the field above. Text appended directly
        /// therefore touches the colon: this field + "d" yields " Sistem Tarihi :d", with the only
        /// space being the leading one.
        /// </summary>
        public static String dilDeg0000000009 = " Sistem Tarihi :";
        /// <summary>
        /// Screen-title group. This exact title appears again in dilDeg0000000019, 0000000030,
        /// 0000000508, 0000000528 and 0000000529. Because each copy is its own field, renaming one
        /// screen by editing one field leaves the other copies as they were. Changing the wording
        /// everywhere means editing every copy.
        /// </summary>
        public static String dilDeg0000000010 = "Bayi Tanimlama Ekrani";
        public static String dilDeg0000000011 = "Firma Tanimlama Ekrani";
        public static String dilDeg0000000012 = "Tedarikçi Tanimlama Ekrani";
        public static String dilDeg0000000013 = "Özel Kart Tanimlama Ekrani";
        public static String dilDeg0000000014 = "Banka Tanimlama Ekrani";
        public static String dilDeg0000000015 = "Tezgah Müsterisi Tanimlama Ekrani";
        public static String dilDeg0000000016 = "Malzeme Tanimlama Ekrani";
        public static String dilDeg0000000017 = "Urün Tanimlama Ekrani";
        public static String dilDeg0000000018 = "Personel Bilgi Ekrani";
        public static String dilDeg0000000019 = "Bayi Tanimlama Ekrani";
        public static String dilDeg0000000020 = "Tedarikçi Tanimlama Ekrani";
        public static String dilDeg0000000021 = "Firma Tanimlama Ekrani";
        public static String dilDeg0000000022 = "Banka Tanimlama Ekrani";
        public static String dilDeg0000000023 = "Özel Kart Tanimlama Ekrani";
        /// <summary>
        /// Four statement titles follow, one for each account kind that also has a definition
        /// screen above: company, supplier, special card and bank. They are complete captions
        /// rather than fragments meant to be joined.
        /// </summary>
        public static String dilDeg0000000024 = "Firma Extre";
        public static String dilDeg0000000025 = "Tedarikçi Extre";
        public static String dilDeg0000000026 = "Özel Ekstre";
        public static String dilDeg0000000027 = "Banka Ekstresi";
        /// <summary>
        /// A confirmation question warning that all shipments will be reset to zero, followed at
        /// once by the short caption "DIKKAT" (attention). This message-then-caption layout repeats
        /// throughout the class, but the pairing exists only in field order. Nothing here links a
        /// message to its caption, so a caller picks both by number. The same question is stored
        /// again in dilDeg0000000555.
        /// </summary>
        public static String dilDeg0000000028 = "Tüm sevkiyatlar SIFIRlanacaktir. Eminmisiniz?";
        public static String dilDeg0000000029 = "DIKKAT";
        public static String dilDeg0000000030 = "Bayi Tanimlama Ekrani";
        public static String dilDeg0000000031 = "Tedarikçi Tanimlama Ekrani";
        public static String dilDeg0000000032 = "Firma Tanimlama Ekrani";
        public static String dilDeg0000000033 = "Banka Tanimlama Ekrani";
        public static String dilDeg0000000034 = "Özel Kart Tanimlama Ekrani";
        public static String dilDeg0000000035 = "Malzeme Tanimlama Ekrani";
        public static String dilDeg0000000036 = "Urün Tanimlama Ekrani";
        /// <summary>
        /// A fragment rather than a sentence: a space, a dash, a space and an opening square
        /// bracket. Placed between two pieces of text, "Firma" + this + "X" gives "Firma - [X". Any
        /// closing bracket has to come from whatever is appended after it.
        /// </summary>
        public static String dilDeg0000000037 = " - [";
        /// <summary>
        /// The \r\n escape ends the value with a carriage return and a line feed. Whatever is
        /// appended therefore starts on a new line when shown in a multi-line label or message box:
        /// the build-date label sits on one line and the appended value on the next.
        /// </summary>
        public static String dilDeg0000000038 = "Exe olusturma tarihi:\r\n";
        public static String dilDeg0000000039 = "Aktarim tamamlandi.";
        /// <summary>
        /// An error prefix that ends in a colon with no space. An appended exception message
        /// therefore touches it: this + "timeout" gives "Hata olustu:timeout". The next two fields
        /// are complete error sentences that need nothing appended.
        /// </summary>
        public static String dilDeg0000000040 = "Hata olustu:";
        public static String dilDeg0000000041 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000042 = "Eksik bilgiler var!";
        public static String dilDeg0000000043 = "DIKKAT";
        /// <summary>
        /// From here through dilDeg0000000053 the values are identifier-style tokens (ID, company,
        /// branch and warehouse codes, warehouse description, address, city, district, phone and
        /// fax) rather than messages. Their spelling and case are exactly what readers receive. A
        /// change of case alone makes them differ under ordinary ordinal string equality.
        /// </summary>
        public static String dilDeg0000000044 = "ID";
        public static String dilDeg0000000045 = "firmaKodu";
        public static String dilDeg0000000046 = "subeKodu";
        public static String dilDeg0000000047 = "depoKodu";
        public static String dilDeg0000000048 = "depoAciklama";
        public static String dilDeg0000000049 = "adres";
        public static String dilDeg0000000050 = "il";
        public static String dilDeg0000000051 = "ilce";
        public static String dilDeg0000000052 = "telefon";
        public static String dilDeg0000000053 = "fax";
        /// <summary>
        /// A success sentence followed by an OK word, then a generic "an error occurred below"
        /// prefix whose trailing space leaves room for appended detail, and an all-caps error
        /// caption.
        /// </summary>
        public static String dilDeg0000000054 = "Islem basariyla sonuçlandi.";
        public static String dilDeg0000000055 = "Tamam";
        public static String dilDeg0000000056 = "Asagidaki hata olustu. ";
        public static String dilDeg0000000057 = "HATA";
        public static String dilDeg0000000058 = "Ilk Tarih";
        /// <summary>
        /// Two consecutive fields with the same text, saying a template file was not found. They
        /// are separate, so editing one does not change what readers of the other receive.
        /// </summary>
        public static String dilDeg0000000059 = "Sablon dosyasi bulunamadi!";
        public static String dilDeg0000000060 = "Sablon dosyasi bulunamadi!";
        /// <summary>
        /// Starts and ends with a space, so it fits between a company code and further text. For
        /// example, "7" + this gives "7 kodlu firma açilmistir. ", with a trailing space ready for
        /// more text. The next field is its caption.
        /// </summary>
        public static String dilDeg0000000061 = " kodlu firma açilmistir. ";
        public static String dilDeg0000000062 = "DIKKAT";
        /// <summary>
        /// A warning that only a valid record can be changed, with a warning caption. Fields
        /// 0000000065 to 0000000069 then hold a success sentence twice, with exclamation-marked OK
        /// and error captions, each in its own field.
        /// </summary>
        public static String dilDeg0000000063 = "Ancak geçerli bir kayit degistirilebilir!";
        public static String dilDeg0000000064 = "Uyari!";
        public static String dilDeg0000000065 = "Islem basariyla tamamlandi.";
        public static String dilDeg0000000066 = "Tamam!";
        public static String dilDeg0000000067 = "HATA!";
        public static String dilDeg0000000068 = "Islem basariyla tamamlandi.";
        public static String dilDeg0000000069 = "Tamam!";
        /// <summary>
        /// A validation trio for an empty dispatch-note series, an empty dispatch-note sequence
        /// number and an empty company, each followed by a "Dikkat" caption. The same six values
        /// appear again, in separate fields, at dilDeg0000000126 to 0000000131, 0000000149 to
        /// 0000000154 and 0000000334 to 0000000339.
        /// </summary>
        public static String dilDeg0000000070 = "Irsaliye Seri No Bos Olamaz !";
        public static String dilDeg0000000071 = "Dikkat";
        public static String dilDeg0000000072 = "Irsaliye Sira No Bos Olamaz !";
        public static String dilDeg0000000073 = "Dikkat";
        public static String dilDeg0000000074 = "Firma Bos Olamaz !";
        public static String dilDeg0000000075 = "Dikkat";
        /// <summary>
        /// Tokens for invoice series, invoice sequence and a dealer name. The block at
        /// dilDeg0000000134 to 0000000138 repeats the first two, then continues with deger1 and
        /// deger2. Its third token differs (frBayiNo there, frBayiAdi here), so the two blocks
        /// cannot be swapped for one another.
        /// </summary>
        public static String dilDeg0000000076 = "faturaSeriNo";
        public static String dilDeg0000000077 = "faturaSiraNo";
        public static String dilDeg0000000078 = "frBayiAdi";
        /// <summary>
        /// The generic "an error occurred, check the records" sentence. It is repeated in dozens of
        /// later fields, and dilDeg0000000304 and 0000000768 hold a variant ending in a period and
        /// a space. Each copy is edited on its own.
        /// </summary>
        public static String dilDeg0000000079 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000080 = "Girdiginiz Bilgiler hatali yada Eksik";
        /// <summary>
        /// A delete confirmation and its caption. The same question recurs at 0000000107,
        /// 0000000141, 0000000164 and many later fields, always as a separate field.
        /// </summary>
        public static String dilDeg0000000081 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000082 = "DIKKAT";
        public static String dilDeg0000000083 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000084 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000085 = "DIKKAT";
        /// <summary>
        /// Login and company-selection prompts: a company must be entered, a user name chosen, and
        /// a wrong password retried. Each prompt is followed by a "DIKKAT" caption.
        /// </summary>
        public static String dilDeg0000000086 = "Islem yapacaginiz Firma Bilgisini Girmeniz Gerekmektedir";
        public static String dilDeg0000000087 = "DIKKAT";
        public static String dilDeg0000000088 = "Kullanici Adini seçiniz";
        public static String dilDeg0000000089 = "DIKKAT";
        public static String dilDeg0000000090 = "Sifre Hatali Lütfen Tekrar Deneyiniz";
        public static String dilDeg0000000091 = "DIKKAT";
        /// <summary>
        /// Starts with a space so that a date string can go directly in front: "d" + this gives "d
        /// Tarihine Islem Yapacaksiniz. Eminmisiniz?", a question asking whether the user really
        /// means to work on that date. Its caption is the next field.
        /// </summary>
        public static String dilDeg0000000092 = " Tarihine Islem Yapacaksiniz. Eminmisiniz?";
        public static String dilDeg0000000093 = "DIKKAT";
        /// <summary>
        /// A password label ending in a colon and a space, so appended text follows after the
        /// space. The same label is stored again in dilDeg0000000441 and 0000000446. A
        /// last-transfer-date label and an "already transferred on this date" notice follow.
        /// </summary>
        public static String dilDeg0000000094 = "SIFRE : ";
        public static String dilDeg0000000095 = "Son Aktarim Tarihi : ";
        public static String dilDeg0000000096 = "Bu tarihte daha önce aktarim yapilmis.";
        /// <summary>
        /// Progress texts for a transfer to an external accounting system named in the text. Except
        /// for this first line, each begins with a colon and no space, so they read as suffixes:
        /// "t" + the next field gives "t:NETSIS'e baglanilamadi". The listed steps run sales
        /// invoices, purchase invoices, POS slips, collections, cash transfers and production, then
        /// completion or cancellation. That order exists only in the field numbers.
        /// </summary>
        public static String dilDeg0000000097 = "NETSIS Baglantisi Açiliyor...";
        public static String dilDeg0000000098 = ":NETSIS'e baglanilamadi";
        public static String dilDeg0000000099 = ":Satis faturalari aktariliyor...";
        public static String dilDeg0000000100 = ":Alis faturalari aktariliyor...";
        public static String dilDeg0000000101 = ":POS fisleri aktariliyor...";
        public static String dilDeg0000000102 = ":Tahsilatlar aktariliyor...";
        public static String dilDeg0000000103 = ":Kasa transferleri aktariliyor...";
        public static String dilDeg0000000104 = ":Uretim aktariliyor...";
        public static String dilDeg0000000105 = ":Islem tamamlandi!.";
        public static String dilDeg0000000106 = ":Islem iptal edildi!.";
        /// <summary>
        /// Product-table progress text (emptying, then transferring), followed by completion and
        /// error lines. Two error lines differ only by the position of capital letters and
        /// punctuation, so they are distinct strings.
        /// </summary>
        public static String dilDeg0000000107 = "Urün tablolari bosaltiliyor...";
        public static String dilDeg0000000108 = "Urünler aktariliyor...";
        public static String dilDeg0000000109 = "Islem Tamamlandi.";
        public static String dilDeg0000000110 = "Hata olustu!.";
        public static String dilDeg0000000111 = "Hata Olustu. ";
        /// <summary>
        /// A second connection and recipe-sending sequence. Its connection-failed text lacks the
        /// leading colon that dilDeg0000000098 has, so the two give different results when another
        /// value is prefixed to them.
        /// </summary>
        public static String dilDeg0000000112 = "NETSIS Baglantisi Açiliyor...";
        public static String dilDeg0000000113 = "NETSIS'e baglanilamadi";
        public static String dilDeg0000000114 = "Reçeteler gönderilmeye baslaniyor...";
        public static String dilDeg0000000115 = "Islem Tamamlandi.";
        public static String dilDeg0000000116 = "Hata olustu!.";
        public static String dilDeg0000000117 = "Hata Olustu. ";
        public static String dilDeg0000000118 = "HATA!";
        /// <summary>
        /// A rule stating that a user's authority area must be head office, or else the branch they
        /// serve must be chosen. Its twin is dilDeg0000000186. The related "choose the authorised
        /// company" text sits in 0000000123 and again in 0000000192. Each is followed by a caption.
        /// </summary>
        public static String dilDeg0000000119 = "Kullanici yetki alani Merkez olmak zorunda veya Görevli oldugu Sube Seçilmek zorundadir";
        public static String dilDeg0000000120 = "DIKKAT";
        public static String dilDeg0000000121 = "Kasa Kodunu Bos Geçmemelisiniz";
        public static String dilDeg0000000122 = "DIKKAT";
        public static String dilDeg0000000123 = "Yetkili oldugu firmayi belirlemeniz gerekiyor";
        public static String dilDeg0000000124 = "DIKKAT";
        public static String dilDeg0000000125 = "Islem Tamamlandi!";
        public static String dilDeg0000000126 = "Irsaliye Seri No Bos Olamaz !";
        public static String dilDeg0000000127 = "Dikkat";
        public static String dilDeg0000000128 = "Irsaliye Sira No Bos Olamaz !";
        public static String dilDeg0000000129 = "Dikkat";
        public static String dilDeg0000000130 = "Firma Bos Olamaz !";
        public static String dilDeg0000000131 = "Dikkat";
        /// <summary>
        /// A long message saying a record with this series and sequence number already exists and
        /// must first be found with the search button before it can be corrected. The same text is
        /// stored again in dilDeg0000000155, 0000000316 and 0000000344.
        /// </summary>
        public static String dilDeg0000000132 = "Bu Seri ve Sira no ile kayit daha önce girilmistir. Lütfen Kayit dzüeltmek için Arama tusundan kaydi önce bulunuz..";
        public static String dilDeg0000000133 = "DIKKAT";
        public static String dilDeg0000000134 = "faturaSeriNo";
        public static String dilDeg0000000135 = "faturaSiraNo";
        public static String dilDeg0000000136 = "frBayiNo";
        public static String dilDeg0000000137 = "deger1";
        public static String dilDeg0000000138 = "deger2";
        public static String dilDeg0000000139 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000140 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000141 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000142 = "DIKKAT";
        public static String dilDeg0000000143 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000144 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// A button-style text for turning selected dispatch notes into an invoice, then a notice
        /// that no dispatch notes exist for the chosen dealer. The next two fields hold the same
        /// "show dispatch notes" caption.
        /// </summary>
        public static String dilDeg0000000145 = "Seçilen Irsaliyeleri Faturalastir";
        public static String dilDeg0000000146 = "Seçtiginiz bayiye ait irsaliye bulunamadi.";
        public static String dilDeg0000000147 = "Irsaliyeleri Göster";
        public static String dilDeg0000000148 = "Irsaliyeleri Göster";
        public static String dilDeg0000000149 = "Irsaliye Seri No Bos Olamaz !";
        public static String dilDeg0000000150 = "Dikkat";
        public static String dilDeg0000000151 = "Irsaliye Sira No Bos Olamaz !";
        public static String dilDeg0000000152 = "Dikkat";
        public static String dilDeg0000000153 = "Firma Bos Olamaz !";
        public static String dilDeg0000000154 = "Dikkat";
        public static String dilDeg0000000155 = "Bu Seri ve Sira no ile kayit daha önce girilmistir. Lütfen Kayit dzüeltmek için Arama tusundan kaydi önce bulunuz..";
        public static String dilDeg0000000156 = "DIKKAT";
        public static String dilDeg0000000157 = "irsaliyeSeriNo";
        public static String dilDeg0000000158 = "irsaliyeSiraNo";
        public static String dilDeg0000000159 = "frBayiAdi";
        public static String dilDeg0000000160 = "deger1";
        public static String dilDeg0000000161 = "deger2";
        public static String dilDeg0000000162 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000163 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000164 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000165 = "DIKKAT";
        public static String dilDeg0000000166 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000167 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Two suffixes that start with a space, meant to follow a record name: "X" + this gives "X
        /// güncellendi.", and "X" + the next field gives "X Kaydedildi.".
        /// </summary>
        public static String dilDeg0000000168 = " güncellendi.";
        public static String dilDeg0000000169 = " Kaydedildi.";
        public static String dilDeg0000000170 = "Lütfen ?nce Subenin Bagli Oldugu Firmayi Seçiniz";
        public static String dilDeg0000000171 = "DIKKAT";
        /// <summary>
        /// Two company-first prompts, followed by branch-table tokens running from ID to tax
        /// number. The branch block differs from the warehouse block at 0000000044 to 0000000053 in
        /// its title and tax tokens, so the two token sets are not interchangeable.
        /// </summary>
        public static String dilDeg0000000172 = "Lütfen önce bir firma seçin";
        public static String dilDeg0000000173 = "ID";
        public static String dilDeg0000000174 = "firmaKodu";
        public static String dilDeg0000000175 = "subeKodu";
        public static String dilDeg0000000176 = "subeUnvani";
        public static String dilDeg0000000177 = "adres";
        public static String dilDeg0000000178 = "il";
        public static String dilDeg0000000179 = "ilce";
        public static String dilDeg0000000180 = "telefon";
        public static String dilDeg0000000181 = "fax";
        public static String dilDeg0000000182 = "vergiDairesi";
        public static String dilDeg0000000183 = "vergiNumarasi";
        public static String dilDeg0000000184 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000185 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000186 = "Kullanici yetki alani Merkez olmak zorunda veya Görevli oldugu Sube Seçilmek zorundadir";
        public static String dilDeg0000000187 = "DIKKAT";
        /// <summary>
        /// User-definition checks: the user code must not be empty, an authority area must be set,
        /// and an authorised company must be chosen. Each is paired with a "DIKKAT" caption that
        /// sits in the field after it.
        /// </summary>
        public static String dilDeg0000000188 = "Kullanici Kodunu Bos Geçmemelisiniz";
        public static String dilDeg0000000189 = "DIKKAT";
        public static String dilDeg0000000190 = "Yetki Alanini belirlemeniz gerekiyor";
        public static String dilDeg0000000191 = "DIKKAT";
        public static String dilDeg0000000192 = "Yetkili oldugu firmayi belirlemeniz gerekiyor";
        public static String dilDeg0000000193 = "DIKKAT";
        public static String dilDeg0000000194 = "2:";
        /// <summary>
        /// Startup failure texts. The first says work cannot continue because of a problem at
        /// program start. The next asks the user to run the configuration program because the
        /// master database is not defined. An error caption follows them.
        /// </summary>
        public static String dilDeg0000000195 = "Program baslatilirken bir sorun olustugundan islem yapilamiyor, lütfen Beldeno Bilgisayari arayin. (0000 000 00 00)";
        public static String dilDeg0000000196 = "Master veri tabani tanitilmamis lütfen konfigürasyon prorgamini çalistirin.";
        public static String dilDeg0000000197 = "Hata!";
        public static String dilDeg0000000198 = "Özel Ekstre";
        public static String dilDeg0000000199 = "caption";
        /// <summary>
        /// Scale-related texts: a connection check, transfer done, the connection check again, and
        /// delete done, each check with its own "Hata!" caption. dilDeg0000000200 and 0000000203
        /// hold the same sentence.
        /// </summary>
        public static String dilDeg0000000200 = "Terazi baglantisini kontrol edin.";
        public static String dilDeg0000000201 = "Hata!";
        public static String dilDeg0000000202 = "Aktarma islemi tamamlandi!";
        public static String dilDeg0000000203 = "Terazi baglantisini kontrol edin.";
        public static String dilDeg0000000204 = "Hata!";
        public static String dilDeg0000000205 = "Silme islemi tamamlandi!";
        /// <summary>
        /// Caption for a stop control, followed by progress lines for carrying a company over. The
        /// step numbers "1." and "2." are part of the text itself, and "1. Firma Devrediliyor"
        /// appears twice (0000000207 and 0000000209). The numbering does not come from any counter
        /// in this class.
        /// </summary>
        public static String dilDeg0000000206 = "Islemi Durdur";
        public static String dilDeg0000000207 = "1. Firma Devrediliyor";
        public static String dilDeg0000000208 = "Firma kopyalaniyor...";
        public static String dilDeg0000000209 = "1. Firma Devrediliyor";
        public static String dilDeg0000000210 = "2. Firma Devrediliyor";
        public static String dilDeg0000000211 = "Devir islemine baslaniyor...";
        public static String dilDeg0000000212 = "Hata olustu!..";
        public static String dilDeg0000000213 = "HATA!";
        /// <summary>
        /// Carry-over steps in listed order: dealers, product and material warehouses, staff and
        /// cheques, then deleting carry-over records and finishing. The sequence is only the field
        /// order. Nothing here fixes the order in which they are shown.
        /// </summary>
        public static String dilDeg0000000214 = "Bayiler devrediliyor...";
        public static String dilDeg0000000215 = "Urün & Malzeme depolari devrediliyor...";
        public static String dilDeg0000000216 = "Personeller devrediliyor...";
        public static String dilDeg0000000217 = "Cekler devrediliyor...";
        public static String dilDeg0000000218 = "Devir kayitlari siliniyor...";
        public static String dilDeg0000000219 = "Islem bitti!..";
        public static String dilDeg0000000220 = "Adres bulunamadi...";
        /// <summary>
        /// Cheque endorsement rules: an amount must be written and a dealer must be chosen. These
        /// are followed by cheque-related tokens, where the firinBayi and ID values each appear
        /// twice in a row as separate fields.
        /// </summary>
        public static String dilDeg0000000221 = "Cek Cirolama isleminde Tutar yazilmak zorundadir ";
        public static String dilDeg0000000222 = "Cek Cirolama isleminde Mutlaka bir bayi seçilmelidir ";
        public static String dilDeg0000000223 = "kesideYeri";
        public static String dilDeg0000000224 = "tutar";
        public static String dilDeg0000000225 = "firinBayi";
        public static String dilDeg0000000226 = "firinBayi";
        public static String dilDeg0000000227 = "ID";
        public static String dilDeg0000000228 = "ID";
        /// <summary>
        /// Account-kind display words (dealer, company, supplier, special, bank), followed by a
        /// bayiCinsiID token that is identifier-style rather than display text.
        /// </summary>
        public static String dilDeg0000000229 = "Bayi";
        public static String dilDeg0000000230 = "Firma";
        public static String dilDeg0000000231 = "Tedarikçi";
        public static String dilDeg0000000232 = "Özel";
        public static String dilDeg0000000233 = "Banka";
        public static String dilDeg0000000234 = "bayiCinsiID";
        public static String dilDeg0000000235 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Cheque status rules: which statuses block going to the bank, endorsing, paying,
        /// collecting or cancelling. Each is a full sentence with no caption field after it.
        /// dilDeg0000000239 and 0000000241 hold the same "status not suitable for this operation"
        /// text.
        /// </summary>
        public static String dilDeg0000000236 = "Bu Statudeki Ceki Bankaya çikamazsiniz";
        public static String dilDeg0000000237 = "Kendi Cekinizi Tahsil için Bankaya Cikamazsiniz";
        public static String dilDeg0000000238 = "Bu Statudeki Cekleri Ciro Edemezsiniz !!";
        public static String dilDeg0000000239 = "Cekin durumu bu isleme uygun degil";
        public static String dilDeg0000000240 = "Müsteri Cekini ?deyemezsiniz";
        public static String dilDeg0000000241 = "Cekin durumu bu isleme uygun degil";
        public static String dilDeg0000000242 = "Kendi Cekinizi Tahsil Edemezsiniz, ?deme Yapabilirsiniz";
        public static String dilDeg0000000243 = "Cek Tahsil Edilmis Iptal Edemezsiniz";
        public static String dilDeg0000000244 = "IPTAL Durumundaki Ceki Tekrar Iptal Edemezsini";
        public static String dilDeg0000000245 = "kesideYeri";
        public static String dilDeg0000000246 = "tutar";
        public static String dilDeg0000000247 = "firinBayi";
        public static String dilDeg0000000248 = "firinBayi";
        public static String dilDeg0000000249 = "ID";
        public static String dilDeg0000000250 = "Cek Cikis Bankasi Seçilmek Zorunda";
        public static String dilDeg0000000251 = "ID";
        /// <summary>
        /// Cheque-book entry checks: page count, starting series, account, an invalid series start
        /// and an invalid page count, each followed by "Dikkat". dilDeg0000000256 and 0000000258
        /// hold identical account messages.
        /// </summary>
        public static String dilDeg0000000252 = "Sayfa Sayisini Bos Birakmamalisiniz";
        public static String dilDeg0000000253 = "Dikkat";
        public static String dilDeg0000000254 = "Cekin Baslangiç Serisini Yaziniz";
        public static String dilDeg0000000255 = "Dikkat";
        public static String dilDeg0000000256 = "Cekin bagli oldugu Hesap Bilgisi bos olamaz";
        public static String dilDeg0000000257 = "Dikkat";
        public static String dilDeg0000000258 = "Cekin bagli oldugu Hesap Bilgisi bos olamaz";
        public static String dilDeg0000000259 = "Dikkat";
        public static String dilDeg0000000260 = "Seri baslangici hatali";
        public static String dilDeg0000000261 = "Dikkat";
        public static String dilDeg0000000262 = "Sayfa sayisi hatali";
        public static String dilDeg0000000263 = "Dikkat";
        public static String dilDeg0000000264 = "ID";
        public static String dilDeg0000000265 = "firinBayi";
        /// <summary>
        /// Three fields with the same text, each wrapped in a leading and a trailing space, so "X"
        /// + this + "Y" gives "X Islem Iptal Edildi Y" without extra separators.
        /// </summary>
        public static String dilDeg0000000266 = " Islem Iptal Edildi ";
        public static String dilDeg0000000267 = " Islem Iptal Edildi ";
        public static String dilDeg0000000268 = " Islem Iptal Edildi ";
        /// <summary>
        /// Generic dialog words: approval, information, status, unspecified error, warning, forward
        /// and back. They are short captions rather than sentences.
        /// </summary>
        public static String dilDeg0000000269 = "Onay";
        public static String dilDeg0000000270 = "Bilgi";
        public static String dilDeg0000000271 = "Durum";
        public static String dilDeg0000000272 = "Belirtilmemis Hata";
        public static String dilDeg0000000273 = "Uyari";
        public static String dilDeg0000000274 = "Ileri";
        public static String dilDeg0000000275 = "Geri";
        public static String dilDeg0000000276 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000277 = "button";
        public static String dilDeg0000000278 = "button";
        /// <summary>
        /// A string of digits, not a numeric field. A caller that needs a number must parse it, and
        /// int.Parse on this value returns 18.
        /// </summary>
        public static String dilDeg0000000279 = "18";
        public static String dilDeg0000000280 = "Dizayn ?n Izleme";
        /// <summary>
        /// Six consecutive fields hold the same "transfer complete" text, so each caller can be
        /// given its own copy without sharing.
        /// </summary>
        public static String dilDeg0000000281 = "Aktarim Tamamlandi";
        public static String dilDeg0000000282 = "Aktarim Tamamlandi";
        public static String dilDeg0000000283 = "Aktarim Tamamlandi";
        public static String dilDeg0000000284 = "Aktarim Tamamlandi";
        public static String dilDeg0000000285 = "Aktarim Tamamlandi";
        public static String dilDeg0000000286 = "Aktarim Tamamlandi";
        public static String dilDeg0000000287 = "depoKodu";
        public static String dilDeg0000000288 = "depoKodu";
        /// <summary>
        /// Report titles. The second starts with a space and works as a suffix: "Bayi" + this gives
        /// "Bayi Borç Alacak Raporu". " LISTESI" further down is likewise a space-led suffix for
        /// list titles.
        /// </summary>
        public static String dilDeg0000000289 = "Ana Bayi Borç Alacak Raporu";
        public static String dilDeg0000000290 = " Borç Alacak Raporu";
        public static String dilDeg0000000291 = "SMS ?n Izleme";
        public static String dilDeg0000000292 = " LISTESI";
        public static String dilDeg0000000293 = "tutar";
        /// <summary>
        /// Expense and income labels, each placed after a lowercase token (tutar, tahsilat). The
        /// tokens are identifier-style, while the labels are display words.
        /// </summary>
        public static String dilDeg0000000294 = "Gider";
        public static String dilDeg0000000295 = "tahsilat";
        public static String dilDeg0000000296 = "Gelir";
        public static String dilDeg0000000297 = "...";
        public static String dilDeg0000000298 = "urunAdi";
        /// <summary>
        /// Space-led suffixes paired with urunAdi tokens: "Ekmek" + " Iade" gives "Ekmek Iade", and
        /// "Ekmek" + " Satis" gives "Ekmek Satis". "Faturali " below ends with a space and works as
        /// a prefix instead.
        /// </summary>
        public static String dilDeg0000000299 = " Iade";
        public static String dilDeg0000000300 = "urunAdi";
        public static String dilDeg0000000301 = " Satis";
        public static String dilDeg0000000302 = "Faturali ";
        public static String dilDeg0000000303 = "adi";
        public static String dilDeg0000000304 = "Hata olustu , Kayitlari kontrol ediniz. ";
        /// <summary>
        /// Invoice-entry captions, each stored twice. "/IADE" carries no space, so "A12" + "/IADE"
        /// gives "A12/IADE".
        /// </summary>
        public static String dilDeg0000000305 = "Gelen Fatura Iade Girisi";
        public static String dilDeg0000000306 = "Fatura Kalemleri Girisi";
        public static String dilDeg0000000307 = "Gelen Fatura Iade Girisi";
        public static String dilDeg0000000308 = "Fatura Kalemleri Girisi";
        public static String dilDeg0000000309 = "/IADE";
        /// <summary>
        /// The invoice-level version of the empty-series, empty-sequence and empty-company checks.
        /// The tokens that follow (fatureSeri, faturaNo) are spelled differently from faturaSeriNo
        /// and faturaSiraNo above, so they are distinct strings.
        /// </summary>
        public static String dilDeg0000000310 = "Fatura Seri No Bos Olamaz !";
        public static String dilDeg0000000311 = "Dikkat";
        public static String dilDeg0000000312 = "Fatura Sira No Bos Olamaz !";
        public static String dilDeg0000000313 = "Dikkat";
        public static String dilDeg0000000314 = "Firma Bos Olamaz !";
        public static String dilDeg0000000315 = "Dikkat";
        public static String dilDeg0000000316 = "Bu Seri ve Sira no ile kayit daha önce girilmistir. Lütfen Kayit dzüeltmek için Arama tusundan kaydi önce bulunuz..";
        public static String dilDeg0000000317 = "DIKKAT";
        public static String dilDeg0000000318 = "fatureSeri";
        public static String dilDeg0000000319 = "faturaNo";
        public static String dilDeg0000000320 = "aciklama";
        public static String dilDeg0000000321 = "Kayidi Silmek Istadiginizden eminmisiniz ?";
        public static String dilDeg0000000322 = "DIKKAT";
        public static String dilDeg0000000323 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000324 = "Girdiginiz Bilgiler hatali yada Eksik";
        /// <summary>
        /// The pair faturaTarihi and birimFiyat is stored four times, from dilDeg0000000325 to
        /// 0000000332. Each pair is independent of the others.
        /// </summary>
        public static String dilDeg0000000325 = "faturaTarihi";
        public static String dilDeg0000000326 = "birimFiyat";
        public static String dilDeg0000000327 = "faturaTarihi";
        public static String dilDeg0000000328 = "birimFiyat";
        public static String dilDeg0000000329 = "faturaTarihi";
        public static String dilDeg0000000330 = "birimFiyat";
        public static String dilDeg0000000331 = "faturaTarihi";
        public static String dilDeg0000000332 = "birimFiyat";
        public static String dilDeg0000000333 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000334 = "Irsaliye Seri No Bos Olamaz !";
        public static String dilDeg0000000335 = "Dikkat";
        public static String dilDeg0000000336 = "Irsaliye Sira No Bos Olamaz !";
        public static String dilDeg0000000337 = "Dikkat";
        public static String dilDeg0000000338 = "Firma Bos Olamaz !";
        public static String dilDeg0000000339 = "Dikkat";
        public static String dilDeg0000000340 = "irsaliyeSeriNo";
        public static String dilDeg0000000341 = "irsaliyeNo";
        /// <summary>
        /// Space-led suffixes for "record deleted" and "saved", each followed by a "Dikkat"
        /// caption. "X" + this gives "X Kayit Silindi".
        /// </summary>
        public static String dilDeg0000000342 = " Kayit Silindi";
        public static String dilDeg0000000343 = "Dikkat";
        public static String dilDeg0000000344 = "Bu Seri ve Sira no ile kayit daha önce girilmistir. Lütfen Kayit dzüeltmek için Arama tusundan kaydi önce bulunuz..";
        public static String dilDeg0000000345 = "DIKKAT";
        public static String dilDeg0000000346 = " Kaydedildi";
        public static String dilDeg0000000347 = "Dikkat";
        public static String dilDeg0000000348 = " Islem Iptal Edildi ";
        /// <summary>
        /// Selection prompts for distribution unit, service number, first dealer and end date. The
        /// two "choose distribution unit" prompts are identical, while the two service prompts
        /// differ in wording.
        /// </summary>
        public static String dilDeg0000000349 = "Dağıtım Birimini Seçiniz";
        public static String dilDeg0000000350 = "Servis Nosunu Seçiniz";
        public static String dilDeg0000000351 = "Dağıtım Birimini Seçiniz";
        public static String dilDeg0000000352 = "Servisiyi  Nosunu Seçiniz";
        public static String dilDeg0000000353 = "Ilk Bayiyi Seçiniz";
        public static String dilDeg0000000354 = "Son Tarihi Giriniz";
        /// <summary>
        /// A report-building message, then a space-led suffix for a count: "120" + this gives "120
        /// okundu...". A completion line follows.
        /// </summary>
        public static String dilDeg0000000355 = "Rapor olusturuluyor...";
        public static String dilDeg0000000356 = " okundu...";
        public static String dilDeg0000000357 = "Islem tamamlandi!..";
        public static String dilDeg0000000358 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000359 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000360 = "DIKKAT";
        public static String dilDeg0000000361 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000362 = "Girdiginiz Bilgiler hatali yada Eksik";
        /// <summary>
        /// States that every field must be filled and that the record was not saved. The same text
        /// is stored again in dilDeg0000000369.
        /// </summary>
        public static String dilDeg0000000363 = "Tüm Bilgileri doldurmaniz gerekiyor, Kayit gerçeklesmedi";
        public static String dilDeg0000000364 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000365 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000366 = "DIKKAT";
        public static String dilDeg0000000367 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000368 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000369 = "Tüm Bilgileri doldurmaniz gerekiyor, Kayit gerçeklesmedi";
        public static String dilDeg0000000370 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Two fragments meant to surround an amount: this + "150" + the next field gives
        /// "Dikkat!!. Soför ün teslim etmesi gereken 150 TL lik Urün Görünüyor.". The amount
        /// supplies no spaces of its own, because both fragments already carry them.
        /// </summary>
        public static String dilDeg0000000371 = "Dikkat!!. Soför ün teslim etmesi gereken ";
        public static String dilDeg0000000372 = " TL lik Urün Görünüyor.";
        public static String dilDeg0000000373 = "Söfore verilen Urün Bilgileri henüz girilmemis";
        public static String dilDeg0000000374 = "DIKKAT";
        public static String dilDeg0000000375 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000376 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000377 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000378 = "DIKKAT";
        public static String dilDeg0000000379 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000380 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000381 = "Rapor Tarihi";
        public static String dilDeg0000000382 = "unvan";
        /// <summary>
        /// A customer-required message in capitals, followed by TANIMSIZ (undefined) twice, each
        /// placed after an unvan token.
        /// </summary>
        public static String dilDeg0000000383 = "MUSTERI SECMEDEN BU ISLEM YAPILAMAZ!";
        public static String dilDeg0000000384 = "TANIMSIZ";
        public static String dilDeg0000000385 = "unvan";
        public static String dilDeg0000000386 = "TANIMSIZ";
        public static String dilDeg0000000387 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000388 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        public static String dilDeg0000000389 = "Söfore verilen Urün Bilgileri henüz girilmemis";
        public static String dilDeg0000000390 = "DIKKAT";
        /// <summary>
        /// The Aktif/Pasif pair is stored three times in a row, as six separate fields.
        /// </summary>
        public static String dilDeg0000000391 = "ARAMA";
        public static String dilDeg0000000392 = "ARAMA";
        public static String dilDeg0000000393 = "KioskMasaTakibiImalatYeri";
        public static String dilDeg0000000394 = "buyukluk";
        /// <summary>
        /// A drag-and-drop hint asking to be dropped on another table. It comes after a kiosk
        /// table-tracking token and a size token. The arrow strings below are literal characters
        /// with no meaning attached in this class.
        /// </summary>
        public static String dilDeg0000000395 = "Beni baska bir masanin üzerine birakin.";
        public static String dilDeg0000000396 = "<<<<<<";
        public static String dilDeg0000000397 = ">>>>>>";
        public static String dilDeg0000000398 = "<<<<<<";
        public static String dilDeg0000000399 = ">>>>>>";
        public static String dilDeg0000000400 = "ARAMA";
        /// <summary>
        /// Address-part labels for address, neighbourhood, district and city, placed between search
        /// captions.
        /// </summary>
        public static String dilDeg0000000401 = "Adres";
        public static String dilDeg0000000402 = "Semt";
        public static String dilDeg0000000403 = "Ilce";
        public static String dilDeg0000000404 = "Sehir";
        public static String dilDeg0000000405 = "ARAMA";
        public static String dilDeg0000000406 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000407 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        public static String dilDeg0000000408 = "aciklama";
        /// <summary>
        /// Says the received payment does not match the discount and asks for the payment part to
        /// be corrected first. The same text is stored again in dilDeg0000000426, with a "DIKKAT!"
        /// caption following this copy.
        /// </summary>
        public static String dilDeg0000000409 = "Alinan ödeme ile yapilan iskonto tutmuyor, lütfen önce alinan ödeme kismini düzeltin.";
        public static String dilDeg0000000410 = "DIKKAT!";
        public static String dilDeg0000000411 = "Müsteri seçimi yapmadan bu islemi yapamazsiniz.";
        public static String dilDeg0000000412 = " TL.";
        public static String dilDeg0000000413 = "BU KART ZATEN BIR MUSTERIYE TANIMLANMIS!";
        /// <summary>
        /// Payment and sale-type words (account, cash, retail, linked, cash register) and a "Barkod
        /// : " prefix. Several are repeated in later fields, such as 0000000429 to 0000000432 and
        /// 0000000435 to 0000000439.
        /// </summary>
        public static String dilDeg0000000414 = "Aktif";
        public static String dilDeg0000000415 = "Pasif";
        public static String dilDeg0000000416 = "Aktif";
        public static String dilDeg0000000417 = "Pasif";
        public static String dilDeg0000000418 = "Aktif";
        public static String dilDeg0000000419 = "Pasif";
        public static String dilDeg0000000420 = "Hesap";
        public static String dilDeg0000000421 = "Nakit";
        public static String dilDeg0000000422 = "Hesap";
        public static String dilDeg0000000423 = "miktar";
        public static String dilDeg0000000424 = "Nakit";
        public static String dilDeg0000000425 = "Perakende";
        public static String dilDeg0000000426 = "Alinan ödeme ile yapilan iskonto tutmuyor, lütfen önce alinan ödeme kismini düzeltin.";
        /// <summary>
        /// A notice that no waiter is assigned to the table.
        /// </summary>
        public static String dilDeg0000000427 = "Garson masaya tanimli degil!";
        public static String dilDeg0000000428 = "Barkod : ";
        public static String dilDeg0000000429 = "Nakit";
        public static String dilDeg0000000430 = "Perakende";
        public static String dilDeg0000000431 = "Bagli";
        public static String dilDeg0000000432 = "Yazar Kasa";
        public static String dilDeg0000000433 = "ARAMA";
        public static String dilDeg0000000434 = "miktar";
        public static String dilDeg0000000435 = "Perakende";
        public static String dilDeg0000000436 = "Barkod : ";
        public static String dilDeg0000000437 = "Perakende";
        public static String dilDeg0000000438 = "Bagli";
        public static String dilDeg0000000439 = "Yazar Kasa";
        /// <summary>
        /// A title that already includes the " - [" ending also held in dilDeg0000000037, so it is
        /// not combined with that field a second time.
        /// </summary>
        public static String dilDeg0000000440 = "POS Devir - [";
        public static String dilDeg0000000441 = "SIFRE : ";
        /// <summary>
        /// Payment labels ending in a colon with no space: "Nakit:" + "10" gives "Nakit:10". The
        /// password label after them does carry a trailing space.
        /// </summary>
        public static String dilDeg0000000442 = "Nakit:";
        public static String dilDeg0000000443 = "Yemek:";
        public static String dilDeg0000000444 = "Yemek Karti:";
        public static String dilDeg0000000445 = "Kupon:";
        public static String dilDeg0000000446 = "SIFRE : ";
        public static String dilDeg0000000447 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000448 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000449 = "Durdur";
        /// <summary>
        /// Reading-progress texts. The count suffix starts with a space, so "25" + this gives "25
        /// adet kayit okundu!..". Ready, edit and balance-edit-complete texts follow.
        /// </summary>
        public static String dilDeg0000000450 = "Veriler okunuyor...";
        public static String dilDeg0000000451 = " adet kayit okundu!..";
        public static String dilDeg0000000452 = "Isleme hazir...";
        public static String dilDeg0000000453 = "Düzenle";
        public static String dilDeg0000000454 = "Bakiye Düzenleme islemi Tamamlandi!..";
        /// <summary>
        /// Two identifier-style tokens, followed by transfer-progress texts. The three texts from
        /// product transfer to completion are stored again at dilDeg0000000460 to 0000000462.
        /// </summary>
        public static String dilDeg0000000455 = "ETAFaturaDosya";
        public static String dilDeg0000000456 = "ETAFaturaOzelKod";
        public static String dilDeg0000000457 = "Urün aktarimina basliyor...";
        public static String dilDeg0000000458 = "Cariler aktarildi.";
        public static String dilDeg0000000459 = "Aktarim islemi tamamlandi.";
        public static String dilDeg0000000460 = "Urün aktarimina basliyor...";
        public static String dilDeg0000000461 = "Cariler aktarildi.";
        public static String dilDeg0000000462 = "Aktarim islemi tamamlandi.";
        public static String dilDeg0000000463 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000464 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000465 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000466 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000467 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000468 = "DIKKAT";
        public static String dilDeg0000000469 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000470 = "Personel:";
        public static String dilDeg0000000471 = "Personel";
        /// <summary>
        /// Asks whether the dealer purchase price and VAT status should be changed on the card. The
        /// same question is stored in 0000000502, 0000000506 and 0000000524, each with its own
        /// caption.
        /// </summary>
        public static String dilDeg0000000472 = "Bayi alis fiyati ve kdv durumu kartta degistirilsin mi?";
        public static String dilDeg0000000473 = "DIKKAT";
        /// <summary>
        /// A duplicate-invoice-number warning in capitals. It is followed by a three-part template
        /// that wraps a series and a number. Joined in field order as "Dikkat, " + "A" + "Seri, " +
        /// "12" + the third part, it reads "Dikkat, ASeri, 12 Sira nolu Faturanin Takili Oldugundan
        /// emin olunuz !".
        /// </summary>
        public static String dilDeg0000000474 = "BU FATURA NUMARASI ILE DAHA ?NCE FATURA KESILMISTIR";
        public static String dilDeg0000000475 = "DIKKAT";
        public static String dilDeg0000000476 = "Dikkat, ";
        public static String dilDeg0000000477 = "Seri, ";
        public static String dilDeg0000000478 = " Sira nolu Faturanin Takili Oldugundan emin olunuz !";
        public static String dilDeg0000000479 = "DIKKAT";
        public static String dilDeg0000000480 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000481 = "DIKKAT";
        public static String dilDeg0000000482 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000483 = "DIKKAT";
        public static String dilDeg0000000484 = "BU FATURA NUMARASI ILE DAHA ?NCE FATURA KESILMISTIR";
        public static String dilDeg0000000485 = "DIKKAT";
        public static String dilDeg0000000486 = "Dikkat, ";
        public static String dilDeg0000000487 = "Seri, ";
        public static String dilDeg0000000488 = " Sira nolu Faturanin Takili Oldugundan emin olunuz !";
        public static String dilDeg0000000489 = "DIKKAT";
        /// <summary>
        /// Selection-missing warnings in capitals. The duplicate-number warning and the three-part
        /// template repeat at 0000000494 to 0000000499.
        /// </summary>
        public static String dilDeg0000000490 = "SECIM YAPMAMISSINIZ!";
        public static String dilDeg0000000491 = "DIKKAT";
        public static String dilDeg0000000492 = "BAYI SECIMI YAPMAMISSINIZ!";
        public static String dilDeg0000000493 = "DIKKAT";
        public static String dilDeg0000000494 = "BU FATURA NUMARASI ILE DAHA ?NCE FATURA KESILMISTIR";
        public static String dilDeg0000000495 = "DIKKAT";
        public static String dilDeg0000000496 = "Dikkat, ";
        public static String dilDeg0000000497 = "Seri, ";
        public static String dilDeg0000000498 = " Sira nolu Faturanin Takili Oldugundan emin olunuz !";
        public static String dilDeg0000000499 = "DIKKAT";
        public static String dilDeg0000000500 = "SECIM YAPMAMISSINIZ!";
        public static String dilDeg0000000501 = "DIKKAT";
        public static String dilDeg0000000502 = "Bayi alis fiyati ve kdv durumu kartta degistirilsin mi?";
        public static String dilDeg0000000503 = "DIKKAT";
        public static String dilDeg0000000504 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000505 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000506 = "Bayi alis fiyati ve kdv durumu kartta degistirilsin mi?";
        public static String dilDeg0000000507 = "DIKKAT";
        public static String dilDeg0000000508 = "Bayi Tanimlama Ekrani";
        /// <summary>
        /// A dealer-sale prefix and a quantity prefix, each ending in a space, and a " TL." suffix.
        /// </summary>
        public static String dilDeg0000000509 = "Bayi Satis - ";
        public static String dilDeg0000000510 = "Miktar : ";
        public static String dilDeg0000000511 = " TL.";
        /// <summary>
        /// States that the same product cannot appear more than once in one service.
        /// </summary>
        public static String dilDeg0000000512 = "Ayni ürün ayni serviste birden fazla olamaz.";
        public static String dilDeg0000000513 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000514 = "Dikkat, ";
        public static String dilDeg0000000515 = "Seri, ";
        /// <summary>
        /// This copy of the third template part starts "sira" with a lowercase s, so its output
        /// differs by one letter from the copies at 0000000478, 0000000488, 0000000498, 0000000545
        /// and 0000000549.
        /// </summary>
        public static String dilDeg0000000516 = " sira nolu faturanin takili oldugundan emin olunuz !";
        public static String dilDeg0000000517 = "DIKKAT";
        public static String dilDeg0000000518 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000519 = "DIKKAT!!";
        /// <summary>
        /// States that production records cannot be changed, after a double-exclamation caption.
        /// </summary>
        public static String dilDeg0000000520 = "Uretim Kayitlari Degistirilemez!";
        public static String dilDeg0000000521 = "Dikkat ! ";
        public static String dilDeg0000000522 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000523 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000524 = "Bayi alis fiyati ve kdv durumu kartta degistirilsin mi?";
        public static String dilDeg0000000525 = "DIKKAT";
        /// <summary>
        /// A closing and an opening caption for quick price change. They differ only by the
        /// trailing word, so a caller picks the field that matches the current state.
        /// </summary>
        public static String dilDeg0000000526 = "Hizli Fiyat Degisikligini Kapat";
        public static String dilDeg0000000527 = "Hizli Fiyat Degisikligi";
        public static String dilDeg0000000528 = "Bayi Tanimlama Ekrani";
        public static String dilDeg0000000529 = "Bayi Tanimlama Ekrani";
        /// <summary>
        /// Sales-quantity and return-quantity headers, then an urunAdi token and three identical
        /// "select while on a distribution unit" prompts.
        /// </summary>
        public static String dilDeg0000000530 = "Satis Miktari";
        public static String dilDeg0000000531 = "Iade Miktari";
        public static String dilDeg0000000532 = "urunAdi";
        public static String dilDeg0000000533 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000534 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        public static String dilDeg0000000535 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        public static String dilDeg0000000536 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        /// <summary>
        /// Copy-progress texts. The second starts with a space and follows a date: "d" + this gives
        /// "d tarihinden kopyalaniyor...". The completion text is stored twice.
        /// </summary>
        public static String dilDeg0000000537 = "?nceki günden kopyalaniyor...";
        public static String dilDeg0000000538 = "Kopyalama islemi tamamlandi.";
        public static String dilDeg0000000539 = " tarihinden kopyalaniyor...";
        public static String dilDeg0000000540 = "Kopyalama islemi tamamlandi.";
        /// <summary>
        /// Asks for confirmation that shipments will be updated. The template parts after it repeat
        /// twice more.
        /// </summary>
        public static String dilDeg0000000541 = "Sevkiyatlar Güncellenecektir. Eminmisiniz?";
        public static String dilDeg0000000542 = "DIKKAT";
        public static String dilDeg0000000543 = "Dikkat, ";
        public static String dilDeg0000000544 = "Seri, ";
        public static String dilDeg0000000545 = " Sira nolu Faturanin Takili Oldugundan emin olunuz !";
        public static String dilDeg0000000546 = "DIKKAT";
        public static String dilDeg0000000547 = "Dikkat, ";
        public static String dilDeg0000000548 = "Seri, ";
        public static String dilDeg0000000549 = " Sira nolu Faturanin Takili Oldugundan emin olunuz !";
        public static String dilDeg0000000550 = "DIKKAT";
        /// <summary>
        /// Reset confirmations at three scopes: the selected distribution unit's service, the whole
        /// selected service, and all shipments. The last matches dilDeg0000000028 word for word.
        /// </summary>
        public static String dilDeg0000000551 = "Seçili dagitim biriminin servisi SIFIRlanacaktir. Eminmisiniz?";
        public static String dilDeg0000000552 = "DIKKAT";
        public static String dilDeg0000000553 = "Seçili servisin tamami SIFIRlanacaktir. Eminmisiniz?";
        public static String dilDeg0000000554 = "DIKKAT";
        public static String dilDeg0000000555 = "Tüm sevkiyatlar SIFIRlanacaktir. Eminmisiniz?";
        public static String dilDeg0000000556 = "DIKKAT";
        public static String dilDeg0000000557 = "Lütfen Dagitim birimi üzerinde iken seçim yapiniz";
        /// <summary>
        /// A data-file-created message in capitals, then a statement that the operation needs an
        /// automatic driver parameter to be selected.
        /// </summary>
        public static String dilDeg0000000558 = "BASAK PROGRAMI ICIN VERI DOSYASI OLUSTURULDU!";
        public static String dilDeg0000000559 = "Soföre verilen otomatik parametresi seçilmeden bu islem yapilamaz";
        public static String dilDeg0000000560 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// A pick-a-date-first prompt with an "Eksik Bilgi" (missing information) caption. The pair
        /// repeats at 0000000564 to 0000000565 and 0000000595 to 0000000596.
        /// </summary>
        public static String dilDeg0000000561 = "Lütfen önce bir tarih seçin!";
        public static String dilDeg0000000562 = "Eksik Bilgi";
        public static String dilDeg0000000563 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000564 = "Lütfen önce bir tarih seçin!";
        public static String dilDeg0000000565 = "Eksik Bilgi";
        public static String dilDeg0000000566 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000567 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Order-screen labels: dealer title, product, quantity, delivery date and an order-date
        /// prefix ending in a colon and a space, then a screen title.
        /// </summary>
        public static String dilDeg0000000568 = "Bayi Unvan";
        public static String dilDeg0000000569 = "Urün";
        public static String dilDeg0000000570 = "Bayi Unvan";
        public static String dilDeg0000000571 = "Miktar";
        public static String dilDeg0000000572 = "Teslim Tarihi";
        public static String dilDeg0000000573 = "Siparis Tarihi :";
        public static String dilDeg0000000574 = "Siparis Islemleri";
        public static String dilDeg0000000575 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Synchronisation progress in field order: accounts received and sent, payment types,
        /// categories, products, counter sales, cash movements, warehouse balance, then completion.
        /// dilDeg0000000605 and 0000000607 hold the same "arranging transfer info" text.
        /// </summary>
        public static String dilDeg0000000576 = "Kaydi Silmek Istediginizden eminmisiniz?";
        public static String dilDeg0000000577 = "Silmeyi Onaylayiniz";
        public static String dilDeg0000000578 = "Kaydi Silmek Istediginizden eminmisiniz?";
        public static String dilDeg0000000579 = "Silmeyi Onaylayiniz";
        public static String dilDeg0000000580 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000581 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000582 = "DIKKAT";
        public static String dilDeg0000000583 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000584 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000585 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000586 = "Firma";
        /// <summary>
        /// Warehouse-connection failure and cancellation texts. Both are stored again after the
        /// product-sending messages, at 0000000614 and 0000000615.
        /// </summary>
        public static String dilDeg0000000587 = "Firmalar Arasi Transfer Islemleri";
        public static String dilDeg0000000588 = "Tedarikçi";
        public static String dilDeg0000000589 = "Fabrika için Transfer Islemleri";
        public static String dilDeg0000000590 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000591 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000592 = "DIKKAT";
        public static String dilDeg0000000593 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000594 = "urunAdi";
        public static String dilDeg0000000595 = "Lütfen önce bir tarih seçin!";
        public static String dilDeg0000000596 = "Eksik Bilgi";
        public static String dilDeg0000000597 = "adi";
        public static String dilDeg0000000598 = "adi";
        public static String dilDeg0000000599 = "Cari kartlar aliniyor!.";
        /// <summary>
        /// "Sube " ends with a space, so "Sube " + "3" gives "Sube 3". The branch-transfer progress
        /// texts that follow include an already-transferred notice and a missing product-link
        /// notice.
        /// </summary>
        public static String dilDeg0000000600 = "Cari kartlar gönderiliyor!.";
        public static String dilDeg0000000601 = "?deme Tipleri kartlar aktariliyor!.";
        public static String dilDeg0000000602 = "Kategoriler aktariliyor!.";
        public static String dilDeg0000000603 = "Urün kartlari aktariliyor!.";
        public static String dilDeg0000000604 = "Tezgah satis hareketleri aktariliyor!.";
        public static String dilDeg0000000605 = "Aktarim bilgileri düzenleniyor!.";
        public static String dilDeg0000000606 = "Kasa hareketleri aktariliyor!.";
        public static String dilDeg0000000607 = "Aktarim bilgileri düzenleniyor!.";
        public static String dilDeg0000000608 = "Depo durumu esitleniyor!.";
        /// <summary>
        /// Three transfer titles (product, material, and both). The acceptance counterparts at
        /// 0000000643 to 0000000645 follow the same three-way split.
        /// </summary>
        public static String dilDeg0000000609 = "Islem tamamlandi!.";
        public static String dilDeg0000000610 = "Depo baglantisi saglanamadi!..";
        public static String dilDeg0000000611 = "Islem iptal edildi!.";
        public static String dilDeg0000000612 = "Urün gönderiliyor...";
        public static String dilDeg0000000613 = "Urün gönderme islemi basari ile sonuçlandi!..";
        public static String dilDeg0000000614 = "Depo baglantisi saglanamadi!..";
        public static String dilDeg0000000615 = "Islem iptal edildi!.";
        /// <summary>
        /// Delete blocks: a record cannot be deleted once the other branch has approved it or once
        /// it has been printed. Each block is followed by "Dikkat".
        /// </summary>
        public static String dilDeg0000000616 = "Malzemeler";
        public static String dilDeg0000000617 = "depoKodu";
        public static String dilDeg0000000618 = "depoKodu";
        public static String dilDeg0000000619 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000620 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000621 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000622 = "urunMalzemeID";
        public static String dilDeg0000000623 = "Sube ";
        public static String dilDeg0000000624 = "Son Aktarim Tarihi : ";
        /// <summary>
        /// Grid header words for bank, account number and code/title/name sets for dealer, company,
        /// supplier and branch. The generic Kodu, Unvani and Adi appear twice, at 0000000663 to
        /// 0000000665 and 0000000669 to 0000000671.
        /// </summary>
        public static String dilDeg0000000625 = "Bu sube için zaten transfer yapilmis.";
        public static String dilDeg0000000626 = "Sube Baglantisi Açiliyor...";
        public static String dilDeg0000000627 = "Sube transfer islemleri aktariliyor...";
        public static String dilDeg0000000628 = "Sube için ürün baglantisi tanimsiz.";
        public static String dilDeg0000000629 = "Islem tamamlandi!.";
        public static String dilDeg0000000630 = "Islem iptal edildi!.";
        public static String dilDeg0000000631 = "Siparis Tarihi";
        public static String dilDeg0000000632 = "Subeden Urün Transferi";
        public static String dilDeg0000000633 = "Subeden Malzeme Transferi";
        public static String dilDeg0000000634 = "Subeden Urün & Malzeme Transferi";
        public static String dilDeg0000000635 = "Miktar : ";
        public static String dilDeg0000000636 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000637 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000638 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000639 = "Karsi Sube Tarafindan Islem Onaylanmis, Kayit Silinemez ";
        public static String dilDeg0000000640 = "Dikkat";
        public static String dilDeg0000000641 = "Yazdirilmis Kayit Silinemez ";
        public static String dilDeg0000000642 = "Dikkat";
        public static String dilDeg0000000643 = "Subeden Urün Kabulü";
        public static String dilDeg0000000644 = "Subeden Malzeme Kabulü";
        public static String dilDeg0000000645 = "Subeden Urün & Malzeme Kabulü";
        public static String dilDeg0000000646 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000647 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000648 = "Banka";
        public static String dilDeg0000000649 = "gridUnvan";
        public static String dilDeg0000000650 = "Hesap No";
        public static String dilDeg0000000651 = "Bayi Kodu";
        public static String dilDeg0000000652 = "Bayi Unvani";
        public static String dilDeg0000000653 = "Bayi Adi";
        public static String dilDeg0000000654 = "Firma Adi";
        public static String dilDeg0000000655 = "Firma Kodu";
        public static String dilDeg0000000656 = "Firma Unvani";
        public static String dilDeg0000000657 = "Tedarikçi Kodu";
        public static String dilDeg0000000658 = "Tedarikçi Unvani";
        public static String dilDeg0000000659 = "Tedarikçi Adi";
        public static String dilDeg0000000660 = "Sube Kodu";
        public static String dilDeg0000000661 = "Sube Unvani";
        public static String dilDeg0000000662 = "Sube Adi";
        public static String dilDeg0000000663 = "Kodu";
        /// <summary>
        /// Space-led suffixes for titles. "Bayi" + " Tanimlama Ekrani" gives "Bayi Tanimlama
        /// Ekrani", the same text stored whole in dilDeg0000000010.
        /// </summary>
        public static String dilDeg0000000664 = "Unvani";
        public static String dilDeg0000000665 = "Adi";
        public static String dilDeg0000000666 = "Kodu";
        public static String dilDeg0000000667 = "Banka / Sube";
        public static String dilDeg0000000668 = "Hesap No";
        public static String dilDeg0000000669 = "Kodu";
        public static String dilDeg0000000670 = "Unvani";
        public static String dilDeg0000000671 = "Adi";
        public static String dilDeg0000000672 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000673 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000674 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000675 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000676 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000677 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000678 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000679 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000680 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000681 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000682 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000683 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000684 = "Bu ürün Daha önce girilmistir";
        public static String dilDeg0000000685 = "Girdiginiz Bilgiler hatali yada Eksik";
        public static String dilDeg0000000686 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000687 = " Karti Listesi";
        public static String dilDeg0000000688 = " Tanimlama Ekrani";
        public static String dilDeg0000000689 = " Tanimlama Ekrani";
        public static String dilDeg0000000690 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Labels ending in a colon, mixed with deger1 and deger2 tokens. "Garson:" and "?deme
        /// Tipi:" work the same way: "Garson:" + "4" gives "Garson:4".
        /// </summary>
        public static String dilDeg0000000691 = "Dağıtım Birimi:";
        public static String dilDeg0000000692 = "deger1";
        public static String dilDeg0000000693 = "deger1";
        public static String dilDeg0000000694 = "deger2";
        public static String dilDeg0000000695 = "Garson:";
        public static String dilDeg0000000696 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000697 = "Islem tamamlandi.";
        public static String dilDeg0000000698 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000699 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000700 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000701 = "?deme Tipi:";
        /// <summary>
        /// Payment-type tokens: description, code, commission rate and day count.
        /// </summary>
        public static String dilDeg0000000702 = "aciklama";
        public static String dilDeg0000000703 = "kodu";
        public static String dilDeg0000000704 = "aciklama";
        public static String dilDeg0000000705 = "komisyonOrani";
        public static String dilDeg0000000706 = "gunSayisi";
        public static String dilDeg0000000707 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000708 = "deger1";
        /// <summary>
        /// Price-sending progress for scales. The block "sending, input error, bad data on some
        /// products, done, scale price send finished, error" appears three times, from 0000000713
        /// to 0000000730, each in its own fields.
        /// </summary>
        public static String dilDeg0000000709 = "Fiyatlar Gönderiliyor...";
        public static String dilDeg0000000710 = "Islem tamamlandi...";
        public static String dilDeg0000000711 = "Gönderim basarili.";
        public static String dilDeg0000000712 = "Gönderim basarisiz.";
        public static String dilDeg0000000713 = "Fiyatlar Gönderiliyor...";
        public static String dilDeg0000000714 = "Veri girisi hatasi!..";
        public static String dilDeg0000000715 = "Bazi ürünlerde veriler hatali girilmis!";
        public static String dilDeg0000000716 = "Islem tamamlandi...";
        public static String dilDeg0000000717 = "Teraziye fiyat gönderme islemi tamamlandi!";
        public static String dilDeg0000000718 = "Hata Olustu!..";
        public static String dilDeg0000000719 = "Fiyatlar Gönderiliyor...";
        public static String dilDeg0000000720 = "Veri girisi hatasi!..";
        public static String dilDeg0000000721 = "Bazi ürünlerde veriler hatali girilmis!";
        public static String dilDeg0000000722 = "Islem tamamlandi...";
        public static String dilDeg0000000723 = "Teraziye fiyat gönderme islemi tamamlandi!";
        public static String dilDeg0000000724 = "Hata Olustu!..";
        public static String dilDeg0000000725 = "Fiyatlar Gönderiliyor...";
        public static String dilDeg0000000726 = "Veri girisi hatasi!..";
        public static String dilDeg0000000727 = "Bazi ürünlerde veriler hatali girilmis!";
        public static String dilDeg0000000728 = "Islem tamamlandi...";
        public static String dilDeg0000000729 = "Teraziye fiyat gönderme islemi tamamlandi!";
        public static String dilDeg0000000730 = "Hata Olustu!..";
        /// <summary>
        /// Steps for a full scale load: connect, connection error, no connection, clear the scale,
        /// delete PLU codes, send PLU codes, then the usual input-error and completion texts.
        /// </summary>
        public static String dilDeg0000000731 = "Teraziye baglaniliyor...";
        public static String dilDeg0000000732 = "Baglanti hatasi!..";
        public static String dilDeg0000000733 = "Teraziye baglanti saglanamadi!";
        public static String dilDeg0000000734 = "Terazi temizleniyor...";
        public static String dilDeg0000000735 = "PLU kodlari siliniyor...";
        public static String dilDeg0000000736 = "PLU kodlari gönderiliyor...";
        public static String dilDeg0000000737 = "Veri girisi hatasi!..";
        public static String dilDeg0000000738 = "Bazi ürünlerde veriler hatali girilmis!";
        public static String dilDeg0000000739 = "Islem tamamlandi...";
        public static String dilDeg0000000740 = "Hata Olustu!..";
        public static String dilDeg0000000741 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Ten label-name tokens, five price labels and five special labels numbered 1 to 5. Their
        /// digits are part of the text, not an index computed here.
        /// </summary>
        public static String dilDeg0000000742 = "lblFiyat1";
        public static String dilDeg0000000743 = "lblFiyat2";
        public static String dilDeg0000000744 = "lblFiyat3";
        public static String dilDeg0000000745 = "lblFiyat4";
        public static String dilDeg0000000746 = "lblFiyat5";
        public static String dilDeg0000000747 = "lblOzel1";
        public static String dilDeg0000000748 = "lblOzel2";
        public static String dilDeg0000000749 = "lblOzel3";
        public static String dilDeg0000000750 = "lblOzel4";
        public static String dilDeg0000000751 = "lblOzel5";
        /// <summary>
        /// Product and material prefixes ending in a colon, then a notice to press the update
        /// button before making changes.
        /// </summary>
        public static String dilDeg0000000752 = "Urün:";
        public static String dilDeg0000000753 = "Malzeme:";
        public static String dilDeg0000000754 = "Lütfen degisiklik yapmak için önce GUNCELLE tusuna basiniz.";
        public static String dilDeg0000000755 = "DIKKAT";
        public static String dilDeg0000000756 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000757 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000758 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000759 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000760 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Price-update progress: started, succeeded, failed, finished. The success and finished
        /// texts differ, so a caller can report each outcome separately.
        /// </summary>
        public static String dilDeg0000000761 = "Fiyat güncelleme islemi basladi...";
        public static String dilDeg0000000762 = "Fiyat güncelleme islemi basariyla tamamlandi!..";
        public static String dilDeg0000000763 = "Fiyat güncelleme islemi sirasinda bir hata olustu!..";
        public static String dilDeg0000000764 = "Fiyat güncelleme islemi tamamlandi!..";
        public static String dilDeg0000000765 = " Listesi";
        public static String dilDeg0000000766 = " Tanimlama Ekrani";
        public static String dilDeg0000000767 = " Tanimlama Ekrani";
        public static String dilDeg0000000768 = "Hata olustu , Kayitlari kontrol ediniz. ";
        public static String dilDeg0000000769 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000770 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000771 = "DIKKAT";
        public static String dilDeg0000000772 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000773 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000774 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// A confirm-transfer question, then production-fix captions and progress texts. The block
        /// from 0000000775 to 0000000782 is stored again at 0000000796 to 0000000803, and the
        /// delivery-date prompt pair repeats at 0000000805 to 0000000806.
        /// </summary>
        public static String dilDeg0000000775 = "Tezgah Kasasini Aktarmak Istediginizden Eminmisiniz ? ";
        public static String dilDeg0000000776 = "Dikkat";
        public static String dilDeg0000000777 = "Uretim Düzelt";
        public static String dilDeg0000000778 = "Iptal Et";
        public static String dilDeg0000000779 = "Isleniyor...";
        /// <summary>
        /// A space-led suffix: "Hat 2" + this gives "Hat 2 isleniyor!..".
        /// </summary>
        public static String dilDeg0000000780 = " isleniyor!..";
        public static String dilDeg0000000781 = "Islem tamamlandi!..";
        public static String dilDeg0000000782 = "Uretim Düzelt";
        public static String dilDeg0000000783 = "Dosya";
        public static String dilDeg0000000784 = "Yazici";
        public static String dilDeg0000000785 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000786 = "Aktarimi Yapilacak Teslim Tarihini Yazmaniz Gerekmektedir";
        public static String dilDeg0000000787 = "DIKKAT";
        public static String dilDeg0000000788 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000789 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000790 = "DIKKAT";
        public static String dilDeg0000000791 = "Hata olustu , Kayitlari kontrol ediniz";
        /// <summary>
        /// Caption for a production order, between repeated generic error sentences.
        /// </summary>
        public static String dilDeg0000000792 = "Uretim Emri";
        public static String dilDeg0000000793 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000794 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000795 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000796 = "Tezgah Kasasini Aktarmak Istediginizden Eminmisiniz ? ";
        public static String dilDeg0000000797 = "Dikkat";
        public static String dilDeg0000000798 = "Uretim Düzelt";
        public static String dilDeg0000000799 = "Iptal Et";
        public static String dilDeg0000000800 = "Isleniyor...";
        public static String dilDeg0000000801 = " isleniyor!..";
        public static String dilDeg0000000802 = "Islem tamamlandi!..";
        public static String dilDeg0000000803 = "Uretim Düzelt";
        public static String dilDeg0000000804 = "Hata olustu , Kayitlari kontrol ediniz";
        public static String dilDeg0000000805 = "Aktarimi Yapilacak Teslim Tarihini Yazmaniz Gerekmektedir";
        public static String dilDeg0000000806 = "DIKKAT";
        public static String dilDeg0000000807 = "Silmek Istediginizden Eminmisiniz ?";
        public static String dilDeg0000000808 = "DIKKAT";
        /// <summary>
        /// The last field carries the highest suffix, 0000000809. A new entry needs a suffix that
        /// no field here already uses.
        /// </summary>
        public static String dilDeg0000000809 = "Hata olustu , Kayitlari kontrol ediniz";
    }
}
