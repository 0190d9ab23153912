/*
 * Stores a folder path string and an initial directory for a grid entry. Unlike the file path
 * entry, it has no filter. The path passes through the object-typed overrides, while the initial
 * directory is a plain property that starts empty.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PFolder : PropTree
    {
        private string m_strPathname = "";
        private string m_strInitDir = "";

        public PFolder(string name, string pathname)
        {
            m_strName = name;
            m_strCategory = "Verzeichnis";
            m_strDescription = "Verzeichnispfad suchen";
            m_bIsDataProp = true;
            m_strPathname = pathname;
        }

        public override object pGetValue()
        {
            return m_strPathname;
        }

        public override void vSetValue(object data)
        {
            // A non-string argument throws InvalidCastException, and null is stored.
            m_strPathname = (string)data;
        }

        public string strInitDir
        {
            get
            {
                return m_strInitDir;
            }
            set
            {
                m_strInitDir = value;
            }
        }
    }
}
