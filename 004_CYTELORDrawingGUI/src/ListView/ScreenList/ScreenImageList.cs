/*
 * Keeps the row of images drawn at the left of a cell, all scaled to one Size and spaced by
 * Distance. ScreenCell calls iGetWidth to reserve room for them and vDraw to paint them.
 */
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    public class ScreenImageList<TImage>:CollectionBase
    {
        #region Private Members
        List<Image> m_pImages = new List<Image>();
        private Size m_szSize = new Size(16, 16);
        private int m_iDistance = 2;
        #endregion
        #region Public Properties

        public int Distance
        {
            get
            {
                return m_iDistance;
            }
            set
            {
                m_iDistance = value;
            }
        }
        public Size Size
        {
            get
            {
                return m_szSize;
            }
            set
            {
                m_szSize = value;
            }
        }
        #endregion
        #region Member access
        public Image this[int index]
        {
            get
            {
                return m_pImages[index];
            }
            set
            {
                m_pImages.Add(value);
            }
        }
        #endregion

        #region internal Functions


        /// <summary>
        /// Distance sits before every image and after the last, e.g. three 16-pixel images at
        /// distance 2 give 3 * 18 + 2 = 56; an empty list still gives 2.
        /// </summary>
        internal int iGetWidth()
        {
            return m_pImages.Count * (m_szSize.Width + m_iDistance) + m_iDistance;
        }
        internal virtual void vDraw(DrawData data, Rectangle viewRect)
        {
            int width = viewRect.Left + m_iDistance;
            // Centers the images vertically, e.g. a 20-high rectangle and 16-high images put them
            // 2 pixels below its top.
            int top = (int)((viewRect.Height - m_szSize.Height) / 2d + viewRect.Y);
            for (int i = 0; i < m_pImages.Count; i++)
            {
                data.Graphics.DrawImage(m_pImages[i],width,top,m_szSize.Width, m_szSize.Height );
                // Each next image starts one image width plus the distance further right.
                width += m_szSize.Width +m_iDistance;
            }
        }
        #endregion
        #region Collection overloads functions
        public void Add(Image image)
        {
            m_pImages.Add(image);
        }
        public void Clear()
        {
            m_pImages.Clear();
        }
        public void Remove(Image image)
        {
            m_pImages.Remove(image);
        }
        public void RemoveAt(int index)
        {
            m_pImages.RemoveAt(index);
        } 
        #endregion
    }
}
