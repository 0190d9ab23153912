/*
 * Keeps a form document as an ordered list of visible pages, a set of attachment pages keyed by
 * page ID, and a list of snapshots, and converts all of them to and from SSO object trees. Loading
 * from a file, a string or an SSO clears the pages, re-sorts them by page number and then
 * renumbers them. Saving writes the print description, then the pages, then the attachments, and
 * optionally the snapshots. Drawing, printing and page markers work through the current page
 * chosen by iCurrentPage or pCurrentPage, and printing calls vCreate before vFill. Pages can be
 * hidden and later restored to their earlier index, and a list view or screen list can be laid out
 * as table pages inside the list-marker rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using CYTELOR.IO.ScriptSave;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Drawing.ScriptForm.Listen;
using CYTELOR.Drawing.GUI.ListView.ScreenList;
namespace CYTELOR.Drawing.ScriptForm
{
    public class CScriptDocument
    {
        /// <summary>
        /// Handlers receive the graphics, the target rectangle and the object name;
        /// vFire_OnSpecialSubtype raises the event only when a handler is attached.
        /// </summary>
        public delegate void SpecialSubtypeCallback(Graphics g, RectangleF rect, string objectName);

        public event SpecialSubtypeCallback OnSpecialSubtype;

        /// <summary>
        /// Visible pages in display order; after vRenumberPages, each page's iPagenumber equals its
        /// index here. Hidden pages are taken out of this list and held in m_pHiddenPages.
        /// </summary>
        private List<CScriptFormPage> m_Pages = new List<CScriptFormPage>();
        public List<CScriptFormPage> pPages { get { return this.m_Pages; } }

        private int m_iCurrentPage = 0;

        /// <summary>
        /// If the stored index is already at or past the page count, the setter resets it to 0 and
        /// drops the new value. Otherwise it stores the value and caches the page at that index, or
        /// null when the value is past the end.
        /// </summary>
        public int iCurrentPage
        {
            set
            {
                if (this.m_iCurrentPage >= this.m_Pages.Count)
                {
                    this.m_iCurrentPage = 0;
                    return;
                }
                m_iCurrentPage = value;
                if (m_iCurrentPage >= this.m_Pages.Count)
                {
                    this.m_pCurrentPage = null;
                    return;
                }
                this.m_pCurrentPage = this.m_Pages[this.m_iCurrentPage];
            }
            get { return this.m_iCurrentPage; }
        }

        private String m_strFormularname = "";
        private String m_strFormularID = "";
        private String m_strDataID = "";
        private bool m_bReadOnly = false;
        private String m_strFilename = "";
        /// <summary>
        /// A new GUID for each instance; Clear replaces it with a fresh one.
        /// </summary>
        private String m_strID = Guid.NewGuid().ToString();

        /// <summary>
        /// Set by bLoad when a lone header object is loaded into a document that has no pages.
        /// </summary>
        private bool m_bIsHeaderOnly = false;
        /// <summary>
        /// The page that vCreate, vFill and vSetPagemarker work on. vHidePage resets only
        /// m_iCurrentPage, so the index and this field can afterwards name different pages.
        /// </summary>
        private CScriptFormPage m_pCurrentPage = null;

        /// <summary>
        /// Attachment pages keyed by page ID; they are kept apart from m_Pages, saved after the
        /// pages, and vRenumberPages gives each of them page number 0.
        /// </summary>
        private SortedList<String, CScriptFormPage> m_pAttachments = new SortedList<string, CScriptFormPage>();
        /// <summary>
        /// Written out only when pSave is called with withSnapshot true, as bSave does.
        /// </summary>
        private List<DocSnapshot> m_pSnapshots = new List<DocSnapshot>();

        private GUI.ListView.ScreenList.GUIScreenList m_pScreenList = null;
        private PrintDescription m_pPrintDescription = null;

        /// <summary>
        /// Table pages that vCreateTable builds; each call appends to this list and never clears
        /// it.
        /// </summary>
        private List<Page> m_pListPages = new List<Page>();
        private System.Windows.Forms.ListView m_pListView = null;
        
        private String m_strDemotext = "";
        public String strDemotext
        {
            set { m_strDemotext = value; }
            get { return m_strDemotext; }
        }

        private bool m_bClearBackground = true;
        public bool bClearBackground
        {
            get
            {
                return m_bClearBackground;
            }
            set
            {
                m_bClearBackground = value;
            }
        }

        private Color m_colPaperBackground = Color.White;
        public Color colPaperBackground
        {
            get { return m_colPaperBackground; }
            set { m_colPaperBackground = value; }
        }

        /// <summary>
        /// Hidden pages keyed by page ID; m_pPageSort maps each page ID to the index it had when
        /// the snapshot was taken.
        /// </summary>
        private SortedList<String, CScriptFormPage> m_pHiddenPages = new SortedList<string, CScriptFormPage>();
        private SortedList<String, int> m_pPageSort = new SortedList<string, int>();

        /// <summary>
        /// Records each page's current index under its ID, overwriting older entries, so a restored
        /// page can be put back at its earlier position.
        /// </summary>
        private void vSnapshot()
        {
            for (int i = 0; i < this.pPages.Count; i++)
            {
                if (!this.m_pPageSort.ContainsKey(this.pPages[i].strID))
                {
                    this.m_pPageSort.Add(this.pPages[i].strID, i);
                }
                else
                {
                    this.m_pPageSort[this.pPages[i].strID] = i;
                }
            }
        }

        /// <summary>
        /// The index refers to the page order recorded in m_pPageSort, not the current list.
        /// Example: pages A, B, C are snapshotted as 0, 1, 2; hiding index 1 leaves A, C, and
        /// showing index 1 puts B back between them.
        /// </summary>
        public void vHidePage(int index, bool hide)
        {
            this.m_iCurrentPage = 0;
            // The order is recorded only while no page is hidden, so indexes keep their meaning
            // while several pages are hidden one after another.
            if (this.m_pHiddenPages.Count == 0)
            {
                this.vSnapshot();
            }
            string strKey = "";
            for (int i = 0; i < this.m_pPageSort.Count; i++)
            {
                if (this.m_pPageSort.Values[i] == index)
                {
                    strKey = this.m_pPageSort.Keys[i];
                    break;
                }
            }
            // An index that is not in the recorded order leaves the pages unchanged.
            if (strKey == string.Empty)
            {
                return;
            }
            if (hide)
            {
                for (int i = 0; i < this.pPages.Count; i++)
                {
                    if (this.pPages[i].strID.Equals(strKey))
                    {
                        if (!this.m_pHiddenPages.ContainsKey(strKey))
                        {
                            this.m_pHiddenPages.Add(strKey, this.pPages[i]);
                        }
                        else
                        {
                            this.m_pHiddenPages[strKey] = this.pPages[i];
                        }
                        this.pPages.RemoveAt(i);
                        break;
                    }
                }
                return;
            }
            // Showing a page that is not hidden does nothing.
            if (!this.m_pHiddenPages.ContainsKey(strKey))
            {
                return;
            }
            // Inserts before the first visible page whose recorded index is greater. Example: with
            // A(0), C(2) visible, restoring index 1 stops at C and inserts B at position 1.
            for (int i = 0; i < this.pPages.Count; i++)
            {
                if (this.m_pPageSort[this.pPages[i].strID] > index)
                {
                    this.pPages.Insert(i, this.m_pHiddenPages[strKey]);
                    this.m_pHiddenPages.Remove(strKey);
                    return;
                }
            }
            // No later page is visible, so the restored page goes at the end.
            this.pPages.Add(this.m_pHiddenPages[strKey]);
            this.m_pHiddenPages.Remove(strKey);
        }

        internal List<Page> pListPages { get { return this.m_pListPages; } set { this.m_pListPages = value; } }

        internal void vFire_OnSpecialSubtype(Graphics g, RectangleF re, string name)
        {
            if (this.OnSpecialSubtype != null)
            {
                this.OnSpecialSubtype(g, re, name);
            }
        }
        /// <summary>
        /// The list view that vCreateTable uses as its table source; it can be set from outside but
        /// read only inside the assembly.
        /// </summary>
        public System.Windows.Forms.ListView pListView
        {
            internal get { return this.m_pListView; }
            set { this.m_pListView = value; }
        }

        public CScriptDocument()
        {

        }

        /// <summary>
        /// The getter falls back to the first page when none is cached. The setter does not change
        /// m_iCurrentPage.
        /// </summary>
        public CScriptFormPage pCurrentPage
        {
            get
            {
                if (this.m_pCurrentPage == null && m_Pages.Count > 0)
                {
                    this.m_pCurrentPage = m_Pages[0];
                }
                return m_pCurrentPage;
            }
            set { this.m_pCurrentPage = value; }
        }

        /// <summary>
        /// Returns the first non-empty rectangle found in visible page order; attachments in
        /// m_pAttachments are not searched.
        /// </summary>
        public RectangleF rctGetListMarkerDrawPosition()
        {
            RectangleF rct = RectangleF.Empty;
            for (int i = 0; i < this.pPages.Count; i++)
            {
                rct = this.pPages[i].rctGetListMarkerDrawPosition();
                if (!rct.IsEmpty)
                {
                    return rct;
                }
            }
            return RectangleF.Empty;
        }

        public RectangleF rctGetListMarkerPosition()
        {
            RectangleF rct = RectangleF.Empty;
            for (int i = 0; i < this.pPages.Count; i++)
            {
                rct = this.pPages[i].rctGetListMarkerPosition();
                if (!rct.IsEmpty)
                {
                    return rct;
                }
            }
            return RectangleF.Empty;
        }

        /// <summary>
        /// Skips pages flagged as attachments and returns the first page holding an object of
        /// list-marker type, or null.
        /// </summary>
        internal CScriptFormPage pGetFirstPageWithListMarker()
        {
            for (int i = 0; i < pPages.Count; i++)
            {
                CScriptFormPage p = pPages[i];
                if (!p.bIsAttachment)
                {
                    for (int j = 0; j < p.pObjects.Count; j++)
                    {
                        if (p.pObjects[j].bIsTypeListmarker)
                            return p;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the m_pCurrentPage field directly, not the pCurrentPage getter, so a current page
        /// must already be set.
        /// </summary>
        public void vSetPagemarker(int currentPage, int maxPage)
        {
            this.m_pCurrentPage.vSetPagemarker(currentPage, maxPage);
        }

        public String strFilename
        {
            get { return this.m_strFilename; }
            set { this.m_strFilename = value; }
        }

        public String strID
        {
            get { return m_strID; }
        }

        /// <summary>
        /// Visible pages get 0-based numbers in list order; every attachment gets 0.
        /// </summary>
        public void vRenumberPages()
        {
            for (int i = 0; i < m_Pages.Count; i++)
            {
                m_Pages[i].iPagenumber = i;
            }
            for (int i = 0; i < this.m_pAttachments.Count; i++)
            {
                m_pAttachments.Values[i].iPagenumber = 0;
            }
        }
        /// <summary>
        /// pagenumber is 1-based. Attachments are stored or replaced by ID; other pages are
        /// inserted at pagenumber - 1, or appended when that position is past the end.
        /// </summary>
        public CScriptFormPage pAddPage(SizeF page, int pagenumber, String pagename, String pageID, bool bIsAttachment)
        {
            CScriptFormPage p = new CScriptFormPage();
            p.bIsAttachment = bIsAttachment;
            p.iPagenumber = pagenumber;
            p.szPagesize = page;
            p.strPagename = pagename;
            p.strID = pageID;
            // Example: pagenumber 1 becomes position 0, so the page is inserted first; pagenumber
            // 5 with two pages present is appended.
            pagenumber--;
            if (bIsAttachment)
            {
                if (m_pAttachments.ContainsKey(pageID))
                {
                    m_pAttachments[pageID] = p;
                }
                else
                {
                    this.m_pAttachments.Add(pageID, p);
                }
            }
            else
            {
                if (pagenumber >= this.m_Pages.Count)
                {
                    this.m_Pages.Add(p);
                }
                else
                {
                    this.m_Pages.Insert(pagenumber, p);
                }
                // Renumbers from the front. At the first page flagged as an attachment inside
                // m_Pages it returns without calling vRenumberPages, and if the new page's
                // position is at or after that page, it also inserts the page at that point.
                for (int i = 0; i < this.m_Pages.Count; i++)
                {
                    if (this.m_Pages[i].bIsAttachment)
                    {
                        if (pagenumber >= i)
                        {
                            this.m_Pages.Insert(i, p);
                        }
                        return p;
                    }
                    this.m_Pages[i].iPagenumber = i;
                }
                this.vRenumberPages();
            }
            return p;
        }

        /// <summary>
        /// The ID overload searches only visible pages and ignores unknown IDs. The index overload
        /// ignores indexes at or past the page count.
        /// </summary>
        public void vAddHeader(CScriptFormPage page, ScriptFormHeader header)
        {
            page.vAddHeader(header);
        }

        public void vAddHeader(String pageID, ScriptFormHeader header)
        {
            CScriptFormPage page = pGetPage(pageID);
            if (page == null)
            {
                return;
            }
            vAddHeader(page, header);
        }

        public void vAddHeader(int index, ScriptFormHeader header)
        {
            if (index >= pPages.Count)
            {
                return;
            }
            CScriptFormPage page = pPages[index];
            if (page == null)
            {
                return;
            }
            vAddHeader(page, header);
        }

        /// <summary>
        /// Reads a header file from the given save target and adds it to the page; the page is left
        /// unchanged if loading fails.
        /// </summary>
        public bool bLoadImport(String filename, CScriptFormPage page, SaveTarget target)
        {
            ScriptFormHeader s = new ScriptFormHeader();
            if (!s.bLoad(filename, target))
            {
                return false;
            }
            page.vAddHeader(s);
            return true;
        }

        /// <summary>
        /// Imports into the first visible page; returns false when there are no pages.
        /// </summary>
        public bool bLoadImport(String filename, SaveTarget target)
        {
            if (this.m_Pages.Count == 0)
            {
                return false;
            }
            return bLoadImport(filename, this.m_Pages[0], target);
        }

        public bool bReadOnly
        {
            get { return this.m_bReadOnly; }
            set { this.m_bReadOnly = value; }
        }

        /// <summary>
        /// strFilename is set before the tree is applied, so it keeps the new name even when bLoad
        /// then fails.
        /// </summary>
        public bool bLoadLocal(String filename, String import = "")
        {
            if (filename == String.Empty)
            {
                return false;
            }
            SSO o = new SSO("", "");
            if (!o.bLoad(filename))
            {
                return false;
            }
            this.strFilename = filename;
            if (!this.bLoad(o))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves with snapshots; any page, attachment or snapshot that fails to serialize makes
        /// this return false before any file is written.
        /// </summary>
        public bool bSave(String filename, bool withData = true)
        {
            SSO o2 = this.pSave(true, withData);
            if (o2 == null)
            {
                return false;
            }
            return o2.bSave(filename);
        }

        /// <summary>
        /// Builds a ScriptForm tree in a fixed order: print description, visible pages,
        /// attachments, then snapshots if requested. Any part that fails returns null and the
        /// partial tree is dropped.
        /// </summary>
        public SSO pSave(bool withSnapshot, bool withData = true)
        {
            SSO o = new SSO("ScriptForm", "1.0");
            if (this.m_pPrintDescription != null)
            {
                if (!this.m_pPrintDescription.bSave(o))
                {
                    return null;
                }
            }
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                if (!this.m_Pages[i].bSave(ref o, withData))
                {
                    return null;
                }
            }
            for (int i = 0; i < this.m_pAttachments.Count; i++)
            {
                if (!this.m_pAttachments.Values[i].bSave(ref o, withData))
                {
                    return null;
                }
            }
            if (withSnapshot)
            {
                for (int i = 0; i < this.m_pSnapshots.Count; i++)
                {
                    if (!this.m_pSnapshots[i].bSave(ref o))
                    {
                        return null;
                    }
                }
            }
            return o;
        }

        /// <summary>
        /// A ScriptFormHeader object is merged into the first page. A ScriptForm object replaces
        /// the pages, attachments and snapshots. Any other object returns true and changes nothing.
        /// </summary>
        public bool bLoad(SSO o)
        {
            if (o.bIsName("ScriptFormHeader"))
            {
                ScriptFormHeader h = new ScriptFormHeader();
                if (!h.bLoad(o))
                {
                    return false;
                }
                // A header-only load into an empty document first creates one page of 210 by 297
                // units with a fresh ID to carry the header.
                if (m_Pages.Count == 0)
                {
                    this.m_bIsHeaderOnly = true;
                    pAddPage(new SizeF(210, 297), 1, "unbenannt", Guid.NewGuid().ToString(), false);
                }
                this.m_Pages[0].vAddHeader(h);
                return true;
            }
            if (!o.bIsName("ScriptForm"))
            {
                return true;
            }
            // Pages, attachments and snapshots are cleared. The print description from before
            // stays until the loaded data replaces it.
            this.m_Pages.Clear();
            this.m_pAttachments.Clear();
            this.m_pSnapshots.Clear();
            // A failing child returns false at once, leaving the document with whatever was loaded
            // up to that point.
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO obj = o.pObjekte[i];
                if (obj.bIsName("ScriptFormPage"))
                {
                    CScriptFormPage p = new CScriptFormPage();
                    if (!p.bLoad(obj))
                    {
                        return false;
                    }
                    bool bDone = false;
                    // Attachments go only into m_pAttachments; bDone keeps them out of m_Pages. A
                    // second attachment with the same ID makes SortedList.Add throw.
                    if (p.bIsAttachment)
                    {
                        bDone = true;
                        this.m_pAttachments.Add(p.strID, p);
                    }
                    // Inserts before the first page with a higher page number, so the pages end up
                    // sorted by number even when the file order is mixed. Example: numbers loaded
                    // as 2, 0, 1 end as 0, 1, 2.
                    for (int j = 0; j < this.m_Pages.Count; j++)
                    {
                        if (this.m_Pages[j].iPagenumber > p.iPagenumber && !p.bIsAttachment)
                        {
                            bDone = true;
                            this.m_Pages.Insert(j, p);
                            break;
                        }
                    }
                    if (!bDone)
                    {
                        this.m_Pages.Add(p);
                    }
                }
                else if (obj.bIsName("DocSnapshot"))
                {
                    DocSnapshot snap = new DocSnapshot();
                    if (!snap.bLoad(obj))
                    {
                        return false;
                    }
                    this.m_pSnapshots.Add(snap);
                }
                else if (obj.bIsName("PrintDescription"))
                {
                    this.m_pPrintDescription = new PrintDescription();
                    if (!this.m_pPrintDescription.bLoad(obj))
                    {
                        return false;
                    }
                }
            }
            // Makes the page numbers match their list positions again after the ordered inserts.
            this.vRenumberPages();
            return true;
        }
        /// <summary>
        /// Writes only the data of the visible pages into one ScriptFormData child of o;
        /// attachments are not included.
        /// </summary>
        public bool bSaveData(ref SSO o)
        {
            SSO child = new SSO("ScriptFormData", "1.0");
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                if (!this.m_Pages[i].bSaveData(child))
                {
                    return false;
                }
            }
            o.vAdd(child);
            return true;
        }

        /// <summary>
        /// Each visible page reads from the same ScriptFormData node; the first page that fails
        /// stops the loop with false.
        /// </summary>
        public bool bLoadData(SSO o)
        {
            if (!o.bIsName("ScriptFormData"))
            {
                return false;
            }
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                if (!this.m_Pages[i].bLoadData(o))
                {
                    return false;
                }
            }
            return true;
        }

        public String strFormularname
        {
            get { return this.m_strFormularname; }
            set { this.m_strFormularname = value; }
        }

        public String strFormularID
        {
            get { return this.m_strFormularID; }
            set { this.m_strFormularID = value; }
        }

        public String strDataID
        {
            get { return this.m_strDataID; }
            set { this.m_strDataID = value; }
        }

        /// <summary>
        /// The draw class is bound to this document and its read-only state is set even when there
        /// is no current page to create.
        /// </summary>
        public void vCreate(CScriptDrawClass dr, ref Graphics g)
        {
            dr.pDoc = this;
            dr.vSetReadOnly(this.m_bReadOnly);
            if (this.m_pCurrentPage == null)
            {
                return;
            }
            this.m_pCurrentPage.vCreate(dr, ref g);
        }

        public void vFill(CScriptDrawClass dr)
        {
            dr.vSetReadOnly(this.m_bReadOnly);
            if (this.m_pCurrentPage == null)
            {
                return;
            }
            this.m_pCurrentPage.vFill(dr);
        }

        /// <summary>
        /// Only visible pages are searched; hidden pages and attachments are not found.
        /// </summary>
        public CScriptFormPage pGetPage(String id)
        {
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                if (this.m_Pages[i].strID.Equals(id))
                {
                    return this.m_Pages[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses m_iCurrentPage rather than m_pCurrentPage and does nothing when that index is out
        /// of range.
        /// </summary>
        public void vSavePageData(CScriptDrawClass dr)
        {
            if (this.m_iCurrentPage >= this.pPages.Count)
            {
                return;
            }
            if (this.m_iCurrentPage < 0)
            {
                return;
            }
            CScriptFormPage page = this.pPages[this.m_iCurrentPage];
            if (page != null)
            {
                page.vSavePageData(dr);
            }
            return;
        }

        /// <summary>
        /// Returns the smallest offset reported by the visible pages, or double.MaxValue when there
        /// are none.
        /// </summary>
        public double fCalcOffset()
        {
            double pos = double.MaxValue;
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                double p = this.m_Pages[i].fCalcOffset();
                if (p < pos)
                {
                    pos = p;
                }
            }
            return pos;
        }

        /// <summary>
        /// Passes the value to every visible page; each page decides which of its objects match.
        /// </summary>
        public void vSetData(String name, String data, String subname, bool check)
        {
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                this.m_Pages[i].vSetData(name, data, subname, check);
            }
        }

        public void vSetData(String name, String data)
        {
            vSetData(name, data, "", false);
        }

        /// <summary>
        /// Skips pages with zero width or height, scales the drawer's zoom so the page width fills
        /// the printable width, paints the paper colour and then draws the current page.
        /// </summary>
        public void vPrintPage(PrintPageEventArgs e, CScriptFormEditDraw draw)
        {
            Rectangle rect = e.PageBounds;
            if (rect.Width == 0)
                return;
            if (rect.Height == 0)
                return;

            rect.X += draw.iGetOffsetX();
            rect.Y += draw.iGetOffsetY();

            // Example: page bounds 827 wide, a page width of 210 and a zoom of 1 give 827 / 210,
            // about 3.94. The zoom is multiplied, so any zoom already set scales the result
            // further.
            double dMM = this.pCurrentPage.szPagesize.Width;
            draw.dZoom = rect.Width / dMM * draw.dZoom;

            // The zoom is capped at 10.
            if (draw.dZoom > 10)
            {
                draw.dZoom = 10;
            }


            Graphics g = e.Graphics;
            // Moves the origin by the page bounds plus the drawer's offsets; ResetTransform below
            // undoes this.
            g.TranslateTransform(-rect.X, -rect.Y);

            SizeF size = this.pPages[this.m_iCurrentPage].szPagesize;
            // The background uses the page at m_iCurrentPage, while the zoom above comes from
            // pCurrentPage.
            g.FillRectangle(new SolidBrush(this.m_colPaperBackground), 0, 0, (int)(size.Width * draw.dZoom), (int)(size.Height * draw.dZoom));
            // vCreate must come before vFill, because vCreate binds the drawer to this document
            // and builds the page.
            this.vCreate(draw, ref g);
            this.vFill(draw);
            g.ResetTransform();
        }

        public void vAddSnapshot(DocSnapshot ds)
        {
            this.m_pSnapshots.Add(ds);
        }

        public void vRemoveSnapshot(DocSnapshot ds)
        {
            this.m_pSnapshots.Remove(ds);
        }

        /// <summary>
        /// Resets pages, attachments, snapshots, identity and flags. The print description, hidden
        /// pages, recorded order, table pages, list sources and display settings stay as they are.
        /// </summary>
        public void Clear()
        {
            this.m_Pages.Clear();
            this.m_iCurrentPage = 0;
            this.m_strFormularname = "";
            this.m_strFormularID = "";
            this.m_strDataID = "";
            this.m_bReadOnly = false;
            this.m_strFilename = "";
            this.m_strID = Guid.NewGuid().ToString();
            this.m_bIsHeaderOnly = false;
            this.m_pCurrentPage = null;
            this.m_pAttachments.Clear();
            this.m_pSnapshots.Clear();
        }

        /// <summary>
        /// Gathers matching objects from each visible page in page order; the result can be empty
        /// but is never null.
        /// </summary>
        public List<CScriptFormObject> pGetObject(String name)
        {
            List<CScriptFormObject> list = new List<CScriptFormObject>();
            for (int i = 0; i < this.m_Pages.Count; i++)
            {
                list.AddRange(this.m_Pages[i].pGetObject(name));
            }
            return list;
        }
        /// <summary>
        /// Serializes without snapshots, unlike bSave. str is "" when saving fails.
        /// </summary>
        public bool bSaveToString(out String str, bool withData = true)
        {
            SSO so = this.pSave(false, withData);
            if (so == null)
            {
                str = "";
                return false;
            }
            str = so.strSave();
            return true;
        }
        public bool bLoadFromString(String str)
        {
            SSO so = new SSO("");
            if (!so.bLoadFromString(str))
            {
                return false;
            }
            if (!this.bLoad(so))
            {
                return false;
            }
            return true;
        }
        public SortedList<String, CScriptFormPage> pAttachments
        {
            get { return this.m_pAttachments; }
        }
        public List<DocSnapshot> pSnapshots
        {
            get { return this.m_pSnapshots; }
            set { this.m_pSnapshots = value; }
        }

        public bool bIsHeaderOnly
        {
            set { this.m_bIsHeaderOnly = value; }
            get { return this.m_bIsHeaderOnly; }
        }

        /// <summary>
        /// Adds extra copies of the list-marker page so a long table can span several pages, then
        /// renumbers the pages and sets each page's marker to its number and the count of
        /// non-attachment pages.
        /// </summary>
        public void vInitTable(CScriptDrawClass dr)
        {
            CScriptFormPage pageList = this.pGetFirstPageWithListMarker();
            if (pageList == null)
            {
                return;
            }
            // One page already exists, so only iNeededTablePages - 1 copies are made, capped at
            // 100. Example: 3 needed pages give 2 copies named with suffixes .1 and .2.
            int iMaxTableIndex = dr.iNeededTablePages - 1;
            if (iMaxTableIndex > 100)
            {
                iMaxTableIndex = 100;
            }
            // The copies follow right after the marker page. This relies on iPagenumber matching
            // the list index, as vRenumberPages ensures. Example: a marker page at number 2 gets
            // copies at 3 and 4.
            int iColMin = pageList.iPagenumber + 1;
            for (int i = 0; i < iMaxTableIndex; i++)
            {
                CScriptFormPage p = new CScriptFormPage(pageList);
                p.iPagenumber = i + iColMin;
                p.strID = Guid.NewGuid().ToString();
                p.strPagename = p.strPagename + "." + (i + 1).ToString();
                p.bIsAttachment = false;
                if (p.iPagenumber >= this.m_Pages.Count)
                {
                    this.m_Pages.Add(p);
                }
                else
                {
                    this.m_Pages.Insert(p.iPagenumber, p);
                }
            }
            vRenumberPages();
            int numPages = 0;
            for (int numPage = 0; numPage < pPages.Count; numPage++)
            {
                if (!pPages[numPage].bIsAttachment)
                {
                    numPages++;
                }
            }
            for (int pageIndex = 0; pageIndex < pPages.Count; pageIndex++)
            {
                pPages[pageIndex].vSetPagemarker(pPages[pageIndex].iPagenumber, numPages);
            }
        }

        /// <summary>
        /// Lays out the list view, or the screen list, as a table in the list-marker rectangle. It
        /// works out the column widths, measures each line and splits the lines across Page objects
        /// added to m_pListPages.
        /// </summary>
        internal void vCreateTable(CScriptDrawClass dr)
        {
            RectangleF rect = this.rctGetListMarkerPosition();
            if (rect.IsEmpty)
            {
                return;
            }
            // Column sizes include the left and right border of a default Line. If both sources
            // are set, the columns of both are summed and the widest is tracked across both.
            double iAllCols = 0;
            int iMaxCol = 0, iMaxColIndex = 0;
            Line lineMax = new Line();
            if (m_pListView != null)
            {
                for (int i = 0; i < this.m_pListView.Columns.Count; i++)
                {
                    int iColSize = this.m_pListView.Columns[i].Width + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                    if (iColSize > iMaxCol)
                    {
                        iMaxCol = iColSize;
                        iMaxColIndex = i;
                    }
                    iAllCols += iColSize;
                }
            }
            if (this.m_pScreenList != null)
            {
                for (int i = 0; i < this.m_pScreenList.Columns.Count; i++)
                {

                    int iColSize = this.m_pScreenList.Columns[i].Size.Width + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                    if (iColSize > iMaxCol)
                    {
                        iMaxCol = iColSize;
                        iMaxColIndex = i;
                    }
                    iAllCols += iColSize;
                }
            }
            Line lineHeader = new Line();
            lineHeader.pFont = new Font("Arial", 2.8f, GraphicsUnit.Millimeter);

            // iAdd is the unused width. Example: a rectangle 500 wide and columns summing to 400
            // give 100. A widest column of 300 drops to 200, because 200 is still above 150, and
            // bMaxColModified is set.
            int iAdd = (int)(rect.Width - iAllCols);
            bool bMaxColModified = false;
            if (iAdd > 0)
            {
                if (iMaxCol - iAdd > iMaxCol / 2.0)
                {
                    iMaxCol = iMaxCol - iAdd;
                    bMaxColModified = true;
                }
            }

            // The factor that would stretch or shrink all columns to the rectangle width; with 500
            // and 400 it is 1.25.
            double iOverallFactor = rect.Width / iAllCols;

            if (m_pListView != null)
            {
                lineHeader.vTakeOver(this.m_pListView.Columns);
            }
            if (this.m_pScreenList != null)
            {
                lineHeader.vTakeOver(this.m_pScreenList.Columns);
            }
            Page p = new Page();
            this.m_pListPages.Add(p);
            p.pHeader = lineHeader;
            // Height left for body lines on the current table page, after the header.
            int iHeight = (int)rect.Height - lineHeader.iHeight;
            List<Line> lines = new List<Line>();
            if (this.m_pListView != null)
            {
                // Without groups, or with groups hidden, items become lines in list order.
                if (this.m_pListView.Groups.Count == 0 | !this.m_pListView.ShowGroups)
                {
                    for (int i = 0; i < this.m_pListView.Items.Count; i++)
                    {
                        Line l = new Line();
                        l.pHeader = lineHeader;
                        l.vTakeOver(this.m_pListView.Items[i]);
                        lines.Add(l);
                    }
                }
                else
                {
                    // Groups are collected in list order, skipping names already seen. The name is
                    // the lookup key and the header text is shown.
                    List<Group> list = new List<Group>();
                    SortedList<String, Group> sorted = new SortedList<string, Group>();
                    for (int i = 0; i < this.m_pListView.Groups.Count; i++)
                    {
                        if (!sorted.ContainsKey(this.m_pListView.Groups[i].Name))
                        {
                            Group g = new Group();
                            g.strKey = this.m_pListView.Groups[i].Name;
                            g.strName = this.m_pListView.Groups[i].Header;
                            list.Add(g);
                            sorted.Add(this.m_pListView.Groups[i].Name, g);
                        }
                    }
                    // Items without a group, or with a group not collected above, go straight into
                    // lines. Grouped items are kept aside so they can follow their group heading.
                    for (int i = 0; i < this.m_pListView.Items.Count; i++)
                    {
                        Line line = new Line();
                        line.pHeader = lineHeader;
                        line.vTakeOver(this.m_pListView.Items[i]);
                        if (this.m_pListView.Items[i].Group == null)
                        {
                            lines.Add(line);
                            continue;
                        }
                        if (sorted.ContainsKey(this.m_pListView.Items[i].Group.Name))
                        {
                            sorted[this.m_pListView.Items[i].Group.Name].pLines.Add(line);
                            continue;
                        }
                        lines.Add(line);
                    }
                    // Each non-empty group adds a heading line followed by its items, after all
                    // ungrouped items. Empty groups produce no heading.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].pLines.Count != 0)
                        {
                            Line line = new Line();
                            line.pHeader = lineHeader;
                            line.pGroup = list[i];
                            lines.Add(line);
                            for (int j = 0; j < list[i].pLines.Count; j++)
                            {
                                lines.Add(list[i].pLines[j]);
                            }
                        }
                    }
                }
            }
            else if (this.m_pScreenList != null)
            {
                for (int i = 0; i < this.m_pScreenList.Items.Count; i++)
                {
                    Line l = new Line();
                    l.pHeader = lineHeader;
                    l.vTakeOver(this.m_pScreenList.Items[i]);
                    lines.Add(l);
                }
            }
            // If both sources are set, the screen list's column count is the one used.
            iAllCols = 0;
            int iColsCountMax = 0;
            if (this.m_pListView != null)
            {
                iColsCountMax = this.m_pListView.Columns.Count;
            }
            if (this.m_pScreenList != null)
            {
                iColsCountMax = this.m_pScreenList.Columns.Count;
            }
            // Starts each column's no-wrap width at 10 before the measuring below reads it.
            for (int i = 0; i < iColsCountMax; i++)
            {
                lineHeader.iNoWrapColwidth.Add(10);
            }
            // headerWidth keeps each column's natural width. iColwidth gets the width scaled by
            // iOverallFactor, or, when the widest column was reduced, the natural width with that
            // column replaced by iMaxCol.
            List<int> headerWidth = new List<int>();
            for (int i = 0; i < iColsCountMax; i++)
            {
                int iColSize = 0;
                if (this.m_pListView != null)
                {
                    iColSize = this.m_pListView.Columns[i].Width + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                }
                if (this.m_pScreenList != null)
                {
                    iColSize = this.m_pScreenList.Columns[i].Size.Width + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                }
                headerWidth.Add(iColSize);
                if (!bMaxColModified)
                {
                    if (this.m_pListView != null)
                    {
                        iColSize = (int)(this.m_pListView.Columns[i].Width * iOverallFactor) + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                    }
                    if (this.m_pScreenList != null)
                    {
                        iColSize = (int)(this.m_pScreenList.Columns[i].Size.Width * iOverallFactor) + lineMax.rctBorder.Left + lineMax.rctBorder.Right;
                    }
                }
                else
                {
                    if (i == iMaxColIndex)
                    {
                        iColSize = iMaxCol;
                    }
                }

                iAllCols += iColSize;
                lineHeader.iColwidth.Add(iColSize);
            }

            for (int i = 0; i < lines.Count; i++)
            {
                lines[i].vMeasureNoWrap(dr.pGraphics);
            }
            lineHeader.pHeader = lineHeader;
            lineHeader.vMeasureNoWrap(dr.pGraphics);
            // Only on the scaled path: each column shrinks to its no-wrap width when it is at
            // least that wide. Narrower columns are noted in iIndicies and widened to their
            // no-wrap width while the total stays under the rectangle width.
            if (!bMaxColModified)
            {
                double iBreitSel = 0;
                List<int> iIndicies = new List<int>();
                for (int i = 0; i < iColsCountMax; i++)
                {
                    if (headerWidth[i] >= lineHeader.iNoWrapColwidth[i])
                    {
                        headerWidth[i] = lineHeader.iNoWrapColwidth[i];
                    }
                    else
                    {
                        iIndicies.Add(i);
                    }
                    iBreitSel += headerWidth[i];
                }
                for (int i = 0; i < iColsCountMax; i++)
                {
                    if (iIndicies.Contains(i))
                    {
                        double iBreitSelInc = lineHeader.iNoWrapColwidth[i] - headerWidth[i];
                        if (iBreitSel + iBreitSelInc < rect.Width)
                        {
                            headerWidth[i] = lineHeader.iNoWrapColwidth[i];
                            iBreitSel += iBreitSelInc;
                            iIndicies.Remove(i);
                        }
                    }
                }
                // If the widths now differ from the scaled total, they are rescaled. By default
                // every column is scaled by rect.Width / iBreitSel. If some columns are still too
                // narrow, only those are scaled and the others keep their width.
                if (iBreitSel != iAllCols)
                {
                    iOverallFactor = rect.Width / iBreitSel;
                    bool bChange = true;
                    if (iIndicies.Count > 0)
                    {
                        double iDelta = iBreitSel - rect.Width;
                        double bSingleSum = 0;
                        for (int i = 0; i < iIndicies.Count; i++)
                        {
                            bSingleSum += headerWidth[iIndicies[i]];
                        }
                        if (bSingleSum <= 0)
                        {
                            iIndicies.Clear();
                        }
                        else
                        {
                            // Only the too-narrow columns absorb the excess. Example: a total of
                            // 600 in a rectangle 500 wide, where those columns sum to 200, gives 1
                            // - 100 / 200 = 0.5, so they shrink to 100 and the total becomes 500.
                            iOverallFactor = 1 - (iDelta / bSingleSum);
                            bChange = false;
                        }
                    }
                    iAllCols = 0;
                    for (int i = 0; i < iColsCountMax; i++)
                    {
                        int iColSize2 = 0;
                        // A non-positive sum clears iIndicies and leaves bChange true, so every
                        // column is scaled by the overall factor.
                        if (iIndicies.Contains(i) | bChange)
                        {
                            iColSize2 = (int)(headerWidth[i] * iOverallFactor);
                        }
                        else
                        {
                            iColSize2 = headerWidth[i];
                        }
                        iAllCols += iColSize2;
                        lineHeader.iColwidth[i] = iColSize2;
                    }
                }
            }
            // The last column absorbs the rounding remainder so the widths add up to the rectangle
            // width; for the screen list it is made one unit narrower still.
            lineHeader.iColwidth[iColsCountMax - 1] += (int)(rect.Width - iAllCols);
            if (this.m_pScreenList != null)
            {
                lineHeader.iColwidth[iColsCountMax - 1] -= 1;
            }
            lineHeader.pHeader = lineHeader;
            lineHeader.vMeasure(dr.pGraphics);
            // Each line built here has pHeader set, so the fit test uses twice the line's height,
            // while only its single height is subtracted from the space left.
            for (int i = 0; i < lines.Count; i++)
            {
                Line l = lines[i];
                l.vMeasure(dr.pGraphics);
                int iRest = l.iHeight;
                if (l.pHeader != null)
                {
                    iRest *= 2;
                }
                if (iRest > iHeight)
                {
                    // A new page starts only when the current one already holds more than one
                    // line; otherwise the line is added even though it does not fit.
                    if (p.pLines.Count > 1)
                    {
                        p = new Page();
                        this.m_pListPages.Add(p);
                        p.pHeader = lineHeader;
                        iHeight = (int)rect.Height - lineHeader.iHeight;
                    }
                }
                p.pLines.Add(l);
                iHeight -= l.iHeight;
            }
        }

        /// <summary>
        /// Returns null instead of a partly loaded document when loading fails; the reason goes to
        /// the log.
        /// </summary>
        public static CScriptDocument pLoad(String path)
        {
            CScriptDocument doc = new CScriptDocument();
            if (!CScriptDocument.bLoad(doc, path))
            {
                return null;
            }
            return doc;
        }

        public static CScriptDocument pLoad(String path, SaveTarget iTarget)
        {
            CScriptDocument doc = new CScriptDocument();
            if (!CScriptDocument.bLoad(doc, path, iTarget))
            {
                return null;
            }
            return doc;
        }

        public static bool bLoad(CScriptDocument doc, String path, SaveTarget iTarget = 0)
        {
            return bLoad(doc, path, iTarget, "", 0);
        }

        /// <summary>
        /// Reads the document bytes from the given save target, parses them as an SSO tree and
        /// applies it, logging each failure. An optional header file is then loaded and merged into
        /// the first page.
        /// </summary>
        public static bool bLoad(CScriptDocument doc, String path, SaveTarget iTargetDoc, String header, SaveTarget iTargetHeader)
        {
            CYTELOR.IO.Files.Files f = new CYTELOR.IO.Files.Files();
            Byte[] b = f.pLoadProgdataFile(path, iTargetDoc);
            if (b == null)
            {
                CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden der Datei '" + path + "'\r\n" + f.strError, 10, "NT.Drawing.ScriptForm.CScriptDocument");
                return false;
            }
            SSO o = new SSO("");
            if (!o.bLoad(b))
            {

                CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden des Formulares nach der Übertragung. '" + path + "'\r\n" + o.strError, 10, "NT.Drawing.ScriptForm.CScriptDocument");
                return false;
            }
            if (!doc.bLoad(o))
            {

                CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden des Formulares nach der Übertragung. '" + path + "'", 10, "NT.Drawing.ScriptForm.CScriptDocument");
                return false;
            }
            // An empty header name skips the header step.
            if (header != String.Empty)
            {
                b = f.pLoadProgdataFile(header, iTargetHeader);
                if (b == null)
                {

                    CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden des Formularkopfes '" + header + "'\r\n" + f.strError, 10, "NT.Drawing.ScriptForm.CScriptDocument");
                    // A header file that cannot be read is only logged; the document is already
                    // loaded, so the result stays true.
                    return true;
                }
                o = new SSO("");
                if (!o.bLoad(b))
                {

                    CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden des Formularkopfes nach der Übertragung. '" + header + "'\r\n" + o.strError, 10, "NT.Drawing.ScriptForm.CScriptDocument");
                    return false;
                }
                ScriptFormHeader h = new ScriptFormHeader();
                if (!h.bLoad(o))
                {
                    return false;
                }
                // A header is added only when the document has a page to hold it.
                if (doc.pPages.Count > 0)
                {
                    doc.pPages[0].vAddHeader(h);
                }
            }
            return true;
        }

        /// <summary>
        /// Writes an XFDF XML file with one field per object on the visible pages that has a
        /// database ID, followed by a reference to the given PDF. Attachments are not exported, and
        /// any exception is logged and gives false.
        /// </summary>
        public bool bSaveXFDF(string filename, string pdfDocName)
        {
            try
            {
                SSO o = new SSO("xfdf");
                o.bXML = true;
                o.strXMLNamespace = "http://ns.adobe.com/xfdf/";
                SSO fields = new SSO("fields");
                o.vAdd(fields);
                for (int p = 0; p < this.m_Pages.Count; p++)
                {
                    CScriptFormPage page = this.m_Pages[p];
                    for (int i = 0; i < page.pObjects.Count; i++)
                    {
                        CScriptFormObject sfo = page.pObjects[i];
                        // Objects without a database ID cannot be matched to a form field, so they
                        // are skipped.
                        if (!String.IsNullOrEmpty(sfo.strDBID))
                        {
                            SSO fieldentry = new SSO("field");
                            SSA name = new SSA("name");
                            name.vAdd(sfo.strDBID);
                            fieldentry.vAdd(name);
                            SSO value = new SSO("value");
                            // Markable objects export their checked state as the words checked or
                            // unchecked; other objects export their text.
                            if (sfo.bIsMarkable)
                            {
                                if (sfo.bChecked)
                                {
                                    value.strXMLText = "checked";
                                }
                                else
                                {
                                    value.strXMLText = "unchecked";
                                }
                            }
                            else
                            {
                                value.strXMLText = sfo.strText;
                            }
                            fieldentry.vAdd(value);
                            fields.vAdd(fieldentry);
                        }
                    }
                }
                SSO f = new SSO("f");
                f.vAddAtt("href", pdfDocName);
                o.vAdd(f);
                return o.bSave(filename);
            }
            catch (Exception e)
            {
                CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim erzeugen einer XFDF-Datei", e, "NT.Drawin.ScriptForm.CScriptDocument.bSaveXFDF");
                return false;
            }
        }
    }
}
