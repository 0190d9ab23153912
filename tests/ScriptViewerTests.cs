/*
 * Drives the FormViewer window end to end on a real form file. strForm writes a two-page form: the
 * sample page plus a page of 297 by 210 that holds one text object. pOpen shows the window, loads
 * the file and pumps messages, after which each test checks the page list, view position, zoom,
 * edit mode, saving or printing through the window's fields. The print test waits for a PDF to
 * appear and checks page size, font and text position with PdfSharp and pdftotext.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CYTELOR.Drawing.ScriptForm;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using ScriptViewer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start (017 FormViewer) on a form file written by 005's own save code.
    /// </summary>
    public class ScriptViewerTests
    {
        private static string strForm()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            // A SizeF of 297 by 210 makes the second page wider than tall. The Left checks in
            // Open_ShowsThePagesOfTheForm rely on this.
            CScriptFormPage p2 = doc.pAddPage(new SizeF(297, 210), 2, "Seite 2", Guid.NewGuid().ToString(), false);
            ScriptFormSample.pAdd(p2, CScriptFormObject.objecttype.TEXT, 20, 20, 100, 10, "Zweite Seite");
            string file = ScriptFormSample.strTemp("form.SC2");
            Assert.True(doc.bSave(file));
            return file;
        }

        private static FormViewer pOpen(string file)
        {
            FormViewer frm = new FormViewer();
            // The form is shown before loading, and DoEvents runs pending window messages so the
            // view's size and position are settled before the tests read them.
            frm.Show();
            Assert.True(frm.bLoad(file));
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void Open_ShowsThePagesOfTheForm()
        {
            using (FormViewer frm = pOpen(strForm()))
            {
                Assert.Equal(new object[] { "Antrag", "Seite 2" }, frm.m_cbPages.Items.Cast<object>());
                Assert.Equal("Antrag", frm.m_pView.pDocument.pCurrentPage.strPagename);
                Assert.True(frm.m_pView.Height > 0);
                // Hochformat mittig, dann die Seite im Querformat ab dem linken Rand
                Assert.True(frm.m_pView.Left > 0);
                // Switching to the landscape page moves the view to the left edge, where the
                // portrait page was centred with Left above 0.
                frm.m_cbPages.SelectedIndex = 1;
                Assert.Equal("Zweite Seite", frm.m_pView.pDocument.pCurrentPage.pObjects[0].Text);
                Assert.Equal(0, frm.m_pView.Left);
            }
        }

        [Fact]
        public void ZoomButtons_ChangeTheZoom()
        {
            using (FormViewer frm = pOpen(strForm()))
            {
                int w = frm.m_pView.Width;
                frm.m_pBar.Items["ZoomIn"].PerformClick();
                Assert.True(frm.m_pView.Width > w);
                // One ZoomOut would only undo the ZoomIn, so two are needed to get below the
                // starting width.
                frm.m_pBar.Items["ZoomOut"].PerformClick();
                frm.m_pBar.Items["ZoomOut"].PerformClick();
                Assert.True(frm.m_pView.Width < w);
            }
        }

        [Fact]
        public void EditButton_TogglesEditMode()
        {
            using (FormViewer frm = pOpen(strForm()))
            {
                frm.m_pBar.Items["Edit"].PerformClick();
                Assert.True(frm.m_pView.bEditMode);
                frm.m_pBar.Items["Edit"].PerformClick();
                Assert.False(frm.m_pView.bEditMode);
            }
        }

        [Fact]
        public void Save_WritesAFileThatLoadsBack()
        {
            string copy = ScriptFormSample.strTemp("copy.SC2");
            // The first viewer is disposed after saving, and the copy is then opened in a fresh
            // viewer. The page count and first text come only from the saved file.
            using (FormViewer frm = pOpen(strForm()))
                Assert.True(frm.bSave(copy));
            using (FormViewer frm = pOpen(copy))
            {
                Assert.Equal(2, frm.m_pView.pDocument.pPages.Count);
                Assert.Equal("Urlaubsantrag", frm.m_pView.pDocument.pPages[0].pObjects[0].Text);
            }
        }

        /// <summary>
        /// Drucken auf den Standarddrucker: der PDF-Drucker aus .ci/cups.sh legt die Seite in ~/PDF ab.
        /// </summary>
        [Fact]
        public void Print_SendsThePageToThePrinter()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            // The PDFs already present are recorded so that the new printout can be picked out
            // with Except.
            string[] before = Directory.GetFiles(dir, "*.pdf");
            using (FormViewer frm = pOpen(strForm()))
                frm.vPrint();
            PdfDocument doc = null;
            string pdf = null;
            // Polls up to 60 times at 500 ms, about 30 seconds. Opening can throw while the
            // printer is still writing the file, so a failed open just retries.
            for (int i = 0; i < 60 && doc == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(dir, "*.pdf").Except(before).FirstOrDefault();
                try { doc = pdf == null ? null : PdfReader.Open(pdf, PdfDocumentOpenMode.Import); }
                catch (Exception) { } // noch nicht fertig geschrieben
            }
            Assert.NotNull(doc);
            // eine A4-Seite mit den Texten des Formulars (Schrift DejaVu Sans)
            Assert.Equal(1, doc.PageCount);
            // 595 points is the A4 width: 210 mm times 72/25.4 is about 595.3, compared here to 0
            // decimal places.
            Assert.Equal(595, doc.Pages[0].Width.Point, 0);
            PdfDictionary fonts = doc.Pages[0].Resources.Elements.GetDictionary("/Font");
            // Each font entry is a reference to a font dictionary. Contains, rather than Equal,
            // allows a prefix in front of the BaseFont name.
            Assert.Contains(fonts.Elements.Values, f => ((PdfDictionary)((PdfReference)f).Value).Elements.GetName("/BaseFont").Contains("DejaVuSans"));
            // "Urlaubsantrag" steht wie im Formular 20 mm vom linken und 15 mm vom oberen Rand (1 mm = 2,83 pt)
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-bbox \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            Match m = Regex.Match(p.StandardOutput.ReadToEnd(), "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\"[^>]*>Urlaubsantrag<");
            Assert.True(m.Success);
            // 19 to 21 mm becomes 53.77 to 59.43 pt. yMin must fall between 42.45 and 46.695 pt,
            // which is 15 to 16.5 mm from the top.
            Assert.InRange(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), 19 * 2.83, 21 * 2.83);
            Assert.InRange(double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), 15 * 2.83, 16.5 * 2.83);
        }

        [Fact]
        public void MissingFile_GivesTheLoadMessage()
        {
            // The viewer is never shown here. A failed load must leave pDocument null and set the
            // message containing the full path.
            using (FormViewer frm = new FormViewer())
            {
                string file = Path.Combine(Path.GetTempPath(), "fehlt_" + Guid.NewGuid().ToString("N") + ".SC2");
                Assert.False(frm.bLoad(file));
                Assert.Equal("Fehler beim Laden der Datei '" + file + "'", frm.m_strError);
                Assert.Null(frm.m_pView.pDocument);
            }
        }
    }
}
