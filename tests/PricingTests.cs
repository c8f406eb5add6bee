using DorneNo;
using Xunit;

namespace Tests
{
    // Dealer sales and shipments take tax out of gross prices through clsKDVHesabi.
    public class PricingTests
    {
        [Fact]
        public void VatIsTakenOutOfAndPutBackOnAPrice()
        {
            var kdv = new clsKDVHesabi();
            Assert.Equal(100m, kdv.kdvDahilToHaric(118m, 18m));
            Assert.Equal(118m, kdv.kdvHaricToDahil(100m, 18m));
        }
    }
}
