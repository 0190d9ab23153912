/*
 * Connects the shared Client.pClient to a server given either as a URI or as a folder, runs one
 * subcommand (ping, progress, notify, text, files or db), and closes the connection in a finally
 * block however the subcommand ends. iDB hands the same client to ConObjectGenerator so that the
 * DynDataset it creates goes over this connection. ClientExample and FilesExample only rewrite the
 * argument array before calling NetworkExample.Run: the first prepends "." when no server is
 * named, and the second also inserts "files". Exit codes are 0 for success, 1 for a failed
 * connection or operation, and 2 for a usage error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.Files;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Network.Communications.Client;
using CYTELOR.Network.Communications.Interface.Callback;

namespace Examples
{
    /// <summary>
    /// network &lt;uri|Ordner mit Connection.cfg&gt; ping | progress | files put|get|list|delete|info ... | notify | text &lt;Nachricht&gt; | db &lt;SQL&gt;
    /// gegen den App-Server-Stand-in (stubs/AppServer).
    /// </summary>
    internal static class NetworkExample
    {
        public static int Run(string[] args)
        {
            // args[0] is the server and args[1] the subcommand; any further arguments belong to
            // the subcommand.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Aufruf: network <net.tcp-Uri|Ordner mit Connection.cfg> ping|progress|notify|text <Nachricht>|db <SQL>|files put <Datei> [<Name>]|files get <Name> [<Datei>|temp]|files list [<Ordner> [<Filter>]]|files delete <Name>|files info <Name>");
                return 2;
            }
            if (args[1] == "text")
            {
                // WinForms wie in einem Fensterprogramm vor der Verbindung starten: unter Mono laedt der erste
                // Zugriff UIAutomationWinforms nach, und im Rueckruf wuerde der Client diese Assembly beim
                // Server anfragen, waehrend Monos Empfangsthread im Rueckruf steckt (Verklemmung)
                System.Windows.Forms.Application.EnableVisualStyles();
            }
            // For "progress" the dialog has to be open before bConnect runs, and the one-second
            // pause keeps it visible before the connection steps start.
            Client client = Client.pClient;
            if (args[1] == "progress")
            {
                // Fortschrittsdialog (DlgProgress) waehrend des Verbindungsaufbaus; bConnect meldet seine Schritte hinein
                client.vShowProgress("Verbindungsaufbau", 3);
                Thread.Sleep(1000);
            }
            // A "://" in the first argument selects a direct bConnect to that single address.
            // Otherwise the argument is handed as a folder to the static bConnectToServer.
            bool bOk = args[0].Contains("://")
                ? client.bConnect(new List<string> { args[0] }, "StandIn", null, null)
                : Client.bConnectToServer("StandIn", args[0], "Examples");
            if (!bOk)
            {
                Console.Error.WriteLine("Keine Verbindung: " + client.strError);
                return 1;
            }
            Console.WriteLine("verbunden mit " + client.strConnectedAddress + " (Server-Build " + client.iServerBuild + ")");
            try
            {
                // Every case returns, so leaving the switch means the command is unknown. The
                // finally block closes the client on every path, including exceptions.
                switch (args[1])
                {
                    case "progress":
                        client.vSetProgressStep("Verbunden mit " + client.strConnectedAddress, 3);
                        // The optional third argument gives how long, in milliseconds, the
                        // progress dialog stays up after the final step (default 2000).
                        Thread.Sleep(args.Length > 2 ? int.Parse(args[2]) : 2000);
                        return 0;
                    case "ping":
                        Console.WriteLine(client.bPing() ? "ping ok" : "ping fehlgeschlagen: " + client.strError);
                        return 0;
                    case "notify":
                        {
                            ManualResetEvent ev = new ManualResetEvent(false);
                            // The handler is attached before sending, so a notification that
                            // arrives at once is not missed. Its ev.Set releases the wait below.
                            client.OnReceivedNotification += n => { Console.WriteLine("Benachrichtigung: " + n.iNotification); ev.Set(); };
                            // The notification is addressed to this client's own user ID (the last
                            // list), so this same connection is expected to receive it.
                            client.pGenSend("IUser", "vSendClientNotification", "example", new ClientNotification(ClientNotification.NotificationTypes.RenewCompanyGroups), new List<string>(), new List<string> { client.strUserID });
                            // Waits at most 5000 ms; a timeout returns exit code 1.
                            return ev.WaitOne(5000) ? 0 : 1;
                        }
                    case "text":
                        // der Client zeigt die Nachricht in einer MessageBox
                        client.pGenSend("IUser", "bSendMessageToUser", "example", args.Length > 2 ? args[2] : "Hallo", new List<string> { client.strUserID });
                        // Keeps the connection open for the given milliseconds (default 3000) so
                        // the message can arrive before the finally block closes the client.
                        Thread.Sleep(args.Length > 3 ? int.Parse(args[3]) : 3000);
                        return 0;
                    case "files":
                        return iFiles(args);
                    case "db":
                        return iDB(args);
                }
                Console.Error.WriteLine("Unbekannter Befehl " + args[1]);
                return 2;
            }
            finally
            {
                client.vClose();
            }
        }

        /// <summary>
        /// DynDB im Netzwerkmodus: ein SELECT zeigt die Zeilen, jede andere Anweisung wird ausgefuehrt
        /// </summary>
        private static int iDB(string[] args)
        {
            // Registers the connected client with the generator before the DynDataset is created,
            // so the dataset uses the network connection.
            ConObjectGenerator.pGen.vSetNetworkClient(Client.pClient);
            using (DynDataset ds = new DynDataset())
            {
                string sql = args[2];
                // Leading whitespace and case are ignored: "  SELECT 1" goes to bInit, while any
                // statement not starting with "select" goes to bExecuteSQL. A missing args[2]
                // throws, and Program.Main reports the exception.
                if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    if (!ds.bExecuteSQL(sql))
                    {
                        Console.Error.WriteLine(ds.strError);
                        return 1;
                    }
                    Console.WriteLine("ausgefuehrt");
                    return 0;
                }
                if (!ds.bInit(sql))
                {
                    Console.Error.WriteLine(ds.strError);
                    return 1;
                }
                // The array is sized once from iColcount and reused for the header and for every
                // row, so each line has the same number of tab-separated fields.
                string[] cols = new string[ds.iColcount];
                for (int i = 0; i < cols.Length; i++) cols[i] = ds.strGetColname(i);
                Console.WriteLine(string.Join("\t", cols));
                // Reads each column as a string until bEOF is reached; iRowcount is printed only
                // after the loop.
                for (; !ds.bEOF; ds.vMoveNext())
                {
                    for (int i = 0; i < cols.Length; i++) cols[i] = ds.strGet(i);
                    Console.WriteLine(string.Join("\t", cols));
                }
                Console.WriteLine(ds.iRowcount + " Zeilen");
                ds.vClose();
            }
            return 0;
        }

        private static int iFiles(string[] args)
        {
            Files files = new Files();
            // Without a files subcommand the default is "list" of the root folder.
            string cmd = args.Length > 2 ? args[2] : "list";
            if (cmd == "put")
            {
                string error = "";
                // args[3] is a local path; on failure pLoadFile leaves its message in error
                // through the ref parameter.
                FileHandling file = Files.pLoadFile(args[3], true, ref error);
                if (file == null)
                {
                    Console.Error.WriteLine(error);
                    return 1;
                }
                // The stored name defaults to the local file name, so "C:\tmp\a.txt" is stored as
                // "a.txt" unless args[4] gives another name.
                file.strPathname = args.Length > 4 ? args[4] : Path.GetFileName(args[3]);
                if (!files.bSave(file))
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                Console.WriteLine("gespeichert: " + file.strPathname + " " + file.iFileSize + " Bytes, SHA512 " + file.pOrigDB.strParentHash);
                return 0;
            }
            if (cmd == "get")
            {
                // pLoad serves as the existence check; without a target the content is printed
                // through the static Files.strLoadFile with the same name.
                FileHandling file = files.pLoad(args[3], SaveTarget.DEFAULT);
                if (file == null)
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                if (args.Length < 5)
                {
                    Console.Write(Files.strLoadFile(args[3]));
                    return 0;
                }
                string target = args[4];
                if (target == "temp")
                {
                    // "temp" writes to a temporary file, and the returned path replaces the
                    // target; an empty result counts as failure.
                    target = files.strSaveToTemp(file);
                }
                else if (!files.bSaveFile(ref target, file))
                {
                    // Clearing target on failure lets both branches share the single error check
                    // below.
                    target = "";
                }
                if (target == "")
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                Console.WriteLine("geschrieben: " + target + " (" + file.iFileSize + " Bytes)");
                return 0;
            }
            if (cmd == "list")
            {
                // Five or more arguments select the filtered list of folder args[3] with filter
                // args[4]. Otherwise the plain list of args[3] is used, or of "" when no folder is
                // given.
                FileHandling[] list = args.Length > 4
                    ? files.pGetFilteredFileList(args[3], args[4], true, SaveTarget.DEFAULT)
                    : files.pGetFileList(args.Length > 3 ? args[3] : "", true, SaveTarget.DEFAULT);
                if (list == null)
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                foreach (FileHandling f in list)
                {
                    Console.WriteLine(f.strPathname + "\t" + f.iFileSize + "\t" + f.dtLastAccess.ToString("yyyy-MM-dd HH:mm"));
                }
                return 0;
            }
            if (cmd == "delete")
            {
                if (!((IFiles)files).bDelete(args[3], SaveTarget.DEFAULT, true))
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                Console.WriteLine("geloescht: " + args[3]);
                return 0;
            }
            if (cmd == "info")
            {
                // Fully qualified because System.IO is imported as well, and an unqualified
                // FileInfo would be ambiguous.
                CYTELOR.IO.Files.Interfaces.FileInfo info = ((IFiles)files).pGetFileInfo(args[3]);
                if (info == null)
                {
                    Console.Error.WriteLine(files.strError);
                    return 1;
                }
                Console.WriteLine(args[3] + ": zuletzt geschrieben " + info.dtLastWriteTime + ", Version '" + info.strFileVersion + "'");
                return 0;
            }
            Console.Error.WriteLine("Unbekannter Befehl files " + cmd);
            return 2;
        }
    }

    /// <summary>
    /// client [&lt;uri|Ordner&gt;] ping|... : wie network; ohne Server-Angabe gilt die Connection.cfg im aktuellen Ordner.
    /// </summary>
    internal static class ClientExample
    {
        public static int Run(string[] args)
        {
            return NetworkExample.Run(strWithServer(args));
        }

        /// <summary>
        /// Returns args unchanged when the first argument is a URI or a folder holding
        /// Connection.cfg, and otherwise prepends ".". For example, ["ping"] becomes [".", "ping"],
        /// and an empty array becomes ["."], which NetworkExample then rejects as too short.
        /// </summary>
        internal static string[] strWithServer(string[] args)
        {
            if (args.Length > 0 && (args[0].Contains("://") || File.Exists(Path.Combine(args[0], "Connection.cfg"))))
                return args;
            return new[] { "." }.Concat(args).ToArray();
        }
    }

    /// <summary>
    /// files [&lt;uri|Ordner&gt;] put|get|list|delete|info ... : wie "network ... files".
    /// </summary>
    internal static class FilesExample
    {
        public static int Run(string[] args)
        {
            string[] a = ClientExample.strWithServer(args);
            // Inserts "files" after the server, so "files list" becomes [".", "files", "list"].
            return NetworkExample.Run(new[] { a[0], "files" }.Concat(a.Skip(1)).ToArray());
        }
    }
}
