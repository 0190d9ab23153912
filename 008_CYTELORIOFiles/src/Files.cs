/*
 * Reads and writes file content on local disk and forwards every storage operation to a remote
 * "IFiles" service through pClient.pGenSend. Loading goes from pLoadFile through bLoadFile, which
 * fills a FileHandling with timestamps and, when the file is to be kept in the DB, its bytes and
 * hash. Saving goes from strSaveToTemp through bSaveFile, which writes pFile or copies the
 * original file into the temp folder. Each remote wrapper treats a null reply as failure, copies
 * the client's error into m_strError and logs it. The static helpers make a new Files per call, so
 * callers of those helpers cannot read the error through strError.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;

using moL = CYTELOR.Log.Logdata;
using CYTELOR.Log.Logdata;
using BrareVan.ExchangeObjects;
using CYTELOR.IO.Files.Interfaces;

namespace CYTELOR.IO.Files
{
	public class Files : IFiles
	{
		#region Variablen

		/// <summary>
		/// Holds the message from the most recent failure; a later successful call does not clear
		/// it, so it can hold an older message.
		/// </summary>
		public string strError
		{
			get
			{
				return m_strError;
			}
		}
		private string m_strError = "";

		#endregion

		#region public static Methoden

		/// <summary>
		/// Returns the local path to work with, or "" on failure with the reason in strError.
		/// Invalid path characters become '_', and then only the file name part is combined with
		/// the temp folder.
		/// </summary>
		public string strSaveToTemp(CYTELOR.IO.Files.Interfaces .FileHandling file)
		{
			try
			{
				string tempPath = Path.GetTempPath();

				// Im DB-Objekt kann die Datei einen beliebigen Namen haben,
				// also ungültige Pfadzeichen erst entfernen

				string sOriginalFilename = file.pOrigDB.strPath;
				char[] zeichen = Path.GetInvalidPathChars();
				for (int i = 0; i < zeichen.Length; i++) sOriginalFilename = sOriginalFilename.Replace(zeichen[i], '_');

				// Ohne Pfad
				string sFilename = Path.GetFileName(sOriginalFilename);

				// Mit Pfad
				string sFile = Path.Combine(tempPath, sFilename);

				string sExtension = Path.GetExtension (sFile);
				sExtension = sExtension.ToUpper ();

				// A file not held in the DB already lives at its stored path, so that path is
				// returned and nothing is written to the temp folder.
				if (!file.bCopyToDB)
				{
					sFile = file.pOrigDB.strPath;
				}
				else
				{
					// bSaveFile may change sFile to a GUID-suffixed name, and that name is the one
					// returned.
					if (!bSaveFile(ref sFile, file)) return "";
				}

				return sFile;
			}
			catch (Exception ex)
			{
				m_strError = "Fehler beim Speichern der Datei\r\n" + ex.Message;
				pLog.vAddLog("Fehler beim Speichern der Datei", ex, "BrareVan.Logic.Share.ExchangeObjects.Files.FileHandling.strSaveToTemp");
				return "";
			}

		}

		/// <summary>
		/// Uses a throwaway instance, so false means either "missing" or "call failed", and the
		/// caller cannot tell which.
		/// </summary>
		public static bool bCheckFileExist(string filename, SaveTarget source)
		{
			Files files = new Files();
			return ((IFiles)files).bCheckFileExist(filename, source);
		}

		public static bool bCheckFileExist(string filename)
		{
			return Files.bCheckFileExist(filename, SaveTarget.DEFAULT);
		}

		public bool bSave(CYTELOR.IO.Files.Interfaces.FileHandling file)
		{
			return ((IFiles)this).bSave(file, true);
		}

		/// <summary>
		/// Writes the file to filename and reports the path actually used through the ref. The
		/// fallback name adds a GUID before the extension, for example "C:\Temp\report.pdf" becomes
		/// "C:\Temp\report" + guid + ".pdf". It is used only when an existing file at filename
		/// cannot be deleted, for example because it is locked.
		/// </summary>
		public bool bSaveFile(ref string filename, CYTELOR.IO.Files.Interfaces.FileHandling file)
		{
			string filename2;
			string strPath = Path.GetDirectoryName(filename);
			string strFilename = Path.GetFileNameWithoutExtension(filename);
			string strExt = Path.GetExtension(filename);
			strFilename += Guid.NewGuid().ToString();
			filename2 = Path.Combine(strPath, strFilename + strExt );

			// For files not kept in the DB, the original file is copied from its stored path
			// instead of writing bytes. File.Copy does not overwrite, which is why the target is
			// deleted or renamed first.
			if (!file.bCopyToDB)
			{
				if (System.IO.File.Exists(filename))
				{
					try
					{
						// The read-only attribute is cleared first because File.Delete throws on
						// read-only files, and this method marks its own output read-only.
						System.IO.File.SetAttributes(filename, System.IO.FileAttributes.Normal);
						System.IO.File.Delete(filename);
					}
					catch
					{
						filename = filename2;
					}
				}
				try
				{
					System.IO.File.Copy(file.pOrigDB.strPath, filename);
				}
				catch (Exception ex)
				{
					m_strError = "Exception aufgetreten:\r\n" + ex.Message;
					vAddLog(m_strError, 10);
					return false;
				}
				return true;
			}

			// DB-held files must carry content in blobContent; without it nothing is written and
			// false is returned.
			if (file.pOrigDB.blobContent == null)
			{
				m_strError = "Keine Datei zum Speichern vorhanden.";
				vAddLog(m_strError, 10);
				return false;
			}

			if (System.IO.File.Exists(filename))
			{
				try
				{
					System.IO.File.SetAttributes(filename, System.IO.FileAttributes.Normal);
					System.IO.File.Delete(filename);
				}
				catch
				{
					filename = filename2;
				}
			}
			try
			{
				FileOptions fileOpt = System.IO.FileOptions.None;
				// OpenOrCreate does not truncate. This is harmless here because the target was
				// either absent, deleted just before, or replaced by the fresh GUID name.
				// FileShare.ReadWrite lets other processes open the file while it is being
				// written.
				FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite, 1024, fileOpt);
				fs.Write(file.pFile, 0, file.pFile.Length);
				fs.Flush();
				fs.Close();
				// The copy is marked read-only, so the next save to the same path must reset
				// attributes before deleting, as the steps above do.
				System.IO.File.SetAttributes(filename, System.IO.FileAttributes.ReadOnly);
			}
			catch (Exception ex)
			{
				m_strError = "Exception aufgetreten:\r\n" + ex.Message;
				vAddLog(m_strError, 10);
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Fills path, name and timestamps in every case, but reads the content only when bCopyToDB
		/// is true. Otherwise iFileSize is 0, pFile is null, and file.bCopyToDB keeps its previous
		/// value.
		/// </summary>
		public bool bLoadFile(CYTELOR.IO.Files.Interfaces.FileHandling file, string pathname, bool bCopyToDB)
		{

			try
			{
				System.IO.FileInfo fi = new System.IO.FileInfo(pathname);

				file.strPathname = pathname;
				file.strFilename = Path.GetFileName(fi.FullName);
				file.dtCreation = fi.CreationTime;
				file.dtCreationUTC = fi.CreationTimeUtc;
				file.dtLastAccess = fi.LastAccessTime;
				file.dtLastAccessUTC = fi.LastAccessTimeUtc;

				if (!bCopyToDB)
				{
					file.iFileSize = 0;
					file.pFile = null;
					return true;
				}

				file.bCopyToDB = bCopyToDB;
				file.iFileSize = fi.Length;
				file.pOrigDB.dtDateAdd = DateTime.Now;
				file.pOrigDB.dtDateEdit = DateTime.Now;
				file.pOrigDB.bIsCopyToDB = bCopyToDB;

				// The buffer is sized from the file length, and the int casts limit this to files
				// under 2 GB. The static loader caps files at 20 MB before calling this.
				file.pFile = new byte[file.iFileSize];
				FileStream fs = new FileStream(pathname, FileMode.Open, FileAccess.Read);
				// A single Read may return fewer bytes than requested. A short read is treated as
				// failure below rather than read again.
				int bytesRead = fs.Read(file.pFile, 0, (int)file.iFileSize);
				fs.Close();

				if (bytesRead != (int)file.iFileSize)
				{
					m_strError = "Datei konnte nicht vollständig gelesen werden";
					vAddLog(m_strError, 10);
					return false;
				}

				// The hash is computed only after the whole content is in pFile; its failure makes
				// the load fail.
				if (!file.bCalcHash()) return false;

				return true;
			}
			catch (Exception ex)
			{
				m_strError = "Exception aufgetreten:\r\n" + ex.Message;
				vAddLog(m_strError, 10);
				return false;
			}
		}

		/// <summary>
		/// Wraps bLoadFile with a new handle and returns null on any failure, with the reason in
		/// strError.
		/// </summary>
		public CYTELOR.IO.Files.Interfaces.FileHandling pLoadFile(string pathname, bool bCopyToDB)
		{

			try
			{
				CYTELOR.IO.Files.Interfaces.FileHandling file = new CYTELOR.IO.Files.Interfaces.FileHandling();

				if(!bLoadFile(file, pathname, bCopyToDB))
					return null;

				return file;
			}
			catch (Exception ex)
			{
				m_strError = "Exception aufgetreten:\r\n" + ex.Message;
				vAddLog(m_strError, 10);
				return null;
			}
		}

		/// <summary>
		/// Despite the name, this does not read the local disk. It fetches the file through the
		/// remote pLoad with SaveTarget.DEFAULT and returns its blobContent.
		/// </summary>
		public static byte[] pLoadFile(string pathname)
		{
			Files ifiles = new Files();
			return ifiles.pLoad(pathname);
		}
		public static byte[] pLoadFile(string pathname, SaveTarget source )
		{
			Files ifiles = new Files();
			return ifiles.pLoadProgdataFile(pathname, source);
		}

		public static string strLoadFile(string pathname)
		{
			return strLoadFile(pathname, SaveTarget.DEFAULT);
		}
		/// <summary>
		/// A failed load gives "", the same result as an empty file. The bytes are decoded as
		/// Windows code page 1252.
		/// </summary>
		public static string strLoadFile(string pathname, SaveTarget source)
		{
			Files ifiles = new Files();
			byte[] bytes = ifiles.pLoadProgdataFile(pathname, source);
			if (bytes == null) return "";
			return System.Text.Encoding.GetEncoding(1252).GetString (bytes );
			
		}

		/// <summary>
		/// Loads a local file for attaching. When copyToDB is set, files over 20 MB are refused:
		/// 1024*1024*20 = 20,971,520 bytes, so a 20,971,521-byte file is rejected and the message
		/// goes to error.
		/// </summary>
		public static CYTELOR.IO.Files.Interfaces.FileHandling pLoadFile(BrareVan.ExchangeObjects.ExoFiles2 file, string filename, bool copyToDB, ref string error)
		{

			file.strName = Path.GetFileName(filename);
			file.strPath = filename;
			file.bIsCopyToDB = copyToDB;
			if (copyToDB)
			{
				try
				{
					System.IO.FileInfo fi = new System.IO.FileInfo(filename);
					if (fi.Length > 1024 * 1024 * 20)
					{
						error = "Die Datei \"" + file.strName + "\" ist größer als 20 MB und wird nicht hinzugefügt.";
						return null;
					}
				}
				catch (Exception ex)
				{
					error = "Fehler beim Öffnen der Datei \"" + file.strName + "\".\r\n" + ex.Message;
					return null;
				}
			}
			Files files = new Files();
			CYTELOR.IO.Files.Interfaces.FileHandling file2 = new CYTELOR.IO.Files.Interfaces.FileHandling(file);
			if (!files.bLoadFile(file2, filename, copyToDB))
			{
				error = file2.strError;
				return null;
			}

			// Without copyToDB the handle is returned with no content. With copyToDB, the handle
			// is returned only if pFile was filled.
			if (file2.pFile != null || !copyToDB)
			{
				return file2;
			}
			else	//file to big or read-error
			{
				return null;
			}
		}

		/// <summary>
		/// Same as the overload above, starting from a new ExoFiles2.
		/// </summary>
		public static CYTELOR.IO.Files.Interfaces.FileHandling pLoadFile(string filename, bool copyToDB, ref string error)
		{
			return pLoadFile(new ExoFiles2(), filename, copyToDB, ref error);
		}

		public CYTELOR.IO.Files.Interfaces.FileHandling[] pGetFileList(string folder, bool recurseSubFolder, SaveTarget source)
		{
			return ((IFiles)this).pGetFileList(folder, recurseSubFolder, source);
		}

		/// <summary>
		/// All local failures are logged at level 10 under one fixed source name.
		/// </summary>
		private void vAddLog(string text, int level)
		{
			moL.pLog.vAddLog(text, level, "BrareVan.Personal.Dlgs.Dateien.FileHandling");
		}

		#endregion

		#region IFiles Member

		/// <summary>
		/// Nothing is sent for records that are new and deleted, or unchanged and neither new nor
		/// deleted, and both cases report success. Otherwise the handle and the overwrite flag go
		/// to the remote bSave; a null reply means the call failed, and any other reply is cast to
		/// bool.
		/// </summary>
		bool IFiles.bSave(CYTELOR.IO.Files.Interfaces.FileHandling file, bool overwrite)
		{
			if (file.pOrigDB.bDeleted && file.pOrigDB.bNew) return true;//do nothing
			if (!file.pOrigDB.bDeleted && !file.pOrigDB.bNew && !file.pOrigDB.bModified) return true;//do nothing

			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles", "bSave", new object[] { file, overwrite });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Speichern einer Datei\r\n" + CYTELOR.Network.Communications.Client.Client.pClient.strError, 10, "BrareVan.Material.Dlgs.Global.ScriptFormHelp.bSave");
				return false;
			}
			return (bool)ret;
		}
		/// <summary>
		/// Remote load by name and target. This wrapper and those below share one pattern: a null
		/// reply copies the client's error into m_strError, logs it and returns null or false; any
		/// other reply is cast to the expected type.
		/// </summary>
		CYTELOR.IO.Files.Interfaces.FileHandling IFiles.pLoad(string filename, SaveTarget source)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles", "pLoad", new object[] { filename, source });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileHandling)ret;
		}
		/// <summary>
		/// Both pGetFileList overloads send the same method name and differ only in the arguments
		/// passed, here folder, recursion flag and target.
		/// </summary>
		CYTELOR.IO.Files.Interfaces.FileHandling[] IFiles.pGetFileList(string folder, bool recurseSubFolder, SaveTarget source)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "pGetFileList", new object[] { folder, recurseSubFolder, source });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileHandling[])ret;
		}
		/// <summary>
		/// This overload selects files by refID and refTable instead of by folder.
		/// </summary>
		CYTELOR.IO.Files.Interfaces.FileHandling[] IFiles.pGetFileList(string refID, string refTable)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "pGetFileList", new object[] { refID, refTable });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileHandling[])ret;
		}
		/// <summary>
		/// Loads a single file handle by id; pLoadFromID is the public route to it.
		/// </summary>
		CYTELOR.IO.Files.Interfaces.FileHandling IFiles.pLoad(string id)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "pLoad", new object[] { id });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileHandling)ret;
		}
		public byte[] pLoad(string path)
		{
			return pLoadProgdataFile(path, SaveTarget.DEFAULT);
		}
		public CYTELOR.IO.Files.Interfaces.FileHandling pLoad(string filename , SaveTarget source )
		{
			return ((IFiles)this).pLoad(filename, source );
		}
		/// <summary>
		/// Returns only the stored bytes of the loaded handle. On failure the log entry combines
		/// the path with the error the remote call left in m_strError.
		/// </summary>
		public byte[] pLoadProgdataFile(string path, SaveTarget iTarget)
		{
			CYTELOR.IO.Files.Interfaces.FileHandling file = ((IFiles)this).pLoad(path, iTarget);
			if (file == null)
			{
				pLog.vAddLog ("Fehler beim Laden der Datei '" + path + "'\r\n" + m_strError, 10, "NT.IO.Files.Files.pLoadProgdataFile");
				return null;
			}
			return file.pOrigDB.blobContent;
		}
		/// <summary>
		/// Returns false both when the file is missing and when the call itself failed; only
		/// strError tells the two apart.
		/// </summary>
		bool IFiles.bCheckFileExist(string filename, SaveTarget source)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "bCheckFileExist", new object[] { filename, source });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return false;
			}
			return (bool)ret;
		}
		bool IFiles.bDelete(string filename, SaveTarget source, bool logDelete)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "bDelete", new object[] { filename, source, logDelete });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Löschen einer Datei\r\n" + m_strError, 10, "BrareVan.Material.Dlgs.Global.ScriptFormHelp.bDelete");
				return false;
			}
			return (bool)ret;
		}
		bool IFiles.bDeleteFromID(string id)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "bDeleteFromID", new object[] { id });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return false;
			}
			return (bool)ret;
		}
		/// <summary>
		/// Sends only the id; the remote side decides what is removed along with the record.
		/// </summary>
		bool IFiles.bDeleteFromIDAndMirror(string id)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "bDeleteFromIDAndMirror", new object[] { id });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return false;
			}
			return (bool)ret;
		}
		/// <summary>
		/// Static wrappers use a new instance each, so the error text is logged but not returned to
		/// the caller.
		/// </summary>
		public static bool bDelete(string filename, SaveTarget source, bool logDelete)
		{
			return ((IFiles)new Files()).bDelete(filename, source, logDelete);
		}
		
		public static bool bDeleteFromID(string id)
		{
			return ((IFiles)new Files()).bDeleteFromID(id);
		}
		
		public static bool bDeleteFromIDAndMirror(string id)
		{
			return ((IFiles)new Files()).bDeleteFromIDAndMirror(id);
		}

		/// <summary>
		/// Returns null when the bytes cannot be loaded or are not a valid image. The MemoryStream
		/// is not disposed because a Bitmap needs its source stream kept open for its whole
		/// lifetime.
		/// </summary>
		public Image pLoadImage(string path)
		{
			try
			{
				byte[] fileBytes =  pLoadProgdataFile(path, SaveTarget.DEFAULT);
				if (fileBytes == null)
				{
					return null;
				}

				{
					return new Bitmap (new MemoryStream (fileBytes));

				}
			}
			catch (Exception ex)
			{
				m_strError = "Fehler beim erzeugen einer Grafik\r\n" + ex.ToString();
				pLog.vAddLog("Fehler beim Erzeugen einer Grafik", ex, "BrareVan.Material.Dlgs.Global.ScriptFormHelp.pLoadImage");
				return null;
			}
		}
		public CYTELOR.IO.Files.Interfaces.FileHandling pLoadFromID(string id)
		{
			return ((IFiles)this).pLoad(id);
		}
		CYTELOR.IO.Files.Interfaces.FileInfo IFiles.pGetFileInfo(string name)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "pGetFileInfo", new object[] { name });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileInfo)ret;
		}
		public CYTELOR.IO.Files.Interfaces.FileHandling[] pGetFilteredFileList(string folder, string filter, bool recurseSubFolder, SaveTarget source)
		{
			return ((IFiles)this).pGetFilteredFileList(folder, filter, recurseSubFolder, source);
		}
		CYTELOR.IO.Files.Interfaces.FileHandling[] IFiles.pGetFilteredFileList(string folder, string filter, bool recurseSubFolder, SaveTarget source)
		{
			var ret = Network.Communications.Client.Client.pClient.pGenSend("IFiles"
					, "pGetFilteredFileList", new object[] { folder, filter, recurseSubFolder, source });
			if (ret == null)
			{
				m_strError = Network.Communications.Client.Client.pClient.strError;
				vAddLog(m_strError, 10);
				return null;
			}
			return (CYTELOR.IO.Files.Interfaces.FileHandling[])ret;
		}
		/// <summary>
		/// Copies blobContent into memory from AllocHGlobal. The caller owns the returned pointer
		/// and must release it with Marshal.FreeHGlobal. When the blob is null, IntPtr.Zero is
		/// returned and length is left unchanged.
		/// </summary>
		public IntPtr pGetUnmanagedBlob(ExoFiles2 files, ref int length)
		{
			byte[] data = files.blobContent;
			if (data == null)
			{
				return IntPtr.Zero;
			}
			// Unmanaged Speicher zuweisen
			IntPtr unmanagedPointer = Marshal.AllocHGlobal(data.Length);
			try
			{
				Marshal.Copy(data, 0, unmanagedPointer, data.Length);
			}
			catch (Exception ex)
			{
				// On a failed copy the block is freed here, so the caller never receives memory it
				// would have to release.
				Marshal.FreeHGlobal(unmanagedPointer);
				m_strError = "Fehler beim erzeugen einer Grafik\r\n" + ex.ToString();
				pLog.vAddLog("Fehler beim Erzeugen einer Grafik", ex, "NT.IO.Files.Files.pLoadImage");
				return IntPtr.Zero;
			}
			length = data.Length;
			return unmanagedPointer;
		}
		#endregion
	}
}
