/*
 * Runs DynDB against a live MariaDB whose settings come from mariadb.cfg. Each test first calls
 * strConnect, which replaces the static ConObjectGenerator.pGen and builds a connection string. It
 * then drops and recreates its own table through vTable and checks DynDataset reading and writing,
 * blobs, chunked BigData queries, nested DynTransaction, named configurations and CDateTime
 * values. pGen and DynTransaction.bIsTransactionActive are static, so a test can leave state
 * behind. This is why every test sets up the generator again itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.ScriptSave;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DynDB gegen MariaDB über die MySQL-Schnittstelle; die Verbindung steht in tests/mariadb.cfg.
    /// Jeder Test legt seine eigene Tabelle an.
    /// </summary>
    public class DynDBTests
    {
        /// <summary>
        /// Resolves to mariadb.cfg two folders above the test output folder.
        /// </summary>
        private static readonly string m_strCfg = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "mariadb.cfg"));

        private static SSO pLoadCfg()
        {
            SSO o = new SSO("Config");
            o.bIni = true;
            Assert.True(o.bLoad(m_strCfg), o.strError);
            return o;
        }

        /// <summary>
        /// Wie ein Programmstart: frischer Generator, Abschnitt [Database] laden, ConnectionString erzeugen
        /// </summary>
        internal static string strConnect()
        {
            ConObjectGenerator.vCreateNewConnection("");
            // The MySQL interface is looked up in strInterfacePath.
            // Config_MissingInterface_GivesNoConnectionString shows that a folder without it
            // yields an empty connection string, and that is what the NotEqual check below rules
            // out.
            ConObjectGenerator.pGen.strInterfacePath = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(ConObjectGenerator.pGen.bLoad(pLoadCfg(), "Database"));
            string cs = ConObjectGenerator.pGen.strCreateConnectionString("", "");
            Assert.NotEqual("", cs);
            return cs;
        }

        /// <summary>
        /// Dropping and recreating the table lets each test start empty even after an earlier
        /// aborted run. InnoDB is needed because the transaction tests rely on rollback, which
        /// MyISAM tables would not support.
        /// </summary>
        private static void vTable(string cs, string name, string cols)
        {
            Assert.True(DynDataset.bExecuteSQL("DROP TABLE IF EXISTS " + name, cs));
            Assert.True(DynDataset.bExecuteSQL("CREATE TABLE " + name + " (" + cols + ") ENGINE=InnoDB", cs));
        }

        /// <summary>
        /// Returns the first column of the first row as an int. It is used for COUNT(*), SELECT 1
        /// and CONNECTION_ID().
        /// </summary>
        private static int iCount(string cs, string sql)
        {
            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit(sql), ds.strError);
                return ds.iGet(0);
            }
        }

        [Fact]
        public void Query_MoveAndReadFields()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_read", "id INT PRIMARY KEY, name VARCHAR(40), amount DOUBLE, big BIGINT");
            // The big value 10000000000 exceeds the int range, so lGet must read 64 bits. The
            // second row leaves big as NULL so that bIsFieldNull can be checked on it.
            Assert.True(DynDataset.bExecuteSQL("INSERT INTO t_dyn_read VALUES (1,'eins',1.5,10000000000),(2,'zwei',2.5,NULL)", cs));

            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, name, amount, big FROM t_dyn_read ORDER BY id"), ds.strError);
                Assert.Equal(2, ds.iRowcount);
                Assert.Equal(4, ds.iColcount);
                Assert.Equal("name", ds.strGetColname(1));
                Assert.Equal("eins", ds.strGet("name"));
                Assert.Equal(1.5, ds.dGet("amount"));
                Assert.Equal(10000000000L, ds.lGet("big"));
                ds.vMoveNext();
                Assert.Equal(2, ds.iGet(0));
                Assert.True(ds.bIsFieldNull(3));
                // Moving past the second and last row sets bEOF, and vMove(0) then jumps back by
                // absolute row index.
                ds.vMoveNext();
                Assert.True(ds.bEOF);
                ds.vMove(0);
                Assert.Equal("eins", ds.strGet(1));
            }
        }

        [Fact]
        public void Dataset_AddChangeDelete_UpdateWritesBack()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_write", "id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(40), amount DOUBLE");
            Assert.True(DynDataset.bExecuteSQL("INSERT INTO t_dyn_write (name, amount) VALUES ('a',1),('b',2),('c',3)", cs));

            using (DynDataset ds = new DynDataset(cs))
            {
                ds.bUseAutoincrement = true;
                // The second argument true is passed in every test that later writes back with
                // bUpdate or bSmallUpdate.
                Assert.True(ds.bInit("SELECT id, name, amount FROM t_dyn_write ORDER BY id", true), ds.strError);
                // Trace: the rows are a(1), b(2) and c(3). Row 1 becomes "A", row 2 ("b") is
                // deleted and a new row "neu" is appended. After bUpdate the new row gets id 4,
                // because AUTO_INCREMENT continues after 3.
                ds.vSet("name", "A");
                ds.vMoveNext();
                ds.vDelete();
                Assert.True(ds.bIsDeleted);
                Assert.True(ds.bAddNewRow());
                ds.vSet("name", "neu");
                ds.vSet("amount", 7.25);
                Assert.True(ds.bUpdate(), ds.strError);
                // @@IDENTITY liefert den neuen Autowert in die Zeile zurück
                Assert.Equal(4, ds.iGet("id"));
            }

            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, name, amount FROM t_dyn_write ORDER BY id"), ds.strError);
                // Three rows remain, A, c and neu, so the rename, the delete and the insert were
                // all written back.
                Assert.Equal(3, ds.iRowcount);
                Assert.Equal("A", ds.strGet("name"));
                ds.vMoveNext();
                Assert.Equal("c", ds.strGet("name"));
                ds.vMoveNext();
                Assert.Equal("neu", ds.strGet("name"));
                Assert.Equal(7.25, ds.dGet("amount"));
            }
        }

        [Fact]
        public void ExecuteSQL_RunsStatement_BadSqlGivesFalseAndError()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_exec", "id INT PRIMARY KEY");
            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bExecuteSQL("INSERT INTO t_dyn_exec VALUES (1),(2)"), ds.strError);
                // A statement against a missing table returns false, and strError names that
                // table. An unknown column in bInit is reported the same way.
                Assert.False(ds.bExecuteSQL("INSERT INTO t_dyn_exec_missing VALUES (1)"));
                Assert.Contains("t_dyn_exec_missing", ds.strError);

                Assert.False(ds.bInit("SELECT nothing FROM t_dyn_exec"));
                Assert.Contains("nothing", ds.strError);
            }
            // The two rows from the successful insert stay in the table despite the later
            // failures, since no transaction is open here.
            Assert.Equal(2, iCount(cs, "SELECT COUNT(*) FROM t_dyn_exec"));
        }

        [Fact]
        public void Blob_WrittenFromFile_SavedToFile()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_blob", "id INT PRIMARY KEY, data LONGBLOB");
            byte[] data = new byte[2500];
            // The seed 5 makes the 2500 bytes the same on every run.
            new Random(5).NextBytes(data);
            string src = Path.GetTempFileName();
            string dst = Path.GetTempFileName();
            File.WriteAllBytes(src, data);
            try
            {
                using (DynDataset ds = new DynDataset(cs))
                {
                    // The table starts empty, so bInit loads no rows and bAddNewRow creates the
                    // only one.
                    Assert.True(ds.bInit("SELECT id, data FROM t_dyn_blob", true), ds.strError);
                    ds.bAddNewRow();
                    ds.vSet(0, 1);
                    ds.vSet("data", File.ReadAllBytes(src));
                    Assert.True(ds.bUpdate(), ds.strError);

                    // bSaveFromSQL writes the selected blob to dst, and its bytes must equal the
                    // source file.
                    Assert.True(ds.bSaveFromSQL("SELECT data FROM t_dyn_blob WHERE id=1", dst), ds.strError);
                    Assert.Equal(data, File.ReadAllBytes(dst));
                    // kein Datensatz: kein Blob, keine Datei
                    Assert.Null(ds.blobGetFromSQL("SELECT data FROM t_dyn_blob WHERE id=2"));
                }
            }
            finally
            {
                File.Delete(src);
                File.Delete(dst);
            }
        }

        [Fact]
        public void BigData_ReadsIdsInChunks_AndUpdates()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_big", "id INT PRIMARY KEY, name VARCHAR(20)");
            // Four rows sit at ids 5, 150, 250 and 420, and 450 IDs are requested. If the chunks
            // are 1–200, 201–400 and 401–450, they find 5 and 150, then 250, then 420, so four
            // rows in all.
            Assert.True(DynDataset.bExecuteSQL("INSERT INTO t_dyn_big VALUES (5,'a'),(150,'b'),(250,'c'),(420,'d')", cs));
            List<string> ids = new List<string>();
            for (int i = 1; i <= 450; i++)
                ids.Add(i.ToString());

            using (BigData big = new BigData(cs))
            {
                // 450 IDs geben drei Abfragen zu je höchstens 200 IDs
                Assert.True(big.bInit("SELECT id, name FROM t_dyn_big WHERE %IDS% ORDER BY id", ids, "id", true), big.strError);
                Assert.Equal(4, big.iRowCount);
                List<string> names = new List<string>();
                while (!big.bEOF)
                {
                    names.Add(big.strGet("name"));
                    // Every name is uppercased while iterating, so after the loop the rows read A,
                    // B, C and D in memory.
                    big.vSet("name", big.strGet("name").ToUpper());
                    big.vMoveNext();
                }
                Assert.Equal(new[] { "a", "b", "c", "d" }, names);
                // zurück auf die erste Zeile: gelesen und geändert wird deren Satz
                big.vMove(0);
                Assert.Equal("A", big.strGet("name"));
                // The first row is changed once more, so after bUpdate the table should hold e, B,
                // C and D.
                big.vSet("name", "e");
                Assert.True(big.bUpdate(), big.strError);
            }
            // BINARY makes the IN comparison case-sensitive, so only the written-back spellings
            // count, not the original lowercase names.
            Assert.Equal(4, iCount(cs, "SELECT COUNT(*) FROM t_dyn_big WHERE BINARY name IN ('e','B','C','D')"));
        }

        [Fact]
        public void NestedTransactions_OuterDecides_CommitAndRollback()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_trans", "id INT PRIMARY KEY");
            using (DynTransaction outer = new DynTransaction(cs))
            {
                using (DynTransaction inner = new DynTransaction(cs))
                {
                    // A new DynDataset on the same connection string must run inside the open
                    // transaction. Otherwise the insert of 2 below could not be taken back by the
                    // outer rollback.
                    Assert.True(new DynDataset(cs).bExecuteSQL("INSERT INTO t_dyn_trans VALUES (1)"));
                    inner.bCommit = true;
                }
                outer.bCommit = true;
            }
            // Once both transactions are disposed, the static flag must show that none is open,
            // even though they were nested.
            Assert.False(DynTransaction.bIsTransactionActive);
            Assert.Equal(1, iCount(cs, "SELECT COUNT(*) FROM t_dyn_trans"));

            // innere Transaktion bestätigt, äußere nicht: alles wird zurückgenommen
            using (DynTransaction outer = new DynTransaction(cs))
            {
                using (DynTransaction inner = new DynTransaction(cs))
                {
                    Assert.True(new DynDataset(cs).bExecuteSQL("INSERT INTO t_dyn_trans VALUES (2)"));
                    inner.bCommit = true;
                }
            }
            Assert.Equal(1, iCount(cs, "SELECT COUNT(*) FROM t_dyn_trans"));
        }

        [Fact]
        public void Transaction_FailedStatement_RollsBackEarlierWork()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_fail", "id INT PRIMARY KEY");
            using (DynTransaction trans = new DynTransaction(cs))
            {
                DynDataset ds = new DynDataset(cs);
                // The second insert repeats primary key 1 and fails, so bCommit stays false.
                // Disposing the transaction then rolls back the first insert as well, which is why
                // the count below is 0.
                if (ds.bExecuteSQL("INSERT INTO t_dyn_fail VALUES (1)") && ds.bExecuteSQL("INSERT INTO t_dyn_fail VALUES (1)"))
                    trans.bCommit = true;
                Assert.Contains("Duplicate", ds.strError);
            }
            Assert.Equal(0, iCount(cs, "SELECT COUNT(*) FROM t_dyn_fail"));

            // Ein Start, der keine Verbindung bekommt, zählt nicht als offene Transaktion.
            Assert.ThrowsAny<Exception>(() => new DynTransaction(cs.Replace("cytelor_test", "cytelor_fehlt")));
            Assert.False(DynTransaction.bIsTransactionActive);
        }

        [Fact]
        public void Config_ConnectionFromConfig_SaveRestoreAndCache()
        {
            string cs = strConnect();
            ConObjectGenerator main = ConObjectGenerator.pGen;
            // The current generator is stored under "main" and later restored as "MAIN".
            // Assert.Same shows that the stored instance comes back, and that the name matches
            // regardless of case.
            ConObjectGenerator.vSaveConnection("main");

            // zweiter Abschnitt: ConnectionString von der MySQL-Schnittstelle gebaut
            ConObjectGenerator.vCreateNewConnection("");
            ConObjectGenerator.pGen.strInterfacePath = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(ConObjectGenerator.pGen.bLoad(pLoadCfg(), "DatabaseParts"));
            // This section has no ready connection string. The MySQL interface builds one from its
            // parts plus the given user and password.
            string built = ConObjectGenerator.pGen.strCreateConnectionString("cytelor", "cytelor");
            Assert.Contains("Database=cytelor_test", built);
            Assert.Equal(1, iCount(built, "SELECT 1"));
            // An unknown section makes bLoad return false.
            Assert.False(ConObjectGenerator.pGen.bLoad(pLoadCfg(), "NoSuchSection"));

            // Ein eigener ConnectionString behält seine Platzhalter für die nächste Anmeldung.
            SSO pDirect = new SSO("Direkt");
            pDirect.vAddAtt("ConnectionString", "Server=db;Uid=<user>;Pwd=<pass>");
            DBConfig pConfig = new DBConfig();
            Assert.True(pConfig.bLoad(pDirect, "Direkt"));
            pConfig.strCreateConnectionString("anna", "eins");
            // The first call with anna/eins must not overwrite the <user> and <pass> placeholders.
            // The second call still fills in bernd/zwei.
            Assert.Equal("Server=db;Uid=bernd;Pwd=zwei", pConfig.strCreateConnectionString("bernd", "zwei"));

            ConObjectGenerator.vRestoreConnection("MAIN");
            Assert.Same(main, ConObjectGenerator.pGen);

            // Verbindungscache: die zweite Abfrage bekommt dieselbe offene Verbindung
            int idFirst = iCount(cs, "SELECT CONNECTION_ID()");
            Assert.Equal(idFirst, iCount(cs, "SELECT CONNECTION_ID()"));
        }

        [Fact]
        public void Config_MissingInterface_GivesNoConnectionString()
        {
            ConObjectGenerator.vCreateNewConnection("");
            // The temp folder holds no MySQL interface. Loading the section still succeeds, but
            // building the connection string gives "".
            ConObjectGenerator.pGen.strInterfacePath = Path.GetTempPath();
            Assert.True(ConObjectGenerator.pGen.bLoad(pLoadCfg(), "DatabaseParts"));
            Assert.Equal("", ConObjectGenerator.pGen.strCreateConnectionString("cytelor", "cytelor"));
        }

        [Fact]
        public void CDateTime_WrittenAndRead_OutOfRangeIsNull()
        {
            string cs = strConnect();
            vTable(cs, "t_dyn_date", "id INT PRIMARY KEY, d DATETIME NULL");
            // A leap-day value tests a full date and time round trip.
            DateTime when = new DateTime(2024, 2, 29, 13, 45, 10);
            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, d FROM t_dyn_date", true), ds.strError);
                ds.bAddNewRow();
                ds.vSet(0, 1);
                ds.vSet("d", new CDateTime(when));
                // The first row is written with bSmallUpdate and the second with bUpdate, so both
                // write paths handle CDateTime.
                Assert.True(ds.bSmallUpdate());
                ds.bAddNewRow();
                ds.vSet(0, 2);
                // The 1700 date is stored, but the test expects it to read back as null. The
                // column is declared NULL, so it can hold that.
                ds.vSet("d", new CDateTime(new DateTime(1700, 1, 1)));
                Assert.True(ds.bUpdate(), ds.strError);
            }
            using (DynDataset ds = new DynDataset(cs))
            {
                Assert.True(ds.bInit("SELECT id, d FROM t_dyn_date ORDER BY id"), ds.strError);
                Assert.True(ds.dtGet("d") == when);
                ds.vMoveNext();
                Assert.True(ds.dtGet("d").bIsNull);
                Assert.True(ds.bIsFieldNull(1));
            }
        }
    }
}
