/*
 * Reads and writes an export file or stream made of tagged blocks, each a 12-character tag, a
 * 10-digit length and that many bytes. "ExportVolume" blocks hold data saved through ExportVolume,
 * and an optional "RSAExpHeader" block carries the AES IV and key encrypted with a receiver's
 * public RSA key. bAddVolume appends a volume and bAddRSAHeader appends the header. Reading scans
 * the blocks with bLoad, which loads the first volume at once when no header is found and
 * otherwise leaves that to bDecryptRSAHeader. A stream, once set, is used in place of the file
 * name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using CYTELOR.IO.ScriptSave;
using BrareVan.Export.RSA;
using CYTELOR.Log;
using Logdata = CYTELOR.Log.Logdata;

namespace BrareVan.Export
{ 
    public class ExportMain
    {
        /// <summary>
        /// When set, its IV and key are used for every volume read or written; on the reading side
        /// it holds the encrypted values until bDecryptRSAHeader replaces them.
        /// </summary>
        private RSAHeader m_pRSAHeader;
        private Stream m_pStream;
        private bool m_bCreateHash;

        public RSAHeader pRSAHeader
        {
            get { return m_pRSAHeader; }
            internal set { m_pRSAHeader = value; }
        }

        public void vCreateRSAHeader()
        {
            m_pRSAHeader = new RSAHeader();
        }




        private ExportVolume m_pVolume = new ExportVolume();
        public ExportVolume pVolume
        {
            get { return m_pVolume; }
            set { m_pVolume = value; }
        }

        /// <summary>
        /// Start offsets of the volume blocks found by bScanVolumes, in file order; bSetVolume
        /// indexes into this list.
        /// </summary>
        private List<long> m_iVolumes = new List<long>();
        private string m_strFilename = "";
        /// <summary>
        /// Passed on unchanged to every volume save and load, alongside the AES values.
        /// </summary>
        private string m_strKey = "";

        public void vSetFilename(string filename, string key)
        {
            m_strFilename = filename;
            m_strKey = key;
        }
        /// <summary>
        /// Once a stream is set it takes precedence over any file name in every later save, scan
        /// and load.
        /// </summary>
        public void vSetFilename(Stream stream, string key)
        {
            m_pStream = stream;
            m_strKey = key;
        }
        /// <summary>
        /// Without an RSA header the IV and key stay null and are passed to ExportVolume as such;
        /// with one, a failure to get them logs the header's error and writes nothing.
        /// </summary>
        public bool bAddVolume()
        {
            byte[] _iv = null;
            byte[] _aesKey = null;
            if (m_pRSAHeader != null)
            {
                if (!m_pRSAHeader.bGetAESKey(out _iv, out _aesKey))
                {
                    vAddLog("AES Schlüssel zum Verschlüsseln der Daten konnte nicht erzeugt werden.\r\n" + m_pRSAHeader.strError, (byte)Loglevels.Fehler);
                    return false;
                }
            }

            if (m_pStream != null)
            {                
                return m_pVolume.bSaveVolume(m_pStream, m_strKey, _iv, _aesKey, m_bCreateHash);
            }
            return m_pVolume.bSaveVolume(m_strFilename, m_strKey, _iv, _aesKey, m_bCreateHash);
            
        }
        public bool bLoad()
        {
            if (m_pStream != null)
            {
                return bLoad(m_pStream);
            }
            return bLoad(m_strFilename);
        }
        public bool bLoad(string filename)
        {
            m_strFilename = filename;
            if (!bScanVolumes())
            {
                return false;
            }
            // A source with no volume blocks loads successfully with no volume selected.
            if (m_iVolumes.Count == 0)
            {
                return true;
            }
            // When an RSA header was found, volume 0 is not loaded here; the caller must call
            // bDecryptRSAHeader with the private key, which then selects it.
            if (m_pRSAHeader == null)
            {
                return bSetVolume(0);
            }
            return true;
        }

        public bool bLoad(Stream stream)
        {
            m_pStream = stream;

            if (!bScanVolumes())
            {
                return false;
            }
            if (m_iVolumes.Count == 0)
            {
                return true;
            }
            if (m_pRSAHeader == null)
            {
                return bSetVolume(0);
            }
            return true;
        }
        /// <summary>
        /// index is a position in the scanned volume list, from 0 to Count - 1, and is not checked,
        /// so a value outside that range throws.
        /// </summary>
        public bool bSetVolume(int index)
        {
            byte[] _iv = null;
            byte[] _aesKey = null;
            if (m_pRSAHeader != null)
            {
                if (!m_pRSAHeader.bGetAESKey(out _iv, out _aesKey))
                {
                    vAddLog("AES Schlüssel zum Verschlüsseln der Daten konnte nicht erzeugt werden.\r\n" + m_pRSAHeader.strError, (byte)Loglevels.Fehler);
                    return false;
                }
            }

            if (m_pStream != null)
            {
                return m_pVolume.bLoadVolume(m_pStream, m_strKey, m_iVolumes[index], _iv, _aesKey, m_bCreateHash);
            }
            return m_pVolume.bLoadVolume(m_strFilename, m_strKey, m_iVolumes[index], _iv, _aesKey, m_bCreateHash);
        }

        private void vAddLog(string text, int level)
        {
            Logdata.pLog.vAddLog(text, level, "BrareVan.Export");
        }

        internal bool bScanVolumes()
        {
            try
            {
                // A stream that was set is rewound and left open afterwards, while a file opened
                // here is closed before the method returns.
                m_iVolumes.Clear();
                Stream fs = null;
                if (m_pStream != null)
                {
                    fs = m_pStream;
                    fs.Seek(0, SeekOrigin.Begin);
                }
                else
                {
                    fs = new FileStream(m_strFilename, FileMode.Open, FileAccess.Read);

                }

                
                long _filelen = fs.Length;
                long _skip = 0;
                // Each pass reads one block: the 12-byte tag, its 10-digit length and the payload,
                // with _skip tracking the offset of the next block as 22 plus the payload length.
                // A file holding one 100-byte volume records offset 0 and stops when _skip reaches
                // 122, the file length.
                while (true)
                {
                    byte[] _data = new byte[12];
                    fs.Read(_data, 0, 12);

                    // The tag is decoded as code page 1252 text and compared exactly, so any other
                    // 12 bytes end the scan with a failure.
                    string _sdata = Encoding.GetEncoding(1252).GetString(_data);
                    if (_sdata.Equals("RSAExpHeader"))
                    {
                        fs.Read(_data, 0, 10);
                        _sdata = Encoding.GetEncoding(1252).GetString(_data, 0, 10);
                        int _len = Int32.Parse(_sdata);
                        _skip += 22 + _len;

                        _data = new byte[_len];
                        // The header payload is read in full, so the stream already stands at the
                        // next block and no Seek is needed, unlike in the volume branch below.
                        fs.Read(_data, 0, _len);

                        SSO s = new SSO("RSAHeader");
                        if (!s.bLoad(_data))
                        {
                            if (m_pStream == null)
                            {
                                fs.Close();
                                fs.Dispose();
                            }
                            vAddLog("RSA Header konnte nicht geladen werden.", (byte)Loglevels.Fehler);
                            return false;
                        }
                        RSAHeader h = new RSAHeader();
                        if (!h.bLoad(s))
                        {
                            if (m_pStream == null)
                            {
                                fs.Close();
                                fs.Dispose();
                            }
                            vAddLog("RSA Header konnte nicht geladen werden.", (byte)Loglevels.Fehler);
                            return false;
                        }
                        // If another header block follows, it replaces this one, since only the
                        // last header read is kept.
                        pRSAHeader = h;

                        if (_skip >= _filelen)
                        {
                            break;
                        }

                        continue;
                    }
                    if (!_sdata.Equals("ExportVolume"))
                    {
                        if (m_pStream == null)
                        {
                            fs.Close();
                            fs.Dispose();
                        }
                        vAddLog("Keine Volumekennung gefunden", (byte)Loglevels.Fehler);
                        return false;
                    }
                    fs.Read(_data, 0, 10);
                    _sdata = Encoding.GetEncoding(1252).GetString(_data, 0, 10);
                    int _length = Int32.Parse(_sdata);
                    // The recorded offset points at the volume's tag, not at its payload.
                    m_iVolumes.Add(_skip);
                    _skip += 22 + _length; ;
                    if (_skip >= _filelen)
                    {
                        break;
                    }
                    // Skips the payload, leaving the stream at the next tag.
                    fs.Seek(_length, SeekOrigin.Current);
                }
                if (m_pStream == null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch (Exception ex)
            {
                vAddLog("Fehler beim Datei scannen: " + ex.Message, (byte)Loglevels.Fehler);
                return false;
            }
            return true;
        }

        public int Count
        {
            get { return m_iVolumes.Count; }
        }
        public bool bCreateHash
        {
            get { return m_bCreateHash; }
            set { m_bCreateHash = value; }
        }


        /// <summary>
        /// Opens the file in append mode, so the block lands at the end of the file; any exception,
        /// including failure to open it, returns false without a log entry.
        /// </summary>
        public bool bAddRSAHeader(string filename, RSAContainer receiverPublicKey)
        {
            try
            {
                FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
                bool _result = bAddRSAHeader(fs, receiverPublicKey);                
                
                fs.Close();
                fs.Dispose();

                return _result;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool bAddRSAHeader(Stream stream, RSAContainer receiverPublicKey)
        {
            // Requires a header holding the plaintext AES IV and key, and a receiver key that is
            // valid and has a non-empty public part.
            if (m_pRSAHeader == null)
            {
                vAddLog("Kein RSAHeader vorhanden.", (byte)Loglevels.Fehler);
                return false;
            }

            // The plaintext values are kept so the header can be restored on each exit; the
            // encrypted IV and key replace them only while the header is serialised.
            byte[] _iv_dec = m_pRSAHeader.pAES_IV;
            byte[] _key_dec = m_pRSAHeader.pAES_KEY;
            if (receiverPublicKey == null)
            {
                vAddLog("Kein öffentlicher Schlüssel des Empfängers vorhanden", (byte)Loglevels.Fehler);
                return false;
            }
            if (!receiverPublicKey.bValid)
            {
                vAddLog("Kein öffentlicher Schlüssel des Empfängers vorhanden", (byte)Loglevels.Fehler);
                return false;
            }

            string _pub = receiverPublicKey.strPublic;

            if (_pub == string.Empty)
            {
                vAddLog("Kein öffentlicher Schlüssel des Empfängers vorhanden", (byte)Loglevels.Fehler);
                return false;
            }

            CryptoRSA crypto = new CryptoRSA();
            byte[] _iv = crypto.pEncrypt(m_pRSAHeader.pAES_IV, _pub);
            if (_iv == null)
            {
                vAddLog("IV konnte nicht verschlüsselt werden.\r\n" + crypto.strError, (byte)Loglevels.Fehler);
                return false;
            }
            m_pRSAHeader.pAES_IV = _iv;            
            
            byte[] _key = crypto.pEncrypt(m_pRSAHeader.pAES_KEY, _pub);
            if (_key == null)
            {
                vAddLog("AES-Schlüssel konnte nicht verschlüsselt werden.\r\n" + crypto.strError, (byte)Loglevels.Fehler);
                // Only the IV has been replaced at this point, so only the IV is restored.
                m_pRSAHeader.pAES_IV = _iv_dec;                
                return false;
            }
            m_pRSAHeader.pAES_KEY = _key;
            // The receiver's public key is stored in the header and stays there after the IV and
            // key are restored.
            m_pRSAHeader.strPublicKey = _pub;

            try
            {
                SSO s = new SSO("RSAHeader");
                if (!m_pRSAHeader.bSave(ref s))
                {
                    vAddLog(m_pRSAHeader.strError, (byte)Loglevels.Fehler);
                    m_pRSAHeader.pAES_IV = _iv_dec;
                    m_pRSAHeader.pAES_KEY = _key_dec;
                    return false;
                }

                byte[] _sdata = s.pSave();
                if (_sdata == null)
                {
                    vAddLog("Fehler beim Speichern: " + s.strError, (byte)Loglevels.Fehler);
                    m_pRSAHeader.pAES_IV = _iv_dec;
                    m_pRSAHeader.pAES_KEY = _key_dec;
                    return false;
                }

                // The tag is written only once the payload is built, so a failure above leaves no
                // partial block at the stream end.
                stream.Seek(0, SeekOrigin.End);
                byte[] _data = Encoding.GetEncoding(1252).GetBytes("RSAExpHeader");
                stream.Write(_data, 0, _data.Length);

                // The length is written as ten zero-padded digits, so a 345-byte payload gives
                // "0000000345", matching the 10-byte field that bScanVolumes parses.
                string _len = ((Int64)_sdata.Length).ToString("D10");
                _data = Encoding.GetEncoding(1252).GetBytes(_len);
                stream.Write(_data, 0, _data.Length);

                stream.Write(_sdata, 0, _sdata.Length);
            }
            catch (Exception ex)
            {
                vAddLog("Fehler beim Speichern: " + ex.Message, (byte)Loglevels.Fehler);
                m_pRSAHeader.pAES_IV = _iv_dec;
                m_pRSAHeader.pAES_KEY = _key_dec;
                return false;
            }
            // After a successful write the header again holds the plaintext IV and key, so later
            // volumes can still be encrypted with them.
            m_pRSAHeader.pAES_IV = _iv_dec;
            m_pRSAHeader.pAES_KEY = _key_dec;
            return true;
        }
        /// <summary>
        /// Decrypts the IV and AES key read from the file with the given private key, stores the
        /// plaintext values in the header and loads volume 0 with them; if either decryption fails,
        /// the header keeps its encrypted values.
        /// </summary>
        public bool bDecryptRSAHeader(string privateKey)
        {
            if (m_pRSAHeader == null)
            {
                vAddLog("Kein RSA-Header vorhanden.", (byte)Loglevels.Fehler);
                return false;
            }
            CryptoRSA crypto = new CryptoRSA();

            byte[] _iv = crypto.pDecrypt(m_pRSAHeader.pAES_IV, privateKey);
            if (_iv == null)
            {
                vAddLog("Entschlüsseln von IV fehlgeschlagen: " + crypto.strError, (byte)Loglevels.Fehler);
                return false;
            }
            byte[] _aesKey = crypto.pDecrypt(m_pRSAHeader.pAES_KEY, privateKey);
            if (_aesKey == null)
            {
                vAddLog("Entschlüsseln von AES Schlüssel fehlgeschlagen: " + crypto.strError, (byte)Loglevels.Fehler);
                return false;
            }
            m_pRSAHeader.pAES_IV = _iv;
            m_pRSAHeader.pAES_KEY = _aesKey;
            if (!this.bSetVolume(0))
            {
                vAddLog("Volume 0 konnte nicht gesetzt werden.", (byte)Loglevels.Fehler);
                return false;
            }
            return true;
        }
    }
}
