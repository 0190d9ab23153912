/*
 * Header cell of a GUIScreenList, drawn on a light gray background, with a sort type (TEXT, DATE,
 * INT) and an option to keep its width fixed.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System.Drawing;

    public class ScreenColumn : ScreenCell
    {
        private bool m_bFixedWidth;

        public enum ColTypes { TEXT, DATE, INT };
        private ColTypes m_iColType;

        public ColTypes iColType
        {
            get { return this.m_iColType; }
            set { this.m_iColType = value; }
        }

        public ScreenColumn()
        {
            this.BackColor = Color.LightGray;
            // Each column gets its own StringFormat, so ScreenColumnList.Add(text, align) can set
            // Alignment without a null check.
            this.TextFormat = new StringFormat();
        }

        public bool bFixedWidth { get { return this.m_bFixedWidth; } set { this.m_bFixedWidth = value; } }

        /// <summary>
        /// With bFixedWidth set, measuring is skipped and Size.Width stays as assigned; otherwise
        /// the ScreenCell base measures it.
        /// </summary>
        internal override void vMeasureWidth(DrawData data)
        {
            if (this.m_bFixedWidth)
            {
                return;
            }
            base.vMeasureWidth(data);
        }

    }

}
