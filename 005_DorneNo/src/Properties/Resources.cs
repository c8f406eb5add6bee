using System.Drawing;

namespace DorneNo.Properties
{
    /// <summary>
    /// The program's images (what the Visual Studio resource designer generated). The image files
    /// are not among the sources, so each is a blank placeholder of its size (the number in its name,
    /// else 32 pixels), made once and kept.
    /// </summary>
    internal class Resources
    {
        static readonly System.Collections.Generic.Dictionary<string, Bitmap> resimler = new System.Collections.Generic.Dictionary<string, Bitmap>();

        static Bitmap Bos(string ad, int boyut)
        {
            Bitmap b;
            if (!resimler.TryGetValue(ad, out b)) resimler[ad] = b = new Bitmap(boyut, boyut);
            return b;
        }

        internal static Bitmap Adobe_PDF_Document_icon { get { return Bos("Adobe_PDF_Document_icon", 32); } }
        internal static Bitmap cal { get { return Bos("cal", 32); } }
        internal static Bitmap cash_register_icon_32 { get { return Bos("cash_register_icon_32", 32); } }
        internal static Bitmap Coins_icon_32 { get { return Bos("Coins_icon_32", 32); } }
        internal static Bitmap connect_established { get { return Bos("connect_established", 32); } }
        internal static Bitmap Excel_icon { get { return Bos("Excel_icon", 32); } }
        internal static Bitmap mail_send { get { return Bos("mail_send", 32); } }
        internal static Bitmap Table_16 { get { return Bos("Table_16", 16); } }
        internal static Bitmap Table_24 { get { return Bos("Table_24", 24); } }
        internal static Bitmap Table_32 { get { return Bos("Table_32", 32); } }
        internal static Bitmap Table_48 { get { return Bos("Table_48", 48); } }
        internal static Bitmap Table_128 { get { return Bos("Table_128", 128); } }
        internal static Bitmap truck { get { return Bos("truck", 32); } }
        internal static Bitmap user_16 { get { return Bos("user_16", 16); } }
        internal static Bitmap user_24 { get { return Bos("user_24", 24); } }
        internal static Bitmap user_32 { get { return Bos("user_32", 32); } }
        internal static Bitmap user_48 { get { return Bos("user_48", 48); } }
        internal static Bitmap user_128 { get { return Bos("user_128", 128); } }
        internal static Bitmap xml { get { return Bos("xml", 32); } }
        internal static Bitmap Yemeksepeti { get { return Bos("Yemeksepeti", 32); } }
        internal static Bitmap YemeksepetiDolu { get { return Bos("YemeksepetiDolu", 32); } }
    }
}
