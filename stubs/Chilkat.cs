// Stand-in for the Chilkat .NET component, which no registry here serves.
// It does the work with .NET's own classes: Rsa encrypts with the public key and
// decrypts with the private key, base64 only. It accepts no unlock code.
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace Chilkat
{
    public class Component
    {
        // Set only by a test's own call.
        public static bool Unlocked;

        public bool UnlockComponent(string unlockCode)
        {
            return Unlocked;
        }
    }

    public class Gzip : Component
    {
        static Gzip()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public string InflateStringENC(string inStr, string charset, string encoding)
        {
            MemoryStream data = new MemoryStream(Convert.FromBase64String(inStr));
            using (StreamReader reader = new StreamReader(new DeflateStream(data, CompressionMode.Decompress), Encoding.GetEncoding(charset)))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public class Rsa : Component
    {
        private RSA _rsa = RSA.Create();

        private string _encodingMode;

        public string EncodingMode
        {
            get { return _encodingMode; }
            set { _encodingMode = value; }
        }

        private string _charset;

        public string Charset
        {
            get { return _charset; }
            set { _charset = value; }
        }

        public bool ImportPublicKey(string key)
        {
            try
            {
                _rsa.FromXmlString(key);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool ImportPrivateKey(string key)
        {
            return ImportPublicKey(key);
        }

        public string EncryptStringENC(string str, bool bUsePrivateKey)
        {
            byte[] data = Encoding.GetEncoding(Charset).GetBytes(str);
            return Convert.ToBase64String(_rsa.Encrypt(data, RSAEncryptionPadding.Pkcs1));
        }

        public string DecryptStringENC(string str, bool bUsePrivateKey)
        {
            byte[] data = _rsa.Decrypt(Convert.FromBase64String(str), RSAEncryptionPadding.Pkcs1);
            return Encoding.GetEncoding(Charset).GetString(data);
        }
    }
}
