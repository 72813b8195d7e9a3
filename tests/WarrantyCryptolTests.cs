/*
 * Checks that a warranty survives an encode and decode round trip, and that encoding gives null
 * while the component is locked. Each test sets the static Unlocked switch first, because the
 * component's unlock result comes from that switch.
 */
using DllWarrantyCryptol;
using Xunit;

namespace DllWarrantyCryptol.Tests
{
    // Both tests set the stand-in's static switch, so they stay in one class.
    public class WarrantyCryptolTests
    {
        [Fact]
        public void DecodeGivesBackTheEncodedWarranty()
        {
            Chilkat.Component.Unlocked = true;
            WarrantyCryptol cryptol = new WarrantyCryptol();
            // One instance encodes both values, so reusing it across calls is covered too.
            foreach (int warranty in new int[] { 12, 36 })
            {
                WarrantyObject obj = new WarrantyObject();
                obj.warranty = warranty;
                string code = cryptol.EncodeWarranty(obj);
                // Fails if encoding only passed the number through as text.
                Assert.NotEqual(warranty.ToString(), code);
                Assert.Equal(warranty, cryptol.DecodeWarranty(code).warranty);
            }
        }

        [Fact]
        public void EncodeGivesNullWhileTheComponentIsLocked()
        {
            Chilkat.Component.Unlocked = false;
            WarrantyObject obj = new WarrantyObject();
            obj.warranty = 12;
            Assert.Null(new WarrantyCryptol().EncodeWarranty(obj));
        }
    }
}
