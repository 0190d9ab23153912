// Legt Beispieldateien fuer "Examples.exe listdesc" im aktuellen Ordner an (layout.lst, user.usr, rechte.rl),
// mit den Speicherfunktionen des Projekts. Aufruf aus dem Ordner, der die Dateien bekommen soll:
//   csharp -r:<bin>/CYTELOR.IO.ScriptSave.dll -r:<bin>/CYTELOR.IO.ScriptListDescription.dll <pfad>/ListDescSample.csx
// (<bin> = examples/bin/Debug)
using CYTELOR.IO.ScriptListDescription;

var orig = new ListDescription();
orig.strListDescription = "Personalliste";
orig.strSQL = "SELECT PersNr, Name, Vorname, Eintritt, Gehalt FROM Personal";
string[] strDB = { "PersNr", "Name", "Vorname", "Eintritt", "Gehalt" };
string[] strEN = { "Staff no.", "Surname", "First name", "Joined", "Salary" };
var eTyp = new[] { ColumnDescription.Fieldtype.Zahl, ColumnDescription.Fieldtype.Text, ColumnDescription.Fieldtype.Text,
    ColumnDescription.Fieldtype.Datum, ColumnDescription.Fieldtype.Zahl };
for (int i = 0; i < strDB.Length; i++)
{
    var cd = orig.pCreateColumnDescription();
    cd.DBName = strDB[i];
    cd.Width = 80;
    cd.Feldtyp = eTyp[i];
    cd.Textausrichtung = eTyp[i] == ColumnDescription.Fieldtype.Zahl ? ColumnDescription.Textalignment.Rechts : ColumnDescription.Textalignment.Links;
    cd.LockedColumn = i == 0;
    var de = new ColumnDescription_LCID(); de.ColumnText = strDB[i];
    var en = new ColumnDescription_LCID(); en.LCID = ColumnDescription_LCID.NT_LCIDS.Englisch; en.ColumnText = strEN[i];
    cd.Sprachabhaengig.Add(de);
    cd.Sprachabhaengig.Add(en);
    orig.Spalten.Add(cd);
}
orig.bSave("layout.lst");

// Benutzereinstellungen wie sie ColorListCtrl speichert: Original ohne Rechte laden, umstellen, speichern.
// "Eintritt" fehlt darin (eine spaeter hinzugekommene Spalte).
var user = new ListDescription();
user.bLoad(orig.pSave(), null, null);
user.vBeginSort();
user.vSetSortID(0, user.Spalten[4].ID);
user.vSetSortID(1, user.Spalten[1].ID);
user.vEndSort();
user.Spalten.RemoveAt(user.Spalten[user.iFindCol("Eintritt")].ID);
user.Spalten[user.iFindCol("Name")].Width = 200;
user.Spalten[user.iFindCol("Vorname")].Sichtbar = false;
user.Order.ColumnID = user.Spalten[user.iFindCol("Name")].ID;
user.Order.Direction = "ASC";
user.bSave("user.usr");

// Rechte: alle Spalten ausser "Gehalt".
var rechte = new Rightslist();
for (int i = 0; i < 4; i++)
{
    var ro = new Rightsobject();
    ro.strID = orig.Spalten[i].ID;
    ro.strDBName = orig.Spalten[i].DBName;
    ro.strFilename = "layout.lst";
    rechte.vAdd(ro);
}
rechte.bSave("rechte.rl");
