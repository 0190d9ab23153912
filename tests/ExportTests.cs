/*
 * Drives the export container end to end. It covers volumes written by ExportMain to a file or
 * stream and read back, an RSA header that encrypts the volumes for one receiver, a hash that
 * rejects altered data, and the ExportToFile wrappers. It also checks typed export data, each
 * payload class, and rows copied from one database table into another. Most tests write with one
 * ExportMain and load the same bytes into a fresh one, so nothing passes from writer to reader
 * except the stream. The database test takes its connection string from DynDBTests and uses MySQL
 * syntax (ENGINE=InnoDB, X'' literals).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using BrareVan.Export;
using BrareVan.Export.DBExporter;
using BrareVan.Export.Default;
using BrareVan.Export.FenviVanMaterial;
using BrareVan.Export.FenviVanPersonal;
using BrareVan.Export.ScriptExport;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Network.Communications.Encryption;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 016 BrareVan.Export: Volumes in Datei/Stream, RSA-Header, Hash, ExportToFile, ExportData, Nutzlasten.
    /// </summary>
    public class ExportTests
    {
        private static string strTemp(string name)
        {
            // Fixed path in the temp folder. Any file left there is deleted first, so every test
            // starts from a missing file.
            string f = Path.Combine(Path.GetTempPath(), "exporttests_" + name);
            File.Delete(f);
            return f;
        }

        private static ExportHeader pHeader(string text)
        {
            // Every header carries ExportType and the given Text; the tests read Text back with
            // strGet to tell volumes apart.
            ExportHeader h = new ExportHeader();
            h.Add("ExportType", "TEST");
            h.Add("Text", text);
            return h;
        }

        /// <summary>
        /// Ein Volume mit dem Header in einen Stream schreiben und wieder laden; liefert den geladenen Header
        /// </summary>
        private static ExportHeader pRoundTrip(ExportHeader h)
        {
            MemoryStream s = new MemoryStream();
            ExportMain m = new ExportMain();
            // vSetFilename also accepts a stream; the second argument stays empty in every test.
            m.vSetFilename(s, "");
            m.pVolume.pHeader.Add(h);
            Assert.True(m.bAddVolume());
            // The reader loads the same MemoryStream the writer filled; the test does not rewind
            // it before bLoad.
            ExportMain r = new ExportMain();
            Assert.True(r.bLoad(s));
            // Only the first header of the current volume is returned, since the writer added
            // exactly one.
            return r.pVolume.pHeader[0];
        }

        /// <summary>Schreibt je Text ein Volume; mit RSA-Header für den Empfänger pub.</summary>
        private static ExportMain pWrite(Stream s, string pub, bool hash, params string[] texts)
        {
            ExportMain m = new ExportMain();
            m.vSetFilename(s, "");
            m.bCreateHash = hash;
            // The order this helper keeps: vCreateRSAHeader before any volume is written, and
            // bAddRSAHeader with an RSAContainer for pub after the last one. Without a key, the
            // stream holds plain volumes only.
            if (pub != null)
                m.vCreateRSAHeader();
            foreach (string t in texts)
            {
                // A new ExportVolume per text, so each volume holds exactly one header.
                m.pVolume = new ExportVolume();
                m.pVolume.pHeader.Add(pHeader(t));
                Assert.True(m.bAddVolume());
            }
            if (pub != null)
                Assert.True(m.bAddRSAHeader(s, new RSAContainer(pub, DateTime.Now)));
            return m;
        }

        [Fact]
        public void Volumes_WrittenToFile_ReadBackOneByOne()
        {
            string f = strTemp("volumes.exp");
            ExportMain m = new ExportMain();
            m.vSetFilename(f, "");
            foreach (string t in new[] { "eins", "zwei", "drei" })
            {
                m.pVolume = new ExportVolume();
                m.pVolume.pHeader.Add(pHeader(t));
                Assert.True(m.bAddVolume());
            }

            ExportMain r = new ExportMain();
            Assert.True(r.bLoad(f));
            // Count is the number of volumes, and after loading the first volume is current.
            // bSetVolume takes a zero-based index, so 2 selects "drei", the third.
            Assert.Equal(3, r.Count);
            Assert.Null(r.pRSAHeader);
            Assert.Equal("eins", r.pVolume.pHeader[0].strGet("Text"));
            Assert.True(r.bSetVolume(2));
            Assert.Equal("drei", r.pVolume.pHeader[0].strGet("Text"));
        }

        [Fact]
        public void Rsa_EncryptedForReceiver_OpensWithPrivateKeyOnly()
        {
            string priv, pub, priv2, pub2;
            Assert.True(Encryption.bCreateKeypair(out priv, out pub));
            Assert.True(Encryption.bCreateKeypair(out priv2, out pub2));
            MemoryStream s = new MemoryStream();
            pWrite(s, pub, false, "geheim1", "geheim2");
            // The bytes are decoded as code page 1252 only to search them; neither secret text may
            // appear.
            Assert.DoesNotContain("geheim", Encoding.GetEncoding(1252).GetString(s.ToArray()));

            ExportMain r = new ExportMain();
            Assert.True(r.bLoad(s));
            // The volume count and the presence of pRSAHeader are known before decryption. The
            // volume contents are read only after bDecryptRSAHeader succeeds with the matching
            // private key.
            Assert.Equal(2, r.Count);
            Assert.NotNull(r.pRSAHeader);
            Assert.True(r.bDecryptRSAHeader(priv));
            Assert.Equal("geheim1", r.pVolume.pHeader[0].strGet("Text"));
            Assert.True(r.bSetVolume(1));
            Assert.Equal("geheim2", r.pVolume.pHeader[0].strGet("Text"));

            ExportMain w = new ExportMain();
            Assert.True(w.bLoad(s));
            // A second reader on the same stream, given the other key pair's private key, must
            // fail to decrypt.
            Assert.False(w.bDecryptRSAHeader(priv2));
        }

        [Fact]
        public void Hash_VerifiedOnLoad_ChangedDataRejected()
        {
            MemoryStream s = new MemoryStream();
            pWrite(s, null, true, "Hallo Welt");
            ExportMain r = new ExportMain();
            // The reader also turns on bCreateHash; with it, the altered copy below is rejected.
            r.bCreateHash = true;
            Assert.True(r.bLoad(s));
            Assert.Equal("Hallo Welt", r.pVolume.pHeader[0].strGet("Text"));

            byte[] b = s.ToArray();
            string str = Encoding.GetEncoding(1252).GetString(b);
            // Code page 1252 maps each byte to one character, so the string index equals the byte
            // offset. i > 0 shows the header text is stored readable, after some leading bytes.
            int i = str.IndexOf("Hallo Welt");
            Assert.True(i > 0);
            // Replacing its first letter changes one byte. The length stays the same, yet bLoad
            // must return false.
            b[i] = (byte)'X';
            ExportMain t = new ExportMain();
            t.bCreateHash = true;
            Assert.False(t.bLoad(new MemoryStream(b)));

            // Speichern und Laden mit Hash lassen die Zwischenablage stehen (STA-Thread wie eine Oberfläche).
            string strClip = null;
            // Saving and loading with a hash run on an STA thread because the Windows Forms
            // clipboard needs one. The text put on the clipboard beforehand must still be there
            // after both calls.
            Thread th = new Thread(() =>
            {
                System.Windows.Forms.Clipboard.SetText("Benutzertext");
                ExportMain w = new ExportMain();
                w.vSetFilename(new MemoryStream(), "");
                w.bCreateHash = true;
                w.pVolume.pHeader.Add(pHeader("x"));
                w.bAddVolume();
                // Loads the earlier stream s again, this time from the worker thread.
                r.bLoad(s);
                strClip = System.Windows.Forms.Clipboard.GetText();
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            Assert.Equal("Benutzertext", strClip);
        }

        [Fact]
        public void TruncatedFile_NotLoaded()
        {
            MemoryStream s = new MemoryStream();
            pWrite(s, null, false, "abgeschnitten");
            byte[] b = s.ToArray();
            // Cutting five bytes off the end is enough for bLoad to fail.
            Array.Resize(ref b, b.Length - 5);
            Assert.False(new ExportMain().bLoad(new MemoryStream(b)));

            // Eine unbekannte Kennung scheitert; der Stream des Aufrufers bleibt offen.
            MemoryStream u = new MemoryStream(Encoding.GetEncoding(1252).GetBytes("Unbekannt   0000000000"));
            Assert.False(new ExportMain().bLoad(u));
            // CanRead turns false once a MemoryStream is disposed, so true shows that bLoad left
            // the caller's stream open.
            Assert.True(u.CanRead);
        }

        [Fact]
        public void ExportToFile_ListAndString_RoundTrip_WrongTypeRejected()
        {
            string priv, pub;
            Assert.True(Encryption.bCreateKeypair(out priv, out pub));
            string f = strTemp("list.exp");
            ExportToFile e = new ExportToFile();
            // Twelve records, so indices 10 and 11 exist. The later loop checks that loading keeps
            // numeric order rather than an order such as 0, 1, 10, 11, 2.
            for (int i = 0; i < 12; i++)
            {
                SSO o = new SSO("Satz" + i);
                o.vAddAtt("Nr", i);
                e.pData.Add(o);
            }
            Assert.True(e.bSave("Liste", f, pub));

            ExportToFile l = new ExportToFile();
            // Saved as "Liste" and loaded as "liste", so the type name is matched without case.
            // The private key opens what bSave encrypted for pub.
            Assert.True(l.bLoad("liste", f, priv));
            Assert.Equal(12, l.pData.Count);
            // Reihenfolge wie gespeichert, auch ab dem 11. Satz
            for (int i = 0; i < 12; i++)
                Assert.Equal(i.ToString(), l.pData[i].strGetAttributeParam("Nr"));
            // A different type name is rejected even with the right key.
            Assert.False(new ExportToFile().bLoad("Andere", f, priv));

            string g = strTemp("string.exp");
            // bSaveString writes to a path, while bLoadString reads a byte array, so the test
            // reads the file bytes itself. The umlauts check that the text survives its encoding.
            Assert.True(ExportToFile.bSaveString("Text äöü", "STR", g, pub));
            string str = "";
            Assert.True(ExportToFile.bLoadString(ref str, "STR", File.ReadAllBytes(g), priv));
            Assert.Equal("Text äöü", str);
        }

        [Fact]
        public void ExportData_StringsBytesDates_TypedGetters()
        {
            DefaultExportData d = new DefaultExportData();
            d.Add("Name", "Müller");
            d.Add("Bild", new byte[] { 1, 2, 3 });
            d.Add("Datum", new CDateTime(new DateTime(2021, 3, 5, 9, 7, 3)));
            // A CDateTime made without a value is an empty date; it comes back with bIsNull set.
            d.Add("Leer", new CDateTime());

            ExportHeader h = pHeader("x");
            h.AddMainElement(d);
            ExportData l = pRoundTrip(h).pMainElements[0];
            // Names are matched without case. pGet on a string entry returns null, so each typed
            // getter serves only values stored with its own type.
            Assert.Equal("Müller", l.strGet("name"));
            Assert.Equal(new byte[] { 1, 2, 3 }, l.pGet("BILD"));
            Assert.Equal(new DateTime(2021, 3, 5, 9, 7, 3), l.dtGet("Datum").dtGetDateTime());
            Assert.True(l.dtGet("Leer").bIsNull);
            Assert.Null(l.pGet("Name"));
        }

        [Fact]
        public void Payloads_MaterialPersonalScriptFormDB_RoundTrip()
        {
            // One header holds a sub element and four main elements of different classes. After
            // the round trip, each comes back as its own type, in the order added.
            ExportHeader h = pHeader("alle");
            ExportPersonal p = new ExportPersonal();
            p.Add("Nachname", "Schmidt");
            h.AddSubElement(p);
            ExportBKV bkv = new ExportBKV();
            bkv.Add("BKVNr", "7");
            h.AddMainElement(bkv);

            // The ESchein nests three levels deep: TgbNr, then Ausfertigung, then Anlagen and
            // details. The nested values are checked after loading.
            ExportESchein es = new ExportESchein();
            es.Add("Nummer", "E-1");
            ExportTgbNr tgb = new ExportTgbNr();
            ExportAusftg af = new ExportAusftg();
            af.iAnzahlAnlagen = 2;
            af.pAnlagen.Add(new ExportAnlage { iNummer = 4 });
            af.pAusftgDetails.Add(new ExportAusftgDetails { iFlags = 3 });
            tgb.pAusfertigungen.Add(af);
            es.pTgbNr.Add(tgb);
            h.AddMainElement(es);

            ExportScriptForm sf = new ExportScriptForm();
            sf.strScriptName = "Formular";
            sf.pForm = new byte[] { 9, 8, 7 };
            h.AddMainElement(sf);

            ExportDB db = new ExportDB();
            db.iDBType = ConObjectGenerator.DBType.MySql;
            ExportTable t = new ExportTable();
            t.strTablename = "T1";
            t.pCols.Add(new ExportColumn { strName = "ID", bIsKey = true });
            db.pTables.Add(t);
            h.AddMainElement(db);

            ExportHeader l = pRoundTrip(h);
            // Sub elements are read through pSubElements.Values, main elements by index.
            Assert.Equal("Schmidt", Assert.IsType<ExportPersonal>(l.pSubElements.Values[0]).strGet("Nachname"));
            Assert.Equal("7", Assert.IsType<ExportBKV>(l.pMainElements[0]).strGet("BKVNr"));
            ExportESchein les = Assert.IsType<ExportESchein>(l.pMainElements[1]);
            Assert.Equal(2, les.pTgbNr[0].pAusfertigungen[0].iAnzahlAnlagen);
            Assert.Equal(4, les.pTgbNr[0].pAusfertigungen[0].pAnlagen[0].iNummer);
            Assert.Equal(3, les.pTgbNr[0].pAusfertigungen[0].pAusftgDetails[0].iFlags);
            ExportESchein es2 = new ExportESchein();
            // strGetAsString and bLoadFromString give a second, string-based route for the same
            // ExportESchein fields.
            Assert.True(es2.bLoadFromString(les.strGetAsString()));
            Assert.Equal("E-1", es2.strGet("Nummer"));
            ExportScriptForm lsf = Assert.IsType<ExportScriptForm>(l.pMainElements[2]);
            Assert.Equal("Formular", lsf.strScriptName);
            Assert.Equal(new byte[] { 9, 8, 7 }, lsf.pForm);
            // bImportToHDD was never set, and it loads as false.
            Assert.False(lsf.bImportToHDD);
            ExportDB ldb = Assert.IsType<ExportDB>(l.pMainElements[3]);
            Assert.Equal(ConObjectGenerator.DBType.MySql, ldb.iDBType);
            Assert.Equal("T1", ldb.pTables[0].strTablename);
            Assert.Equal("ID", ldb.pTables[0].pCols[0].strName);
            Assert.True(ldb.pTables[0].pCols[0].bIsKey);
        }

        [Fact]
        public void DynDatasetRows_ExportedAndWrittenBackIntoDynDataset()
        {
            string cs = DynDBTests.strConnect();
            // Both tables are dropped and recreated on each run. The source gets one complete row
            // and one row with a NULL date and a NULL blob.
            foreach (string name in new[] { "t_exp_src", "t_exp_dst" })
            {
                Assert.True(DynDataset.bExecuteSQL("DROP TABLE IF EXISTS " + name, cs));
                Assert.True(DynDataset.bExecuteSQL("CREATE TABLE " + name + " (id INT PRIMARY KEY, name VARCHAR(40), created DATETIME, data BLOB) ENGINE=InnoDB", cs));
            }
            Assert.True(DynDataset.bExecuteSQL("INSERT INTO t_exp_src VALUES (1,'eins','2020-01-02 03:04:05',X'0102'),(2,'zwei',NULL,NULL)", cs));

            ExportDataTable dt = new ExportDataTable();
            dt.strTablename = "t_exp_src";
            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, name, created, data FROM t_exp_src ORDER BY id"), ds.strError);
                // ExportDataRow.Add copies the dataset's current row, so the loop adds rows one at
                // a time and moves on with vMoveNext until bEOF.
                while (!ds.bEOF)
                {
                    ExportDataRow row = new ExportDataRow();
                    row.Add(ds);
                    dt.pRows.Add(row);
                    ds.vMoveNext();
                }
            }
            ExportDB db = new ExportDB();
            db.pDataTables.Add(dt);
            ExportHeader h = pHeader("db");
            h.AddMainElement(db);
            ExportDataTable ldt = ((ExportDB)pRoundTrip(h).pMainElements[0]).pDataTables[0];
            DynDataset dst = new DynDataset(cs);
            // The destination is opened with true as a second argument, then filled row by row.
            // For each row, bAddNewRow adds an empty row, Get writes the stored values into it,
            // and bSmallUpdate follows. A final bUpdate stores everything.
            Assert.True(dst.bInit("SELECT id, name, created, data FROM t_exp_dst", true), dst.strError);
            foreach (ExportDataRow row in ldt.pRows)
            {
                Assert.True(dst.bAddNewRow());
                Assert.True(row.Get(ref dst));
                Assert.True(dst.bSmallUpdate());
            }
            Assert.True(dst.bUpdate(), dst.strError);
            dst.Dispose();

            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, name, created, data FROM t_exp_dst ORDER BY id"), ds.strError);
                // Both rows arrive with their bytes and date intact.
                Assert.Equal(2, ds.iRowcount);
                Assert.Equal("eins", ds.strGet("name"));
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), ds.dtGet("created").dtGetDateTime());
                Assert.Equal(new byte[] { 1, 2 }, ds.blobGet("data"));
                ds.vMoveNext();
                Assert.Equal(2, ds.iGet("id"));
                // The NULL date of row 2 stays null through export and import instead of turning
                // into a default date.
                Assert.True(ds.dtGet("created").bIsNull);
            }
        }
    }
}
