/*
 * Builds a translation table of interface texts and applies it to running forms. Donustur walks a
 * folder tree and hands each designer file to Tara, which appends entries to the shared static
 * kelimeler list. Dosyala then writes that list to the XML file. At run time AnaDosya loads the
 * same file back into kelimeler and sets dilAcik. Only after that do ControlCevir, NavBarCevir and
 * BarManagerCevir copy values onto a form, nav bar items or bar items; until then they return at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using SolviRo;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;

namespace DorneNo.Class
{
    public class DilDonustur
    {
        public static string anaDosya = "BeldenoDil.xml";
        /// <summary>
        /// Shared by the scan and apply paths; Tara only appends to it and nothing here clears it,
        /// so scanning twice in one run stores every entry twice.
        /// </summary>
        public static List<Kelime> kelimeler = new List<Kelime>();
        /// <summary>
        /// Guard flag for the three apply methods; AnaDosya is its only setter here.
        /// </summary>
        public static bool dilAcik = false;
        /// <summary>
        /// Recurses depth first, and each level writes the whole list to anaDosya, so the file is
        /// rewritten after every subfolder and the outermost call's write holds every entry.
        /// </summary>
        public static void Donustur(string klasor)
        {
            DirectoryInfo di = new DirectoryInfo(klasor);

            foreach (FileInfo f in di.GetFiles("*.Designer.cs"))
            {
                Tara(f.FullName);
            }

            foreach (DirectoryInfo d in di.GetDirectories())
            {
                Donustur(d.FullName);
            }
            Dosyala(anaDosya, kelimeler);
        }

        public static void Tara(string dosya)
        {
            string uzay="";
            string sinif = "";
            // Reads designer files with the Turkish Windows code page so quoted Turkish texts come
            // through intact.
            using(StreamReader sr = new StreamReader(dosya,Encoding.GetEncoding("windows-1254")))
            {
                string satir="";
                while ((satir = sr.ReadLine()) != null)
                {
                    // Matched by substring, so namespace and class names persist until a later
                    // matching line replaces them.
                    if (satir.Contains("namespace"))
                    {
                        uzay = satir.Replace("namespace", "").Trim().TrimEnd();
                    }
                    else if (satir.Contains("partial class"))
                    {
                        sinif = satir.Replace("partial class", "").Trim().TrimEnd();
                    }
                    else if (satir.Contains("=") && satir.Contains('"') && (satir.Contains(".Text") || satir.Contains(".Caption")))
                    {
                        string temizSatir = satir.Trim();
                        int pos = temizSatir.IndexOf("=");
                        string solTaraf = temizSatir.Substring(0, pos).TrimEnd();

                        string[] parcalar = solTaraf.Split('.');
                        if (parcalar.Length > 1)
                        {
                            if (parcalar[0] == "this")
                            {
                                Kelime k = new Kelime();

                                k.Uzay = uzay;
                                k.Sinif = sinif;
                                // Middle parts are joined with no separator, so this.a.b.Text
                                // gives Kontrol ab.
                                if (parcalar.Length > 2)
                                {
                                    string kontrolAdi="";
                                    for (int i = 1; i < parcalar.Length-1; i++)
                                        kontrolAdi+= parcalar[i];
                                    k.Kontrol = kontrolAdi;
                                    k.Ozellik = parcalar[parcalar.Length - 1];
                                }
                                else
                                {
                                    // With only two parts, as in this.Text, Kontrol stays empty;
                                    // ControlCevir reads an empty Kontrol as the form's own title.
                                    k.Ozellik = parcalar[1];
                                }
                                string sagTaraf = temizSatir.Substring(pos).Trim().TrimEnd();
                                int pos2 = sagTaraf.IndexOf('"') + 1;
                                int poslast = sagTaraf.LastIndexOf('"');
                                // Takes the text between the first and last quote of the right
                                // side, so embedded quotes stay inside Deger.
                                k.Deger = sagTaraf.Substring(pos2, poslast - pos2);

                                kelimeler.Add(k);
                            }
                        }
                    }
                }
            }
            kelimeler.ToString();
        }
        public static void AnaDosya()
        {
            try
            {
                if (File.Exists(anaDosya))
                {
                    // If the file is missing, kelimeler keeps what it already holds and dilAcik
                    // still becomes true.
                    kelimeler =DosyaAc(anaDosya);
                }
                dilAcik = true;
            }
            catch (Exception)
            {
                dilAcik = false;
            }
        }
        #region DosyaIslemleri
        public static void Dosyala(string dosya, List<Kelime> _kelimeler)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<Kelime>));
            // FileMode.Create truncates an existing file, so each call replaces the earlier table.
            FileStream fsSourceFile = new FileStream(dosya, FileMode.Create);
            
            // Satırı yaz
            serializer.Serialize(fsSourceFile, _kelimeler);
            fsSourceFile.Close();
        }

        public static List<Kelime> DosyaAc(string dosya)
        {
            using (FileStream fsSourceFile = new FileStream(dosya, FileMode.Open))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<Kelime>));
                return (List<Kelime>)serializer.Deserialize(fsSourceFile);
            }
        }
        #endregion

        /// <summary>
        /// Only entries whose Uzay and Sinif match the caller are applied; Ozellik is ignored and
        /// Text is always set. The search covers nested controls, and the first match wins.
        /// </summary>
        public static void ControlCevir(string uzay, string sinif, Form form)
        {
            if (!dilAcik)
                return;
            foreach (Kelime k in kelimeler)
            {
                if (k.Uzay == uzay && k.Sinif == sinif)
                {
                    if (k.Kontrol == "")
                    {
                        form.Text = k.Deger;
                    }
                    else
                    {
                        if (form.Controls.Find(k.Kontrol, true).Length != 0)
                        {
                            form.Controls.Find(k.Kontrol, true)[0].Text = k.Deger;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Matches items by Name against Kontrol and sets Caption on every item with that name.
        /// </summary>
        public static void NavBarCevir(string uzay, string sinif, NavBarControl nbc)
        {
            if (!dilAcik)
                return;
            foreach (Kelime k in kelimeler)
            {
                if (k.Uzay == uzay && k.Sinif == sinif)
                {
                    foreach (NavBarItem nbi in nbc.Items)
                        if (nbi.Name == k.Kontrol)
                            nbi.Caption = k.Deger;
                }
            }
        }
        public static void BarManagerCevir(string uzay, string sinif, BarManager bm)
        {
            if (!dilAcik)
                return;
            foreach (Kelime k in kelimeler)
            {
                if (k.Uzay == uzay && k.Sinif == sinif)
                {
                    foreach (BarItem nbi in bm.Items)
                        if (nbi.Name == k.Kontrol)
                            nbi.Caption = k.Deger;
                }
            }
        }
    }


    [Serializable]
    public class Kelime : System.Runtime.Serialization.ISerializable
    {
        string uzay = "";
        public string Uzay
        {
            get { return uzay; }
            set { uzay = value; }
        }
        string sinif = "";
        public string Sinif
        {
            get { return sinif; }
            set { sinif = value; }
        }
        string kontrol = "";
        public string Kontrol
        {
            get { return kontrol; }
            set { kontrol = value; }
        }
        string ozellik = "";
        public string Ozellik
        {
            get { return ozellik; }
            set { ozellik = value; }
        }
        string deger = "";
        public string Deger
        {
            get { return deger; }
            set { deger = value; }
        }

        /// <summary>
        /// Used by formatters that rely on ISerializable; it stores the same five values under
        /// their property names.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Uzay", uzay);
            info.AddValue("Sinif", sinif);
            info.AddValue("Kontrol", kontrol);
            info.AddValue("Ozellik", ozellik);
            info.AddValue("Deger", deger);
        }
    }
}
