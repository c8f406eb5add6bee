/*
 * Holds one record's values as plain settable properties, with no validation or logic, plus a
 * Dispose method.
 */
using System;

namespace DorneNo
{
    public class fkmSerInf
    {
        public int cerID { get; set; }
        public int urunID { get; set; }
        public DateTime tarih { get; set; }
        public Decimal miktar { get; set; }
        public string sertifika { get; set; }
        public string aciklama { get; set; }
        public Boolean durum { get; set; }
        public string subeKodu { get; set; }

        public string urunAd { get; set; }

        /// <summary>
        /// Only asks the runtime to skip finalizing this object; no property is cleared or
        /// released.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
}
