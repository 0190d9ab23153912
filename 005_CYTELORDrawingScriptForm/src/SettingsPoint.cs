/*
 * Draws a settings icon down-left of a stored point and records its bounds in rctSettingsRect for
 * later hit-testing.
 */
namespace CYTELOR.Drawing.ScriptForm {
	using System.Drawing;
	using System.Drawing.Drawing2D;

	internal class SettingsPoint {

		private RectangleF m_rctSettingsRect = RectangleF.Empty;
		internal RectangleF rctSettingsRect { get { return m_rctSettingsRect; } set { m_rctSettingsRect = value; } }

		private PointF m_ptPos = PointF.Empty;

		internal SettingsPoint(PointF pos) {
			m_ptPos = pos;
		}
		internal SettingsPoint(float x, float y) {
			m_ptPos = new PointF(x, y);
		}
		internal void vDraw(Graphics g) {
			// Saving first lets Restore undo the smoothing change, so later drawing is unaffected.
			GraphicsState graphicsstate = g.Save();
			g.SmoothingMode = SmoothingMode.None;

			//Settings
			Icon settingsicon = Resource1.styles_formatting16_h;
			// Example: point (100,50) and a 16-pixel icon give (83,51), placing the icon's right
			// edge one pixel left of the point.
			m_rctSettingsRect.Location = new Point((int)m_ptPos.X - settingsicon.Width - 1, (int)m_ptPos.Y + 1);
			m_rctSettingsRect.Size = new SizeF(settingsicon.Width, settingsicon.Height);
			g.DrawIconUnstretched(settingsicon, new Rectangle((int)m_ptPos.X - settingsicon.Width - 1, (int)m_ptPos.Y + 1, 16, 16));

			g.Restore(graphicsstate);
		}
	}
}
