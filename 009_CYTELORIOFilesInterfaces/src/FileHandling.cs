using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using BrareVan.ExchangeObjects;

using CYTELOR.Log.Logdata;

namespace CYTELOR.IO.Files.Interfaces
{
	/// <summary>
	/// Enthält Attribut-Informationen welche innerhalb der Dateien angezeigt werden können.
	/// </summary>
	[Serializable()]
	public class FileInfo
	{
		private string m_strFileVersion = "";
		private DateTime m_dtLastWriteTime = DateTime.MinValue;

		/// <summary>
		/// Dateiversion der gewünschten Datei
		/// </summary>
		public string strFileVersion { get { return this.m_strFileVersion; } set { this.m_strFileVersion = value; } }
		/// <summary>
		/// Letzter Schreibzugriff auf die Datei
		/// </summary>
		public DateTime dtLastWriteTime { get { return this.m_dtLastWriteTime; } set { this.m_dtLastWriteTime = value; } }
	}

	/// <summary>
	/// Datei Handling Klasse zum Kopieren von Dateien als Object
	/// </summary>
	[Serializable()]
	public class FileHandling
	{
		private DateTime m_dtCreation = DateTime.MinValue;
		private DateTime m_dtCreationUTC = DateTime.MinValue;
		private DateTime m_dtLastAccess = DateTime.MinValue;
		private DateTime m_dtLastAccessUTC = DateTime.MinValue;
		private long m_iFileSize;
		private ExoFiles2 m_pOrigDB;
		private bool m_bCopyToDB;
		private bool m_bOverwrite;
		private SaveTarget m_iFiletypes;
		private string m_strError = "";
		private bool m_bEnableMirror;
		/// <summary>
		/// Holds a content fingerprint set by callers; bCalcHash does not fill it.
		/// </summary>
		private string m_strCurrentParentFileHash = "";

		/// <summary>
		/// Erstell-Datum
		/// </summary>
		public DateTime dtCreation { get { return this.m_dtCreation; } set { this.m_dtCreation = value; } }
		/// <summary>
		/// Erstell-Datum (UTC)
		/// </summary>
		public DateTime dtCreationUTC { get { return this.m_dtCreationUTC; } set { this.m_dtCreationUTC = value; } }
		/// <summary>
		/// letztes Zugriffs-Datum
		/// </summary>
		public DateTime dtLastAccess { get { return this.m_dtLastAccess; } set { this.m_dtLastAccess = value; } }
		/// <summary>
		/// letztes Zugriffs-Datum (UTC)
		/// </summary>
		public DateTime dtLastAccessUTC { get { return this.m_dtLastAccessUTC; } set { this.m_dtLastAccessUTC = value; } }
		/// <summary>
		/// Gibt an ob die Datei überschrieben werden soll
		/// </summary>
		public bool bOverwrite { get { return this.m_bOverwrite; } set { this.m_bOverwrite = value; } }
		/// <summary>
		/// Gibt an, wo die Datei abgespeichert werden soll
		/// </summary>
		public SaveTarget iFiletypes { get { return this.m_iFiletypes; } set { this.m_iFiletypes = value; } }
		/// <summary>
		/// Directory Referenz
		/// </summary>
		public ExoFiles2 pOrigDB { get { return this.m_pOrigDB; } set { m_pOrigDB = value; } }
		/// <summary>
		/// Datei als Byte-Array
		/// </summary>
		public byte[] pFile { get { return this.m_pOrigDB.blobContent; } set { m_pOrigDB.blobContent = value; } }
		/// <summary>
		/// Enthält ggf. Fehlermeldung
		/// </summary>
		public string strError { get { return this.m_strError; } set { this.m_strError = value; } }
		/// <summary>
		/// Dateigröße in Bytes
		/// </summary>
		public long iFileSize { get { return this.m_iFileSize; } set { this.m_iFileSize = value; } }
		/// <summary>
		/// Pfad
		/// </summary>
		public string strPathname { get { return this.m_pOrigDB.strPath; } set { this.m_pOrigDB.strPath = value; } }
		/// <summary>
		/// Dateiname
		/// </summary>
		public string strFilename { get { return this.m_pOrigDB.strName; } set { this.m_pOrigDB.strName = value; } }
		/// <summary>
		/// Setzt einen Schalter ob ein Spiegel-Verzeichniseintrag angelegt werden soll
		/// </summary>
		public bool bEnableMirror { get { return this.m_bEnableMirror; } set { this.m_bEnableMirror = value; } }
		/// <summary>
		/// Gibt an ob die Datei in die Datenbank kopiert werden soll
		/// </summary>
		public bool bCopyToDB { get { return this.m_bCopyToDB; } set { this.m_bCopyToDB = value; } }

