/*
 * Turns the first command-line argument into a warranty code, prints that code, then decodes it
 * and prints the warranty number it carries.
 */
using System;
using DllWarrantyCryptol;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            WarrantyCryptol cryptol = new WarrantyCryptol();
            WarrantyObject obj = new WarrantyObject();
            obj.warranty = int.Parse(args[0]);
            string code = cryptol.EncodeWarranty(obj);
            // A null code means the component did not unlock, so decoding is skipped.
            if (code == null)
            {
                Console.WriteLine("The Chilkat component is locked.");
                return;
            }
            Console.WriteLine(code);
            Console.WriteLine(cryptol.DecodeWarranty(code).warranty);
        }
    }
}
