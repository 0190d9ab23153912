/*
 * Holds one Image reference for a grid entry under a fixed category and exchanges it through the
 * object-typed overrides.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PImage : PropTree
    {
        private Image m_pImage;

        public PImage(string name, Image value)
        {
            m_strName = name;
            m_strCategory = "Ein Bild";
            m_strDescription = "Testdescription";
            m_pImage = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_pImage;
        }

        public override void vSetValue(object data)
        {
            // The cast accepts any Image subclass, such as Bitmap, and also null. The previous
            // image is dropped here without being disposed.
            m_pImage = (Image)data;
        }
    }
}
