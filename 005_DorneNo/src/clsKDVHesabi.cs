/*
 * Converts amounts between rate-included and rate-excluded values, where the rate is a percentage
 * and the two methods undo each other.
 */
namespace DorneNo
{
    class clsKDVHesabi
    {
        public decimal kdvDahilToHaric(decimal tutar, decimal kdvOrani)
        {
            decimal dcm_islem = 0;
            // Example: 118 at rate 18 gives 11800 / 118 = 100; a rate of -100 divides by zero and
            // throws.
            dcm_islem = tutar * 100 / (100 + kdvOrani);
            return dcm_islem;
        }
        public decimal kdvHaricToDahil(decimal tutar, decimal kdvOrani)
        {
            decimal dcm_islem = 0;
            // Example: 100 at rate 18 gives 100 * 1.18 = 118.
            dcm_islem = tutar * ((100 + kdvOrani) / 100);
            return dcm_islem;
        }
    }
}
