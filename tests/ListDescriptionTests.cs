/*
 * Tests the list layout class. A layout built in code is saved and then loaded again together with
 * a user-settings layout and a rights list. The test checks the merged column order, widths,
 * visibility and texts. Helpers build layouts with one language-dependent text per column, read
 * back the column name order, and make unique temp paths. Other tests cover missing files, user
 * settings kept as a string, deep copies and the reorder sequence vBeginSort, vSetSortID,
 * vEndSort.
 */
using System;
using System.IO;
using System.Linq;
using CYTELOR.IO.ScriptListDescription;
using Xunit;

namespace Tests
{
    public class ListDescriptionTests
    {
        /// <summary>
        /// Builds one column per name, in the given order. Each column gets width 100 and a single
        /// language-dependent entry whose text is the name plus "-Text", which lets strGetColname
        /// be checked later.
        /// </summary>
        private static ListDescription pMakeLayout(params string[] strDBNames)
        {
            ListDescription ld = new ListDescription();
            ld.strSQL = "SELECT * FROM Personal";
            foreach (string s in strDBNames)
            {
                // The column is created through the layout itself. The ID it receives is what
                // rights entries and vSetSortID refer to.
                ColumnDescription cd = ld.pCreateColumnDescription();
                cd.DBName = s;
                cd.Width = 100;
                ColumnDescription_LCID pText = new ColumnDescription_LCID();
                pText.ColumnText = s + "-Text";
                cd.Sprachabhaengig.Add(pText);
                ld.Spalten.Add(cd);
            }
            return ld;
        }

        /// <summary>
        /// Projects the columns to their DBName in current order, so a whole layout can be compared
        /// with one array assertion.
        /// </summary>
        private static string[] strNames(ListDescription ld)
        {
            return Enumerable.Range(0, ld.Spalten.Count).Select(i => ld.Spalten[i].DBName).ToArray();
        }

        private static string strTemp(string ext)
        {
            // A fresh GUID per call keeps the original, user and rights files of one test apart
            // and avoids clashes between runs.
            return Path.Combine(Path.GetTempPath(), "listdesc_" + Guid.NewGuid().ToString("N") + ext);
        }

        [Fact]
        public void Load_MergesUserSettingsAndFiltersByRights()
        {
            ListDescription orig = pMakeLayout("A", "B", "C", "D");
            // Benutzereinstellungen entstehen wie in ColorListCtrl: Original ohne Rechte laden, aendern, speichern.
            ListDescription user = new ListDescription();
            // pSave returns the layout as bytes. Loading them with null user and rights paths
            // gives an unfiltered copy to edit.
            Assert.True(user.bLoad(orig.pSave(), null, null));
            // Moving D to slot 0 makes the user order D, A, B, C, so the column removed next is C.
            user.vBeginSort();
            user.vSetSortID(0, user.Spalten[3].ID);
            user.vEndSort();
            user.Spalten.RemoveAt(user.Spalten[3].ID);
            // Index 0 is now D and index 1 is A, so D gets width 250 and A is hidden, as the final
            // asserts expect.
            user.Spalten[0].Width = 250;
            user.Spalten[1].Sichtbar = false;
            Rightslist pRights = new Rightslist();
            // The rights name columns 0, 2 and 3 of the original, i.e. A, C and D. B is left out.
            foreach (int i in new[] { 0, 2, 3 })
                pRights.vAdd(new Rightsobject { strID = orig.Spalten[i].ID, strDBName = orig.Spalten[i].DBName });

            string[] path = { strTemp(".lst"), strTemp(".usr"), strTemp(".rl") };
            Assert.True(orig.bSave(path[0]));
            Assert.True(user.bSave(path[1]));
            Assert.True(pRights.bSave(path[2]));
            ListDescription ld = new ListDescription();
            // The merge needs all three files. They are deleted right after the load, before any
            // assert can fail and leave them behind.
            bool bOk = ld.bLoad(path[0], path[1], path[2]);
            foreach (string p in path) File.Delete(p);

            Assert.True(bOk);
            // Benutzer: D,A(versteckt) ohne C; B fehlt in den Rechten, C kommt an seiner Stelle dazu.
            Assert.Equal(new[] { "D", "C", "A" }, strNames(ld));
            // D keeps the user width 250. C was not in the user layout and keeps the original 100.
            Assert.Equal(new[] { 250, 100, 100 }, new[] { ld.Spalten[0].Width, ld.Spalten[1].Width, ld.Spalten[2].Width });
            Assert.False(ld.Spalten[2].Sichtbar);
            Assert.Equal("C-Text", ld.Spalten[1].strGetColname(1031));
            Assert.Equal("SELECT * FROM Personal", ld.strSQL);
        }

