/*
 * Plain holder for a currency type, exchange rate, price and amount.
 */
namespace DorneNo.Tanimlamalar
{
    public class rDoviz
    {
        public string dovizTipi { get; set; }
        public decimal dovizKuru { get; set; }
        public decimal dovizFiyati { get; set; }
        public decimal dovizTutari { get; set; }
    }
}
