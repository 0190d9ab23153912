/*
 * Writes and reads one volume of export headers as a single record: the 12-byte marker
 * "ExportVolume", a 10-digit decimal length, then the serialized SSO tree. bSaveVolume can first
 * compute an encrypted SHA512 hash for each header and store it on the header. It then serializes
 * all headers under one root object named "FenvivanExport" and writes marker, length and payload
 * at the end of the stream. bLoadVolume starts at a given volume position, skips the marker, reads
 * the length and payload and rebuilds the headers. When hashing is on, it checks each header
 * against a freshly computed hash. The file-name overloads open the file and delegate to the
 * stream overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using CYTELOR.Log.Logdata;

using CYTELOR.IO.ScriptSave;
using System.Security.Cryptography;

namespace BrareVan.Export
{
    /// <summary>
    /// Holds the headers of one volume; the same list is filled by bLoadVolume and read by both
    /// save paths.
    /// </summary>
    public class ExportVolume
    {
        /// <summary>
        /// Replaced wholesale on load: bLoadVolume clears it before adding the headers it reads.
        /// </summary>
        private List<ExportHeader> m_pHeader = new List<ExportHeader>();
        public List<ExportHeader> pHeader
        {
            get { return m_pHeader; }
            set { m_pHeader = value; }
        }

        /// <summary>
        /// Appends each header into the caller's object in list order and stops at the first header
        /// whose bSave fails, so headers saved before it stay in o.
        /// </summary>
        public void vSaveToSSO(ref SSO o)
        {
            for (int i = 0; i < m_pHeader.Count; i++)
            {
                if (!m_pHeader[i].bSave(ref o))
                    return;
            }
        }

        /// <summary>
        /// FileMode.Append creates a missing file and keeps existing bytes, so each call adds one
        /// more volume after those already in the file. Open or write exceptions are logged and
        /// turn into false.
        /// </summary>
        internal bool bSaveVolume(string filename, string key, byte[] byKey, byte[] iv, bool bAddVolumeHash)
        {
            try
            {
                FileStream f = new FileStream(filename, FileMode.Append, FileAccess.Write);
                bool b = bSaveVolume(f, key, byKey, iv, bAddVolumeHash);
                f.Close();
                f.Dispose();
                return b;
            }
            catch (Exception e)
            {
                vAddLog("Fehler beim Speichern: " + e.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds the whole payload in memory before touching the stream, so a failure in hashing
        /// or serializing writes nothing.
        /// </summary>
        internal bool bSaveVolume(Stream stream, string key, byte[] byKey, byte[] iv, bool bAddVolumeHash)
        {
            try
            {
                //alle Exportobjekte sichern
                if (bAddVolumeHash)
                {
                    // Each header is saved alone into a scratch object, so its hash covers only
                    // that header's own "Header" child. If the hash call returns an empty string,
                    // the header keeps whatever strDataHash it already had.
                    for (int i = 0; i < m_pHeader.Count; i++)
                    {
                        SSO o1 = new SSO("ForHash");
                        if (!m_pHeader[i].bSave(ref o1))
                            return false;

                        // Relies on the header's bSave adding a child named "Header", which is the
                        // same name bLoadVolume looks for.
                        byte[] data = o1.pGetObject("Header").pSave();

                        string str = new CryptoRSA().strCreateEncryptedHash(data, "<HASH_KEY>", "SHA512");
                        if (!string.IsNullOrEmpty(str))
                        {
                            m_pHeader[i].strDataHash = str;
                        }
                    }
                }


                // The last argument is set when a key string is non-empty or key bytes are given;
                // explicit key bytes and IV then override whatever the string key would set.
                SSO o = new SSO("FenvivanExport", "1", key, key != string.Empty || byKey != null);

                if (byKey != null)
                {
                    o.pKey = byKey;
                    o.pIV = iv;
                }
                // With no key available, the payload is written in non-binary form.
                if (o.pKey == null)
                    o.bBinary = false;

                for (int i = 0; i < m_pHeader.Count; i++)
                {
                    if (!m_pHeader[i].bSave(ref o))
                        return false;
                }


                // A null result means serialization failed; the SSO's own error text is logged.
                byte[] b = o.pSave();
                if (b == null)
                {
                    vAddLog("Fehler beim Speichern: " + o.strError);
                    return false;
                }

                //Stream an das Ende bewegen (wo noch geschrieben wird), erst jetzt, damit ein Fehler oben keine halbe Kennung hinterlässt
                stream.Seek(0, SeekOrigin.End);

                //Header
                byte[] by = Encoding.GetEncoding(1252).GetBytes("ExportVolume");
                // The marker is 12 bytes in code page 1252, which is why bLoadVolume seeks to
                // position + 12.
                stream.Write(by, 0, by.Length);

                // The length is zero-padded to exactly 10 digits, for example 4711 bytes becomes
                // "0000004711". Any non-negative int fits, since int.MaxValue has 10 digits.
                string str2 = b.Length.ToString("D10");
                by = Encoding.GetEncoding(1252).GetBytes(str2);

                stream.Write(by, 0, by.Length);
                stream.Write(b, 0, b.Length);
            }
            catch (Exception e)
            {
                vAddLog("Fehler beim Speichern: " + e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Routes all messages of this class to the shared log at level 10 under the source
        /// "BrareVan.Export".
        /// </summary>
        private void vAddLog(string text, int level = 10)
        {
            pLog.vAddLog(text, level, "BrareVan.Export");
        }

        /// <summary>
        /// position is the byte offset where this volume's marker starts, so several appended
        /// volumes can be read one by one from the same file.
        /// </summary>
        internal bool bLoadVolume(string filename, string key, long position, byte[] byKey, byte[] iv, bool bAddVolumeHash)
        {
            try
            {
                FileStream f = new FileStream(filename, FileMode.Open, FileAccess.Read);
                bool b = bLoadVolume(f, key, position, byKey, iv, bAddVolumeHash);
                f.Close();
                f.Dispose();

                return b;
            }
            catch (Exception e)
            {
                vAddLog("Fehler beim Laden: " + e.Message);
                return false;
            }
        }
        /// <summary>
        /// The marker bytes themselves are skipped without being compared.
        /// </summary>
        internal bool bLoadVolume(Stream stream, string key, long position, byte[] byKey, byte[] iv, bool bAddVolumeHash)
        {
            try
            {
                //Datenbereich auslesen
                stream.Seek(position + 12, SeekOrigin.Begin);
                byte[] by1 = new byte[10];
                stream.Read(by1, 0, 10);
                // Non-digit length text makes int.Parse throw, which the catch below turns into a
                // logged false.
                int i1 = int.Parse(Encoding.GetEncoding(1252).GetString(by1, 0, 10));
                // The length must fit in the bytes left after the length field. For example, with
                // a 5000-byte stream the position after the digits is 4922; a stated length of 100
                // exceeds the 78 remaining bytes and is rejected.
                if (i1 < 0 || i1 > stream.Length - stream.Position)
                {
                    vAddLog("Fehlerhafte Längenangabe im Volume ab Position " + position);
                    return false;
                }

                byte[] by = new byte[i1];
                stream.Read(by, 0, i1);

                //Script laden
                SSO o = new SSO("FenvivanExport", "1", key);
                if (byKey != null)
                {
                    o.pKey = byKey;
                    o.pIV = iv;
                }

                if (!o.bLoad(by))
                {
                    vAddLog("Fehler beim Lesen eines Volumes ab Position " + position + ": " + o.strError);
                    return false;
                }
                // Existing headers are dropped only after the payload has parsed. A later name or
                // hash failure returns with the list partly refilled.
                m_pHeader.Clear();


                if (!o.bIsName("FenvivanExport"))
                {
                    vAddLog("Kein Importobjekt von FenviVan");
                    return false;
                }
                for (int i = 0; i < o.pObjekte.Count; i++)
                {
                    SSO o1 = o.pObjekte[i];
                    if (o1.bIsName("Header"))
                    {
                        // Stays empty unless hashing is on and a "Hash" attribute exists; with
                        // hashing on, an empty value rejects the volume below.
                        string strHash = "";

                        if (bAddVolumeHash)
                        {
                            for (int j = 0; j < o1.pAttribute.Count; j++)
                            {
                                if (o1.pAttribute[j].bIsName("Hash"))
                                {
                                    strHash = o1.pAttribute[j].strGet(0);
                                    // The attribute is removed before the header loads and before
                                    // o1 is re-serialized. The header therefore never receives it,
                                    // and the recomputed hash covers the header without its own
                                    // hash.
                                    o1.pAttribute.RemoveAt(j);
                                    break;
                                }
                            }
                        }
                        ExportHeader h = new ExportHeader();
                        if (!h.bLoad(o1))
                            return false;

                        if (bAddVolumeHash)
                        {
                            if (string.IsNullOrEmpty(strHash))
                            {
                                vAddLog("Fehlerhafter (leerer) Hashwert. Volume konnte nicht geladen werden");
                                return false;
                            }
                            byte[] byData = o1.pSave();
                            CryptoRSA rsa = new CryptoRSA();
                            // The stored value is decrypted back to a plain hash and compared as a
                            // string with a plain SHA512 of the same child.
                            strHash = rsa.strDecryptHash(strHash, "<HASH_KEY>");

                            string strNewHash = rsa.strCreateHash(byData, "SHA512");
                            if (strNewHash == null)
                            {
                                vAddLog("Hashwert der Datei konnte nicht berechnet werden.\r\n" + rsa.strError);
                                return false;
                            }

                            if (!strHash.Equals(strNewHash))
                            {
                                vAddLog("Fehlerhafter Hashwert. Volume konnte nicht geladen werden");
                                return false;
                            }
                        }
                        // Only "Header" children that pass every check are kept; children with
                        // other names are ignored.
                        m_pHeader.Add(h);
                    }
                }
            }
            catch (Exception e)
            {
                vAddLog("Fehler beim Laden: " + e.Message);
                return false;
            }

            return true;
        }
    }
}
