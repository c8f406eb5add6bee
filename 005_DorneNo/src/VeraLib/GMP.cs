using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VeraLib
{
    /// <summary>
    /// Wraps the native vendor library for one register: the listen parameters and serial number
    /// are fixed at construction and reused for every pair, send and disconnect call.
    /// </summary>
    class GMP
    {
        /// <summary>  
        /// Declare a structure type.  
        /// 
        /// Server_PairDevice fonksiyonu ile birlikte kullanilmaktadir.
        /// </summary>  
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct COMPARAM
        {
            /// <summary>
            /// The native side expects a fixed 16-character inline buffer for the address; with
            /// Pack = 1 the struct has no padding, so field order and sizes must stay exactly as
            /// declared.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string ip;
            [MarshalAs(UnmanagedType.I4)]
            public int port;
            /// <summary>
            /// Marshalled as a single byte while Disconnect takes an int; the constructor sets 1
            /// here and Disconnect is called with this same value.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public byte commType;
            [MarshalAs(UnmanagedType.I4)]
            public int timeout;
        }; 

        private COMPARAM comparamListen;
        private string YazarKasaSeriNo;

        /// <summary>
        /// Sistemle uyumlu bir mesaj icin, Erisim Api fonksiyonlari kullanilarak gonderilecek mesaj
        /// TLV formatina donusturulerek ve GMP'den gecirildikten sonra ERI iletime hazir hale gelen 
        /// encrypted formatta mesajlar uretilmis olur
        /// 
        /// Bu mesajlarin uretilebilmesi icin, TERMINAL MODULU, SetTerminalInfo fonksiyonu ile ilgili
        /// yazarkasa seri nosu, firma , model  ismi gibi parametrelerin bilgilendirilmesi gerekmektedir.
        /// </summary>
        /// <param name="serialNumber">Yazarkasa Seri Numarasi</param>
        /// <param name="strEcrVendorName">Yazarkasa Marka Ismi</param>
        /// <param name="model">Yazarkasanin Model Bilgisi</param>
        /// <returns>Fonksiyondan donen sonuc</returns>
        [DllImport("GMP3_DLL.dll")]
        public static extern int SetTerminalInfo(string serialNumber, string strEcrVendorName, string model); 

        /// <summary>
        /// Server_PairDevice : Server'ın ERI ile eslesebilmesi icin gerekli cihaz bilgilerini üreten fonksiyon
        /// </summary>
        /// <param name="szSerialNo">Yazarkasa Seri Numarasi</param>
        /// <param name="testStruct">COMPARAM tipinden</param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", SetLastError = false, CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Server_PairDevice(byte[] szSerialNo, ref COMPARAM testStruct);

        /// <summary>
        /// Server_Receive : Server'lerdan gelen, eslesmis ve sifrelenmis mesajlari cozen fonksiyon
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="testStruct"></param>
        /// <param name="rcvBuf"></param>
        /// <param name="rcvLen"></param>
        /// <param name="bEnc"></param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Server_Receive(string szSerialNo, ref COMPARAM testStruct, byte[] rcvBuf, short[] rcvLen, byte bEnc);

        /// <summary>
        /// Server_Send : Server'lara gidecek mesajları tekrardan sifreleyip GMP'den cikarilmis hali ile Erisim'e gonderen fonksiyon
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="testStruct"></param>
        /// <param name="sendBuf"></param>
        /// <param name="sendLen"></param>
        /// <param name="bEnc"></param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Server_Send(string szSerialNo, ref COMPARAM testStruct, byte[] sendBuf, int sendLen, byte bEnc);

        /// <summary>
        /// Client_TransmitMsgClear : Sifresiz bir mesaji gonderen fonksiyon
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="comParam"></param>
        /// <param name="sendBuf"></param>
        /// <param name="sendLen"></param>
        /// <param name="recvBuf"></param>
        /// <param name="rcvLen"></param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Client_TransmitMsgClear(string szSerialNo, ref COMPARAM comParam, byte[] sendBuf, int sendLen, byte[] recvBuf, short[] rcvLen);

        /// <summary>
        /// Client_TransmitMsg : Sifreleme amacli kullanilan fonksiyon
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="comParam"></param>
        /// <param name="sendBuf"></param>
        /// <param name="sendLen"></param>
        /// <param name="recvBuf"></param>
        /// <param name="rcvLen"></param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Client_TransmitMsg(string szSerialNo, ref COMPARAM comParam, byte[] sendBuf, int sendLen, byte[] recvBuf, short[] rcvLen);
        /// <summary>
        /// Disconnect : Phys'i indirir.
        /// </summary>
        /// <param name="iCommType"></param>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int Disconnect(int iCommType);
        /// <summary>
        /// GetErrorCode : Dönüş hatası alındığında hata kodu döndürür.
        /// </summary>
        /// <returns></returns>
        [DllImport("GMP3_DLL.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetErrorCode();

        /// <summary>
        /// The timeout is stored as given, in the unit the parameter name implies, and the port is
        /// narrowed from long to int, so values above int.MaxValue wrap.
        /// </summary>
        public GMP(int timeOutSaniye, long tcpPort,string yazarKasaSeriNo)
        {
            YazarKasaSeriNo = yazarKasaSeriNo;
            comparamListen = new COMPARAM();
            // socket mode
            comparamListen.commType = 1;
            comparamListen.timeout = timeOutSaniye;
            comparamListen.port = (int)tcpPort;
            // SetTerminalInfo must run before any encrypted message is produced; its return code
            // is ignored and only a thrown exception, such as a missing library, is shown to the
            // user.
            try
            {
                SetTerminalInfo(yazarKasaSeriNo, "MT", "VERA");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// GMP.Server_PairDevice(byte[] szSerialNo, ref COMPARAM testStruct) : Server'ın ERI ile eslesebilmesi icin gerekli cihaz bilgilerini üreten fonksiyon
        /// </summary>
        /// <returns>0 : basarılı. -1:Hata</returns>
        public int Eslestir()
        {
            // A zeroed 12-byte buffer is passed as the serial-number argument, not the stored
            // serial number; the native function is given the buffer but its contents are never
            // read back here.
            byte[] saltmeydan = new byte[12];
            try
            {
                return Server_PairDevice(saltmeydan, ref comparamListen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return -1;
            }
        }
        /// <summary>
        /// GMP.Client_TransmitMsg : Sistemin ERI gibi Server'lara mesaj gondermek için kullandıgı fonksiyon
        ///                          Encrypted mesajları gonderir
        /// </summary>
        /// <param name="snd">Gidecek Mesaj</param>
        /// <param name="yazarkasaSeriNo">Yazarkasa Seri Numarasi</param>
        /// <param name="disconnect">Gonderim bitince Disconnect olsun mu</param>
        /// <param name="sendEncrypted">Cihazin kendisinden gondericegimiz Mesaj sifrelenecek mi ?</param>
        /// <returns></returns>
        public int SendClient(byte[] snd, string yazarkasaSeriNo, bool disconnect, bool sendEncrypted)
        {
            // A reply longer than 4096 bytes does not fit this buffer; the received length comes
            // back through the one-element rcvLenS array.
            byte[] receiveBuf = new byte[4096];
            short[] rcvLenS = new short[1];
            int retVal = 0;
            try
            {
                if (sendEncrypted)
                {
                    retVal = Client_TransmitMsg(yazarkasaSeriNo, ref comparamListen, snd, snd.Length, receiveBuf, rcvLenS);

                }
                else
                {
                    retVal = Client_TransmitMsgClear(yazarkasaSeriNo, ref comparamListen, snd, snd.Length, receiveBuf, rcvLenS);
                }
                // The hex dumps built here are never used: the ToString results are discarded, so
                // they only cost string concatenation over the whole 4096-byte buffer on each
                // call.
                string textSnd=""; 

                foreach (byte bt in snd)
                    textSnd = textSnd + bt.ToString("X").PadLeft(2, '0') + " ";
                textSnd.ToString();

                string textRecv = "";
                foreach (byte bt in receiveBuf)
                    textRecv = textRecv + bt.ToString("X").PadLeft(2, '0') + " ";
                textRecv.ToString();

                // A non-zero native result is returned as is, after a disconnect, so callers get
                // the library's code, which ErrorText can then describe.
                if (retVal != 0)
                {
                    Disconnect(comparamListen.commType);
                    return retVal;
                }
                if (disconnect)
                    Disconnect(comparamListen.commType);

                // A 10-byte reply is read as a status answer: byte 9 holds an ASCII digit, and
                // subtracting 48 turns '0' into 0 (success) and, for example, '3' into 3.
                if (rcvLenS[0] == 10)
                {
                    retVal = (int)receiveBuf[9] - 48;
                    if (retVal != 0)
                        Disconnect(comparamListen.commType);
                    return (retVal);
                }
                // Any reply length other than 10 counts as success, and its content is not handed
                // back by this overload.
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// GMP.Client_TransmitMsg : Sistemin ERI gibi Server'lara mesaj gondermek için kullandıgı fonksiyon
        ///                          Encrypted mesajları gonderir
        /// </summary>
        /// <param name="snd">Gidecek Mesaj</param>
        /// <param name="receiveBuf">Alinan Mesaj</param>
        /// <param name="yazarkasaSeriNo">Yazarkasa Seri Numarasi</param>
        /// <param name="disconnect">Gonderim bitince Disconnect olsun mu</param>
        /// <param name="sendEncrypted">Cihazin kendisinden gondericegimiz Mesaj sifrelenecek mi ?</param>
        /// <returns></returns>
        public int SendClient(byte[] snd, ref byte[] receiveBuf, string yazarkasaSeriNo, bool disconnect, bool sendEncrypted)
        {
            // Same flow as the overload above, but a successful non-status reply is handed back
            // through receiveBuf.
            byte[] buffer = new byte[4096];
            short[] rcvLenS = new short[1];
            int retVal = 0;
            try
            {
                if (sendEncrypted)
                {
                    retVal = Client_TransmitMsg(yazarkasaSeriNo, ref comparamListen, snd, snd.Length, buffer, rcvLenS);

                }
                else
                {
                    retVal = Client_TransmitMsgClear(yazarkasaSeriNo, ref comparamListen, snd, snd.Length, buffer, rcvLenS);
                }

                if (retVal != 0)
                {
                    Disconnect(comparamListen.commType);
                    return retVal;
                }
                if (disconnect)
                    Disconnect(comparamListen.commType);

                if (rcvLenS[0]==10)
                {
                    retVal = (int)buffer[9]-48;
                    if (retVal != 0)
                        Disconnect(comparamListen.commType);
                    return (retVal);
                }
                // receiveBuf is replaced with the whole 4096-byte buffer, not trimmed to the
                // received length, so callers must find the end from the TLV length fields
                // themselves.
                receiveBuf = buffer;
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Maps the library's last error code to a name; codes outside the listed ones become
        /// ERR_UNDEFINED_ERROR, and an empty string means the call itself threw.
        /// </summary>
        public string ErrorText()
        {
            try
            {
                int retVal = GetErrorCode();
                switch (retVal)
                {
                    case 1001:
                        return "ERR_COMM_TYPE_NOTDEFINED";//Belirtilen port GMP3 tarafından handle edilmiyor.
                    case 1003:
                        return "ERR_COMM_TIMEOUT";//Timeout hatası
                    case 1004:
                        return "ERR_OPENSOCKET_FAIL";//Soket üzerinde yapılan birbağlantı isteği başarısız oldu
                    case 1005:
                        /*
                         Eğer Server_PairDevice ile server'dan veriler üretmeden 
                         Client_TransmitMsg, Server_Receive, Server_Send ile gelen ve giden mesaj
                         şifrelenemez ve çözülemez.
                         */
                        return "ERR_KEYGENERATION_FAIL";
                    case 1006:
                        return "ERR_COMM_RECEIVE_TIMEOUT";//Port üzerinden belirlenen sürede veri gönderimi olmadı.
                    case 1007:
                        return "ERR_MSGTYPE_NOTFOUND";//Gelen paketteki Mesaj Type bulunamadı.
                    case 1008:
                        return "ERR_MSG_TLV_ERROR";//Gelen ve giden mesajın TLV formatı hatası
                    case 1009:
                        return "ERR_KEY_NOT_FOUND"; //Port üzerindeki Server cihazıyla şifreleme işleminde kullanılacak anahtar üretilmedi.
                    case 1010:
                        return "ERR_COMM_COMPORTOPEN_FAIL";//Com portunu açma işlevi başarısız
                    case 1011:
                        return "ERR_COMM_COMPORTOPEN_FAIL2";//Com portunda veri yok
                    case 1012:
                        return "ERR_COMM_COMPORTOPEN_FAIL3";
                    case 1013:
                        return "ERR_COMM_SEND_FAIL";//Com porttan veri gönderimi başarısız.
                    case 1014:
                        return "ERR_LRC_FAIL"; //Com port tan gelen ve giden verinin ctrlSum değeri aynı değil
                    default:
                        return "ERR_UNDEFINED_ERROR";
                }

            }
            catch { return ""; }
        }
        /// <summary>
        /// Tag constants for building and reading TLV messages; MESAJ is the outer message tag and
        /// the rest are inner fields. Several structs share the same inner tag bytes, so the outer
        /// tag decides the meaning.
        /// </summary>
        public struct TLVTransparanMesaji
        {
            public static byte[] MESAJ = new byte[] { 0xFF, 0x8A, 0x52 };
            public static byte[] ISLEM_SIRA_NUMARASI = new byte[] { 0xDF, 0x82, 0x08 }; // tipi n char... Mesajlarin kendi boyutu ile uyumlu olmasi gerekmektedir.
            public static byte[] LOKAL_TARIH = new byte[] { 0xDF, 0x82, 0x09 }; //bcd tipinde
            public static byte[] LOKAL_SAAT = new byte[] { 0xDF, 0x82, 0x0A };  //bcd tipinde
            public static byte[] ISYERI_KODU = new byte[] { 0xDF, 0xE0, 0x01 };
            public static byte[] TERMINAL_KODU = new byte[] { 0xDF, 0xE0, 0x02 };
            public static byte[] TRANSPARAN_DETAY_BLOGU = new byte[] { 0xDF, 0xE0, 0x2C };//n char			
        }
        /// <summary>
        /// Blocks for product, department and VAT updates; the trailing letters note each field's
        /// data type as used when it is encoded.
        /// </summary>
        public struct TLVUrunKisimKdvGuncelleMesaji
        {
            public static byte[] MESAJ = new byte[] { 0xFF, 0x8A, 0x02 };
            public static byte[] ISLEM_SIRA_NUMARASI = new byte[] { 0xDF, 0x82, 0x08 }; // tipi n char... Mesajlarin kendi boyutu ile uyumlu olmasi gerekmektedir.
            public static byte[] LOKAL_TARIH = new byte[] { 0xDF, 0x82, 0x09 }; //bcd tipinde
            public static byte[] LOKAL_SAAT = new byte[] { 0xDF, 0x82, 0x0A };  //bcd tipinde
            public static byte[] ISYERI_KODU = new byte[] { 0xDF, 0xE0, 0x01 };
            public static byte[] TERMINAL_KODU = new byte[] { 0xDF, 0xE0, 0x02 };
            public static byte[] URUN_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x04 };//unsigned int
            public static byte[] KISIM_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x05 };//unsigned int
            public static byte[] KDV_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x06 };// unsigned int
            public static byte[] BLOK_ADEDI = new byte[] { 0xDF, 0xE0, 0x19 };//b
            public static byte[] BLOK_NO = new byte[] { 0xDF, 0xE0, 0x1A };// b
            public static byte[] URUN_BLOGU = new byte[] { 0xDF, 0xE0, 0x1B };// a
            public static byte[] KISIM_BLOGU = new byte[] { 0xDF, 0xE0, 0x1D };// a  
            public static byte[] KDV_BLOGU = new byte[] { 0xDF, 0xE0, 0x1F };//a 
            public static byte[] FISBASLIK_BLOGU = new byte[] { 0xDF, 0xE0, 0x4A };//a 
            public static byte[] KASIYER_BLOGU = new byte[] { 0xDF, 0xE0, 0x4B };//a 
            public static byte[] DOVIZ_BLOGU = new byte[] { 0xDF, 0xE0, 0x4C };//a 
            public static byte[] DIGER_BLOGU = new byte[] { 0xDF, 0xE0, 0x4D };//a 
        }
        public struct TLVSatisIstekMesaji
        {
            public static byte[] MESAJ = new byte[] { 0xFF, 0x8A, 0x06 };
            public static byte[] ISLEM_SIRA_NUMARASI = new byte[] { 0xDF, 0x82, 0x08 }; // tipi n char... Mesajlarin kendi boyutu ile uyumlu olmasi gerekmektedir.
            public static byte[] LOKAL_TARIH = new byte[] { 0xDF, 0x82, 0x09 }; //bcd tipinde
            public static byte[] LOKAL_SAAT = new byte[] { 0xDF, 0x82, 0x0A };  //bcd tipinde
            public static byte[] ISYERI_KODU = new byte[] { 0xDF, 0xE0, 0x01 };
            public static byte[] TERMINAL_KODU = new byte[] { 0xDF, 0xE0, 0x02 };
            public static byte[] KASIYER_KODU = new byte[] { 0xDF, 0xE0, 0x03 };//unsigned int
            public static byte[] URUN_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x04 };//unsigned int
            public static byte[] KISIM_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x05 };//unsigned int
            public static byte[] KDV_VERSIYONU = new byte[] { 0xDF, 0xE0, 0x06 };// unsigned int
            public static byte[] REFERANS_NUMARASI = new byte[] { 0xDF, 0xE0, 0x08 }; //n char
            public static byte[] SATIS_DETAY_BLOGU = new byte[] { 0xDF, 0xE0, 0x2A };//a
            public static byte[] FIS_MESAJ_BLOGU = new byte[] { 0xDF, 0xE0, 0x2B };//n char
            public static byte[] FATURALI_SATIS_DETAY_BLOGU = new byte[] { 0xDF, 0xE0, 0x2C };		//a
            public static byte[] ISLEM_CEVAP_KODU = new byte[] { 0xDF, 0x82, 0x0D };//n 2 tipinde gonderilecek
            /// <summary>
            /// Shares its tag bytes with FATURALI_SATIS_DETAY_BLOGU above and with
            /// SATIS_SONUC_BLOGU in the result message.
            /// </summary>
            public static byte[] SATIS_PARAMETRELERI = new byte[] { 0xDF, 0xE0, 0x2E };		
        }
        /// <summary>
        /// Result messages use the 0xFF 0x8E outer tag, while request messages in this file use
        /// 0xFF 0x8A.
        /// </summary>
        public struct TLVSatisSonucMesaji
        {
            public static byte[] MESAJ = new byte[] { 0xFF, 0x8E, 0x06 };
            public static byte[] ISLEM_SIRA_NUMARASI = new byte[] { 0xDF, 0x82, 0x08 }; // tipi n char... Mesajlarin kendi boyutu ile uyumlu olmasi gerekmektedir.
            public static byte[] LOKAL_TARIH = new byte[] { 0xDF, 0x82, 0x09 }; //bcd tipinde
            public static byte[] LOKAL_SAAT = new byte[] { 0xDF, 0x82, 0x0A };  //bcd tipinde
            public static byte[] ISLEM_CEVAP_KODU = new byte[] { 0xDF, 0x82, 0x0D };//n 2 tipinde gonderilecek              
            public static byte[] REFERANS_NUMARASI = new byte[] { 0xDF, 0xE0, 0x08 }; //Istek mesajından alinir. n char
            public static byte[] SATIS_SONUC_BLOGU = new byte[] { 0xDF, 0xE0, 0x2E };//a
            public static byte[] DOVIZ_ODEME_SONUC_BLOGU = new byte[] { 0xDF, 0xE0, 0x4C };//a
            public static byte[] DIGER_ODEME_SONUC_BLOGU = new byte[] { 0xDF, 0xE0, 0x5E };//a				
            public static byte[] BANKA_ODEME_EKLENTI_BLOGU = new byte[] { 0xDF, 0xE0, 0x40 };//a
        }
        public struct TLVUrunKisimKdvIstekMesaji
        {
            public static byte[] MESAJ = new byte[] { 0xFF, 0x8A, 0x09 };
            public static byte[] ISLEM_SIRA_NUMARASI = new byte[] { 0xDF, 0x82, 0x08 }; // tipi n char... Mesajlarin kendi boyutu ile uyumlu olmasi gerekmektedir.
            public static byte[] LOKAL_TARIH = new byte[] { 0xDF, 0x82, 0x09 }; //bcd tipinde
            public static byte[] LOKAL_SAAT = new byte[] { 0xDF, 0x82, 0x0A };  //bcd tipinde
            public static byte[] ISYERI_KODU = new byte[] { 0xDF, 0xE0, 0x01 };
            public static byte[] TERMINAL_KODU = new byte[] { 0xDF, 0xE0, 0x02 };
            public static byte[] KASIYER_KODU = new byte[] { 0xDF, 0xE0, 0x03 };//unsigned int
            public static byte[] BLOK_NO = new byte[] { 0xDF, 0xE0, 0x1A };//b
        }
    }
}
