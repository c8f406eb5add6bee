using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
namespace VeraLib
{
    /// <summary>
    /// Builds a TLV byte stream in an untyped list of boxed bytes. Fields are added first, then
    /// AddTag wraps everything added so far under an outer message tag.
    /// </summary>
    class TLV
    {
        private ArrayList MessageBuffer;

        public TLV()
        {
            this.MessageBuffer = new ArrayList();
        }

        public int Count
        {
            get { return this.MessageBuffer.Count; }
        }
        /// <summary>
        /// Clears the contents of TLV object
        /// </summary>
        public void Clear()
        {
            this.MessageBuffer.Clear();
        }
        /// <summary>
        /// TLV icindeki verileri byte dizisine cevirir.
        /// </summary>
        /// <returns></returns>
        public byte[] ToBytes()
        {
            byte[] tlvTemp = new byte[this.MessageBuffer.Count];
            this.MessageBuffer.CopyTo(tlvTemp);
            return tlvTemp;
        }

        /// <summary>
        /// FKM ya da herhangi bir TLV verisi icin MESAJ, LOKAL_SAAT gibi alt basliklari olusturur. 
        /// Bu alt baslik Fonksiyondaki tag,data olarak girilir. Ve iclerindeki data lar bir sonraki Add fonksiyonundaki 
        /// tagName altina yerlestirilir.
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public int Add(byte[] tag, byte[] data)
        {
            // With a null tag only the raw data is appended; the Add(data) and Add(TLV) overloads
            // rely on this to splice in prebuilt bytes.
            if (tag != null)
            {
                // Tag e at
                for (int i = 0; i < tag.Length; i++)
                {
                    MessageBuffer.Add(tag[i]);
                }
                // Uses the BER length form: under 128 is one byte; 128–255 becomes 0x81 plus one
                // byte (200 gives 81 C8); longer becomes 0x82 plus two big-endian bytes (300 gives
                // 82 01 2C). Above 65535 the high bits are silently dropped.
                if (data.Length < 128)
                {
                    // Length field
                    MessageBuffer.Add((byte)data.Length);
                }
                else
                {
                    if (data.Length < 256)
                    {
                        MessageBuffer.Add((byte)129);
                        MessageBuffer.Add((byte)data.Length);

                    }
                    else
                    {
                        MessageBuffer.Add((byte)130);
                        MessageBuffer.Add((byte)(data.Length >> 8));
                        MessageBuffer.Add((byte)data.Length);
                    }
                }
            }
            for (int i = 0; i < data.Length; i++)
                MessageBuffer.Add(data[i]);
            return this.MessageBuffer.Count;
        }

        /// <summary>
        /// FKM ya da herhangi bir TLV verisi gonderildigi zaman, ChangeTaxRatesMessage altinda eklenmesi gerekiyor
        /// Bu fonksiyonda sadece bu tag altina ne veri eklenecegi girilmeli
        /// Gonderici fonksiyonda MainMessageBuffer a bunlar aktarilmali. 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int Add(byte[] data)
        {
            return this.Add(null, data);
        }

        /// <summary>
        /// TLV ye extra bir data ekler
        /// </summary>
        /// <param name="tlv"></param>
        /// <returns></returns>
        public int Add(TLV tlv)
        {
            return this.Add(tlv.ToBytes());
        }



        /// <summary>
        /// Wraps the whole current buffer as the value of mesajTipi. Call it last, after all fields
        /// are added, otherwise later fields fall outside the outer tag.
        /// </summary>
        public int AddTag(byte[] mesajTipi)
        {
            byte[] tlvTemp = new byte[this.MessageBuffer.Count];
            this.MessageBuffer.CopyTo(tlvTemp);
            this.MessageBuffer.Clear();
            return this.Add(mesajTipi, tlvTemp);



        }

        /// <summary>
        /// verilen TLV byte larında etiketi verilen alanı arar ve değerini döndürür; alanlar sırayla
        /// gezilir, bir alanın değeri içinde etiket aranmaz
        /// <para>örnek : byte[] veridisi  { 0xDF,0xE0,0x19,0x01,0x03 } bu dizi içinde {0xDF,0xE0,0x19} aranması { 0x03 } verir</para> 
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static byte[] SearchBytePattern(byte[] pattern, byte[] bytes) //  İlk olarak verilen byte içinde bu pattern aranıyor
        {
            int patternLength = pattern.Length;
            int bytesLength = bytes.Length;
            byte serachChar = pattern[0];
            byte[] ret = null;

            for (int i = 0; i < bytesLength; i++)
            {
                if (serachChar == bytes[i])
                {
                    if ((bytesLength - i) >= patternLength)
                    {
                        byte[] compare = new byte[patternLength];
                        Array.Copy(bytes, i, compare, 0, patternLength);

                        if (compare.SequenceEqual(pattern)==true)
                        {
                            i = i + pattern.Length;

                            int length;

                            // Decodes the same length forms Add writes: 0x82 means two length
                            // bytes follow, 0x81 means one; any other byte is the length itself.
                            if (bytes[i] == 0x82)
                            {
                                i++;
                                length = bytes[i++];
                                length = length << 8;
                                length |= bytes[i++];
                            }
                            else
                            {
                                if (bytes[i] == 0x81)
                                {
                                    i++;
                                    length = bytes[i++];
                                }
                                else
                                    length = bytes[i++];
                            }

                            ret = new byte[length];
                            for (int matchIndex = 0; matchIndex < length; matchIndex++)
                                ret[matchIndex] = bytes[i + matchIndex];

                            break;
                        }
                    }
                }
                // A field whose tag does not match is stepped over whole: its tag (more bytes follow
                // while the low five bits are all set and then while the high bit is set) and its
                // length; a constructed field (0x20) is entered, any other has its value skipped,
                // so bytes inside a value are never taken for a tag.
                int tagBasi = i;
                if ((bytes[i++] & 0x1F) == 0x1F)
                    while (i < bytesLength && (bytes[i++] & 0x80) != 0) { }
                if (i >= bytesLength)
                    break;
                int alanBoyu = bytes[i];
                if (alanBoyu == 0x82 && i + 2 < bytesLength)
                {
                    alanBoyu = (bytes[i + 1] << 8) | bytes[i + 2];
                    i += 2;
                }
                else if (alanBoyu == 0x81 && i + 1 < bytesLength)
                    alanBoyu = bytes[++i];
                if ((bytes[tagBasi] & 0x20) == 0)
                    i += alanBoyu;
            }
            return ret;

        }
        /// <summary>
        /// TLV icindek verilen byte lardaki verilen spesifik byte[] ye sahip, bu byte[] verisini getirir
        /// </summary>
        /// <param name="tagToFind"></param>
        /// <returns></returns>
        public byte[] ReadTag(byte[] tagToFind)
        {
            byte[] tlvTemp = new byte[this.MessageBuffer.Count];
            this.MessageBuffer.CopyTo(tlvTemp);

            return TLV.SearchBytePattern(tagToFind, tlvTemp);
        }


    }
}