		/// <summary>
		/// Eindeutiger Fingerprint für eine Dateiversion
		/// </summary>
		public string strCurrentParentFileHash { get { return this.m_strCurrentParentFileHash; } set { this.m_strCurrentParentFileHash = value; } }

		/// <summary>
		/// Default Constructor
		/// </summary>
		public FileHandling()
		{
			// A fresh ExoFiles2 is created here because pFile, strPathname and strFilename all
			// read through m_pOrigDB and would fail on null.
			this.m_pOrigDB = new ExoFiles2();
			this.m_bCopyToDB = false;
			this.m_dtCreation = DateTime.MinValue;
			this.m_dtCreationUTC = DateTime.MinValue;
			this.m_dtLastAccess = DateTime.MinValue;
			this.m_dtLastAccessUTC = DateTime.MinValue;
			this.m_iFileSize = 0;
			// Auto lets the storage layer choose the medium; the enum lists the order database,
			// FTP, disk.
			this.m_iFiletypes = SaveTarget.Auto;
		}

		/// <summary>
		/// Copy-Constructor
		/// </summary>
		/// <param name="file">Zu kopierendes Datei-Objekt</param>
		public FileHandling(FileHandling file)
		{
			// Deep-copies the wrapped record via pGetCopy so the new object never shares its
			// ExoFiles2 with the source; the flags and dates are copied as values.
			this.m_pOrigDB = (ExoFiles2)file.m_pOrigDB.pGetCopy();
			this.m_bCopyToDB = file.m_bCopyToDB;
			this.m_dtCreation = file.m_dtCreation;
			this.m_dtCreationUTC = file.m_dtCreationUTC;
			this.m_dtLastAccess = file.m_dtLastAccess;
			this.m_dtLastAccessUTC = file.m_dtLastAccessUTC;
			this.m_iFileSize = file.m_iFileSize;
			this.m_iFiletypes = file.m_iFiletypes;
			this.m_bOverwrite = file.m_bOverwrite;
			this.m_bEnableMirror = file.m_bEnableMirror;
			// The content array gets its own copy so that changing bytes in one object leaves the
			// other untouched; a null blob stays null.
			if (file.m_pOrigDB.blobContent != null)
			{
				this.m_pOrigDB.blobContent = new byte[file.pOrigDB.blobContent.Length];
				file.pOrigDB.blobContent.CopyTo(this.m_pOrigDB.blobContent, 0);
			}
		}

