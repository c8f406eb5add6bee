/*
 * Plain data record holding an id, an int and two decimals defaulting to zero.
 */
namespace DorneNo
{
    public class ServisSira
    {
        public long id;
        public int servisSira;
        public decimal kritik = 0;
        public decimal optimal = 0;
    }
}
