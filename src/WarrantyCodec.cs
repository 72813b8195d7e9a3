/*
 * Turns a warranty count into RSA ciphertext and back. Each call builds a new RSAUtilities and
 * uses the key pair that instance inflated.
 */
namespace DllWarrantyCryptol
{
    class WarrantyCodec
    {
        public string encode(WarrantyObject obj)
        {
            RSAUtilities obj_RSAUtilities = new RSAUtilities();
            string strEncode = obj_RSAUtilities.encode(obj.warranty.ToString(),obj_RSAUtilities.publicKey);
            return strEncode;
        }

        public WarrantyObject decode(string strEncode)
        {
            WarrantyObject obj = new WarrantyObject();
            RSAUtilities obj_RSAUtilities = new RSAUtilities();

            string strDecode = obj_RSAUtilities.decode(strEncode, obj_RSAUtilities.privateKey);
            // Int32.Parse throws when decode returns null or text that is not a number.
            obj.warranty = System.Int32.Parse(strDecode);
            return obj;
        }
    }
}
