/*
 * Loads a form document from a file and runs one action on it: show it in a window, fill in fields
 * and save the data, export it as PDF or XFDF, draw page one into a PNG, or render it as HTML.
 * "import" and "asksave" need no form and are handled first. The options --header, --edit and
 * --show are removed from the list up front, so the remaining arguments keep fixed positions. The
 * other commands load the form, an optional header, then the data file, reset to page 0 and set
 * the page markers before dispatching; "fill" returns before the data loading and the page reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BrareVan.Export.ScriptExport;
using CYTELOR.Drawing.ScriptForm;
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using CYTELOR.Drawing.ScriptForm.EditorRemote;
using CYTELOR.Drawing.ScriptForm.ExImport;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.IO.ScriptSave;

namespace Examples
{
    /// <summary>
    /// 005 Formulare (Beispielformular: examples/ScriptFormSample.SC2):
    ///   scriptform show &lt;form.SC2&gt; [&lt;daten&gt;] [--header &lt;kopf.HD2&gt;] [--edit]   zeigt das Formular im Fenster
    ///   scriptform fill &lt;form.SC2&gt; &lt;daten&gt; &lt;feld&gt;=&lt;wert&gt;...   (Markierfeld: &lt;feld&gt;.&lt;kennung&gt;=1|0) speichert die Eingaben
    ///   scriptform pdf &lt;form.SC2&gt; &lt;out.pdf&gt; [&lt;daten&gt;]
    ///   scriptform xfdf &lt;form.SC2&gt; &lt;out.xfdf&gt; [&lt;daten&gt;]
    ///   scriptform print &lt;form.SC2&gt; &lt;out.png&gt; [&lt;daten&gt;]   druckt Seite 1 (PrintPage-Ereignis) in ein Bild
    ///   scriptform web &lt;form.SC2&gt; [&lt;daten&gt;]   gibt das HTML aus
    ///   scriptform import &lt;exportdatei&gt; [--show]   listet die Vorlagen (mit --show im Importdialog)
    ///   scriptform asksave &lt;name&gt;   fragt nach dem Speichern und gibt die Wahl aus
    /// </summary>
    internal static class ScriptFormExample
    {
        public static int Run(string[] args)
        {
            List<string> pArgs = new List<string>(args);
            // For example, "show f.SC2 --header k.HD2 d.dat" leaves pArgs as [show, f.SC2, d.dat].
            string strHeader = strTakeOption(pArgs, "--header");
            bool bEdit = pArgs.Remove("--edit");
            bool bShow = pArgs.Remove("--show");
            string cmd = pArgs.Count > 0 ? pArgs[0] : "";
            if (cmd == "import" && pArgs.Count == 2)
                return iImport(pArgs[1], bShow);
            if (cmd == "asksave" && pArgs.Count == 2)
            {
                DlgAskSave dlg = new DlgAskSave(pArgs[1]);
                dlg.ShowDialog();
                Console.WriteLine(dlg.iResult);
                return 0;
            }
            if (pArgs.Count < 2)
            {
                Console.Error.WriteLine("Aufruf: scriptform show <form.SC2> [<daten>] [--header <kopf.HD2>] [--edit] | fill <form.SC2> <daten> <feld>=<wert>... | pdf|xfdf|print <form.SC2> <ausgabe> [<daten>] | web <form.SC2> [<daten>] | import <exportdatei> [--show] | asksave <name>");
                return 2;
            }
            CScriptDocument doc = new CScriptDocument();
            if (!doc.bLoadLocal(pArgs[1]))
            {
                Console.Error.WriteLine("Formular '" + pArgs[1] + "' konnte nicht geladen werden.");
                return 1;
            }
            // The header path is made absolute before being loaded with SaveTarget.LOCAL.
            if (strHeader != null && !doc.bLoadImport(Path.GetFullPath(strHeader), SaveTarget.LOCAL))
            {
                Console.Error.WriteLine("Formularkopf '" + strHeader + "' konnte nicht geladen werden.");
                return 1;
            }
            if (cmd == "fill" && pArgs.Count >= 3)
                return iFill(doc, pArgs[2], pArgs.GetRange(3, pArgs.Count - 3));
            // The data file follows the form for show and web, and follows the output file for the
            // others. For example, "pdf f.SC2 out.pdf d.dat" reads d.dat from index 3.
            int iData = cmd == "show" || cmd == "web" ? 2 : 3;
            if (pArgs.Count > iData && !bLoadData(doc, pArgs[iData]))
            {
                Console.Error.WriteLine("Daten '" + pArgs[iData] + "' konnten nicht geladen werden.");
                return 1;
            }
            doc.iCurrentPage = 0;
            // Markers span from page 0 to the full page count.
            doc.vSetPagemarker(0, doc.pPages.Count);
            switch (cmd)
            {
                case "show":
                    return iShow(doc, bEdit);
                case "pdf":
                    // pdf, xfdf and print without an output path break out of the switch and end
                    // as an unknown command with exit code 2.
                    if (pArgs.Count < 3) break;
                    File.WriteAllBytes(pArgs[2], new CPDFDraw().streamCreatePDF(doc).ToArray());
                    Console.WriteLine(pArgs[2]);
                    return 0;
                case "xfdf":
                    if (pArgs.Count < 3) break;
                    // The PDF name given to the XFDF is the form's file name with a .pdf
                    // extension; "forms/A.SC2" gives "A.pdf".
                    if (!doc.bSaveXFDF(pArgs[2], Path.ChangeExtension(Path.GetFileName(pArgs[1]), ".pdf")))
                        return 1;
                    Console.WriteLine(pArgs[2]);
                    return 0;
                case "print":
                    if (pArgs.Count < 3) break;
                    return iPrint(doc, pArgs[2]);
                case "web":
                    Console.WriteLine(strRenderWeb(doc));
                    return 0;
            }
            Console.Error.WriteLine("Unbekannter Befehl " + cmd);
            return 2;
        }

        private static string strTakeOption(List<string> pArgs, string name)
        {
            int i = pArgs.IndexOf(name);
            // A missing option, or one with no value after it, returns null and leaves the list
            // unchanged.
            if (i < 0 || i + 1 >= pArgs.Count)
                return null;
            string value = pArgs[i + 1];
            pArgs.RemoveRange(i, 2);
            return value;
        }

        private static bool bLoadData(CScriptDocument doc, string file)
        {
            SSO o = new SSO("");
            // The file has to load and contain a "ScriptFormData" object; either failure returns
            // false.
            if (!o.bLoad(file) || o.pGetObject("ScriptFormData") == null)
                return false;
            return doc.bLoadData(o.pGetObject("ScriptFormData"));
        }

        private static int iFill(CScriptDocument doc, string dataFile, List<string> pFields)
        {
            foreach (string strField in pFields)
            {
                // Splitting at the first '=' lets the value itself contain '='.
                int i = strField.IndexOf('=');
                if (i < 0)
                {
                    Console.Error.WriteLine("Feld ohne '=': " + strField);
                    return 2;
                }
                string name = strField.Substring(0, i), value = strField.Substring(i + 1), subname = "";
                int iDot = name.IndexOf('.');
                // "Check.A=1" gives name "Check", subname "A" and value "1". The flag passed as
                // the last argument is true for "1" or "true" in any case.
                if (iDot >= 0)
                {
                    subname = name.Substring(iDot + 1);
                    name = name.Substring(0, iDot);
                }
                // All fields are checked and set before anything is saved, so an unknown field
                // (exit code 1) or an entry without '=' (exit code 2) leaves dataFile untouched.
                if (doc.pGetObject(name).Count == 0)
                {
                    Console.Error.WriteLine("Unbekanntes Feld " + name);
                    return 1;
                }
                doc.vSetData(name, value, subname, value == "1" || value.ToLower() == "true");
            }
            SSO o = new SSO("Formulardaten", "1.0");
            if (!doc.bSaveData(ref o) || !o.bSave(dataFile))
                return 1;
            Console.WriteLine(dataFile);
            return 0;
        }

        private static int iShow(CScriptDocument doc, bool bEdit)
        {
            // The title comes from the current page, which is page 0 after the reset in Run.
            Form form = new Form { Text = doc.pCurrentPage.strPagename, ClientSize = new Size(700, 900) };
            Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            ScriptFormView view = new ScriptFormView { pDocument = doc, bEditMode = bEdit };
            panel.Controls.Add(view);
            form.Controls.Add(panel);
            view.vAddEvent_ObjectSelection(l => Console.WriteLine("geklickt: " + (l == null ? "-" : string.Join(", ", new List<CScriptFormObject>(l.Values).ConvertAll(o => o.strDBID + " '" + o.Text + "'")))));
            // Zooming waits for Shown, so it runs after the window is on screen; Application.Run
            // blocks until the window closes.
            form.Shown += (s, e) => view.vZoomFullPage();
            Application.Run(form);
            return 0;
        }

        /// <summary>
        /// Druckt Seite 1 wie ein PrintPage-Ereignis, auf eine A4-Seite mit 100 dpi (1/100 Zoll wie
        /// beim Drucker). PrintDocument.Print verlangt unter Mono einen installierten Drucker.
        /// </summary>
        private static int iPrint(CScriptDocument doc, string png)
        {
            // 827 × 1169 is A4 (8.27 × 11.69 inches) at 100 units per inch.
            Rectangle rctPage = new Rectangle(0, 0, 827, 1169);
            using (Bitmap bmp = new Bitmap(rctPage.Width, rctPage.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The same rectangle serves as margin and page bounds, and the draw object is in
                // printing mode on the bitmap's Graphics.
                doc.vPrintPage(new PrintPageEventArgs(g, rctPage, rctPage, new PageSettings()), new CScriptFormEditDraw { bIsPrinting = true, pGraphics = g });
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            Console.WriteLine(png);
            return 0;
        }

        private static string strRenderWeb(CScriptDocument doc)
        {
            System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
            CWebDraw draw = new CWebDraw(panel);
            Graphics g = null;
            // No Graphics is needed for web output, so null is passed by reference. The order
            // vCreate, vFill, vInit comes before the panel is rendered to HTML.
            doc.vCreate(draw, ref g);
            doc.vFill(draw);
            draw.vInit(doc);
            StringWriter sw = new StringWriter();
            panel.RenderControl(new System.Web.UI.HtmlTextWriter(sw));
            return sw.ToString();
        }

        private static int iImport(string file, bool bShow)
        {
            DlgImport dlg = new DlgImport { Dock = DockStyle.Fill };
            if (!dlg.bLoad(file))
            {
                Console.Error.WriteLine("Exportdatei '" + file + "' konnte nicht gelesen werden.");
                return 1;
            }
            // Prints name and path of each entry returned by pGetChecked; the window with the
            // dialog opens only with --show.
            foreach (ExportScriptForm f in dlg.pGetChecked())
                Console.WriteLine(f.strScriptName + " -> " + f.strScriptPath);
            if (bShow)
            {
                Form form = new Form { Text = "Import", ClientSize = new Size(800, 500) };
                form.Controls.Add(dlg);
                Application.Run(form);
            }
            return 0;
        }
    }
}
