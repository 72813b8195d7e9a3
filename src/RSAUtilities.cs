/*
 * Encrypts and decrypts short strings with RSA using a key pair held by the instance. The
 * constructor unlocks a Chilkat Gzip component and inflates both keys from base64 gzip text. Then
 * encode and decode each unlock a fresh Rsa object, import the key passed in, and convert between
 * UTF-8 text and base64 ciphertext. Callers read the keys from the properties and pass them back
 * as arguments.
 */
using ChilkatUnlocker;

namespace DllWarrantyCryptol
{
    class RSAUtilities
    {
        private string _privateKey;

        public string privateKey
        {
            get { return _privateKey; }
            set { _privateKey = value; }
        }


        private string _publicKey;

        public string publicKey
        {
            get { return _publicKey; }
            set { _publicKey = value; }
        }

        public RSAUtilities()
        {
            Chilkat.Gzip gzip = new Chilkat.Gzip();
            bool bUnlockGzip;
            ChilkatUnlocker.Chilkatunlocker unlock = new Chilkatunlocker();
            bUnlockGzip = unlock.unlockComponent(gzip);
            // On a failed unlock the constructor returns here, leaving both keys null.
            if (bUnlockGzip != true) return;
            // Each key is gzip-compressed and base64-encoded; inflating decodes the base64,
            // decompresses it and reads the bytes as windows-1252 text.
            privateKey = gzip.InflateStringENC(unlock.privateKey(), "windows-1252", "base64");
            publicKey = gzip.InflateStringENC(unlock.publicKey(), "windows-1252", "base64");
        }

        public string encode(string sData, string sPublicKey)
        {
            Chilkat.Rsa rsaEncryptor = new Chilkat.Rsa();
            ChilkatUnlocker.Chilkatunlocker unlock = new Chilkatunlocker();
            bool success = unlock.unlockComponent(rsaEncryptor);
            if (success != true)
            {
                // Null means the Rsa component could not be unlocked, and no key was imported.
                return null;
            }
            // Import the RSA public key.
            rsaEncryptor.EncodingMode = "base64";
            rsaEncryptor.ImportPublicKey(sPublicKey);

            // RSA is able to encrypt a small amount of data.
            // Encrypt using the public key.
            bool bEncryptWithPrivateKey = false;
            rsaEncryptor.Charset = "utf-8";
            // Because of the two settings above, the plaintext is taken as UTF-8 bytes and the
            // ciphertext comes back as base64.
            return rsaEncryptor.EncryptStringENC(sData, bEncryptWithPrivateKey);
        }

        public string decode(string sEnCodedData, string privateKey)
        {
            Chilkat.Rsa rsaDecryptor = new Chilkat.Rsa();
            ChilkatUnlocker.Chilkatunlocker unlock = new Chilkatunlocker();
            bool success = unlock.unlockComponent(rsaDecryptor);
            if (success != true)
            {
                return null;
            }
            // Import the RSA private key.
            rsaDecryptor.EncodingMode = "base64";
            rsaDecryptor.ImportPrivateKey(privateKey);

            // Decrypt using the private key.
            bool bEncryptWithPrivateKey = true;
            rsaDecryptor.Charset = "utf-8";
            // Passing true makes the call decrypt with the private key, which reverses encode for
            // text encrypted with the matching public key.
            return rsaDecryptor.DecryptStringENC(sEnCodedData, bEncryptWithPrivateKey);
        }
    }
}
