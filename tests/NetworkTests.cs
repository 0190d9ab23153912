/*
 * Runs integration tests of the network client and remote file access against an AppServer
 * process, plus local file jobs that need no server. The fixture starts the server once per test
 * class. It picks a free loopback port, launches the server under mono with a new file store and
 * the database config, and waits for its first output line before any test connects. Every test
 * uses the process-wide Client.pClient, and the class Dispose closes it after each test. Server
 * pushes arrive on other threads, so tests wait on events or poll within time limits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.Files;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Client;
using CYTELOR.Network.Communications.Interface.Callback;
using CYTELOR.Network.Communications.Interface.Core.DataObjects;
using CYTELOR.Network.Communications.Interface.DataObjects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Startet den App-Server-Stand-in (stubs/AppServer) als eigenen Prozess auf einem freien Port
    /// an 127.0.0.1 mit einer frischen Dateiablage und der Datenbank aus tests/mariadb.cfg.
    /// </summary>
    public class AppServerFixture : IDisposable
    {
        /// <summary>
        /// Endpoint the tests connect to, built from the chosen port and the fixed path part.
        /// </summary>
        public readonly string strUri;
        public readonly int iPort;
        /// <summary>
        /// Per-run directory passed to the server as its file store and deleted on Dispose.
        /// </summary>
        public readonly string strStore = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_pServer;

        public AppServerFixture()
        {
            // Binding to port 0 lets the OS choose a free port. The listener is stopped again
            // right away so the server can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            iPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            strUri = "net.tcp://127.0.0.1:" + iPort + "/ValroRio/logics";
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppServer.exe");
            // mariadb.cfg is looked up two directories above the test output directory.
            string db = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "mariadb.cfg"));
            // Standard output is redirected so the constructor can block until the server prints
            // its first line.
            m_pServer = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -port " + iPort + " -files \"" + strStore + "\" -db \"" + db + "\" -stdin")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            // bereit, sobald der Stand-in seine Adresse meldet
            m_pServer.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // The process is killed only if it is still running. The wait is capped at 5 s so
            // teardown cannot hang.
            if (!m_pServer.HasExited) m_pServer.Kill();
            m_pServer.WaitForExit(5000);
            // Removing the store is best effort; errors are swallowed so disposal does not fail.
            try { Directory.Delete(strStore, true); } catch { }
        }
    }

    /// <summary>
    /// 013 Client und 008 Files gegen den Stand-in; lokale FileHandling-Jobs ohne Server.
    /// </summary>
    public class NetworkTests : IClassFixture<AppServerFixture>, IDisposable
    {
        private readonly AppServerFixture m_pSrv;
        /// <summary>
        /// The singleton client is shared by all tests, which is why each test's Dispose closes it,
        /// leaving no connection for the next test.
        /// </summary>
        private readonly Client m_pClient = Client.pClient;

        public NetworkTests(AppServerFixture srv)
        {
            m_pSrv = srv;
        }

        public void Dispose()
        {
            m_pClient.vClose();
        }

        private void vConnect()
        {
            // Clearing strError first keeps a stale message from an earlier test out of the assert
            // message.
            m_pClient.strError = "";
            Assert.True(m_pClient.bConnect(new List<string> { m_pSrv.strUri }, "StandIn", null, null), m_pClient.strError);
        }

        private static string strWrite(string name, byte[] data)
        {
            // Each file lands in its own GUID directory, so the given file name can stay
            // unchanged. strSaveToTemp relies on that name later.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void ConnectFromConnectionCfg()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The config gives only scheme, host and port. The assert expects the connected
            // address to be the full URI including /ValroRio/logics.
            File.WriteAllText(Path.Combine(dir, "Connection.cfg"), "ServerUri=net.tcp://127.0.0.1:" + m_pSrv.iPort + "\r\nConnectionSecurity=AES\r\n");
            Assert.True(Client.bConnectToServer("StandIn", dir, "Tests"), m_pClient.strError);
            Assert.True(m_pClient.bConnected);
            Assert.Equal(m_pSrv.strUri, m_pClient.strConnectedAddress);
        }

        [Fact]
        public void ConnectFromUriList_TakesFirstServerThatAnswers()
        {
            // Port 1 hat keinen Server: der Client nimmt die naechste Adresse
            Assert.True(m_pClient.bConnect(new List<string> { "net.tcp://127.0.0.1:1/ValroRio/logics", m_pSrv.strUri }, "StandIn", null, null), m_pClient.strError);
            // The connected address shows which list entry succeeded.
            Assert.Equal(m_pSrv.strUri, m_pClient.strConnectedAddress);
        }

        [Fact]
        public void NoServer_ConnectFalseWithError()
        {
            m_pClient.strError = "";
            Assert.False(m_pClient.bConnect(new List<string> { "net.tcp://127.0.0.1:1/ValroRio/logics" }, "StandIn", null, null));
            Assert.False(m_pClient.bConnected);
            Assert.Contains("fehlgeschlagen", m_pClient.strError);
            // ohne Verbindung meldet auch Files false mit Fehler
            Files files = new Files();
            // Without a connection the interface call returns false, and strError names the remote
            // method it tried to call.
            Assert.False(((IFiles)files).bCheckFileExist("a.txt", SaveTarget.DEFAULT));
            Assert.Contains("gmr.IFiles.bCheckFileExist", files.strError);
        }

        [Fact]
        public void PingAndClose()
        {
            vConnect();
            bool bClosed = false;
            // The callback is cleared after the close, so the close in Dispose does not touch this
            // test's local.
            m_pClient.OnConnectionClosed = () => bClosed = true;
            Assert.True(m_pClient.bPing());
            m_pClient.vClose();
            m_pClient.OnConnectionClosed = null;
            Assert.True(bClosed);
            Assert.False(m_pClient.bConnected);
            // After vClose, ping reports false rather than throwing.
            Assert.False(m_pClient.bPing());
        }

        [Fact]
        public void CallLogic_GenSendSendGet()
        {
            vConnect();
            // pGenSend takes an interface name, a method name and the arguments, and returns the
            // remote result as object.
            List<User> users = (List<User>)m_pClient.pGenSend("IUser", "pGetLoggedOnUsers");
            Assert.Contains(users, u => u.strUserID == m_pClient.strUserID);

            object o;
            // bGet and bSend take the full remote name with the "gmr." prefix. They hand back a
            // GenericResult whose pResult holds the return value.
            Assert.True(m_pClient.bGet("gmr.IUser.pGetLoggedOnUsers", out o));
            Assert.IsType<List<User>>(((GenericResult)o).pResult);

            Assert.True(m_pClient.bSend("gmr.IUser.bSetUsername", new object[] { m_pClient.strUserID, "StandIn", "Erika" }, out o));
            Assert.Equal(true, ((GenericResult)o).pResult);

            // unbekannte Methode: null mit Fehlertext
            Assert.Null(m_pClient.pGenSend("IFiles", "pGibtEsNicht", "x"));
            Assert.Contains("nicht gefunden", m_pClient.strError);
        }

        [Fact]
        public void ServerPush_Notification()
        {
            vConnect();
            ClientNotification got = null;
            ManualResetEvent ev = new ManualResetEvent(false);
            // The handler runs on the client's receiving thread. The event lets the test thread
            // wait for it.
            Client.delReceivedNotification h = n => { got = n; ev.Set(); };
            m_pClient.OnReceivedNotification += h;
            try
            {
                // This client's own user ID is the only entry of the last list, so the
                // notification is pushed back to this same client.
                m_pClient.pGenSend("IUser", "vSendClientNotification", "test", new ClientNotification(ClientNotification.NotificationTypes.RenewStaatenGroups), new List<string>(), new List<string> { m_pClient.strUserID });
                // Allows at most 10 s for the push to arrive.
                Assert.True(ev.WaitOne(10000));
                Assert.Equal(ClientNotification.NotificationTypes.RenewStaatenGroups, got.iNotification);
            }
            finally
            {
                m_pClient.OnReceivedNotification -= h;
            }
        }

        [Fact]
        public void ServerPush_CloseConnection()
        {
            vConnect();
            ManualResetEvent ev = new ManualResetEvent(false);
            m_pClient.OnConnectionClosed = () => ev.Set();
            // ein zweiter Client (wie ein Administrator) meldet den ersten ab
            Client admin = new Client();
            try
            {
                Assert.True(admin.bConnect(new List<string> { m_pSrv.strUri }, "StandIn", null, null), admin.strError);
                // The close reaches the first client asynchronously, so the test waits for
                // OnConnectionClosed before checking bConnected.
                Assert.Equal(true, admin.pGenSend("IUser", "bKillTask", admin.strUserID, new List<string> { m_pClient.strUserID }));
                Assert.True(ev.WaitOne(10000));
                Assert.False(m_pClient.bConnected);
            }
            finally
            {
                m_pClient.OnConnectionClosed = null;
                admin.vClose();
            }
        }

        /// <summary>
        /// Wartet hoechstens 10 s auf ein offenes Fenster (der Client zeigt es in einem eigenen Thread)
        /// </summary>
        private static Form pWaitForm(Func<Form, bool> match)
        {
            // 100 tries at 100 ms each give the 10 s limit.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // Application.OpenForms can change while another thread opens or closes a
                    // form, which ends the enumeration with InvalidOperationException. The loop
                    // then simply tries again.
                    foreach (Form f in Application.OpenForms)
                        if (match(f)) return f;
                }
                catch (InvalidOperationException)
                {
                    // Liste waehrend des Durchlaufs geaendert
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void ServerPush_TextmessageInMessageBox()
        {
            // WinForms vor der Verbindung starten (README, Network)
            Application.EnableVisualStyles();
            vConnect();
            // die MessageBox haelt den Empfangsthread der Verbindung, bis sie zu ist: ein eigener Thread schliesst sie
            Form box = null;
            // Waits for the box titled "Info" and posts Close through BeginInvoke, so it runs on
            // the form's own UI thread.
            Thread closer = new Thread(() =>
            {
                box = pWaitForm(f => f.Text == "Info");
                if (box != null) box.BeginInvoke((MethodInvoker)box.Close);
            });
            // A background thread cannot keep the test process alive if the box never appears.
            closer.IsBackground = true;
            closer.Start();
            // The message is addressed to this client's own user ID.
            Assert.Equal(true, m_pClient.pGenSend("IUser", "bSendMessageToUser", "test", "Hallo", new List<string> { m_pClient.strUserID }));
            Assert.True(closer.Join(15000));
            Assert.NotNull(box);
            // Close was only posted, so visibility is polled for up to 5 s.
            for (int i = 0; i < 50 && box.Visible; i++) Thread.Sleep(100);
            Assert.False(box.Visible);
            // A ping after the box is closed checks that the connection still answers.
            Assert.True(m_pClient.bPing());
        }

        [Fact]
        public void ProgressDialog_ShowsConnectSteps_ClosesWithConnection()
        {
            // The dialog is opened before connecting so it can show the connect steps as they
            // happen.
            m_pClient.vShowProgress("Verbindungsaufbau", 3);
            Form dlg = pWaitForm(f => f.Name == "DlgProgress");
            Assert.NotNull(dlg);
            vConnect();
            Control text = dlg.Controls["edt_Text"];
            string s = "";
            for (int i = 0; i < 50 && !s.Contains("Connecting to " + m_pSrv.strUri); i++)
            {
                Thread.Sleep(100);
                // The text box belongs to the dialog's thread, so it is read through Invoke.
                // Polling allows up to 5 s for the connect line to appear.
                s = (string)dlg.Invoke((Func<string>)(() => text.Text));
            }
            Assert.StartsWith("Verbindungsaufbau", s);
            Assert.Contains("Connecting to " + m_pSrv.strUri, s);
            // Closing the connection is expected to close the progress dialog as well.
            m_pClient.vClose();
            for (int i = 0; i < 50 && dlg.Visible; i++) Thread.Sleep(100);
            Assert.False(dlg.Visible);
        }

        [Fact]
        public void RemoteLog_OnAndOff()
        {
            vConnect();
            List<string> got = new List<string>();
            delOnLog h = (dt, text, level, cat) => { lock (got) got.Add(text); };
            pLog.OnLog += h;
            try
            {
                // GMRHolder loggt auf dem Server "Methode <name> nicht gefunden"; mit bLogEnable kommt das als CallbackLog
                m_pClient.bLogEnable = true;
                // pLogAn does not exist on the server, so the call fails and the server-side log
                // line should reach OnLog here.
                m_pClient.pGenSend("IFiles", "pLogAn", "x");
                for (int i = 0; i < 100 && !got.Contains("Methode pLogAn nicht gefunden"); i++) Thread.Sleep(100);
                Assert.Contains("Methode pLogAn nicht gefunden", got);

                m_pClient.bLogEnable = false;
                m_pClient.pGenSend("IFiles", "pLogAus", "x");
                // A fixed 1 s wait is used because the absence of a message cannot be polled for.
                Thread.Sleep(1000);
                Assert.DoesNotContain("Methode pLogAus nicht gefunden", got);
            }
            finally
            {
                pLog.OnLog -= h;
                // Reset in finally so later tests receive no server log entries.
                m_pClient.bLogEnable = false;
            }
        }

        [Fact]
        public void Files_SaveAndLoadBytesTextImage()
        {
            vConnect();
            Files files = new Files();
            // mehr als ein 64-KB-Teil in beide Richtungen
            byte[] data = new byte[150000];
            // A fixed seed gives the same data on every run.
            new Random(1).NextBytes(data);
            Assert.True(files.bSave(new FileHandling(data, "daten/gross.bin", SaveTarget.DEFAULT, 0, "test")), files.strError);
            Assert.Equal(data, Files.pLoadFile("daten/gross.bin"));

            // The umlauts check that the text round trip keeps non-ASCII characters. This file
            // goes to SaveTarget.DB instead of DEFAULT.
            Assert.True(files.bSave(new FileHandling("Grüße", "daten/text.txt", SaveTarget.DB, 0, "test")), files.strError);
            Assert.Equal("Grüße", Files.strLoadFile("daten/text.txt"));

            MemoryStream png = new MemoryStream();
            // A 3x2 PNG is made in memory; getting the same size back shows pLoadImage decodes the
            // stored bytes.
            new Bitmap(3, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Assert.True(files.bSave(new FileHandling(png.ToArray(), "bild.png", SaveTarget.DEFAULT, 0, "test")), files.strError);
            Image img = files.pLoadImage("bild.png");
            Assert.Equal(new Size(3, 2), img.Size);

            // vorhandene Datei ohne Ueberschreiben
            Assert.False(((IFiles)files).bSave(new FileHandling("neu", "daten/text.txt", SaveTarget.DEFAULT, 0, "test"), false));
            Assert.Contains("schon vorhanden", files.strError);
        }

        [Fact]
        public void Files_ListAndFilter()
        {
            vConnect();
            Files files = new Files();
            // Three files, one in a subfolder and one with another extension, so recursive listing
            // and filtering can be told apart.
            Assert.True(files.bSave(new FileHandling("a", "liste/a.txt", SaveTarget.DEFAULT, 0, "test")));
            Assert.True(files.bSave(new FileHandling("b", "liste/unter/b.txt", SaveTarget.DEFAULT, 0, "test")));
            Assert.True(files.bSave(new FileHandling("c", "liste/c.sc2", SaveTarget.DEFAULT, 0, "test")));

            FileHandling[] all = files.pGetFileList("liste", true, SaveTarget.DEFAULT);
            // The expected order lists the root files before the subfolder's file.
            Assert.Equal(new[] { "liste/a.txt", "liste/c.sc2", "liste/unter/b.txt" }, Array.ConvertAll(all, f => f.strPathname));
            // Without recursion only the two files directly in liste are returned.
            Assert.Equal(2, files.pGetFileList("liste", false, SaveTarget.DEFAULT).Length);
            FileHandling[] txt = files.pGetFilteredFileList("liste", "*.txt", true, SaveTarget.DEFAULT);
            Assert.Equal(new[] { "liste/a.txt", "liste/unter/b.txt" }, Array.ConvertAll(txt, f => f.strPathname));
        }

        [Fact]
        public void Files_CheckInfoDelete()
        {
            vConnect();
            Files files = new Files();
            Assert.True(files.bSave(new FileHandling("x", "weg.txt", SaveTarget.DEFAULT, 0, "test")));
            Assert.True(Files.bCheckFileExist("weg.txt"));
            // A loose check: the write time only has to fall within the last five minutes.
            Assert.True(((IFiles)files).pGetFileInfo("weg.txt").dtLastWriteTime > DateTime.Now.AddMinutes(-5));
            Assert.True(Files.bDelete("weg.txt", SaveTarget.DEFAULT, true));
            Assert.False(Files.bCheckFileExist("weg.txt"));

            // unbekannte Datei
            Assert.Null(files.pLoad("weg.txt", SaveTarget.DEFAULT));
            Assert.Contains("nicht gefunden", files.strError);
            Assert.False(((IFiles)files).bDelete("weg.txt", SaveTarget.DEFAULT, false));
        }

        [Fact]
        public void DynDB_OverNetwork_ReadUpdateTransaction()
        {
            vConnect();
            // Resetting the generator and handing it the connected client makes DynDataset send
            // its SQL over the network. finally resets it so later tests do not use this client.
            ConObjectGenerator.vCreateNewConnection("");
            ConObjectGenerator.pGen.vSetNetworkClient(m_pClient);
            try
            {
                DynDataset ds = new DynDataset();
                Assert.True(ds.bExecuteSQL("DROP TABLE IF EXISTS t_net"), ds.strError);
                // InnoDB supports transactions, which the rollback check below needs.
                Assert.True(ds.bExecuteSQL("CREATE TABLE t_net (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(40), amount DOUBLE) ENGINE=InnoDB"), ds.strError);
                Assert.True(ds.bExecuteSQL("INSERT INTO t_net (name, amount) VALUES ('eins',1.5),('zwei',2.5),('drei',3.5)"), ds.strError);

                // Rows come ordered by id, so cursor positions 0, 1, 2 are eins, zwei, drei.
                Assert.True(ds.bInit("SELECT id, name, amount FROM t_net ORDER BY id", true), ds.strError);
                Assert.Equal(3, ds.iRowcount);
                Assert.Equal("eins", ds.strGet("name"));
                ds.vMoveNext();
                Assert.Equal(2.5, ds.dGet("amount"));
                // aendern, loeschen, neu: ein bUpdate
                ds.vSet("name", "ZWEI");
                ds.vMove(0);
                ds.vDelete();
                ds.bAddNewRow();
                ds.vSet("name", "vier");
                ds.vSet("amount", 4.5);
                Assert.True(ds.bUpdate(), ds.strError);
                ds.vClose();

                Assert.Equal(new[] { "ZWEI", "drei", "vier" }, strNames());

                // Transaktion ohne bCommit: zurueckgerollt
                using (DynTransaction t = new DynTransaction(""))
                {
                    Assert.True(new DynDataset().bExecuteSQL("DELETE FROM t_net"));
                }
                // All three rows are still there after the using block has disposed the
                // transaction.
                Assert.Equal(3, strNames().Length);

                // Fehler des Servers kommt als strError an
                DynDataset bad = new DynDataset();
                // The column does not exist, so bInit fails and the database's error text is
                // passed through to strError.
                Assert.False(bad.bInit("SELECT nope FROM t_net"));
                Assert.Contains("Unknown column", bad.strError);
            }
            finally
            {
                ConObjectGenerator.vCreateNewConnection("");
            }
        }

        /// <summary>
        /// Reads the names in id order with a new dataset over the current connection. strGet(0)
        /// takes the first column by index.
        /// </summary>
        private static string[] strNames()
        {
            List<string> names = new List<string>();
            DynDataset ds = new DynDataset();
            Assert.True(ds.bInit("SELECT name FROM t_net ORDER BY id"), ds.strError);
            for (; !ds.bEOF; ds.vMoveNext()) names.Add(ds.strGet(0));
            ds.vClose();
            return names.ToArray();
        }

        [Fact]
        public void Local_LoadWithHashSaveBackAndTemp()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("abc");
            string path = strWrite("lokal.txt", data);
            string error = "";
            // Loaded with true; the test expects the SHA-512 hex digest in pOrigDB.strParentHash
            // and the size in iFileSize.
            FileHandling file = Files.pLoadFile(path, true, ref error);
            Assert.NotNull(file);
            Assert.Equal(3, file.iFileSize);
            // SHA512("abc")
            Assert.StartsWith("DDAF35A193617ABACC417349AE204131", file.pOrigDB.strParentHash);

            Files files = new Files();
            string back = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            // back is passed by ref, so the method may change the target path. The test reads the
            // file at whatever path it holds afterwards.
            Assert.True(files.bSaveFile(ref back, file), files.strError);
            Assert.Equal(data, File.ReadAllBytes(back));

            string temp = files.strSaveToTemp(file);
            // The temp copy keeps the source file name and sits directly in the temp directory.
            Assert.Equal(Path.Combine(Path.GetTempPath(), Path.GetFileName(path)), temp);
            Assert.Equal(data, File.ReadAllBytes(temp));
        }

        [Fact]
        public void Local_TooLargeFileRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            using (FileStream fs = File.Create(path))
            {
                // Sets the size to one byte over 20 MB (20 × 1024 × 1024 + 1 = 20971521 bytes)
                // without writing the bytes.
                fs.SetLength(1024 * 1024 * 20 + 1);
            }
            try
            {
                string error = "";
                // The load returns null and reports the size limit through the ref error string.
                Assert.Null(Files.pLoadFile(path, true, ref error));
                Assert.Contains("größer als 20 MB", error);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