		/// <summary>
		/// Converter-Constructor
		/// </summary>
		/// <param name="file">Zu kopierendes Datei-Objekt</param>
		public FileHandling(ExoFiles2 file)
		{
			// Unlike the copy constructor, this keeps the given ExoFiles2 by reference, so later
			// changes through pFile, strPathname or strFilename also change the caller's object.
			this.m_pOrigDB = file;
			this.m_bCopyToDB = file.bIsCopyToDB;
			this.m_dtCreation = file.dtDateAdd;
			this.m_dtCreationUTC = file.dtDateAdd.ToUniversalTime();
			this.m_dtLastAccess = file.dtDateEdit;
			this.m_dtLastAccessUTC = file.dtDateEdit.ToUniversalTime();
			// The size is taken from the blob, so a record loaded without content reports zero
			// bytes.
			this.m_iFileSize = 0;
			if (file.blobContent != null)
			{
				this.m_iFileSize = file.blobContent.Length;
			}
			this.m_iFiletypes = SaveTarget.Auto;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fileData">Dateiinhalt</param>
		/// <param name="pathname">Dateiname</param>
		/// <param name="target">Zielort (Datenbank etc.)</param>
		/// <param name="typ">Datei-Typ</param>
		/// <param name="username">Benutzername des aktuell eingelogten Users</param>
		public FileHandling(string fileData, string pathname, SaveTarget target, int typ, string username)
		{
			this.m_pOrigDB = new ExoFiles2();
			this.m_bCopyToDB = this.m_pOrigDB.bIsCopyToDB = true;
			// The text is encoded as Windows-1252, so characters outside that code page cannot
			// round-trip through the stored bytes.
			this.m_pOrigDB.blobContent = System.Text.Encoding.GetEncoding(1252).GetBytes(fileData);
			this.m_pOrigDB.bModified = true;
			this.m_pOrigDB.bNew = true;

			// DateTime.Now is read separately for each date, so the local and UTC values can
			// differ by the time between calls.
			this.m_dtCreation = this.m_pOrigDB.dtDateAdd = DateTime.Now;
			this.m_dtCreationUTC = DateTime.Now.ToUniversalTime();
			this.m_dtLastAccess = this.m_pOrigDB.dtDateEdit = DateTime.Now;
			this.m_dtLastAccessUTC = DateTime.Now.ToUniversalTime();
			this.m_pOrigDB.iTyp = typ;
			// Only the final path segment becomes the name, e.g. "docs\a.txt" gives "a.txt", while
			// the full path is kept in strPath.
			this.m_pOrigDB.strName = Path.GetFileName(pathname);
			this.m_pOrigDB.strPath = pathname;
			this.m_pOrigDB.strUserAdd = username;
			this.m_pOrigDB.strUserEdit = username;

			// The size counts characters of the string, not encoded bytes; under a single-byte
			// code page like 1252 the two counts match, e.g. "abc" gives 3 and 3 bytes.
			this.m_iFileSize = fileData.Length;
			this.m_iFiletypes = target;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="file">Dateiinhalt</param>
		/// <param name="pathname">Dateiname</param>
		/// <param name="target">Zielort (Datenbank etc.)</param>
		/// <param name="typ">Datei-Typ</param>
		/// <param name="username">Benutzername des aktuell eingelogten Users</param>
		public FileHandling(byte[] file, string pathname, SaveTarget target, int typ, string username)
		{
			this.m_pOrigDB = new ExoFiles2();
			this.m_bCopyToDB = this.m_pOrigDB.bIsCopyToDB = true;
			this.m_pOrigDB.blobContent = file;
			this.m_pOrigDB.bModified = true;
			this.m_pOrigDB.bNew = true;

			this.m_dtCreation = this.m_pOrigDB.dtDateAdd = DateTime.Now;
			this.m_dtCreationUTC = DateTime.Now.ToUniversalTime();
			this.m_dtLastAccess = this.m_pOrigDB.dtDateEdit = DateTime.Now;
			this.m_dtLastAccessUTC = DateTime.Now.ToUniversalTime();
			this.m_pOrigDB.iTyp = typ;
			this.m_pOrigDB.strName = Path.GetFileName(pathname);
			this.m_pOrigDB.strPath = pathname;
			this.m_pOrigDB.strUserAdd = username;
			this.m_pOrigDB.strUserEdit = username;

			// Throws if file is null, since Length is read without a check.
			this.m_iFileSize = file.Length;
			this.m_iFiletypes = target;
		}

		/// <summary>
		/// Calculates a SHA512 hash and writes the result in pOrigDB.strParentHash
		/// </summary>
		/// <returns>True, if succeeded otherwise false</returns>
		public bool bCalcHash()
		{
			// A missing content yields an empty hash and still counts as success, so callers
			// cannot tell an empty file from a hashed one by the return value alone.
			if (this.pFile == null)
			{
				this.m_pOrigDB.strParentHash = "";
				return true;
			}

			try
			{
				// SHA512 gives 64 bytes; BitConverter renders them as "AB-CD-..." pairs, and
				// removing the dashes leaves a 128-character uppercase hex string.
				SHA512 sha512 = new SHA512Managed();
				byte[] data = sha512.ComputeHash(this.pFile);
				string strHash = BitConverter.ToString(data).Replace("-", "");
				// The hash is written to the wrapped record's strParentHash, not to
				// strCurrentParentFileHash of this object.
				this.m_pOrigDB.strParentHash = strHash;
				return true;
			}
			catch (Exception ex)
			{
				pLog.vAddLog("Fehler beim Berechnen des Dateihashes.", ex, "CYTELOR.IO.Files.Interfaces.FileHandling.bCalcHash");
				// On failure the message is kept in strError for callers that only see the false
				// return.
				this.m_strError = "Fehler beim Berechnen des Dateihashes.\r\n" + ex.Message;
				return false;
			}
		}

		private void vAddLog(string text, int level)
		{
			pLog.vAddLog(text, level, "CYTELOR.IO.Files.Interfaces.FileHandling");
		}
	}
}
