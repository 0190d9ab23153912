/*
 * Presents a pair of floats as a bold group node with two PFloat children, X and Y. It can be
 * built from a SizeF, using Width and Height, or from a PointF. The description is a text summary
 * of both child values, and pGetValue rebuilds it on each call, so edits to the children appear
 * there. pSize and pPosition both read the children back, whichever constructor was used.
 */
using System.Drawing;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PPointF : PParent
    {
        private PFloat m_pX;
        private PFloat m_pY;

        /// <summary>
        /// base(name) sets the read-only and non-data flags, along with an empty category. The
        /// category and ID assigned below then replace those base values.
        /// </summary>
        public PPointF(string name, SizeF value, string kategorie, string id) : base(name)
        {
            m_pX = new PFloat("X=", value.Width);
            m_pY = new PFloat("Y=", value.Height);

            m_pX.strDescription = "Width";
            m_pY.strDescription = "Height";
            // For example, id "Pos" gives the child IDs "Pos.X" and "Pos.Y".
            m_pX.strID = id + ".X";
            m_pY.strID = id + ".Y";

            m_strCategory = kategorie;
            m_strID = id;
            m_bBold = true;

            this.AddProperty(m_pX);
            this.AddProperty(m_pY);

            // With X 1.5 and Y 2, this gives "X = 1.5 ; Y = 2". float.ToString follows the current
            // culture, so the decimal mark can differ.
            m_strDescription = "X = " + ((float)m_pX.pGetValue()).ToString() + " ; Y = " + ((float)m_pY.pGetValue()).ToString();
        }
       
        public PPointF(string name, PointF value, string kategorie, string id) : base(name)
        {            
            m_pX = new PFloat("X=", value.X);
            m_pY = new PFloat("Y=", value.Y);

            m_pX.strDescription = "Horizontal position";
            m_pY.strDescription = "Vertical position";
            m_pX.strID = id + ".X";
            m_pY.strID = id + ".Y";

            m_strCategory = kategorie;
            m_strID = id;
            m_bBold = true;

            this.AddProperty(m_pX);
            this.AddProperty(m_pY);

            m_strDescription = "X = " + ((float)m_pX.pGetValue()).ToString() + " ; Y = " + ((float)m_pY.pGetValue()).ToString();
        }

        public override object pGetValue()
        {
            m_strDescription = "X = " + ((float)m_pX.pGetValue()).ToString() + " ; Y = " + ((float)m_pY.pGetValue()).ToString();
            
            return this;
        }

        public SizeF pSize
        {
            get
            {
                return new SizeF((float)m_pX.pGetValue(), (float)m_pY.pGetValue());
            }
        }

        public PointF pPosition
        {
            get
            {
                return new PointF((float)m_pX.pGetValue(), (float)m_pY.pGetValue());
            }
        }
    }
}
