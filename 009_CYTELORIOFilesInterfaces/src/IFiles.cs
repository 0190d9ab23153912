using System;

namespace CYTELOR.IO.Files.Interfaces
{
	/// <summary>
	/// Enthält die zur Verfügung stehenden FIle-Targets
	/// </summary>
	public enum SaveTarget : int
	{
		/// <summary>
		/// Wählt automatisch das nächste Medium (1. Datenbank, 2. Ftp, 3. Festplatte)
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Wählt die Datenbank als Dateimedium
		/// </summary>
		Database,
		/// <summary>
		/// Wählt das Dateisystem als Dateimedium (Festplatte)
		/// </summary>
		Folder,
		/// <summary>
		/// Weitere Namen der Aufrufer (005, 008) für dieselben Medien
		/// </summary>
		DEFAULT = Auto, DB = Database, LOCAL = Folder, FileSystem = Folder, HardDrive = Folder
	};

	/// <summary>
	/// Datei-Interface zum abstrahieren des Zugriffes auf die jeweilige
	/// Dateiquelle
	/// </summary>
	public interface IFiles
	{
		/// <summary>
		/// Dateien abspeichern
		/// </summary>
		/// <param name="file">Datei-Handling Objekt mit Datei-Inhalt, Pfad und Daten</param>
		/// <param name="overwrite">Wird überschrieben</param>
		/// <returns>true - wenn erfolgreich</returns>
		bool bSave(FileHandling file, bool overwrite);

		/// <summary>
		/// Datei aus der Datenbank oder aus der File-Hierarchie laden.
		/// </summary>
		/// <param name="filename">Dateiname welcher aus der Datenbank geladen werden soll.</param>
		/// <param name="source">Enthält Angabe ob die Datei in die Datenbank oder in das Dateisystem gelegt werden soll</param>
		/// <returns>Gefülltes FileHandling-Objekt, wenn NULL dann probiere eine Fehlermeldung aus strError zuholen</returns>
		FileHandling pLoad(string filename, SaveTarget source);

		/// <summary>
		/// Datei-Objekt aus Datenbank über Objekt-ID laden
		/// </summary>
		/// <param name="id">Primärschlüssel des DB Objekts für die Datei</param>
		/// <returns>Gefülltes FileHandling-Objekt, wenn NULL dann probiere eine Fehlermeldung aus strError zuholen</returns>
		FileHandling pLoad(string id);

		/// <summary>
		/// Prüft ob ein Eintrag in der Datenbank vorhanden ist oder eine Datei im FileSystem liegt
		/// </summary>
		/// <param name="filename">Dateiname welcher geprüft werden soll</param>
		/// <param name="source">Quelle wo gesucht werden soll. (Database)</param>
		/// <returns>True wenn Datei bereits vorhanden, ansonsten False</returns>
		bool bCheckFileExist(string filename, SaveTarget source);

		/// <summary>
		/// Gibt eine Liste aller Dateien von einem Ordner wieder. Das Verzeichnis wird angelegt wenn es noch nicht vorhanden ist.
		/// </summary>
		/// <param name="folder">Verzeichnis-Pfad</param>
		/// <param name="recurseSubFolder">Unterordner durchsuchen</param>
		/// <param name="source">Quelle wo gesucht werden soll. (Database)</param>
		/// <returns>Liste mit FileHandling-Objekten welche die gefundenen Dateien beinhaltet</returns>
		FileHandling[] pGetFileList(string folder, Boolean recurseSubFolder, SaveTarget source);

		/// <summary>
		/// Gibt eine Liste aller Dateien von einem Ordner wieder die mit dem Filter übereinstimmen. Das Verzeichnis wird angelegt wenn es noch nicht vorhanden ist.
		/// </summary>
		/// <param name="folder">Verzeichnis-Pfad</param>
		/// <param name="filter">Wenn in folder Dateipfade gespeichert sind, dann wird damit gefiltert. Damit sind auch RegEx Filter möglich. Ohne Filter sind deswegen nur * erlaubt.</param>
		/// <param name="recurseSubFolder">Unterordner durchsuchen</param>
		/// <param name="source">Quelle wo gesucht werden soll. (Database)</param>
		/// <returns>Liste mit FileHandling-Objekten welche die gefundenen Dateien beinhaltet</returns>
		FileHandling[] pGetFilteredFileList(string folder, string filter, Boolean recurseSubFolder, SaveTarget source);

		/// <summary>
		/// Durchsucht die Datenbank nach allen Dateien die zur Referenz passen
		/// </summary>
		/// <param name="refID">Nummer des Referenzobjekts, sollte ein in der DB eintragbarer Primärschlüssel sein</param>
		/// <param name="refTable">Name der Tabelle, in der nach dem Referenzobjekt gesucht werden soll</param>
		/// <returns>Liste mit FileHandling-Objekten welche die gefundenen Dateien beinhaltet, bei keinem Fund ist die Liste aber gefüllt mit 0 Objekten</returns>
		FileHandling[] pGetFileList(string refID, string refTable);

		/// <summary>
		/// Löscht eine gefundene Datei.
		/// </summary>
		/// <param name="filename">Dateiname</param>
		/// <param name="source">Angabe wo die Datei gelöscht werden soll. (Datenbank oder Festplatte)</param>
		/// <param name="logDelete">Legt fest, ob der Löscheintrag ins in das Transaktions-Log-File geschrieben wird</param>
		/// <returns>true - wenn erfolgreich gelöscht</returns>
		bool bDelete(string filename, SaveTarget source, bool logDelete);

		/// <summary>
		/// Löscht die Datei mit der angegebenen ID aus der Datenbank (Löscht nicht in der Festplatte!)
		/// </summary>
		/// <param name="id">Die SQL interne ID</param>
		bool bDeleteFromID(string id);

		/// <summary>
		/// Löscht die Datei mit der angegebenen ID aus der Datenbank und Festplatte
		/// </summary>
		/// <param name="id">Die SQL interne ID</param>
		bool bDeleteFromIDAndMirror(string id);

		/// <summary>
		/// Gibt Informationen über die Datei zurück.
		/// </summary>
		/// <param name="name">Name der Datei</param>
		/// <returns>Datenobject mit Informationen über eine Datei</returns>
		FileInfo pGetFileInfo(string name);
	}
}
