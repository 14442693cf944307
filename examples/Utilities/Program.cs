using System;
using telroTia;

namespace Utilities
{
    // A caller of solteRen and telroTia: prints a few strings, encrypts and decrypts a text and
    // reads the INI file given as its argument.
    internal class Program
    {
        private static void Main(string[] xArgs)
        {
            Console.WriteLine(solteRen.Language.AdminPanel + " / " + solteRen.Language.Add);

            string LCipher = eqEncrypt.EncryptString(eqDefinition.EncryptType.NET, "Corner Shop", "example");
            Console.WriteLine("Encrypted: " + LCipher);
            Console.WriteLine("Decrypted: " + eqEncrypt.DecryptString(eqDefinition.EncryptType.NET, LCipher, "example"));

            using (var LIni = new eqIniFile(xArgs.Length > 0 ? xArgs[0] : "sample.ini"))
            {
                foreach (string LSection in LIni.GetSections())
                {
                    foreach (string LKey in LIni.GetKeys(LSection))
                    {
                        Console.WriteLine("[" + LSection + "] " + LKey + " = " + LIni.GetValue(LKey, LSection));
                    }
                }
                Console.WriteLine("Authority: " + eqDefinition.GetMaxAuthorityLevel(LIni.GetValue("Authority", "Shop")));
            }
        }
    }
}