        [Fact]
        public void MissingFiles_FailOrShowNoColumns()
        {
            string orig = strTemp(".lst");
            // Neither loader accepts a path that does not exist; both return false.
            Assert.False(new ListDescription().bLoad(orig, null, null));
            Assert.False(new Rightslist().bLoad(orig));

            Assert.True(pMakeLayout("A", "B").bSave(orig));
            ListDescription ld = new ListDescription();
            // Eine genannte, aber fehlende Rechteliste laesst keine Spalte durch.
            Assert.True(ld.bLoad(orig, strTemp(".usr"), strTemp(".rl")));
            Assert.Equal(0, ld.Spalten.Count);
            // Ohne Rechteliste und mit leeren Benutzereinstellungen gilt das Original.
            Assert.True(ld.bLoadFromDB(File.ReadAllBytes(orig), "", null));
            File.Delete(orig);
            Assert.Equal(new[] { "A", "B" }, strNames(ld));
        }

        [Fact]
        public void SaveToString_AndCopy_KeepTheLayout()
        {
            // The user settings are edited on a copy loaded from the original bytes. They are then
            // serialized to a string, the form bLoadFromDB accepts.
            byte[] pOrig = pMakeLayout("A", "B").pSave();
            ListDescription user = new ListDescription();
            Assert.True(user.bLoad(pOrig, null, null));
            user.Spalten[0].Width = 40;
            // The sort order refers to a column by ID, so after reloading, the ID must still match
            // the second column.
            user.Order.ColumnID = user.Spalten[1].ID;
            user.Order.Direction = "DESC";
            string str;
            Assert.True(user.bSaveToString(out str));

            ListDescription ld = new ListDescription();
            Assert.True(ld.bLoadFromDB(pOrig, str, null));
            Assert.Equal(new[] { "A", "B" }, strNames(ld));
            Assert.Equal(40, ld.Spalten[0].Width);
            Assert.Equal(ld.Spalten[1].ID, ld.Order.ColumnID);
            Assert.Equal("DESC", ld.Order.Direction);

            // Die Kopie prueft die Rechte mit eigenen Flags: nur eine Liste ohne Rechtepflicht behaelt ihre Spalten.
            ld.bIsNeedRights = false;
            ListDescription pCopy = ld.pCopy();
            // Changing the copy's width must leave the source at 40, showing the two do not share
            // column objects.
            pCopy.Spalten[0].Width = 5;
            Assert.Equal(40, ld.Spalten[0].Width);
            Assert.Equal(strNames(ld), strNames(pCopy));
        }

        [Fact]
        public void Reorder_LockedFirstThenGivenThenRest()
        {
            // C is locked, so it goes first. D and A follow in their given slots, and the unknown
            // ID in slot 1 is skipped. B comes last as the only remaining column, giving C, D, A,
            // B.
            ListDescription ld = pMakeLayout("A", "B", "C", "D");
            ld.Spalten[2].LockedColumn = true;
            ld.vBeginSort();
            ld.vSetSortID(0, ld.Spalten[3].ID);
            ld.vSetSortID(1, "unbekannt");
            ld.vSetSortID(2, ld.Spalten[0].ID);
            ld.vEndSort();
            Assert.Equal(new[] { "C", "D", "A", "B" }, strNames(ld));
            // The lookup of lowercase "b" finds B at index 3, so the match ignores case.
            Assert.Equal(3, ld.iFindCol("b"));
        }
    }
}
