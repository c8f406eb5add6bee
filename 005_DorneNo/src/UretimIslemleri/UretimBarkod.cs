/*
 * Holds a barcode string, a name, a decimal price and two dates as plain get/set properties over
 * private fields, with no checks, so every value is stored as given.
 */
using System;

namespace DorneNo.UretimIslemleri
{
    public class UretimBarkod
    {
        private string barkod;

        public string Barkod
        {
            get { return barkod; }
            set { barkod = value; }
        }

        private string urunAdi;

        public string UrunAdi
        {
            get { return urunAdi; }
            set { urunAdi = value; }


        }
        
        /// <summary>
        /// Decimal keeps base-10 amounts exact, unlike float or double.
        /// </summary>
        private decimal fiyat;

        public decimal Fiyat
        {
            get { return fiyat; }
            set { fiyat = value; }
        }

        /// <summary>
        /// Both dates read as DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime uretimTarihi;

        public DateTime UretimTarihi
        {
            get { return uretimTarihi; }
            set { uretimTarihi = value; }
        }

        private DateTime sonKullanmaTarihi;

        public DateTime SonKullanmaTarihi
        {
            get { return sonKullanmaTarihi; }
            set { sonKullanmaTarihi = value; }
        }
    }
}
