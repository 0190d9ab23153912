/*
 * Stores a list of SSO objects in an RSA-headed export file and reads them back. bSave serialises
 * each object to a string under its index key in a DefaultExportData, and places that data under
 * an ExportHeader carrying the export date and the upper-cased type. It then writes the volume
 * through ExportMain and adds an RSA header built from the public key. bLoad reverses this: it
 * loads the file, requires and decrypts the RSA header with the private key, checks the type, and
 * parses each indexed string back into an SSO in pData. The static helpers wrap a single string as
 * one "EncryptedString" object, so only the first record matters to them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CYTELOR.IO.ScriptSave;
using Logdata = CYTELOR.Log.Logdata;
using CYTELOR.Database.DynDB;

namespace BrareVan.Export.Default
{
    public class ExportToFile
    {

        private List<SSO> m_pData = new List<SSO>();

        public List<SSO> pData
        {
            get { return m_pData; }
            set { m_pData = value; }
        }



        /// <summary>
        /// The string travels as the "String" attribute of a single object. bLoadString reads that
        /// attribute back from the first object only.
        /// </summary>
        public static bool bSaveString(string str, string exportType, string filename, string publicKey)
        {
            SSO sso = new SSO("EncryptedString");
            sso.vAddAtt("String", str);

            ExportToFile nFile = new ExportToFile();
            nFile.pData.Add(sso);

            return nFile.bSave(exportType, filename, publicKey);
        }

        public static bool bLoadString(ref string str, string exportType, string filename, string privateKey)
        {
            ExportToFile nFile = new ExportToFile();

            if (!nFile.bLoad(exportType, filename, privateKey))
            {
                return false;
            }

            // A file that decrypts but holds no records counts as a failure, not as an empty
            // string.
            if (nFile.m_pData.Count == 0)
            {
                Logdata.pLog.vAddLog("Keinen Datensatz gefunden", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            str = nFile.m_pData[0].strGetAttributeParam("String");


            return true;
        }

        public static bool bLoadString(ref string str, string exportType, byte[] file, string privateKey)
        {
            ExportToFile nFile = new ExportToFile();

            // Same steps as the filename overload, but the file contents come from the byte array
            // through a MemoryStream.
            MemoryStream mem = new MemoryStream(file);

            if (!nFile.bLoad(exportType, mem, privateKey))
            {
                return false;
            }

            if (nFile.m_pData.Count == 0)
            {
                Logdata.pLog.vAddLog("Keinen Datensatz gefunden", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            str = nFile.m_pData[0].strGetAttributeParam("String");

            return true;
        }


        public bool bSave(string exportType, string filename, string publicKey)
        {

            DefaultExportData nData = new DefaultExportData();
            for (int i = 0; i < m_pData.Count; i++)
            {
                // Keys are the list positions as text, so three objects give "0", "1" and "2".
                // bLoad depends on these contiguous keys, because it iterates 0 to Count-1.
                nData.Add(i.ToString(), m_pData[i].strSave());
            }


            ExportMain nMain = new ExportMain();

            // The RSA header is set up before the volume is written, but the key container is
            // supplied only later, in bAddRSAHeader.
            nMain.vCreateRSAHeader();


            ExportHeader nHeader = new ExportHeader();

            nHeader.Add("ExportDate", new CDateTime(DateTime.Now));
            // The type is upper-cased here, and bLoad upper-cases its argument as well, so a file
            // saved as "db" loads with "DB" or "db".
            nHeader.Add("ExportType", exportType.ToUpper());

            nMain.pVolume.pHeader.Add(nHeader);

  
            // nHeader is already in pHeader, and the data is attached through the same reference,
            // so the order of these two calls does not matter.
            nHeader.AddMainElement(nData);

            nMain.vSetFilename(filename, "");

            if (!nMain.bAddVolume())
            {
                return false;
            }

            RSAContainer rsa = new RSAContainer(publicKey, DateTime.Now);

            // If adding the RSA header fails, the file written by bAddVolume is deleted. Any error
            // from the delete is swallowed, so the failure is still logged and false is still
            // returned.
            if (!nMain.bAddRSAHeader(filename, rsa))
            {

                try
                {
                    File.Delete(filename);
                }
                catch
                {

                }

                Logdata.pLog.vAddLog("Fehler beim Speichern der Exportdatei", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }



            return true;



        }



        public bool bLoad(string exportType, string  filename, string privateKey)
        {


            RSAContainer rsa = new RSAContainer(privateKey, DateTime.Now);

        
            ExportMain nMain = new ExportMain();

            nMain.vSetFilename(filename, "");

            if (!nMain.bLoad())
            {
                Logdata.pLog.vAddLog("Die Importdatei konnte nicht geladen werden.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            // A file without an RSA header is rejected before any decryption is attempted.
            if(nMain.pRSAHeader == null)
            {
                Logdata.pLog.vAddLog("Die Datei enthält keinen RSA-Header.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            if (!nMain.bDecryptRSAHeader(privateKey))
            {
                Logdata.pLog.vAddLog("Die Datei konnte nicht entschlüsselt werden.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            // Only the first header and its first main element are read, which matches bSave
            // writing exactly one of each.
            ExportHeader nHeader = nMain.pVolume.pHeader[0];


            if (!nHeader.strGet("ExportType").Equals(exportType.ToUpper()))
            {
                Logdata.pLog.vAddLog("Falscher Dateityp.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            // The existing data is cleared only after all the file checks pass, so a rejected file
            // leaves pData unchanged. A record that fails to parse later leaves only the records
            // before it.
            m_pData.Clear();

            ExportData nData = nHeader.pMainElements[0];

            // The loop assumes the element holds only index keys, as bSave writes them. Its Count
            // determines how many keys "0", "1", … are read.
            for (int i = 0; i < nData.Count; i++)
            {
                SSO obj = new SSO("");

                if (!obj.bLoadFromString(nData.strGet(i.ToString())))
                {
                    // The parser's error text is appended to the log entry, and one bad record
                    // fails the whole load.
                    Logdata.pLog.vAddLog("Fehler beim Laden eines Datensatzes.\r\n" + obj.strError, 10, "BrareVan.Export.Default.ExportToFile");
                    return false;
                }

                m_pData.Add(obj);
            }

            return true;

            
        }



        /// <summary>
        /// Identical to the filename overload except that ExportMain reads from the given stream.
        /// </summary>
        public bool bLoad(string exportType, System.IO.Stream file, string privateKey)
        {


            RSAContainer rsa = new RSAContainer(privateKey, DateTime.Now);


            ExportMain nMain = new ExportMain();

            nMain.vSetFilename(file, "");

            if (!nMain.bLoad())
            {
                Logdata.pLog.vAddLog("Die Importdatei konnte nicht geladen werden.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            if (nMain.pRSAHeader == null)
            {
                Logdata.pLog.vAddLog("Die Datei enthält keinen RSA-Header.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            if (!nMain.bDecryptRSAHeader(privateKey))
            {
                Logdata.pLog.vAddLog("Die Datei konnte nicht entschlüsselt werden.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            ExportHeader nHeader = nMain.pVolume.pHeader[0];


            if (!nHeader.strGet("ExportType").Equals(exportType.ToUpper()))
            {
                Logdata.pLog.vAddLog("Falscher Dateityp.", 10, "BrareVan.Export.Default.ExportToFile");
                return false;
            }

            m_pData.Clear();

            ExportData nData = nHeader.pMainElements[0];

            for (int i = 0; i < nData.Count; i++)
            {
                SSO obj = new SSO("");

                if (!obj.bLoadFromString(nData.strGet(i.ToString())))
                {
                    Logdata.pLog.vAddLog("Fehler beim Laden eines Datensatzes.\r\n" + obj.strError, 10, "BrareVan.Export.Default.ExportToFile");
                    return false;
                }

                m_pData.Add(obj);
            }

            return true;


        }

    }
}
