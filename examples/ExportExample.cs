/*
 * Command-line demo for export files with three subcommands. keys writes a fresh 2048-bit RSA key
 * pair as private and public XML files. write stores one hashed volume per text, each holding the
 * current time and the text, and optionally encrypts the file for a recipient. read loads a file,
 * decrypts it with a private key when it carries an RSA header, and prints every volume. The --key
 * option may appear anywhere and is removed before the positional arguments are counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrareVan.Export;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.ScriptSave;

namespace Examples
{
    /// <summary>
    /// 016 BrareVan.Export:
    ///   export keys &lt;dir&gt;                          erzeugt export_private.xml / export_public.xml
    ///   export write &lt;file&gt; [--key &lt;keyfile&gt;] &lt;text...&gt;  je Text ein Volume (mit Hash); mit --key für den Empfänger verschlüsselt
    ///   export read &lt;file&gt; [--key &lt;privatekeyfile&gt;]   gibt die Volumes aus
    /// </summary>
    internal static class ExportExample
    {
        public static int Run(string[] args)
        {
            List<string> pArgs = new List<string>(args);
            string strKeyfile = null;
            // Only the first --key counts; when it is the last argument it stays in the list, so
            // "write f --key" writes "--key" as a text and "read f --key" falls through to usage.
            int iKey = pArgs.IndexOf("--key");
            if (iKey >= 0 && iKey + 1 < pArgs.Count)
            {
                strKeyfile = pArgs[iKey + 1];
                pArgs.RemoveRange(iKey, 2);
            }
            if (pArgs.Count == 2 && pArgs[0] == "keys")
                return iKeys(pArgs[1]);
            if (pArgs.Count >= 3 && pArgs[0] == "write")
                return iWrite(pArgs[1], strKeyfile, pArgs.GetRange(2, pArgs.Count - 2));
            if (pArgs.Count == 2 && pArgs[0] == "read")
                return iRead(pArgs[1], strKeyfile);
            Console.Error.WriteLine("Aufruf: export keys <dir> | export write <file> [--key <keyfile>] <text...> | export read <file> [--key <privatekeyfile>]");
            return 2;
        }

        private static int iKeys(string strDir)
        {
            Directory.CreateDirectory(strDir);
            using (System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider(2048))
            {
                // With PersistKeyInCsp false the generated key is not kept in the machine key
                // container; it exists only in the two XML files.
                rsa.PersistKeyInCsp = false;
                File.WriteAllText(Path.Combine(strDir, "export_private.xml"), rsa.ToXmlString(true));
                File.WriteAllText(Path.Combine(strDir, "export_public.xml"), rsa.ToXmlString(false));
            }
            Console.WriteLine("Schlüssel: " + Path.Combine(strDir, "export_private.xml") + ", " + Path.Combine(strDir, "export_public.xml"));
            return 0;
        }

        private static int iWrite(string strFile, string strKeyfile, List<string> pTexts)
        {
            // Starts without an existing file; File.Delete does not fail when the file is absent.
            File.Delete(strFile);
            ExportMain pMain = new ExportMain();
            pMain.vSetFilename(strFile, "");
            pMain.bCreateHash = true;
            // The RSA header is prepared before any volume is added, but the recipient key is only
            // loaded and written by bAddRSAHeader after all volumes are in the file.
            if (strKeyfile != null)
                pMain.vCreateRSAHeader();
            foreach (string strText in pTexts)
            {
                ExportHeader pHeader = new ExportHeader();
                pHeader.Add("ExportDate", new CDateTime(DateTime.Now));
                pHeader.Add("Text", strText);
                // Each text gets a fresh volume with exactly one header, which iRead later reads
                // back as pHeader[0].
                pMain.pVolume = new ExportVolume();
                pMain.pVolume.pHeader.Add(pHeader);
                if (!pMain.bAddVolume())
                {
                    Console.Error.WriteLine("Volume konnte nicht geschrieben werden.");
                    return 1;
                }
            }
            if (strKeyfile != null)
            {
                RSAContainer pKey = new RSAContainer();
                // Short-circuit: bAddRSAHeader runs only if the key file loaded.
                if (!pKey.bLoad(strKeyfile) || !pMain.bAddRSAHeader(strFile, pKey))
                {
                    Console.Error.WriteLine("RSA-Header konnte nicht geschrieben werden.");
                    return 1;
                }
            }
            Console.WriteLine(pTexts.Count + " Volume(s) geschrieben" + (strKeyfile != null ? ", verschlüsselt" : "") + ": " + strFile + " (" + new FileInfo(strFile).Length + " Bytes)");
            return 0;
        }

        private static int iRead(string strFile, string strKeyfile)
        {
            ExportMain pMain = new ExportMain();
            pMain.bCreateHash = true;
            if (!pMain.bLoad(strFile))
            {
                Console.Error.WriteLine("Datei konnte nicht gelesen werden.");
                return 1;
            }
            // A non-null pRSAHeader marks an encrypted file; the volumes are read only after
            // bDecryptRSAHeader has accepted the key.
            if (pMain.pRSAHeader != null)
            {
                if (strKeyfile == null)
                {
                    Console.Error.WriteLine("Die Datei ist verschlüsselt: --key <privatekeyfile> angeben.");
                    return 1;
                }
                // The private key is passed as the file's XML text, whereas iWrite hands the key
                // file path to RSAContainer.bLoad.
                if (!pMain.bDecryptRSAHeader(File.ReadAllText(strKeyfile)))
                {
                    Console.Error.WriteLine("Die Datei konnte mit diesem Schlüssel nicht entschlüsselt werden.");
                    return 1;
                }
            }
            for (int i = 0; i < pMain.Count; i++)
            {
                if (!pMain.bSetVolume(i))
                {
                    // Volume numbers in messages count from 1, while bSetVolume takes a 0-based
                    // index.
                    Console.Error.WriteLine("Volume " + (i + 1) + " konnte nicht gelesen werden.");
                    return 1;
                }
                ExportHeader pHeader = pMain.pVolume.pHeader[0];
                Console.WriteLine("Volume " + (i + 1) + " (" + pHeader.dtGet("ExportDate").dtGetDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "): " + pHeader.strGet("Text"));
            }
            return 0;
        }
    }
}
