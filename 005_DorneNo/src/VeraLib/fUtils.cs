using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Globalization;

namespace VeraLib
{
    /// <summary>
    /// Text, number and BCD helpers for TLV fields. BCD packs two decimal digits per byte, high
    /// digit first: "1234" in 2 bytes becomes 0x12 0x34.
    /// </summary>
    public static class fUtils
    {

        /// <summary>
        /// Commas become points before invariant parsing, so "12,5" gives 12.5; unparseable input
        /// returns 0, and "1,234.5" fails because it ends up with two points.
        /// </summary>
        public static double ConvertToDouble(this string str)
        {
            double ret = 0;
            string tmpstr = str.Replace(',', '.'); // . in kaullanilmasi amiaclanmistir.
            double.TryParse(tmpstr, System.Globalization.NumberStyles.AllowLeadingWhite |
                                                   System.Globalization.NumberStyles.AllowTrailingWhite |
                                                   System.Globalization.NumberStyles.AllowLeadingSign |
                                                   System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out ret);


            return ret;

        }
        /// <summary>
        /// Verilen string i UTF8 sifreleriyle sifreleme
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] GetBytes(this string str)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        ///  Verilen string i UTF8 sifreliyor ve BufLen olarak byte olarak tutluyor. 
        ///  byte dizisinde string kulanilmisa sonuna geri kalan boslukta verilen pattern karekteri ile dolduruluyor.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="fixLen">bufLen olarak byte i istiyor</param>
        /// <param name="fixchar">char olarak verilmesi gerekiyor</param>
        /// <param name="fixside">fixSide 0 = solundan, 1 = sagindan</param>
        /// <returns></returns>
        public static byte[] GetBytes(this string str, int fixLen, byte fixchar, byte fixside)
        {
            ArrayList fixList = new ArrayList();
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] temp = encoding.GetBytes(str);
            if (temp.Length < fixLen)
            {
                if (fixside == 0)
                {
                    for (int i = 0; i < fixLen - temp.Length; i++)
                        fixList.Add(fixchar);
                }
                for (int i = 0; i < temp.Length; i++)
                    fixList.Add(temp[i]);
                if (fixside == 1)
                {
                    for (int i = 0; i < fixLen - temp.Length; i++)
                        fixList.Add(fixchar);
                }
                byte[] fixedArr = new byte[fixLen];
                fixList.CopyTo(fixedArr);
                return fixedArr;
            }
            else
                return temp;
        }

        /// <summary>
        ///  Verilen string i UTF8 sifreliyor ve BufLen olarak byte olarak tutluyor.
        ///  Bosluk solundan dolduruluyor.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="fixLen">bufLen olarak byte i istiyor</param>
        /// <param name="fixchar">char olarak verilmesi gerekiyor</param>
        /// <returns></returns>
        public static byte[] GetBytes(this string str, int fixLen, byte fixchar)
        {
            ArrayList fixList = new ArrayList();
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] temp = encoding.GetBytes(str);
            if (temp.Length < fixLen)
            {
                for (int i = 0; i < fixLen - temp.Length; i++)
                    fixList.Add(fixchar);
                for (int i = 0; i < temp.Length; i++)
                    fixList.Add(temp[i]);
                byte[] fixedArr = new byte[fixLen];
                fixList.CopyTo(fixedArr);
                return fixedArr;
            }
            else
                return temp;
        }

        /// <summary>
        ///  Verilen string i UTF8 sifreliyor ve BufLen olarak byte olarak tutluyor.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="fixLen">bufLen olarak byte i istiyor</param>
        /// <returns></returns>
        public static byte[] GetBytes(this string str, int fixLen)
        {
            ArrayList fixList = new ArrayList();
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] temp = encoding.GetBytes(str);
            if (temp.Length < fixLen)
            {
                for (int i = 0; i < temp.Length; i++)
                    fixList.Add(temp[i]);
                for (int i = 0; i < fixLen - temp.Length; i++)
                    fixList.Add((byte)32);
                byte[] fixedArr = new byte[fixLen];
                fixList.CopyTo(fixedArr);
                return fixedArr;
            }
            else
            {
                for (int i = 0; i < fixLen; i++)
                    fixList.Add(temp[i]);
                byte[] fixedArr = new byte[fixLen];
                fixList.CopyTo(fixedArr);
                return fixedArr;
            }
        }



        /// <summary>
        /// Verilen string i utf8 ile sifreledikten sonra onu BCD formatina ceviriyor.
        /// FKM icin kullanilmaktadir. DE bcd olarak yollanacak sayilari buradan gonderiyor.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="bcdBufLen"></param>
        /// <returns></returns>
        public static byte[] ToBcd(this string str, int bcdBufLen)
        {
            byte[] fixedArr = new byte[bcdBufLen];
            byte[] temp = str.GetBytes(bcdBufLen * 2, (byte)'0');

            for (int i = 0; i < bcdBufLen; i++)
            {
                fixedArr[i] = (byte)(temp[i * 2] - 48);
                fixedArr[i] <<= 4;
                fixedArr[i] |= (byte)(temp[i * 2 + 1] - 48);
            }
            return fixedArr;
        }
        /// <summary>
        /// double değeri BCD formatına çevirerek dondurur. 
        /// ondalikhane de deger kac olmali
        /// </summary>
        /// <param name="dval"></param>
        /// <param name="bcdBufLen"></param>
        /// <param name="ondalikHane"></param>
        /// <returns></returns>
        public static byte[] ToBcd(this double dval, int bcdBufLen, int ondalikHane)
        {
            // The value is formatted invariantly with ',' as the decimal separator, and the
            // decimals are kept as digits. For example, 12,5
            // with 2 decimal places becomes "1250".
            string strVal = dval.ToString(CultureInfo.InvariantCulture).Replace('.', ',');

            int w = strVal.IndexOf(',');
            byte[] temp;
            if (w >= 0)
            {
                w++;
                if ((strVal.Length - w) < ondalikHane)
                {
                    // The loop runs only ondalikHane-1 times, so a whole number of zeros can't be
                    // added when the decimal part is empty; for one or more digits it pads to full
                    // width.
                    for (int i = 0; i < (ondalikHane - 1); i++)
                    {
                        if ((strVal.Length - w) < ondalikHane)
                        {
                            strVal = strVal + "0";
                        }
                    }
                }
                else if ((strVal.Length - w) > ondalikHane)
                {
                    // Extra decimals are cut off, not rounded: 1,239 with 2 places becomes "123".
                    string değer =strVal.Remove(w + ondalikHane);
                    strVal = değer;
                }

                string değer1 = strVal.Replace(",", "");
                strVal = değer1;
            }
            else
            {
                for (int i = 0; i < ondalikHane; i++)
                    strVal = strVal + "0";
            }
            temp = strVal.ToBcd(bcdBufLen);
            return temp;
        }

        public static byte[] ToBcd(this int number, int bcdBufLen)
        {
            byte[] fixedArr = new byte[bcdBufLen];
            byte[] temp = number.ToString().GetBytes(bcdBufLen * 2, (byte)'0');

            for (int i = 0; i < bcdBufLen; i++)
            {
                fixedArr[i] = (byte)(temp[i * 2] - 48);
                fixedArr[i] <<= 4;
                fixedArr[i] |= (byte)(temp[i * 2 + 1] - 48);
            }
            return fixedArr;
        }
        /// <summary>
        /// 00...99 arasindaki sayilari tek byte arasinda bcd bicimine ceviriyor
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static byte ToBcd(this int number)
        {
            byte[] fixedArr;
            byte toplam=0;
            fixedArr = number.ToString().GetBytes(2, (byte)'0');

            for (int i = 0; i < 1; i++)
            {
                toplam = (byte)(fixedArr[i * 2] - 48);
                toplam <<= 4;
                toplam |= (byte)(fixedArr[i * 2 + 1] - 48);
            }
            return toplam;
        }
        /// <summary>
        /// DateTime u bcd olarak gonderiyor yil-ay-gun
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>byte dizisi</returns>
        public static byte[] ToBcdDate(this DateTime dt)
        {
            byte[] dateVal = new byte[3];
            // Stores the year as two digits, years since 2000: 2024 gives 0x24. The cast to byte
            // wraps years outside 2000–2255.
            int r = (byte)(dt.Year - 2000);
            dateVal[0] = r.ToBcd();
            dateVal[1] =dt.Month.ToBcd();
            dateVal[2] = dt.Day.ToBcd();
            return dateVal;
        }

        /// <summary>
        /// DateTime u bcd olarak gonderiyor. saat-dakika-saniye
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>byte dizisi</returns>
        public static byte[] ToBcdTime(this DateTime dt)
        {
            byte[] timeVal = new byte[3];
            timeVal[0] = dt.Hour.ToBcd();
            timeVal[1] = dt.Minute.ToBcd();
            timeVal[2] = dt.Second.ToBcd();
            return timeVal;
        }



        /// <summary>
        /// byte olarak tutlan stringi encod edip string olarak getiriyor.
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string GetString(this byte[] bytes)
        {
            return bytes.GetString(0, bytes.Length);
        }
        /// <summary>
        /// byte olarak tutlan stringi encod edip string olarak getiriyor.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static string GetString(this byte[] bytes, int offset)
        {
            return bytes.GetString(offset, Math.Max(0, bytes.Length - offset));
        }

        /// <summary>
        /// byte olarak tutlan stringi encod edip string olarak getiriyor.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string GetString(this byte[] bytes, int offset, int length)
        {
            byte[] temp = new byte[length];
            for (int i = 0; i < length; i++)
                temp[i] = bytes[i + offset];
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(temp);
        }
        /// <summary>
        /// Byte icindeki verileri bcd str ceviriyor.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string BcdToString(this byte[] bytes, int offset, int length)
        {
            byte[] temp = new byte[length * 2];
            int j = 0;
            for (int i = 0; i < length; i++)
            {
                temp[j] = (byte)(((bytes[i + offset] >> 4) & 0x0f) + 48);
                temp[j + 1] = (byte)((bytes[i + offset] & 0x0f) + 48);
                j += 2;
            }
            UTF8Encoding encoding = new UTF8Encoding(true);

            return encoding.GetString(temp);
        }
        /// <summary>
        /// byte u encoding yapip int tipine cevirir.
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static int ToInt(this byte[] bytes)
        {
            return bytes.ToInt(0, bytes.Length);
        }
        /// <summary>
        /// byte u encoding yapip int tipine cevirir.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static int ToInt(this byte[] bytes, int length)
        {
            return bytes.ToInt(0, length);
        }
        /// <summary>
        /// bcd tabanli numeral in varsa decimal degeri
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static int ToInt(this byte[] bytes, int offset, int length)
        {
            // The 32-byte buffer limits input to 16 BCD bytes. Unused slots stay 0 and are decoded
            // as NUL characters, which Convert.ToInt64 is relied on to tolerate. Values above int
            // range wrap when cast.
            int ret = 0;
            byte[] temp = new byte[32];
            for (int i = 0; i < length; i++)
            {
                temp[ret++] = (byte)(((bytes[i + offset] >> 4) & 0x0f) + 48);
                temp[ret++] = (byte)((bytes[i + offset] & 0x0f) + 48);
            }
            UTF8Encoding encoding = new UTF8Encoding(true);
            ret = (int)Convert.ToInt64(encoding.GetString(temp));
            return ret;
        }
        /// <summary>
        /// byte u virgullu double degere ceviriyor
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <param name="bcdbuflen"></param>
        /// <param name="ondalikhane"></param>
        /// <returns></returns>
        public static double ToDouble(this byte[] bytes, int offset, int bcdbuflen, int ondalikhane)
        {
            byte[] source = new byte[bcdbuflen];
            byte[] temp = new byte[32];
            int j = 0;
            string ret = null;
            for (int i = 0; i < bcdbuflen; i++)
                source[i] = bytes[i + offset];

            // The decimal point is placed by nibble position: with 2 places and 3 bytes 01 23 45,
            // the result is "0123.45". Other place counts fall through to "0.0", but that value is
            // then replaced by whatever temp holds, which stays all zeros.
            if (ondalikhane == 2)
            {
                for (int i = 0; i < bcdbuflen - 1; i++)
                {
                    temp[j++] = (byte)(((source[i] >> 4) & 0x0f) + 48);
                    temp[j++] = (byte)((source[i] & 0x0f) + 48);
                }
                temp[j++] = (byte)'.';
                temp[j++] = (byte)(((source[(bcdbuflen - 1)] >> 4) & 0x0f) + 48);
                temp[j++] = (byte)((source[(bcdbuflen - 1)] & 0x0f) + 48);
                temp[j++] = (byte)0;
            }
            else if (ondalikhane == 3)
            {
                for (int i = 0; i < bcdbuflen - 2; i++)
                {
                    temp[j++] = (byte)(((source[i] >> 4) & 0x0f) + 48);
                    temp[j++] = (byte)((source[i] & 0x0f) + 48);
                }
                temp[j++] = (byte)(((source[bcdbuflen - 2] >> 4) & 0x0f) + 48);
                temp[j++] = (byte)'.';
                temp[j++] = (byte)((source[bcdbuflen - 2] & 0x0f) + 48);
                temp[j++] = (byte)(((source[(bcdbuflen - 1)] >> 4) & 0x0f) + 48);
                temp[j++] = (byte)((source[(bcdbuflen - 1)] & 0x0f) + 48);
                temp[j++] = (byte)0;
            }
            else if (ondalikhane == 4)
            {
                for (int i = 0; i < bcdbuflen - 2; i++)
                {
                    temp[j++] = (byte)(((source[i] >> 4) & 0x0f) + 48);
                    temp[j++] = (byte)((source[i] & 0x0f) + 48);
                }
                temp[j++] = (byte)'.';
                temp[j++] = (byte)(((source[bcdbuflen - 2] >> 4) & 0x0f) + 48);
                temp[j++] = (byte)((source[bcdbuflen - 2] & 0x0f) + 48);
                temp[j++] = (byte)(((source[bcdbuflen - 1] >> 4) & 0x0f) + 48);
                temp[j++] = (byte)((source[bcdbuflen - 1] & 0x0f) + 48);
                temp[j++] = (byte)0;
            }
            else
                ret = "0.0";

            ret = temp.GetString();

            return ret.ConvertToDouble();
        }
        /// <summary>
        /// ToBoolean() byte u booleanplara cevirir. sadace beyaz listede desteklenen... byte array boyutu degisirse birden fazla desteklemesi koyulacaktir.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static bool ToBoolean(this byte[] bytes, int offset)
        {
            if (bytes[offset] == 1)
                return true;
            return false;
        }

    }
}
