/*
 * Pairs a DateTime with a decimal; the constructor sets both, and both remain publicly settable
 * afterwards.
 */
namespace DorneNo.KarZarar
{
    using System;

    public class DegerBilgi
    {
        public DegerBilgi(DateTime tarih, decimal deger)
        {
            Tarih = tarih;
            Deger = deger;
        }

        public DateTime Tarih { get; set; }

        public decimal Deger { get; set; }
    }
}
