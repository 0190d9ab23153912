namespace CYTELOR.Drawing.ScriptForm {
	using System;
	using System.Collections.Generic;
	using System.Drawing;

	public class SelectPoint {
		private TYPES m_iType = TYPES.Normal;
		private PointF m_ptPos = PointF.Empty;
		///<summary>
		/// Used for mouseevent if the draw rect changed, you dont get the mouseevent is the cross leave the paintable rect
		///</summary>
		private RectangleF m_rctDrawRect = RectangleF.Empty;

		///<summary>
		/// Offset between click and default draw pos directly at pos
		///</summary>
		private PointF m_ptOffset = PointF.Empty;

		public SelectPoint(PointF pos) {
			m_ptPos = pos;
		}
		public SelectPoint(float x, float y) {
			m_ptPos = new PointF(x, y);
		}
		public SelectPoint(float x, float y, TYPES type) {
			m_ptPos = new PointF(x, y);
			m_iType = type;
		}

		public PointF ptOffset { get { return m_ptOffset; } set { m_ptOffset = value; } }
		///<summary>
		/// Deccribes the Size of the Points, may change how it is drawn
		///</summary>
		public static float fSize { get { return m_fSize; } set { m_fSize = value; } }
		private static float m_fSize = 6;

		///<summary>
		/// Deccribes the type and so how it will be drawn
		///</summary>
		public TYPES iType { get { return m_iType; } set { m_iType = value; } }

		/// <summary>
		/// Also records the drawn area in m_rctDrawRect, so hit-testing only works after the point
		/// has been drawn at least once.
		/// </summary>
		public void vDraw(Graphics g) {
			if (m_iType == TYPES.Move) {
				Icon i = Resource1.MOVE;
				g.DrawIcon(i, (int)m_ptPos.X - i.Width / 2, (int)m_ptPos.Y - i.Height / 2);
				m_rctDrawRect.Location = new PointF(m_ptPos.X - i.Width / 2f, m_ptPos.Y - i.Height / 2f);
				m_rctDrawRect.Size = new SizeF(i.Size);
			} else {
				// The circle is centred on the position with radius fSize, e.g. fSize 6 at (10,10)
				// gives a 12x12 rect from (4,4).
				RectangleF r = new RectangleF(m_ptPos.X - m_fSize, m_ptPos.Y - m_fSize, m_fSize * 2, m_fSize * 2);
				g.DrawEllipse(new Pen(Color.Red), r);
				m_rctDrawRect = r;
			}
		}

		///<summary>
		/// if Object at Position return this else null
		///</summary>
		public SelectPoint ptGetAt(PointF pos) {
			// Tests against the last drawn rect, not the current position, so after a move the hit
			// area lags until the next draw.
			if (m_rctDrawRect.Contains(pos)) {
				return this;
			}
			return null;
		}

		/// <summary>
		/// Combined sizing types are OR'ed edges, e.g. SizeLT is SizeL plus SizeT, so a single edge
		/// can be tested with a bitwise AND.
		/// </summary>
		[Flags()]
		public enum TYPES {
			None = 0,
			Normal = 1,
			Move = 2,
			Rotate = 4,
			SizeL = 8,
			SizeR = 16,
			SizeT = 32,
			SizeB = 64,
			SizeLT = 8 + 32,
			SizeRB = 16 + 64,
			SizeRT = 16 + 32,
			SizeLB = 8 + 64,
		}
	}

	public class SelectPointList : List<SelectPoint> {
		public void vDraw(Graphics g) {
			for (int i = 0; i < Count; i++) {
				this[i].vDraw(g);
			}
		}

		///<summary>
		/// if a point at pos exist return the point
		///</summary>
		public SelectPoint ptGetAt(PointF pos) {
			// Returns the first match in list order, so where points overlap the earlier one wins
			// although it is drawn underneath.
			for (int i = 0; i < Count; i++) {
				SelectPoint p = this[i].ptGetAt(pos);
				if (p != null) return p;
			}
			return null;
		}
	}
}
