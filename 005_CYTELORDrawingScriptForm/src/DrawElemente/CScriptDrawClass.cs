/*
 * Base for the output targets of a script form. It holds shared drawing state (document, graphics,
 * current object, font, offsets and flags) and virtual draw, form entry and unit conversion
 * methods that subclasses override. The base draw methods are empty or build on each other: a
 * rectangle becomes a fill plus four vDrawLine calls, and a checked box or radio becomes two
 * diagonal lines. The base conversions return empty points and sizes, so a subclass must override
 * them before any geometry means anything.
 */
using System.Drawing;

using CYTELOR.Drawing.ScriptForm.DrawElemente;

namespace CYTELOR.Drawing.ScriptForm.DrawElemente
    {
        public class CScriptDrawClass
		{
		   	private Graphics m_pGraphics = null;
			
            /// <summary>
            /// Plain offset values: vSetOffset sets them, the getters return them, and subclasses
            /// may also reset them directly.
            /// </summary>
            protected int m_iOffsetX = 0;
            protected int m_iOffsetY = 0;
			protected bool m_bReadOnly = false;
            protected bool m_bLocked = false;
	
			protected int m_iFontstyle = 0;		
			private CScriptFormObject m_pCurrentObject = null;
            /// <summary>
            /// Handlers get the draw object and graphics by reference, so a handler may replace
            /// either for the caller.
            /// </summary>
            public delegate void PaintObject(ref CScriptDrawClass dc, ref Graphics g);

            private PaintObject m_pObjPaint;

            private bool m_bEditMode = false;
            private bool m_bSelected = false;

            protected bool m_bRecalcTextrects = false;

            private CScriptDocument m_pDoc = null;

            private bool m_bIsPrinting = false;
            
            public bool bIsPrinting
            {
                get { return m_bIsPrinting; }
                set { m_bIsPrinting = value; }
            }
        /// <summary>
        /// Number of table pages a target needs; 0 here, and overridden by targets that lay out
        /// list tables.
        /// </summary>
        internal virtual int iNeededTablePages
        {
            get { return 0; }
        }

        public Graphics pGraphics
        {
            get { return m_pGraphics; }
            set { m_pGraphics = value; }
        }

        public CScriptDocument pDoc
        {
            get { return m_pDoc; }
            set { m_pDoc = value; }
        }

        
        public bool bSelected
        {
            get { return m_bSelected; }
            set { m_bSelected = value; }
        }

        public bool bEditMode
        {
            get { return m_bEditMode; }
            set { m_bEditMode = value; }
        }


        internal void vAddEvent_PaintObject(PaintObject cl)
        {
            m_pObjPaint += cl;
        }
        internal void vRemoveEvent_PaintObject(PaintObject cl)
        {
            m_pObjPaint -= cl;
        }

        /// <summary>
        /// Runs every registered handler, and does nothing when none is registered; because the
        /// arguments are passed by reference, each handler sees replacements made by the previous
        /// one.
        /// </summary>
        internal void vFire_PaintObject(ref CScriptDrawClass dc, ref Graphics g)        
        {
            if (m_pObjPaint != null)
                m_pObjPaint(ref dc,ref g);
        }

        public bool bLocked
        {
            get { return m_bLocked; }
            set { m_bLocked = value; }
        }
		protected string m_strFont = "Arial";
        /// <summary>
        /// Held in 1/100 units like the converted coordinates; vSetFont overwrites it with its size
        /// times 100.
        /// </summary>
        protected float m_fFontsize = 96;


        public CScriptFormObject CurrentObject
		{
			set
				{
					m_pCurrentObject = value;
				}
			get
				{
					return m_pCurrentObject;
				}
		}

        //-----------------------------------------------------------------------
        //-----------------------------------------------------------------------
    
        public void vSetReadOnly(bool enable)
        {
            m_bReadOnly = enable;
        }

        //-----------------------------------------------------------------------
        #region Rectangles
        //-----------------------------------------------------------------------	
        public virtual void vDrawRectangle(PointF pos, SizeF size, CScriptFormObject o)
		{
            // A pure white background (R, G and B all 255) is not filled; any other colour is
            // filled before the outline is drawn.
            if (o.BackgroundColor.R != 255 || o.BackgroundColor.G != 255 || o.BackgroundColor.B != 255)
            {
                this.vFillRect(pos, size, o.BackgroundColor);
            }
            // The outline is drawn as top, right, bottom and left edges through vDrawLine, so a
            // target that implements only lines still gets rectangles.
            this.vDrawLine(pos.X, pos.Y, pos.X + size.Width, pos.Y, o);
            this.vDrawLine(pos.X + size.Width, pos.Y, pos.X + size.Width, pos.Y + size.Height, o);
            this.vDrawLine(pos.X, pos.Y + size.Height, pos.X + size.Width, pos.Y + size.Height, o);
            this.vDrawLine(pos.X, pos.Y, pos.X , pos.Y + size.Height, o);
		}
        //-----------------------------------------------------------------------

        public virtual void vInit()
        {
        }

        public virtual void vDrawBitmap(PointF pos, SizeF size, CScriptFormObject o)
        {

        }

        public virtual void vDrawLine(float x1, float y1, float x2, float y2, CScriptFormObject o)
        {
        }


        public virtual void vDrawText(PointF pos, SizeF size, string text, CScriptFormObject o)
        {
        }

        public virtual void vFillRect(PointF pos, SizeF size, System.Drawing.Color col)
        {
        }
        #endregion
        #region Formulareintraege	
        //-----------------------------------------------------------------------

        public virtual void vAddEditText(PointF pos, SizeF size, string text, string id, int tabindex, CScriptFormObject o)
        {
            // Edit fields have no look of their own in the base class and are drawn as their text.
            vDrawText(pos, size, text, o);
        }

        public virtual void vAddEditCheck(PointF pos, SizeF size, bool enable, string id, string group, int posInGroup, int tabindex, CScriptFormObject o)
        {
            // A checked box is drawn as an X made of its two diagonals; an unchecked box draws
            // nothing.
            if (enable)
            {
                vDrawLine(pos.X, pos.Y, size.Width + pos.X, size.Height + pos.Y, o);
                vDrawLine(size.Width + pos.X, pos.Y, pos.X, size.Height + pos.Y, o);
            }
        }


        public virtual void vAddEditRadio(PointF pos, SizeF size, bool enable, string id, string group, int posInGroup, int tabindex, CScriptFormObject o)
        {
            // Radio buttons use the same X as check boxes when enabled.
            if (enable)
            {
                vDrawLine(pos.X, pos.Y, size.Width + pos.X, size.Height + pos.Y, o);
                vDrawLine(size.Width + pos.X, pos.Y, pos.X, size.Height + pos.Y, o);
            }
        }

        public virtual void vSetFont(string font, float size, int style, CScriptFormObject o)
        {
            m_strFont = font;
            // Example: a size of 3.5 is stored as 350, matching the 1/100 units passed to
            // ptUnitToScreen.
            m_fFontsize = size * 100;
            m_iFontstyle = style;
        }
        //-----------------------------------------------------------------------
        public virtual bool bGetMarked(string id)
        {
            // The base form queries report nothing marked and empty data; targets that keep form
            // state override them.
            return false;
        }
        public virtual void vFillEdit(string text, string id)
        {
        }
        public virtual void vFillCheck(bool check, string id)
        {
        }
        public virtual string strGetStringdata(string id)
        {
            return ("");
        }
        #endregion

        //------------------------------------------------------------------------
        #region Hilfsroutinen
        //-----------------------------------------------------------------------

        public int iGetOffsetX()
        {
            return m_iOffsetX;
        }

        public int iGetOffsetY()
        {
            return m_iOffsetY;
        }

        public void vSetOffset(int x, int y)
        {
            m_iOffsetX = x;
            m_iOffsetY = y;
        }

        public virtual PointF ptUnitToScreen(PointF point)
        {
            // The base conversions return empty values, which put everything at the origin with no
            // size until a subclass overrides them.
            return System.Drawing.PointF.Empty;
        }

        public virtual PointF ptScreenToUnit(PointF point)
        {
            return System.Drawing.PointF.Empty;
        }
        public virtual SizeF ptScreenToUnit(SizeF point)
        {
            return System.Drawing.SizeF.Empty;
        }
        public virtual PointF ptUnitToScreen(double x,double y)
        {
            return System.Drawing.PointF.Empty;
        }

        public virtual SizeF ptUnitToScreen(SizeF size)
        {
            return System.Drawing.SizeF.Empty;
        }
        #endregion
        
        //-----------------------------------------------------------------------

	}
}
