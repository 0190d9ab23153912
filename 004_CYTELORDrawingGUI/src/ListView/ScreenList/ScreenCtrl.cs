/*
 * A user control that draws a column header band with its rows beneath, resizes itself to fit
 * their measured sizes, and turns left clicks into sorting or row selection. Measuring (vMeasure)
 * fills in the sizes that painting reads, and replacing Items sorts, measures and repaints in that
 * order. Painting renders only the clip region into an offscreen bitmap and copies it to the
 * screen. Mouse movement tracks the hovered row and repaints only the rows whose hover state
 * changed. Mouse down either re-sorts by a header column or updates row selection, keeping
 * m_pLastSelected as the anchor for Shift ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ListView.ScreenList 
{
	public class ScreenCtrl : System.Windows.Forms.UserControl 
	{
		private ScreenRowList<ScreenRow>	m_Items;
		private ScreenColumnList<ScreenColumn>	m_Columns;
		private GUIScreenList			m_pParent;
		private Brush				m_BackgroundBrush	= new SolidBrush(Color.White);
		private Pen				m_LinePen		= new Pen(Color.Black);

		private int				m_iFirstSelected	= -1;
		private ScreenRow			m_pHoverRow		= null;
		internal ScreenRow pHoverRow
		{
			get
			{
				return m_pHoverRow;
			}
			set
			{
				m_pHoverRow = value;
			}
		}
		private ScreenRow			m_pLastSelected		= null;

		public Pen LinePen
		{
			get
			{
				return m_LinePen;
			}
			set
			{
				m_LinePen = value;
			}
		}

		/// <summary>
		/// Both lists get the owning GUIScreenList, and the event handlers are wired in
		/// InitializeComponent.
		/// </summary>
		public ScreenCtrl(GUIScreenList list)
		{
			m_pParent = list;
			m_Items = new ScreenRowList<ScreenRow>(list);
			m_Columns = new ScreenColumnList<ScreenColumn>(list);

			InitializeComponent();
			this.DoubleBuffered = true;
		}

	
		#region ############################  EXTENDED PROPERTIES	####################################
		public ScreenColumnList<ScreenColumn>	Columns			{ get { return m_Columns; } }
		public ScreenRowList<ScreenRow>			Items			
		{ 
			get { return m_Items; }
			// Setting the rows re-sorts, re-measures, then invalidates both the parent and this
			// control so the new rows are laid out and drawn.
			internal set 
			{ 
				m_Items = value;
				vSetSort();
				vMeasure();
				m_pParent.Invalidate();
				Invalidate();
			}
		}
		#endregion

		#region ############################	METHODS			####################################
		/// <summary>
		/// A temporary Graphics from this control is used for four passes: column widths, row
		/// widths, then the general measure of columns and rows. It is disposed after the last
		/// pass.
		/// </summary>
		internal void vMeasure()
		{
			//graphics mit botschaft versorgen 
			DrawData data = new DrawData();
			data.Graphics = this.CreateGraphics();

			m_Columns.vMeasureWidth(data);
			m_Items.vMeasureWidth(data);

			m_Columns.vMeasure(data);
			m_Items.vMeasure(data);

			data.Graphics.Dispose();
		}
		private void ScreenCtrl_Paint(object sender, PaintEventArgs e)
		{
			//resize speicher und array aber erst am ende !!
			Size test = new Size(m_Columns.Size.Width + 1, m_Columns.Size.Height + m_Items.Size.Height + 1);
			if(!this.Size.Equals(test))
			{
				this.Size = test;	
				// Mono zeichnet die neu hinzugekommene Fläche nicht von selbst neu.
				Invalidate();
			}

			// The bitmap covers only the clip rectangle, and the translate below shifts control
			// coordinates so that the clip's top-left corner maps to the bitmap's (0,0).
			Bitmap bmp		= new Bitmap(e.ClipRectangle.Width, e.ClipRectangle.Height);
			Graphics g = Graphics.FromImage(bmp);

			g.TranslateTransform(-e.ClipRectangle.X, -e.ClipRectangle.Y);
			
			DrawData data = new DrawData();
			data.rctVisible	= e.ClipRectangle;
			data.Graphics	= g;

			//Hintergrund füllen
			m_BackgroundBrush = new SolidBrush(Color.Blue);
			g.FillRectangle(m_BackgroundBrush, e.ClipRectangle);

			//Zeichnen des Rechtecks
			g.DrawLine(m_LinePen, 0, 0, test.Width, 0);

			//malt die ColumnHeader
			Rectangle area			= new Rectangle(new Point(0, 0), m_Columns.Size);
			m_Columns.vDraw(data, area);

			//malt alle Zeilen
			area.Offset(0, m_Columns.Size.Height);
			// Rows are drawn directly below the header band, in an area as tall as the total row
			// height.
			area.Height = m_Items.Size.Height;
			m_Items.vDraw(data, area);


			//Die Unvermeidliche Botschaft
			e.Graphics.DrawImageUnscaledAndClipped( bmp, e.ClipRectangle );	

			g.Dispose();
			bmp.Dispose();
		}
		/// <summary>
		/// Returns the index of the first column whose bIsAtPos matches, or -1 if none does.
		/// </summary>
		internal int iGetColheaderUnderPos(Point pos)
		{
			for(int i = 0; i < m_Columns.Count; i++)
			{
				if(m_Columns[i].bIsAtPos(pos))
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Returns the first row whose bIsAtPos matches the client point, or null.
		/// </summary>
		internal ScreenRow pGetRowUnderPos(Point pos)
		{
			for(int i = 0; i < m_Items.Count; i++)
			{
				if(m_Items[i].bIsAtPos(pos))
				{
					return m_Items[i];
				}
			}
			return null;
		}
		private void ScreenCtrl_MouseMove(object sender, MouseEventArgs e)
		{
			ScreenRow previous = m_pHoverRow;
			// Hover is cleared before the selectable check, so in a non-selectable list it stays
			// null.
			m_pHoverRow = null;

			if(!this.m_pParent.bIsSelectable)
				return;

			Point p = this.PointToClient(Cursor.Position);
			m_pHoverRow = pGetRowUnderPos(p);

			// Only rows whose hover state changed are repainted, and only if they have a recorded
			// draw rectangle.
			if (previous != m_pHoverRow)
			{
				if(previous != null)
					if(!previous.rctLastDrawPos.IsEmpty)
						this.Invalidate(previous.rctLastDrawPos);

				if(m_pHoverRow != null)
					if(!m_pHoverRow.rctLastDrawPos.IsEmpty)
						this.Invalidate(m_pHoverRow.rctLastDrawPos);
			}
		}
		private void ScreenCtrl_MouseLeave(object sender, EventArgs e)
		{
			// Clears the hover and repaints the row that was hovered, if it has a recorded draw
			// rectangle.
			ScreenRow previous = m_pHoverRow;
			m_pHoverRow = null;

			if(!this.m_pParent.bIsSelectable)
				return;

			if (previous != m_pHoverRow)
			{
				if(previous != null)
					if(!previous.rctLastDrawPos.IsEmpty)
						this.Invalidate(previous.rctLastDrawPos);

				if(m_pHoverRow != null)
					if(!m_pHoverRow.rctLastDrawPos.IsEmpty)
						this.Invalidate(m_pHoverRow.rctLastDrawPos);
			}
		}
		internal void vSelectAll(bool enable)
		{
			for(int i = 0; i < m_Items.Count; i++)
			{
				m_Items[i].bIsSelected = enable;
			}
		}
		private void ScreenCtrl_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left)
				return; 

			Point p = this.PointToClient(Cursor.Position);
			
			//sorting
			if(this.m_pParent.bIsSortable)
			{
				int col = this.iGetColheaderUnderPos(p);
				// Clicking the column already used for sorting flips the direction. A different
				// column keeps the current direction flag. The return skips selection handling.
				if(col >= 0)
				{
					if(this.m_Columns.iSortCol == col)
						m_Columns.bSortAscending = !m_Columns.bSortAscending;

					m_Columns.iSortCol = col;
					this.vSetSort();

					this.Invalidate();
					return;
				}
			}

			if(!this.m_pParent.bIsSelectable)
				return;

			ScreenRow line	= pGetRowUnderPos(p);
			// A click on empty space deselects every row. In multiselect mode a plain click also
			// clears the anchor below.
			if(line == null)
				vSelectAll(false);

			//Selected Lines merken
			List<int> selectedRows	= new List<int>();
			// Rows to select are only collected during the loop and set at the end, after all
			// deselections have run.
			if(m_pParent.bMultiselect)
			{
				Boolean ctrl	= false;
				Boolean shift	= false;
				if((ModifierKeys & Keys.Control) == Keys.Control)
					ctrl	= true;

				if((ModifierKeys & Keys.Shift) == Keys.Shift)
					shift	= true;
					
				//über zeilen loopen
				bool		between = false;
				for(int i = 0; i < m_Items.Count; i++)
				{		
					ScreenRow row = m_Items[i];
					
					if(!shift && !ctrl)
					{
						//falls line == row - merken 
						if(line == row)
							selectedRows.Add(i);//wird später auf select gesetzt
						else
							row.bIsSelected	= false;//alles andren werden auf unselect gesetzt
					}

					//SHIFT collen
					if (shift && line != null)
					{
						// With no anchor yet, the first row becomes the anchor.
						if(m_pLastSelected==null)
							m_pLastSelected=m_Items[i];

						//begrenzung find
						if(m_pLastSelected.iIndex >= line.iIndex)

						{
							// between flips at the earlier of anchor and clicked row, before the
							// check, and at the later one after it, so both ends are included. For
							// example, when iIndex follows list order, an anchor at 2 and a click
							// on 5 add rows 2 through 5 and deselect all others.
							if(line == row)
								between = !between;
						}
						else	if(row == m_pLastSelected)
								between = !between;
						
						if(between)
							selectedRows.Add(i);//wird später auf select gesetzt
						else
							row.bIsSelected	= false;//alles andren werden auf unselect gesetzt
						//begrenzung find
						if(m_pLastSelected.iIndex < line.iIndex)
						{
							if(line == row)
								between = !between;
						}
						else
							if(row == m_pLastSelected)
								between = !between;
					}
						
					//Ctrl collen --> hier all nicht anzuklickenden auf auf fals setzen
					if (ctrl)				
					    if(line ==row && (!shift))
							if(!row.bIsSelected)
								selectedRows.Add(i);//wird später auf select gesetzt
							else
								row.bIsSelected	= false;
				}
				// Only a plain click moves the anchor. Shift and Ctrl clicks keep it, so repeated
				// Shift clicks extend from the same row.
				if(!shift && !ctrl)
					m_pLastSelected = line;
			}
			else
			{
				// Single-select mode marks only the clicked row and sets it as the anchor, even
				// when the click hit no row.
				if(line !=null)
				{
					//nur der aktuelle wird auf select gesetzt
					for(int i = 0; i < m_Items.Count; i++)
					{		
						if(line == m_Items[i])
							selectedRows.Add(i);
						else
							m_Items[i].bIsSelected	= false;
					}
				}
				m_pLastSelected = line;
			}
			
			//mit hilfe der merker in selectedRows die geklickten zeilen auf Select setzen
			for(int i = 0; i < selectedRows.Count; i++)
				m_Items[selectedRows[i]].bIsSelected = true;
		}
		internal void vSetSort()
		{
			Items.vSort();			
		}
		private void ScreenCtrl_DoubleClick(object sender, EventArgs e)
		{
			// Passes the event on to the parent by casting it to MouseEventArgs.
			this.m_pParent.vFireDoubleClick(sender, (MouseEventArgs)e);
		}
		#endregion

		#region ############################	WINFORMS STUFF		####################################
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();

			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ScreenCtrl";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScreenCtrl_Paint);
			this.DoubleClick += new System.EventHandler(this.ScreenCtrl_DoubleClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScreenCtrl_MouseDown);
			this.MouseLeave += new System.EventHandler(this.ScreenCtrl_MouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenCtrl_MouseMove);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
