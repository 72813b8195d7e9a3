/*
 * Holds a warranty as one integer, which the codec encrypts as decimal text.
 */
namespace DllWarrantyCryptol
{
    public class WarrantyObject
    {
        private int _warranty;

        public int warranty
        {
            get { return _warranty; }
            set { _warranty = value; }
        }
    }
}
