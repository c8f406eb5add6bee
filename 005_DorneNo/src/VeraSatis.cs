/*
 * A plain record with public fields: two strings, an int and two decimals.
 */
namespace DorneNo
{
    public class VeraSatis
    {
        public string pluKisim = "PLU";
        public int no = 0;
        public string adi = "";
        public decimal miktar = 0;
        public decimal fiyat = 0;
    }
}
