// STAND-IN (Applikationsserver, siehe Program.cs): IFiles auf einem Ordner. Alle SaveTargets landen
// im selben Ordner; Dateinamen sind Pfade relativ zum Ordner ('\' wie '/'), die ID einer Datei ist
// dieser relative Pfad. Referenzen (refID/refTable) gibt es in einem Ordner nicht.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BrareVan.ExchangeObjects;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Network.Communications.Interface;
using FileInfo = CYTELOR.IO.Files.Interfaces.FileInfo;

namespace AppServer
{
    public class FileStore : IFiles, IGenericMessageReceiver
    {
        private readonly string m_strRoot;

        public FileStore(string root)
        {
            m_strRoot = root;
        }

        public string strError { get; set; }

        public bool bSave(FileHandling file, bool overwrite)
        {
            string path = strGetPath(file.strPathname);
            if (file.pOrigDB.bDeleted)
            {
                return bDelete(file.strPathname, file.iFiletypes, false);
            }
            if (File.Exists(path) && !overwrite)
            {
                strError = "Datei " + file.strPathname + " ist schon vorhanden";
                return false;
            }
            if (file.pFile == null)
            {
                strError = "Keine Datei zum Speichern vorhanden.";
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, file.pFile);
            return true;
        }

        public FileHandling pLoad(string filename, SaveTarget source)
        {
            string path = strGetPath(filename);
            if (!File.Exists(path))
            {
                strError = "Datei " + filename + " nicht gefunden";
                return null;
            }
            FileHandling file = pGetHandling(path, true);
            file.iFiletypes = source;
            return file;
        }

        public FileHandling pLoad(string id)
        {
            return pLoad(id, SaveTarget.Auto);
        }

        public bool bCheckFileExist(string filename, SaveTarget source)
        {
            return File.Exists(strGetPath(filename));
        }

        public FileHandling[] pGetFileList(string folder, bool recurseSubFolder, SaveTarget source)
        {
            return pGetFilteredFileList(folder, "*", recurseSubFolder, source);
        }

        public FileHandling[] pGetFilteredFileList(string folder, string filter, bool recurseSubFolder, SaveTarget source)
        {
            string path = strGetPath(folder);
            // das Verzeichnis wird angelegt, wenn es noch nicht vorhanden ist
            Directory.CreateDirectory(path);
            List<FileHandling> list = new List<FileHandling>();
            foreach (string f in Directory.GetFiles(path, string.IsNullOrEmpty(filter) ? "*" : filter, recurseSubFolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                FileHandling file = pGetHandling(f, false);
                file.iFiletypes = source;
                list.Add(file);
            }
            list.Sort((a, b) => string.CompareOrdinal(a.strPathname, b.strPathname));
            return list.ToArray();
        }

        public FileHandling[] pGetFileList(string refID, string refTable)
        {
            return new FileHandling[0];
        }

        public bool bDelete(string filename, SaveTarget source, bool logDelete)
        {
            string path = strGetPath(filename);
            if (!File.Exists(path))
            {
                strError = "Datei " + filename + " nicht gefunden";
                return false;
            }
            File.Delete(path);
            if (logDelete)
            {
                CYTELOR.Log.Logdata.pLog.vAddLog("Datei " + filename + " geloescht", 20, "AppServer.FileStore.bDelete");
            }
            return true;
        }

        public bool bDeleteFromID(string id)
        {
            return bDelete(id, SaveTarget.Auto, false);
        }

        public bool bDeleteFromIDAndMirror(string id)
        {
            return bDelete(id, SaveTarget.Auto, false);
        }

        public FileInfo pGetFileInfo(string name)
        {
            string path = strGetPath(name);
            if (!File.Exists(path))
            {
                strError = "Datei " + name + " nicht gefunden";
                return null;
            }
            FileInfo info = new FileInfo();
            info.strFileVersion = FileVersionInfo.GetVersionInfo(path).FileVersion ?? "";
            info.dtLastWriteTime = File.GetLastWriteTime(path);
            return info;
        }

        /// <summary>
        /// Pfad in der Ablage; Namen sind relativ zum Ordner
        /// </summary>
        private string strGetPath(string name)
        {
            name = (name ?? "").Replace('\\', '/').TrimStart('/');
            return Path.Combine(m_strRoot, name);
        }

        private FileHandling pGetHandling(string path, bool withContent)
        {
            string rel = path.Substring(m_strRoot.Length).TrimStart('/');
            ExoFiles2 exo = new ExoFiles2();
            exo.strID = rel;
            exo.strName = Path.GetFileName(path);
            exo.strPath = rel;
            exo.bIsCopyToDB = withContent;
            exo.dtDateAdd = File.GetCreationTime(path);
            exo.dtDateEdit = File.GetLastWriteTime(path);
            if (withContent)
            {
                exo.blobContent = File.ReadAllBytes(path);
            }
            FileHandling file = new FileHandling(exo);
            file.iFileSize = new System.IO.FileInfo(path).Length;
            file.bCalcHash();
            exo.bNew = false;
            exo.bModified = false;
            return file;
        }
    }
}
