/*
 * Tests the script form document end to end. The tests build a sample A4 form in code, then draw
 * it into a bitmap, a WinForms view, a PDF and web controls. They fill fields by database id, edit
 * the layout with mouse and keys, and save layout, data and pages. ScriptFormSample supplies the
 * shared page and helpers, and TestFormView exposes the protected mouse and key handlers so tests
 * can drive the view directly. Positions are in millimetres; at zoom 2 one millimetre is two
 * pixels, which gives the pixel coordinates used below. The store tests connect the Client to the
 * fixture's server in the constructor and close it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BrareVan.Export;
using BrareVan.Export.ScriptExport;
using CYTELOR.Drawing.ScriptForm;
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using CYTELOR.Drawing.ScriptForm.EditorRemote;
using CYTELOR.Drawing.ScriptForm.ExImport;
using CYTELOR.Drawing.ScriptForm.FileManager;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Network.Communications.Client;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;
using T = CYTELOR.Drawing.ScriptForm.CScriptFormObject.objecttype;
using WebControls = System.Web.UI.WebControls;

namespace Tests
{
    /// <summary>
    /// Formular-Aufbau für die Tests über die Schnittstelle des Dokumentes.
    /// </summary>
    internal static class ScriptFormSample
    {
        /// <summary>
        /// Creates one object with a fixed font and font height 4 and appends it to the page;
        /// callers adjust the returned object afterwards, for example a larger font height or
        /// editability.
        /// </summary>
        internal static CScriptFormObject pAdd(CScriptFormPage p, T type, float x, float y, float w, float h, string text = "", string dbid = "")
        {
            CScriptFormObject o = new CScriptFormObject { iObjecttype = type, Position = new PointF(x, y), Size = new SizeF(w, h), Text = text, strDBID = dbid };
            o.strFontname = "DejaVu Sans";
            o.fFontheight = 4;
            p.pObjects.Add(o);
            return o;
        }

        /// <summary>
        /// A4-Seite: Titel, Eingabefeld HD_NAME, Markierfeld HD_OK (Position 1), Seitenzahl.
        /// </summary>
        internal static CScriptDocument pCreate()
        {
            CScriptDocument doc = new CScriptDocument();
            // The false flag keeps this a normal page in pPages; with true the page becomes an
            // attachment, as the page-handling test shows.
            CScriptFormPage p = doc.pAddPage(new SizeF(210, 297), 1, "Antrag", Guid.NewGuid().ToString(), false);
            pAdd(p, T.TEXT, 20, 15, 170, 12, "Urlaubsantrag").fFontheight = 7;
            pAdd(p, T.RECT, 55, 38, 100, 8, "", "HD_NAME").bIsEditable = true;
            CScriptFormObject ok = pAdd(p, T.RECT, 20, 65, 5, 5, "", "HD_OK");
            ok.bIsMarkable = true;
            ok.iPosInGroup = 1;
            pAdd(p, T.PAGENUMBER, 150, 285, 40, 6);
            // The drawing helpers work on the current page, so the sample starts on its first
            // page.
            doc.iCurrentPage = 0;
            return doc;
        }

        internal static string strTemp(string name)
        {
            // A fresh GUID per call keeps tests from sharing a file, and the name part stays at
            // the end so the extension is kept.
            return Path.Combine(Path.GetTempPath(), "sf_" + Guid.NewGuid().ToString("N") + "_" + name);
        }

        /// <summary>
        /// Zeichnet die aktuelle Seite mit dem Bildschirm-Zeichner (Zoom 2) in ein Bild.
        /// </summary>
        internal static Bitmap bmpDraw(CScriptDocument doc)
        {
            // 420 x 594 pixels is the A4 page, 210 x 297 mm, at zoom 2.
            Bitmap bmp = new Bitmap(420, 594);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            CScriptFormEditDraw draw = new CScriptFormEditDraw { dZoom = 2 };
            draw.vSetGraphics(g);
            // vCreate builds the page through the drawer and vFill then writes the field contents;
            // the same order is used for the web drawer.
            doc.vCreate(draw, ref g);
            doc.vFill(draw);
            g.Dispose();
            return bmp;
        }

        /// <summary>
        /// Counts pixels whose red channel is below 128 inside the rectangle, as evidence that
        /// something dark such as text was drawn there; Right and Bottom are exclusive.
        /// </summary>
        internal static int iDark(Bitmap bmp, Rectangle rct)
        {
            int i = 0;
            for (int x = rct.Left; x < rct.Right; x++)
                for (int y = rct.Top; y < rct.Bottom; y++)
                    if (bmp.GetPixel(x, y).R < 128)
                        i++;
            return i;
        }
    }

    /// <summary>
    /// Ansicht, in der die Tests Maus und Tastatur auslösen.
    /// </summary>
    internal class TestFormView : ScriptFormView
    {
        internal void vMouse(string what, int x, int y)
        {
            // Every event is a single left-button click at the given client point; a name other
            // than down, move or up does nothing.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            if (what == "down") OnMouseDown(e);
            if (what == "move") OnMouseMove(e);
            if (what == "up") OnMouseUp(e);
        }

        internal void vKey(Keys key)
        {
            OnKeyDown(new KeyEventArgs(key));
        }
    }

    public class ScriptFormTests
    {
        /// <summary>
        /// Hosts the view in a panel inside a shown 420 x 600 form, so the zoom methods have a
        /// parent to measure against; DoEvents lets the form finish showing. The caller disposes
        /// the returned form.
        /// </summary>
        private static Form pShow(CScriptDocument doc, out TestFormView view)
        {
            Form form = new Form { ClientSize = new Size(420, 600) };
            Panel panel = new Panel { Location = Point.Empty, Size = new Size(420, 600) };
            view = new TestFormView { pDocument = doc };
            panel.Controls.Add(view);
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void Show_ZoomToPageWidthFullPageAndIn()
        {
            string file = ScriptFormSample.strTemp("show.SC2");
            // Saving and reloading through a file checks the view with a loaded document, not only
            // one built in memory.
            Assert.True(ScriptFormSample.pCreate().bSave(file, false));
            CScriptDocument doc = new CScriptDocument();
            Assert.True(doc.bLoadLocal(file));
            TestFormView view;
            using (Form form = pShow(doc, out view))
            {
                view.vZoomPageWidth();
                // A width of 420 pixels for 210 mm gives zoom 2, so the page becomes 420 x 594.
                Assert.Equal(new Size(420, 594), view.Size);
                view.vZoomIn();
                // One zoom step scales the width by a tenth: 420 × 1.1 = 462.
                Assert.Equal(462, view.Width);
                view.Parent.Height = 400;
                view.vZoomFullPage();
                // The full page fits the height of 400: scale 400/594 ≈ 0.673, so the width is
                // about 420 × 0.673 ≈ 282.8, and one pixel of rounding is allowed.
                Assert.InRange(view.Height, 399, 400);
                Assert.InRange(view.Width, 282, 283);
                view.Parent.Height = 600;
                view.vZoomPageWidth();
                using (Bitmap bmp = new Bitmap(420, 594))
                {
                    view.DrawToBitmap(bmp, new Rectangle(0, 0, 420, 594));
                    // Titel bei (20, 15) mm, Zoom 2
                    Assert.True(ScriptFormSample.iDark(bmp, new Rectangle(40, 30, 200, 24)) > 50);
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void Header_OverlaysPageZeroAndIsFilledByName()
        {
            // The header file is an SSO whose root is named ScriptFormHeader with version 1.0 and
            // holds the saved objects; a file with another root name is refused further down.
            SSO h = new SSO("ScriptFormHeader", "1.0");
            CScriptFormObject firma = new CScriptFormObject { iObjecttype = T.TEXT, Position = new PointF(120, 5), Size = new SizeF(80, 6), strDBID = "HD_FIRMA", strFontname = "DejaVu Sans", fFontheight = 4 };
            firma.bSave(ref h);
            string file = ScriptFormSample.strTemp("kopf.HD2");
            Assert.True(h.bSave(file));
            CScriptDocument doc = ScriptFormSample.pCreate();

            Assert.True(doc.bLoadImport(file, SaveTarget.LOCAL));
            // The lower-case key still reaches HD_FIRMA, so ids are matched without regard to
            // case.
            doc.vSetData("hd_firma", "Muster GmbH");
            Assert.Equal("Muster GmbH", Assert.Single(doc.pPages[0].pGetObject("HD_FIRMA")).Text);
            using (Bitmap bmp = ScriptFormSample.bmpDraw(doc))
                Assert.True(ScriptFormSample.iDark(bmp, new Rectangle(240, 10, 160, 12)) > 20);

            Assert.False(doc.bLoadImport(file + ".fehlt", SaveTarget.LOCAL));
            Assert.True(new SSO("Anderes").bSave(file));
            // The file exists here but its root has another name, so the import fails.
            Assert.False(doc.bLoadImport(file, SaveTarget.LOCAL));
            File.Delete(file);
        }

        [Fact]
        public void FillFields_ObjectsUnderPointAndClickEvent()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.vSetData("hd_name", "Erika Müller");
            // The four-argument form sets the marker state, and true leaves HD_OK checked.
            doc.vSetData("HD_OK", "", "1", true);
            // An unknown id is ignored, and no object is created for it.
            doc.vSetData("HD_GIBT_ES_NICHT", "x");
            CScriptFormObject name = Assert.Single(doc.pGetObject("HD_NAME"));
            Assert.Equal("Erika Müller", name.Text);
            CScriptFormObject ok = Assert.Single(doc.pGetObject("HD_OK"));
            Assert.True(ok.bChecked);
            Assert.Empty(doc.pGetObject("HD_GIBT_ES_NICHT"));

            TestFormView view;
            using (Form form = pShow(doc, out view))
            {
                view.vZoomPageWidth();
                view.Refresh();
                // HD_NAME liegt bei (55, 38) mm mit 100 x 8 mm, Zoom 2
                SortedList<string, CScriptFormObject> hit = view.pGetObjectUnderPoint(150, 84);
                // At zoom 2 HD_NAME spans x 110 to 310 and y 76 to 92, so (150, 84) hits it alone.
                Assert.Same(name, Assert.Single(hit.Values));
                // das angekreuzte Markierfeld HD_OK bei (20, 65) mm mit 5 x 5 mm
                Assert.Same(ok, Assert.Single(view.pGetObjectUnderPoint(45, 135).Values));
                // Where nothing lies, pGetObjectUnderPoint returns null, while pGetObjectsFromRect
                // returns an empty collection.
                Assert.Null(view.pGetObjectUnderPoint(5, 500));
                Assert.Empty(view.pGetObjectsFromRect(new RectangleF(0, 400, 50, 50)));

                SortedList<string, CScriptFormObject> clicked = null;
                // The handler receives the objects under the point; a bare mouse-up with no
                // preceding down is enough to fire it.
                view.vAddEvent_ObjectSelection(l => clicked = l);
                view.vMouse("up", 150, 84);
                Assert.Same(name, Assert.Single(clicked.Values));
            }
        }

        [Fact]
        public void EditLayout_MoveAndResizeSnapToGridDeleteRemoves()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            CScriptFormObject name = doc.pGetObject("HD_NAME")[0];
            TestFormView view;
            using (Form form = pShow(doc, out view))
            {
                // In edit mode, drags on the selected object's handles move or resize it, as the
                // assertions below show.
                view.bEditMode = true;
                view.vZoomPageWidth();
                // Selecting HD_NAME first makes its handles the targets of the drags.
                view.pSelectedObjects = new List<CScriptFormObject> { name };
                view.Refresh();
                // Verschiebepunkt in der Mitte (210, 84); Ziel 65.5/43.5 mm wird auf 66/44 gerundet
                view.vMouse("down", 210, 84);
                // A drag of 21 x 11 pixels is 10.5 x 5.5 mm at zoom 2.
                view.vMouse("move", 231, 95);
                view.vMouse("up", 231, 95);
                Assert.Equal(new PointF(66, 44), name.Position);
                // Moving keeps the size.
                Assert.Equal(new SizeF(100, 8), name.Size);

                view.Refresh();
                // Punkt rechts unten (332, 104) nach 175.5/56.5 mm -> 176/57
                view.vMouse("down", 332, 104);
                view.vMouse("move", 351, 113);
                view.vMouse("up", 351, 113);
                // The corner snaps to 176/57 while the origin stays at 66/44, so the size becomes
                // 176 − 66 = 110 by 57 − 44 = 13.
                Assert.Equal(new SizeF(110, 13), name.Size);

                // Delete removes the selected object from the page and sets the selection to null.
                view.vKey(Keys.Delete);
                Assert.DoesNotContain(name, doc.pPages[0].pObjects);
                Assert.Null(view.pSelectedObjects);
            }
        }

        [Fact]
        public void LayoutAndData_SaveAndLoad()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.vSetData("HD_NAME", "Erika");
            doc.vSetData("HD_OK", "", "1", true);
            string file = ScriptFormSample.strTemp("layout.SC2");
            Assert.True(doc.bSave(file, false));
            SSO data = new SSO("Daten");
            // bSaveData writes the field values into the given SSO; they land in a child named
            // ScriptFormData.
            Assert.True(doc.bSaveData(ref data));

            CScriptDocument loaded = new CScriptDocument();
            Assert.True(loaded.bLoadLocal(file));
            Assert.Equal(4, loaded.pPages[0].pObjects.Count);
            CScriptFormObject name = loaded.pGetObject("HD_NAME")[0];
            Assert.Equal(new PointF(55, 38), name.Position);
            // The layout file carries no field data, so the text is empty after loading.
            Assert.Equal("", name.Text);
            // bLoadData expects the ScriptFormData child; handing it the outer object fails below.
            Assert.True(loaded.bLoadData(data.pGetObject("ScriptFormData")));
            Assert.Equal("Erika", name.Text);
            Assert.True(loaded.pGetObject("HD_OK")[0].bChecked);
            Assert.False(loaded.bLoadData(data));

            string str;
            Assert.True(loaded.bSaveToString(out str));
            CScriptDocument fromString = new CScriptDocument();
            Assert.True(fromString.bLoadFromString(str));
            Assert.Equal(new SizeF(210, 297), fromString.pPages[0].szPagesize);
            Assert.Equal("Antrag", fromString.pPages[0].strPagename);

            Assert.False(new CScriptDocument().bLoadLocal(file + ".fehlt"));
            File.WriteAllBytes(file, new byte[] { 0, 1, 2, 3, 200 });
            // A file of unreadable bytes makes the load return false.
            Assert.False(new CScriptDocument().bLoadLocal(file));
            File.Delete(file);
        }

        [Fact]
        public void Pdf_FormPageAndListViewAsTablePages()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            // The list marker reserves a 170 x 150 mm area in which the ListView rows are drawn as
            // a table.
            ScriptFormSample.pAdd(doc.pPages[0], T.LISTMARKER, 20, 90, 170, 150);
            ListView lv = new ListView();
            lv.Columns.Add("Name", 120);
            lv.Columns.Add("Ort", 80);
            for (int i = 0; i < 80; i++)
                lv.Items.Add(new ListViewItem(new[] { "Zeile " + i, "Berlin" }));
            CPDFDraw pdf = new CPDFDraw();
            pdf.pDoc = doc;
            doc.pListView = lv;
            // vInit runs only after pDoc and pListView are set.
            pdf.vInit();

            byte[] data = pdf.streamCreatePDF(doc).ToArray();
            // 80 rows overflow the marker, so creating the PDF adds pages to the document itself,
            // and the PDF's page count matches doc.pPages.
            Assert.True(doc.pPages.Count > 1);
            PdfSharp.Pdf.PdfDocument pPdf = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Import);
            Assert.Equal(doc.pPages.Count, pPdf.PageCount);
            // The page number on the added pages reflects the new total.
            Assert.Equal("Seite 2 von " + doc.pPages.Count, doc.pPages[1].pObjects.Find(o => o.bIsTypePagenumber).Text);
            // Rechtecke der ersten Seite mit ihrer Füllfarbe (Grauwert): Füllung, x, y, Breite, Höhe in pt (1 mm = 2,83 pt)
            Func<CObject, double> d = v => v is CReal ? ((CReal)v).Value : ((CInteger)v).Value;
            List<double[]> rects = new List<double[]>();
            double fill = 0;
            foreach (COperator op in ContentReader.ReadContent(pPdf.Pages[0]).OfType<COperator>())
            {
                // rg sets the fill colour, and its first (red) operand is kept as the grey value;
                // each following re adds a row of fill, x, y, width and height.
                if (op.OpCode.Name == "rg")
                    fill = d(op.Operands[0]);
                if (op.OpCode.Name == "re")
                    rects.Add(new[] { fill }.Concat(op.Operands.Select(d)).ToArray());
            }
            // Eingabefeld HD_NAME: 55 mm vom linken Rand, 100 mm breit
            Assert.Contains(rects, r => Math.Abs(r[1] - 55 * 2.83) < 1 && Math.Abs(r[3] - 100 * 2.83) < 1);
            // weiße Datenzellen der ersten Zeile: Name ab dem Rand der Markierung (20 mm), Ort rechts daneben
            double[][] row = rects.Where(r => r[0] == 1).Take(2).ToArray();
            // 20 mm × 2.83 = 56.6 pt.
            Assert.Equal(20 * 2.83, row[0][1], 0);
            // Both cells share the y value, and the second starts where the first ends.
            Assert.Equal(row[0][2], row[1][2], 1);
            Assert.Equal(row[0][1] + row[0][3], row[1][1], 1);
        }

        [Fact]
        public void Xfdf_WritesFieldValues()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.vSetData("HD_NAME", "Erika");
            doc.vSetData("HD_OK", "", "1", true);
            string file = ScriptFormSample.strTemp("daten.xfdf");
            // The second argument is written as the href of the f element, naming the PDF the data
            // belongs to.
            Assert.True(doc.bSaveXFDF(file, "antrag.pdf"));
            // The standard XFDF namespace, needed to find elements by name.
            XNamespace ns = "http://ns.adobe.com/xfdf/";
            XDocument x = XDocument.Load(file);
            Dictionary<string, string> fields = x.Descendants(ns + "field").ToDictionary(f => (string)f.Attribute("name"), f => (string)f.Element(ns + "value"));
            Assert.Equal("Erika", fields["HD_NAME"]);
            // A checked marker field is written with the value checked.
            Assert.Equal("checked", fields["HD_OK"]);
            Assert.Equal("antrag.pdf", (string)x.Root.Element(ns + "f").Attribute("href"));
            File.Delete(file);
            // The target lies under an existing file, so the directory cannot exist and saving
            // returns false.
            Assert.False(doc.bSaveXFDF(Path.Combine(file, "gibt", "es", "nicht.xfdf"), "x.pdf"));
        }

        [Fact]
        public void Web_RendersControlsAndReadsEnteredValuesBack()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.vSetData("HD_NAME", "Erika");
            CScriptFormObject name = doc.pGetObject("HD_NAME")[0];
            CScriptFormObject ok = doc.pGetObject("HD_OK")[0];
            WebControls.Panel panel = new WebControls.Panel();
            // CWebDraw adds web controls to the panel; the editable field becomes a TextBox and
            // the markable one a CheckBox, each with the object's strID as control ID.
            CWebDraw draw = new CWebDraw(panel);
            Graphics g = null;
            // Web drawing needs no Graphics, so null is passed by ref.
            doc.vCreate(draw, ref g);
            doc.vFill(draw);

            WebControls.TextBox tb = panel.Controls.OfType<WebControls.TextBox>().Single(c => c.ID == name.strID);
            Assert.Equal("Erika", tb.Text);
            tb.Text = "Hans";
            panel.Controls.OfType<WebControls.CheckBox>().Single(c => c.ID == ok.strID).Checked = true;
            // vSavePageData copies the entered control values back into the objects.
            doc.vSavePageData(draw);
            Assert.Equal("Hans", name.Text);
            Assert.True(ok.bChecked);

            draw.vInit(doc);
            StringWriter sw = new StringWriter();
            panel.RenderControl(new System.Web.UI.HtmlTextWriter(sw));
            // The title's 20/15 mm position appears as 100,75, five times the millimetre values.
            Assert.Contains("jg_doc.drawStringRect(\"Urlaubsantrag\",100,75", sw.ToString());
            Assert.Contains("id=\"" + name.strID + "\"", sw.ToString());
        }

        [Fact]
        public void PageHandling_HideAttachmentSnapshotPagemarker()
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.pAddPage(new SizeF(210, 297), 2, "Zwei", Guid.NewGuid().ToString(), false);
            doc.pAddPage(new SizeF(297, 210), 3, "Drei", Guid.NewGuid().ToString(), false);
            // The true flag makes this page an attachment stored in pAttachments under anlage1,
            // not in pPages.
            doc.pAddPage(new SizeF(210, 297), 1, "Anlage", "anlage1", true);
            doc.vAddSnapshot(new DocSnapshot());

            // Hiding page 1 takes it out of pPages, so the PDF has two pages; showing it again
            // restores it between Antrag and Drei.
            doc.vHidePage(1, true);
            Assert.Equal(new[] { "Antrag", "Drei" }, doc.pPages.Select(p => p.strPagename));
            byte[] pdf = new CPDFDraw().streamCreatePDF(doc).ToArray();
            Assert.Equal(2, PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import).PageCount);
            doc.vHidePage(1, false);
            Assert.Equal(new[] { "Antrag", "Zwei", "Drei" }, doc.pPages.Select(p => p.strPagename));

            doc.iCurrentPage = 0;
            // The first argument is the zero-based page index, shown as 2, and the second is the
            // total.
            doc.vSetPagemarker(1, 3);
            CScriptFormObject marker = doc.pPages[0].pObjects.Find(o => o.bIsTypePagenumber);
            Assert.Equal("Seite 2 von 3", marker.Text);
            // In strFormat, %1 stands for the page number and %2 for the total.
            marker.strFormat = "%1/%2";
            doc.vSetPagemarker(0, 3);
            Assert.Equal("1/3", marker.Text);

            string file = ScriptFormSample.strTemp("seiten.SC2");
            Assert.True(doc.bSave(file));
            CScriptDocument loaded = new CScriptDocument();
            Assert.True(loaded.bLoadLocal(file));
            // Ein zweites Laden ersetzt Seiten, Anlagen und Snapshots.
            Assert.True(loaded.bLoadLocal(file));
            // Three pages rather than six confirm that the second load replaced the first.
            Assert.Equal(3, loaded.pPages.Count);
            Assert.Equal(new SizeF(297, 210), loaded.pPages[2].szPagesize);
            Assert.Equal("Anlage", loaded.pAttachments["anlage1"].strPagename);
            Assert.Single(loaded.pSnapshots);
            string str;
            loaded.bSaveToString(out str);
            // Snapshots are left out of the string form.
            Assert.DoesNotContain("DocSnapshot", str);
            File.Delete(file);
        }

        [Fact]
        public void AskSave_ButtonsGiveResult()
        {
            using (DlgAskSave dlg = new DlgAskSave("Antrag.SC2"))
            {
                dlg.Show();
                ((Button)dlg.Controls["btn_NoSave"]).PerformClick();
                Assert.Equal(DlgAskSave.Result.DontSave, dlg.iResult);
                // Even the don't-save button closes with DialogResult.OK, so the choice is read
                // from iResult.
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            using (DlgAskSave dlg = new DlgAskSave("Antrag.SC2"))
            {
                dlg.Show();
                ((Button)dlg.Controls["btn_Save"]).PerformClick();
                Assert.Equal(DlgAskSave.Result.Save, dlg.iResult);
            }
        }
    }

    /// <summary>
    /// Jobs über die Dateiablage des App-Server-Stand-ins (AppServerFixture aus NetworkTests).
    /// </summary>
    public class ScriptFormStoreTests : IClassFixture<AppServerFixture>, IDisposable
    {
        public ScriptFormStoreTests(AppServerFixture srv)
        {
            // strError supplies the assertion message if the connection fails.
            Assert.True(Client.pClient.bConnect(new List<string> { srv.strUri }, "StandIn", null, null), Client.pClient.strError);
        }

        public void Dispose()
        {
            // Closes the shared client so the next test can connect again.
            Client.pClient.vClose();
        }

        private static void vPut(string path, byte[] data)
        {
            CYTELOR.IO.Files.Files files = new CYTELOR.IO.Files.Files();
            // Stores the bytes under the path in the DB target; files.strError explains a failure.
            Assert.True(files.bSave(new FileHandling(data, path, SaveTarget.DB, 0, "test")), files.strError);
        }

        private static byte[] pFormBytes(string title)
        {
            CScriptDocument doc = ScriptFormSample.pCreate();
            doc.pPages[0].pObjects[0].Text = title;
            // pSave(false) yields an SSO whose own pSave gives the bytes that are stored.
            return doc.pSave(false).pSave();
        }

        [Fact]
        public void Store_ViewLoadsFormAndHeaderThroughSaveTarget()
        {
            vPut("Formulare/antrag.SC2", pFormBytes("Aus der Ablage"));
            SSO h = new SSO("ScriptFormHeader", "1.0");
            new CScriptFormObject { iObjecttype = T.TEXT, strDBID = "HD_FIRMA", Size = new SizeF(50, 5) }.bSave(ref h);
            vPut("Formulare/kopf.HD2", h.pSave());

            ScriptFormView view = new ScriptFormView();
            // Form and header are each loaded by path and save target.
            Assert.True(view.bLoad("Formulare/antrag.SC2", SaveTarget.DB, "Formulare/kopf.HD2", SaveTarget.DB));
            Assert.Equal("Aus der Ablage", view.pDocument.pPages[0].pObjects[0].Text);
            Assert.Single(view.pDocument.pGetObject("HD_FIRMA"));

            // A missing path makes bLoad return false.
            Assert.False(view.bLoad("Formulare/fehlt.SC2", SaveTarget.DB));
        }

        [Fact]
        public void Import_TemplatesFromExportFileIntoStore()
        {
            string exp = ScriptFormSample.strTemp("vorlagen.exp");
            ExportHeader header = new ExportHeader();
            foreach (string name in new[] { "Antrag", "Meldung" })
                header.AddMainElement(new ExportScriptForm { strScriptName = name, strScriptPath = "Vorlagen/" + name + ".SC2", pForm = pFormBytes(name) });
            ExportMain main = new ExportMain();
            main.vSetFilename(exp, "");
            main.pVolume.pHeader.Add(header);
            // bAddVolume writes the volume with its header to the file set by vSetFilename.
            Assert.True(main.bAddVolume());

            using (DlgImport dlg = new DlgImport())
            {
                Assert.True(dlg.bLoad(exp));
                // Both templates start checked.
                Assert.Equal(new[] { "Antrag", "Meldung" }, dlg.pGetChecked().Select(f => f.strScriptName));
                dlg.vSetCheck(dlg.pGetChecked()[1], false);
                Assert.True(dlg.bImport("tester"));
                Assert.False(dlg.bLoad(ScriptFormSample.strTemp("fehlt.exp")));
            }
            Assert.Equal("Antrag", CScriptDocument.pLoad("Vorlagen/Antrag.SC2", SaveTarget.DB).pPages[0].pObjects[0].Text);
            // The unchecked template was not written, so pLoad returns null.
            Assert.Null(CScriptDocument.pLoad("Vorlagen/Meldung.SC2", SaveTarget.DB));
            File.Delete(exp);
        }

        private static FileHandling pChecked(FileHandling file, string hash, string radio, string button)
        {
            // The timer polls every 200 ms for the open DlgChangedOrig, stops itself before acting
            // so it clicks only once, then picks the radio button if given and presses the button.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                DlgChangedOrig dlg = Application.OpenForms.OfType<DlgChangedOrig>().FirstOrDefault();
                if (dlg == null || !dlg.Visible)
                    return;
                t.Stop();
                if (radio != null)
                    ((RadioButton)dlg.Controls[radio]).Checked = true;
                ((Button)dlg.Controls[button]).PerformClick();
            };
            t.Start();
            bool changed = false;
            // The changed flag is not inspected here.
            FileHandling ret = CheckOrigChange.pCheckOrigChanged(file, hash, ref changed);
            t.Dispose();
            return ret;
        }

        [Fact]
        public void CheckOrigChange_DialogLoadsOriginalOrCancels()
        {
            byte[] orig = pFormBytes("Original neu");
            vPut("Formulare/abgeleitet.SC2", orig);
            FileHandling copy = new FileHandling(pFormBytes("Kopie"), "Formulare/abgeleitet.SC2", SaveTarget.HardDrive, 0, "test");
            copy.pOrigDB.strParentPath = "Formulare/abgeleitet.SC2";
            copy.pOrigDB.strParentHash = "HASH-ALT";
            bool changed = false;

            // With an unchanged hash the same object comes back and no dialog is shown.
            Assert.Same(copy, CheckOrigChange.pCheckOrigChanged(copy, "HASH-ALT", ref changed));
            FileHandling taken = pChecked(copy, "HASH-NEU", "rb_GetOriginalForm", "btn_OK");
            Assert.NotSame(copy, taken);
            // Choosing the original returns a new FileHandling holding the bytes from the store.
            Assert.Equal(orig, taken.pFile);
            // Cancel makes the check return null.
            Assert.Null(pChecked(copy, "HASH-NEU", null, "btn_Cancel"));
        }
    }
}
