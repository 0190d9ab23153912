/*
 * Implements a Windows Forms control that shows one page of a CScriptDocument and lets the user
 * inspect it or, in edit mode, change it. Documents come from a string or from .SC2 and .HD2
 * files. The zoom methods derive a zoom value that vSetZoom writes into the shared
 * CScriptFormEditDraw and uses to size the control inside its parent. OnPaint draws only the part
 * the parent shows, through an off-screen bitmap. In view mode the mouse handlers report hovered
 * and clicked objects through the ObjectHover and ObjectSelection delegates. In edit mode they
 * select, move, resize, rubber-band select and delete objects, with positions snapped to a grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrareVan.ExchangeObjects;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using System.IO;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// the control for drawing the form
    /// </summary>
    public partial class ScriptFormView : UserControl
    {
        #region events
        /// <summary>
        /// called when the user moves the mouse over a different object
        /// </summary>
        /// <param name="obj"></param>
        public delegate void ObjectHover(SortedList<string, CScriptFormObject> obj);
        /// <summary>
        /// called when the user selects an object
        /// </summary>
        /// <param name="obj"></param>
        public delegate void ObjectSelection(SortedList<string, CScriptFormObject> obj);
        #endregion
        #region variables

        /// <summary>
        /// Loaded document; null until a load or the setter supplies one, and most methods return
        /// early or do nothing while it is null.
        /// </summary>
        private CScriptDocument m_pDoc = null;
        /// <summary>
        /// Objects that were under the mouse at the last view-mode move; only vSetCurrentHover
        /// assigns it.
        /// </summary>
        private SortedList<string, CScriptFormObject> m_pCurrentHover;

        /// <summary>
        /// Shared drawing helper; vSetZoom stores the pixels-per-page-unit scale in its dZoom and
        /// OnPaint hands it the Graphics to draw with.
        /// </summary>
        private CScriptFormEditDraw m_pDraw = new CScriptFormEditDraw();
        /// <summary>
        /// Current edit selection; null means nothing is selected, and element 0 is the reference
        /// object whose position drives move and resize deltas for all the others.
        /// </summary>
        List<CScriptFormObject> m_pSelectedObjects;
        /// <summary>
        /// Zoom relative to fitting the page width into the parent; 1.0 makes the page exactly as
        /// wide as the visible area.
        /// </summary>
        private double m_fZoomFaktor = 1.0;
        /// <summary>
        /// Rubber-band rectangle in control pixel coordinates, built in MouseMove and drawn in
        /// green by OnPaint.
        /// </summary>
        private RectangleF m_rctSelection = RectangleF.Empty;
        private bool m_bRectSelection = false;
        private bool m_bMarkTextfields = false;
        private bool m_bAutozoom = false;
        private bool m_bEditMode = false;
        /// <summary>
        /// Grid step in page units used by ptSnapToGrid; 0 turns snapping off.
        /// </summary>
        private float m_fSnapGrid = 1;
        /// <summary>
        /// Where the last edit-mode button press happened, used to tell a click from a drag.
        /// </summary>
        private Point m_ptMouseDown = Point.Empty;

        /// <summary>
        /// When false, a mouse move with a selection but no grabbed handle picks the Move handle of
        /// the first selected object.
        /// </summary>
        private bool m_bModeSelect = true;
        /// <summary>
        /// Handle of the first selected object that the user is dragging; null means no handle drag
        /// is in progress.
        /// </summary>
        private SelectPoint m_pSelectPoint;
        /// <summary>
        /// Selected object whose settings rectangle was clicked on mouse up, kept while its font
        /// dialog is open.
        /// </summary>
        private CScriptFormObject m_pSelectedSettingsObject;

        /// <summary>
        /// Multicast delegates that hold the subscribers added through the vAddEvent methods.
        /// </summary>
        ObjectSelection m_pObjSelection;
        ObjectHover m_pObjHover;
        #endregion

        #region properties
        /// <summary>
        /// Switching mode clears the selection first, so handles and selected objects from one mode
        /// are not carried into the other.
        /// </summary>
        public bool bEditMode
        {
            get
            {
                return m_bEditMode;
            }
            set
            {
                vClearSelection();
                m_bEditMode = value;

                this.Invalidate();
            }
        }

        #region events

        public void vAddEvent_ObjectSelection(ObjectSelection cl)
        {
            m_pObjSelection += cl;
        }

        public void vRemoveEvent_ObjectSelection(ObjectSelection cl)
        {
            m_pObjSelection -= cl;
        }

        void vFire_ObjectSelection(SortedList<string, CScriptFormObject> obj)
        {
            // With no subscribers the delegate is null, so it is only invoked after this check.
            if (m_pObjSelection != null)
                m_pObjSelection(obj);
        }

        public void vAddEvent_ObjectHover(ObjectHover cl)
        {
            m_pObjHover += cl;
        }

        public void vRemoveEvent_ObjectHover(ObjectHover cl)
        {
            m_pObjHover -= cl;
        }

        void vFire_ObjectHover(SortedList<string, CScriptFormObject> obj)
        {
            if (m_pObjHover != null)
                m_pObjHover(obj);

            // In edit mode a hover change also repaints the control, so the red hover highlight
            // drawn by vPaintObject follows the mouse.
            if (m_bEditMode)
                vObjectHover(obj);
        }

        /// <summary>
        /// Paint callbacks are kept by the drawing helper and not by this control; the constructor
        /// registers vPaintObject this way.
        /// </summary>
        public void vAddEvent_PaintObject(CScriptDrawClass.PaintObject cl)
        {
            m_pDraw.vAddEvent_PaintObject(cl);
        }

        public void vRemoveEvent_PaintObject(CScriptDrawClass.PaintObject cl)
        {
            m_pDraw.vRemoveEvent_PaintObject(cl);
        }

        #endregion

        protected CScriptFormEditDraw pDraw
        {
            get { return m_pDraw; }
        }

        public RectangleF rctSelection
        {
            get
            {
                return m_rctSelection;
            }
            set
            {
                m_rctSelection = value;
            }
        }

        public bool bRectSelection
        {
            get
            {
                return m_bRectSelection;
            }
            set
            {
                m_bRectSelection = value;
            }
        }

        public bool bMarkTextfields
        {
            get
            {
                return m_bMarkTextfields;
            }
            set
            {
                m_bMarkTextfields = value;
            }
        }

        /// <summary>
        /// The setter does not repaint; the callers in this class call Invalidate after changing
        /// the selection.
        /// </summary>
        public List<CScriptFormObject> pSelectedObjects
        {
            get
            {
                return m_pSelectedObjects;
            }
            set
            {
                m_pSelectedObjects = value;
            }
        }

        public bool bAutozoom
        {
            get
            {
                return m_bAutozoom;
            }
            set
            {
                m_bAutozoom = value;
            }
        }

        /// <summary>
        /// Read-only; hover changes go through vSetCurrentHover so that the hover delegate fires.
        /// </summary>
        public SortedList<string, CScriptFormObject> pCurrentHover
        {
            get
            {
                return m_pCurrentHover;
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ScriptFormView()
        {
            // InitializeComponent attaches the mouse, key and size handlers; the control then
            // registers its own hover highlighter with the drawing helper.
            this.InitializeComponent();

            this.vAddEvent_PaintObject(new CScriptDrawClass.PaintObject(vPaintObject));
            // Double buffering together with the empty OnPaintBackground keeps the bitmap-based
            // repaint from flickering.
            this.DoubleBuffered = true;
        }
        #region public functions
        /// <summary>
        /// document
        /// </summary>
        public CScriptDocument pDocument
        {
            get
            {
                return m_pDoc;
            }
            set
            {
                m_pDoc = value;
            }
        }

        /// <summary>
        /// load document from string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool bLoadFromString(string str)
        {
            bool ret = true;
            // The old selection refers to objects of the previous document, so it is dropped
            // before the new one is loaded.
            m_pSelectedObjects = null;
            CScriptDocument Doc = new CScriptDocument();
            if (!Doc.bLoadFromString(str))
                ret = false;
            // The new document replaces the current one even when parsing failed, and false is
            // then returned.
            m_pDoc = Doc;

            if (m_bAutozoom)
                vZoomFullPage();

            this.Invalidate();

            return ret;
        }

        /// <summary>
        /// load document from file
        /// </summary>
        /// <param name="filenameForm"></param>
        /// <param name="targetForm"></param>
        /// <param name="filenameHeader"></param>
        /// <param name="targetHeader"></param>
        /// <returns></returns>
        public bool bLoad(string filenameForm, SaveTarget targetForm, string filenameHeader, SaveTarget targetHeader)
        {
            // Chooses the loader from the form file's extension, compared case-insensitively. Any
            // other extension leaves the current document as it is and keeps ret true. Any
            // exception, for example a missing document when a header is then applied, makes the
            // method return false.
            try
            {
                m_pSelectedObjects = null;

                //detect file extension
                string ext = Path.GetExtension(filenameForm);
                bool ret = true;
                if (ext.ToUpper().Equals(".HD2"))
                {
                    //load on top
                    if (m_pDoc != null)
                    {
                        // A .HD2 file is imported on top of the document that is already loaded
                        // instead of replacing it.
                        ret = m_pDoc.bLoadImport(filenameForm, targetForm);
                    }
                    else
                    {
                        //Load new

                        m_pDoc = new CScriptDocument();
                        // Without a document, a header-only document with a single 210 by 297 page
                        // is created first so the import has a current page to go onto.
                        m_pDoc.pAddPage(new SizeF((float)210.0, (float)297.0), 1, "Dummy", System.Guid.NewGuid().ToString(), false);
                        m_pDoc.iCurrentPage = 0;
                        m_pDoc.bIsHeaderOnly = true;
                        ret = m_pDoc.bLoadImport(filenameForm, targetForm);

                    }
                }
                else if (ext.ToUpper().Equals(".SC2"))
                {
                    CScriptDocument ND = new CScriptDocument();
                    // A .SC2 file is loaded into a fresh document that replaces the current one
                    // even if loading reports failure.
                    if (!CScriptDocument.bLoad(ND, filenameForm, targetForm))
                        ret = false;

                    m_pDoc = ND;
                }



                // The header is only applied after a successful form load; its own import result
                // does not change the return value.
                if (ret && !String.IsNullOrEmpty(filenameHeader))
                {
                    //fix is on page #0 always
                    m_pDoc.iCurrentPage = 0;
                    m_pDoc.bLoadImport(filenameHeader, targetHeader);
                }



                if (m_bAutozoom)
                    vZoomFullPage();


                this.Invalidate();
                return ret;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// load form file
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="iTarget"></param>
        /// <returns></returns>
        public bool bLoad(string filename, SaveTarget iTarget = SaveTarget.LOCAL)
        {
            // The empty header name makes the four-argument overload skip the header step.
            return bLoad(filename, iTarget, "", SaveTarget.LOCAL);
        }


        /// <summary>
        /// zoom in
        /// </summary>
        public void vZoomIn()
        {
            try
            {
                if (m_pDoc != null)
                {
                    // Each step adds 0.1. The factor is then capped so that the scale r.Width /
                    // pageWidth * factor stays at most 10. Example: a parent 840 pixels wide and a
                    // page 210 units wide give a base scale of 4, so the factor is capped at 2.5.
                    m_fZoomFaktor = m_fZoomFaktor + 0.1;
                    Rectangle r = this.Parent.ClientRectangle;
                    double pageWidth = m_pDoc.pCurrentPage.szPagesize.Width;
                    if ((r.Width / pageWidth) * m_fZoomFaktor > 10)
                        m_fZoomFaktor = 10 / (r.Width / pageWidth);

                    // Errors such as a missing parent or page are swallowed, and the zoom is then
                    // left unapplied.
                    vSetZoom();

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// zoom out
        /// </summary>
        public void vZoomOut()
        {
            m_fZoomFaktor = m_fZoomFaktor - 0.1;
            // 0.2 is the lowest factor, one fifth of the fit-to-width size; there is no document
            // check because vSetZoom handles a null document.
            if (m_fZoomFaktor < 0.2)
                m_fZoomFaktor = 0.2;

            vSetZoom();
        }

        /// <summary>
        /// zoom to full page
        /// </summary>
        public void vZoomFullPage()
        {
            try
            {
                // The parent's client area is converted into this control's coordinates, so r.X
                // and r.Y tell which part of the control is visible.
                Rectangle r = this.Parent.ClientRectangle;
                r = this.Parent.RectangleToScreen(r);
                r = this.RectangleToClient(r);

                if (r.Width == 0)
                    return;
                if (r.Height == 0)
                    return;


                if (m_pDoc != null)
                {
                    double pageWidth = m_pDoc.pCurrentPage.szPagesize.Width;
                    double pageHeight = m_pDoc.pCurrentPage.szPagesize.Height;
                    // Chooses the factor at which the page height fills the visible height.
                    // Example: a visible area of 800x600 and a 210x297 page give 600 / (800 * 297
                    // / 210) ≈ 0.53. This results in a scale of about 2.02 and a page about 600
                    // pixels high.
                    m_fZoomFaktor = (double)r.Height / ((double)r.Width * pageHeight / pageWidth);

                    double fact2 = (double)r.Height / pageHeight;
                    // If the page would then be wider than the visible area, the method falls back
                    // to fitting the width. Example: a visible area of 300x800 gives 800 / 297 ≈
                    // 2.69, and 210 * 2.69 ≈ 565 is more than 300, so the factor becomes 1.0.
                    if (pageWidth * fact2 > r.Width)
                        m_fZoomFaktor = 1.0;

                    vSetZoom();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// adjust to pageheight
        /// </summary>
        public void vZoomPageHeight()
        {
            try
            {
                Rectangle r = this.Parent.ClientRectangle;
                r = this.Parent.RectangleToScreen(r);
                r = this.RectangleToClient(r);

                if (r.Width == 0)
                    return;
                if (r.Height == 0)
                    return;


                if (m_pDoc != null)
                {
                    double pageWidth = m_pDoc.pCurrentPage.szPagesize.Width;
                    double pageHeight = m_pDoc.pCurrentPage.szPagesize.Height;
                    // Uses the same height-fitting formula as vZoomFullPage but without the width
                    // fallback, so a tall, narrow area can make the page wider than the view.
                    m_fZoomFaktor = (double)r.Height / ((double)r.Width / pageWidth * pageHeight);

                    vSetZoom();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// adjust to pagewidth
        /// </summary>
        public void vZoomPageWidth()
        {
            // A factor of 1.0 is the fit-to-width case by definition of the factor.
            m_fZoomFaktor = 1.0;
            vSetZoom();
        }

        #endregion

        #region Events

        /// <summary>
        /// a parent object is maybe larger than the script
        /// -> get free area and set size and position of the script object
        /// </summary>
        private void vSetZoom()
        {
            Rectangle r = this.Parent.ClientRectangle;
            r = this.Parent.RectangleToScreen(r);
            r = this.RectangleToClient(r);

            if (r.Width == 0)
                return;
            if (r.Height == 0)
                return;

            if (m_pDoc != null)
            {
                double pageWidth = m_pDoc.pCurrentPage.szPagesize.Width;

                // Converts the relative factor into pixels per page unit. Example: a visible width
                // of 800, a page width of 210 and a factor of 1 give about 3.81, and the control
                // becomes about 800x1131 pixels. The value is capped at 10, the same limit vZoomIn
                // applies.
                m_pDraw.dZoom = (double)r.Width / pageWidth * m_fZoomFaktor;

                if (m_pDraw.dZoom > 10)
                    m_pDraw.dZoom = 10;

                // The control is resized to the whole page at that scale, so the parent's
                // scrolling handles pages larger than the view.
                this.Height = (int)(m_pDoc.pCurrentPage.szPagesize.Height * m_pDraw.dZoom);
                this.Width = (int)(m_pDoc.pCurrentPage.szPagesize.Width * m_pDraw.dZoom);
            }


            // Centres the page horizontally when it is narrower than the visible area, else it
            // starts at the left edge. Vertical position is left to the parent.
            if (this.Width < r.Width)
                this.Left = (r.Width - this.Width) / 2;
            else
                this.Left = 0;

            this.Invalidate();
        }


        /// <summary>
        /// Left empty on purpose: OnPaint covers the visible area with an opaque bitmap, and
        /// erasing first would only add flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //ignore
        }

        protected override void OnPaint(PaintEventArgs pe)
        {

            // Copied on every paint so a change to bMarkTextfields shows on the next repaint
            // without further calls.
            m_pDraw.bMarkTextfields = this.bMarkTextfields;


            Rectangle r = this.Parent.ClientRectangle;
            r = this.Parent.RectangleToScreen(r);
            r = this.RectangleToClient(r);

            if (r.Width == 0)
                return;
            if (r.Height == 0)
                return;

            // Only the visible part of the control is rendered. The bitmap is one pixel larger
            // than the visible area in each direction.
            Bitmap bmp = new Bitmap(r.Width + 1, r.Height + 1);
            Graphics g = Graphics.FromImage(bmp);
            m_pDraw.vSetGraphics(g);

            g.Clear(Color.White);

            // Shifts drawing by the visible offset so that objects drawn in control coordinates
            // land in the right place in the smaller bitmap.
            g.TranslateTransform(-r.X, -r.Y);

            if (m_pDoc != null)
            {
                // The document is drawn in two passes, vCreate and then vFill; the drawing
                // helper's paint callbacks such as vPaintObject can act during them.
                m_pDoc.vCreate(m_pDraw, ref g);
                m_pDoc.vFill(m_pDraw);
            }

            // Selected objects are drawn a second time with bSelected set, from last to first, so
            // the drawing helper can mark them on top of the normal drawing.
            m_pDraw.pSelectedObjects = m_pSelectedObjects;
            if (m_pSelectedObjects != null)
            {
                m_pDraw.bSelected = true;
                for (int i = m_pSelectedObjects.Count - 1; i >= 0; i--)
                    m_pSelectedObjects[i].vCreate(m_pDraw, ref g);
                m_pDraw.bSelected = false;
            }

            //selection
            if (m_bRectSelection)
            {
                g.DrawRectangle(new Pen(Color.Green), rctSelection.X, rctSelection.Y, rctSelection.Width, rctSelection.Height);
            }

            // The transform is reset before the bitmap is copied back at the visible offset, where
            // it undoes the earlier shift.
            g.ResetTransform();

            pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;   //Wichtig: auf High setzen
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;    //falls Smoothing gewünscht
            pe.Graphics.DrawImageUnscaled(bmp, r.X, r.Y, r.Width, r.Height);
            // The bitmap and its Graphics are created on every paint and released here.
            g.Dispose();
            bmp.Dispose();

        }

        private void ScriptFormView_SizeChanged(object sender, EventArgs e)
        {
            // Size changes caused by vSetZoom or by the parent trigger a full repaint.
            this.Invalidate();
        }

        private void ScriptFormView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// return objects under given position
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public SortedList<string, CScriptFormObject> pGetObjectUnderPoint(int x, int y)
        {
            // Returns null when there is no document or current page; otherwise the page does the
            // hit test on the given control coordinates.
            if (m_pDoc == null)
                return null;

            CScriptFormPage pPage = m_pDoc.pCurrentPage;
            if (pPage == null)
                return null;

            return pPage.pGetObjectUnderPoint(x, y);
        }

        /// <summary>
        /// return objects inside a given rectangle
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public SortedList<string, CScriptFormObject> pGetObjectsFromRect(RectangleF rect)
        {
            // Returns null under the same conditions as pGetObjectUnderPoint; otherwise the page
            // collects the objects inside the rectangle.
            if (m_pDoc == null)
                return null;

            CScriptFormPage pPage = m_pDoc.pCurrentPage;
            if (pPage == null)
                return null;

            return pPage.pGetObjectsFromRect(rect);
        }

        private void ScriptFormView_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_bEditMode)
            {
                // Capturing the mouse keeps move and up events coming while the pointer leaves the
                // control, which the auto-scroll and rubber-band code rely on.
                this.Capture = true;
                m_ptMouseDown = e.Location;

                m_pSelectPoint = null;

                // A new press always ends any earlier rubber band; it restarts only after the
                // pointer moves more than 4 pixels.
                bRectSelection = false;
                if (pSelectedObjects != null)
                    if (pSelectedObjects.Count > 0)
                    {

                        // Only the handles of the first selected object are hit-tested; if none is
                        // under the pointer the press can start a rubber-band selection.
                        if (pSelectedObjects[0].pSelectPointList != null)
                            m_pSelectPoint = pSelectedObjects[0].pSelectPointList.ptGetAt(e.Location);
                        else
                            m_pSelectPoint = null;
                    }

                // Focus is taken so the Delete key reaches ScriptView_KeyDown.
                this.Focus();
            }
        }

        private void ScriptFormView_MouseUp(object sender, MouseEventArgs e)
        {
            // A click on a selected object's settings rectangle opens a font dialog for it and
            // ends the handler early, so it does not change the selection.
            m_pSelectedSettingsObject = null;

            if (m_bEditMode)
            {
                this.Capture = false;
                bRectSelection = false;
                if (pSelectedObjects != null)
                    for (int i = 0; i < pSelectedObjects.Count; i++)
                        if (pSelectedObjects[i].pSettingsPoint != null)
                            if (pSelectedObjects[i].pSettingsPoint.rctSettingsRect.Contains(e.Location))
                            {
                                m_pSelectedSettingsObject = pSelectedObjects[i];
                                FontDialog dlg = new FontDialog();
                                dlg.Font = pSelectedObjects[i].pFont;
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_pSelectedSettingsObject.pFont = dlg.Font;
                                }
                                Invalidate();
                                return;
                            }

                // The end of a handle drag only releases the handle; the objects keep their new
                // positions and sizes.
                if (m_pSelectPoint != null)
                {
                    m_pSelectPoint = null;
                }
                else if (m_ptMouseDown == e.Location)
                {
                    List<CScriptFormObject> l = new List<CScriptFormObject>();
                    CScriptFormObject o = pGetObjectUnderMouse();
                    if (o != null)
                    {
                        l.Add(o);
                        pSelectedObjects = l;
                    }
                    else
                        pSelectedObjects = null;
                }

                this.Invalidate();
            }
            else
            {
                // In view mode a left click reports the objects under the pointer, which may be
                // null, to the selection subscribers.
                if (e.Button == MouseButtons.Left)
                {
                    SortedList<string, CScriptFormObject> l = pGetObjectUnderPoint(e.X, e.Y);
                    vFire_ObjectSelection(l);
                }
            }
        }

        private void ScriptFormView_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bEditMode)
            {
                if (!m_bModeSelect)
                {
                    if (m_pSelectPoint == null)
                    if (pSelectedObjects != null)
                    {
                        // Only the first selected object is checked; its first Move handle becomes
                        // the active handle.
                        CScriptFormObject script = pSelectedObjects[0];

                        if (script.pSelectPointList != null)
                            for (int j = 0; j < script.pSelectPointList.Count; j++)
                            {
                                if (script.pSelectPointList[j].iType == SelectPoint.TYPES.Move)
                                {
                                    m_pSelectPoint = script.pSelectPointList[j];
                                    break;
                                }
                            }
                    }
                }
                // While captured, a pointer outside the control scrolls by the distance beyond the
                // edge. Example: the pointer at y = -15 lowers the vertical scroll value by 15,
                // clamped at 0 and at the maximum.
                if (this.Capture)
                {
                    int ScrollV = 0, ScrollH = 0;
                    Point pt = this.PointToScreen(e.Location);
                    pt = this.PointToClient(pt);
                    if (pt.Y < 0)
                        ScrollV = pt.Y;
                    if (pt.Y > Height)
                        ScrollV = pt.Y - Height;


                    if (pt.X < 0)
                        ScrollH = pt.X;
                    if (pt.X > Width)
                        ScrollH = pt.X - Width;

                    if (ScrollV != 0)
                    {
                        int x = this.VerticalScroll.Value + ScrollV;
                        if (x < 0)
                            x = 0;
                        if (x > this.VerticalScroll.Maximum)
                            x = this.VerticalScroll.Maximum;

                        this.VerticalScroll.Value = x;
                    }

                    if (ScrollH != 0)
                    {
                        int x = this.HorizontalScroll.Value + ScrollH;
                        if (x < 0)
                            x = 0;
                        if (x > this.HorizontalScroll.Maximum)
                            x = this.HorizontalScroll.Maximum;

                        this.HorizontalScroll.Value = x;
                    }
                }

                if (m_pSelectPoint != null)
                {
                    // Converts the pointer to page units and snaps it. The handle's own offset is
                    // removed from roundPoint, so the object keeps its grip point.
                    PointF roundPoint = ptSnapToGrid(pDraw.ptScreenToUnit(new PointF(e.Location.X - m_pSelectPoint.ptOffset.X, e.Location.Y - m_pSelectPoint.ptOffset.Y)));
                    PointF pt = ptSnapToGrid(pDraw.ptScreenToUnit(new PointF(e.Location.X, e.Location.Y)));
                    // Keeps the target at least 6 units inside the page. Example: a snapped
                    // pointer X of 2 gives 2 - 6 = -4, so roundPoint.X rises by 4. The left, right
                    // and top limits are tested on the pointer, the bottom limit on roundPoint.
                    if (pt.X - 6 < 0)
                        roundPoint.X -= pt.X - 6;

                    if (pt.X + 6 > pDocument.pCurrentPage.szPagesize.Width)
                        roundPoint.X += (pDocument.pCurrentPage.szPagesize.Width - (pt.X + 6));

                    if (pt.Y - 6 < 0)
                        roundPoint.Y -= pt.Y - 6;

                    if (roundPoint.Y + 6 > pDocument.pCurrentPage.szPagesize.Height)
                        roundPoint.Y += (pDocument.pCurrentPage.szPagesize.Height - (roundPoint.Y + 6));


                    // Every delta is measured against selected object 0, so all selected objects
                    // move or resize by the same amount while keeping their relative layout.
                    for (int i = pSelectedObjects.Count - 1; i >= 0; i--)
                    {
                        SizeF sz = pSelectedObjects[i].Size;
                        PointF pos = pSelectedObjects[i].Position;

                        //move
                        if (m_pSelectPoint.iType == SelectPoint.TYPES.Move)
                        {
                            PointF d = new PointF(roundPoint.X - pSelectedObjects[0].Position.X, roundPoint.Y - pSelectedObjects[0].Position.Y);
                            pos.X += d.X;
                            pos.Y += d.Y;

                            // For LINE objects Size is shifted along with Position, so there it
                            // behaves as a second point and not as an extent.
                            if (pSelectedObjects[i].iObjecttype == CScriptFormObject.objecttype.LINE)
                            {
                                sz.Width += d.X;
                                sz.Height += d.Y;
                            }
                        }


                        //right
                        if (Convert.ToBoolean(m_pSelectPoint.iType & SelectPoint.TYPES.SizeR))
                        {
                            float dx = roundPoint.X - (pSelectedObjects[0].Position.X + pSelectedObjects[0].Size.Width);
                            // For lines, the new right edge is measured against Size.Width alone,
                            // matching Size being used as a point.
                            if (pSelectedObjects[i].bIsLine)
                                dx = roundPoint.X - (pSelectedObjects[0].Size.Width);
                            sz.Width = pSelectedObjects[i].Size.Width + dx;


                        }

                        //top
                        if (Convert.ToBoolean(m_pSelectPoint.iType & SelectPoint.TYPES.SizeT))
                        {
                            // Moving the top edge shifts the position and, for non-line objects,
                            // shrinks the height by the same amount so the bottom edge stays put.
                            float dy = roundPoint.Y - pSelectedObjects[0].Position.Y;
                            pos.Y += dy;
                            if (!pSelectedObjects[i].bIsLine)
                                sz.Height -= dy;
                        }

                        //bottom
                        if (Convert.ToBoolean(m_pSelectPoint.iType & SelectPoint.TYPES.SizeB))
                        {
                            float dy = roundPoint.Y - (pSelectedObjects[0].Position.Y + pSelectedObjects[0].Size.Height);
                            if (pSelectedObjects[i].bIsLine)
                                dy = roundPoint.Y - (pSelectedObjects[0].Size.Height);
                            sz.Height += dy;
                        }

                        //left
                        if (Convert.ToBoolean(m_pSelectPoint.iType & SelectPoint.TYPES.SizeL))
                        {
                            // The left edge works like the top edge: the position shifts, and for
                            // non-line objects the width shrinks by the same amount.
                            float dx = roundPoint.X - pSelectedObjects[0].Position.X;
                            pos.X += dx;

                            if (!pSelectedObjects[i].bIsLine)
                                sz.Width -= dx;
                        }

                        // Non-line objects never collapse or invert; a width or height at or below
                        // zero becomes 0.1.
                        if (pSelectedObjects[i].iObjecttype != CScriptFormObject.objecttype.LINE)
                        {
                            if (sz.Width <= 0)
                                sz.Width = (float)0.1;

                            if (sz.Height <= 0)
                                sz.Height = (float)0.1;
                        }

                        pSelectedObjects[i].Position = pos;
                        pSelectedObjects[i].Size = sz;
                        this.Invalidate();
                    }
                }
                if (m_pSelectPoint == null)
                {
                    Point pt = new Point(m_ptMouseDown.X - e.Location.X, m_ptMouseDown.Y - e.Location.Y);
                    // A move of more than 4 pixels from the press point, Euclidean distance, turns
                    // a captured drag into a rubber-band selection.
                    if (Math.Sqrt(pt.X * pt.X + pt.Y * pt.Y) > 4)
                        if (this.Capture)
                            bRectSelection = true;

                    if (bRectSelection)
                        if (this.Capture)
                        {
                            int left = m_ptMouseDown.X;
                            int top = m_ptMouseDown.Y;

                            int right = e.Location.X;
                            int bottom = e.Location.Y;

                            // Normalises the corners so dragging up or left still yields a
                            // rectangle with positive width and height.
                            if (left > right)
                            {
                                right = left;
                                left = e.Location.X;
                            }

                            if (top > bottom)
                            {
                                bottom = top;
                                top = e.Location.Y;
                            }

                            rctSelection = new RectangleF((float)left, (float)top, (float)(right - left), (float)(bottom - top));
                            // While dragging, the selection is replaced on every move with the
                            // objects inside the current rectangle.
                            pSelectedObjects = new List<CScriptFormObject>(pGetObjectsFromRect(rctSelection).Values);
                            this.Invalidate();
                        }
                }
            }
            else
            {
                // In view mode, every move updates the hover list and repaints.
                vSetCurrentHover(pGetObjectUnderPoint(e.X, e.Y));
                this.Invalidate();
            }
        }

        /// <summary>
        /// update mouseover
        /// </summary>
        /// <param name="obj"></param>
        void vSetCurrentHover(SortedList<string, CScriptFormObject> obj)
        {
            // Nothing fires when the pointer stays over empty space. Any non-null list fires again
            // on every call, even if it holds the same objects.
            if (obj == null && m_pCurrentHover == null)
                return;

            if (obj == null)
            {
                m_pCurrentHover = null;
                vFire_ObjectHover(null);
            }
            else
            {
                m_pCurrentHover = obj;
                vFire_ObjectHover(obj);
            }
        }

        private void ScriptView_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes every selected object from the current page, then clears the
            // selection and the active handle so no removed object is kept.
            if (e.KeyCode == Keys.Delete)
            {
                if (pSelectedObjects == null)
                    return;

                CScriptFormPage pPage = pDocument.pCurrentPage;

                for (int i = 0; i < pSelectedObjects.Count; i++)
                {
                    CScriptFormObject obj = pSelectedObjects[i];
                    pPage.vDeleteObject(obj);
                }

                pSelectedObjects = null;
                m_pSelectPoint = null;
                this.Invalidate();
            }
        }

        /// <summary>
        /// mouse has leaved the control
        /// -> clear all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScriptFormView_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the control clears the hover, so subscribers get one null notification.
            vSetCurrentHover(null);
        }

        #endregion

        #region data

        /// <summary>
        /// set data to CScriptDataObject
        /// </summary>
        /// <param name="name"></param>
        /// <param name="data"></param>
        /// <param name="subname"></param>
        /// <param name="check"></param>
        public void vSetData(string name, string data, string subname, bool check)
        {
            // Without a document the data is silently dropped.
            if (m_pDoc == null)
                return;

            m_pDoc.vSetData(name, data, subname, check);

        }

        public void vSetData(string name, string data)
        {
            // Shorthand that passes an empty subname and check set to false.
            vSetData(name, data, "", false);
        }

        #endregion

        /// <summary>
        /// snap point to grid
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private PointF ptSnapToGrid(PointF point)
        {
            PointF pt = point;

            if (m_fSnapGrid != 0)
            {
                // Works in hundredths of a unit so that integer division can round. Adding half a
                // grid step and then dividing and multiplying by the step rounds to the nearest
                // multiple. Example with a step of 1: 12.34 gives 1234 + 50 = 1284, then 1284 /
                // 100 * 100 = 1200, so 12.0; 12.6 gives 1310, then 1300, so 13.0.
                int i = (int)(m_fSnapGrid * 100f);

                int iX = (int)(pt.X * 100 + m_fSnapGrid * 50);
                int iY = (int)(pt.Y * 100 + m_fSnapGrid * 50);
                iX /= i;
                iX *= i;

                iY /= i;
                iY *= i;

                pt.X = (float)(iX / 100f);
                pt.Y = (float)(iY / 100f);
            }

            return pt;
        }

        private void vObjectHover(SortedList<string, CScriptFormObject> obj)
        {
            // Only a repaint is needed; vPaintObject decides during painting which object gets the
            // hover highlight.
            this.Invalidate();
        }


        /// <summary>
        /// return objects under cursor
        /// </summary>
        /// <returns></returns>
        internal CScriptFormObject pGetObjectUnderMouse()
        {
            // Uses the current cursor position, not an event position, so it can also be called
            // while painting.
            Point p = Cursor.Position;
            Point pt = this.PointToClient(p);

            SortedList<string, CScriptFormObject> l = pGetObjectUnderPoint(pt.X, pt.Y);
            if (l == null)
                return null;

            CScriptFormObject obj = null;
            double dMinSize = double.MaxValue;
            // When objects overlap, the one with the smallest area wins, so small objects lying on
            // larger ones can still be picked. On equal areas the earlier entry is kept, and an
            // empty list gives null.
            for (int i = 0; i < l.Count; i++)
            {
                SizeF sz = l.Values[i].Size;
                double dSize = sz.Width * sz.Height;
                if (dSize < dMinSize)
                {
                    dMinSize = dSize;
                    obj = l.Values[i];
                }
            }

            return obj;
        }

        /// <summary>
        /// draw selected object
        /// </summary>
        /// <param name="dc"></param>
        private void vPaintObject(ref CScriptDrawClass dc, ref Graphics g)
        {
            // Callback run by the drawing helper for each drawn object. It highlights an object
            // only in edit mode, with no handle being dragged, when the object is in the hover
            // list and is the one under the cursor.
            if (!m_bEditMode)
                return;

            try
            {
                if (pCurrentHover == null)
                    return;
                if (dc.CurrentObject == null)
                    return;
                if (m_pSelectPoint != null)
                    return;
                if (!pCurrentHover.ContainsKey(dc.CurrentObject.strID))
                    return;

                if (pGetObjectUnderMouse() != dc.CurrentObject)
                    return;

                // The drawing context is marked locked before the highlighted copy of the object
                // is drawn.
                dc.bLocked = true;


                CScriptFormObject pObject = dc.CurrentObject;
                Color foreColor = pObject.ForegroundColor;
                // The object's colours are swapped for red and a translucent pink only for this
                // draw and then put back, so the highlight does not change the document.
                pObject.ForegroundColor = Color.Red;

                Color backColor = pObject.BackgroundColor;
                pObject.BackgroundColor = Color.FromArgb(150, 255, 220, 220);

                pObject.vDrawObject(dc);

                pObject.BackgroundColor = backColor;
                pObject.ForegroundColor = foreColor;
            }
            catch
            {
            }
        }

        /// <summary>
        /// clear selection
        /// </summary>
        public void vClearSelection()
        {
            // Clears both the selection and the active handle so a later mouse move cannot resize
            // objects that are no longer selected.
            pSelectedObjects = null;
            m_pSelectPoint = null;

            Invalidate();
        }


        private void ScriptFormView_Resize(object sender, EventArgs e)
        {
            // With autozoom on, every resize fits the whole page again.
            if (m_bAutozoom)
                this.vZoomFullPage();
        }

        /// <summary>
        /// invalidate the object
        /// </summary>
        public void vInvalidate()
        {
            // Refresh repaints at once, unlike the Invalidate calls elsewhere, which only queue a
            // repaint.
            this.Refresh();
        }

    }
}
