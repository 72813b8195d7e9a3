/*
 * Public entry point that hands each encode or decode request to a new WarrantyCodec.
 */
namespace DllWarrantyCryptol
{
    public class WarrantyCryptol
    {
        public string EncodeWarranty(WarrantyObject obj)
        {
            WarrantyCodec obj_bl = new WarrantyCodec();
            return obj_bl.encode(obj);
        }

        public WarrantyObject DecodeWarranty(string strEncode)
        {
            WarrantyCodec obj_bl = new WarrantyCodec();
            return obj_bl.decode(strEncode);
        }


    }
}
