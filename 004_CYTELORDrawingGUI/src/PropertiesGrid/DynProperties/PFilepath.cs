/*
 * Stores a file path string for a grid entry, along with a filter string and an initial directory.
 * The filter and directory start empty and can be set freely. The path itself is read and written
 * through the object-typed value overrides, which share the field with the constructor argument.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PFilepath : PropTree
    {
        private CheckBox m_pBox = new CheckBox();
        private string m_strPathname = "";
        private string m_strFilter = "";
        private string m_strInitDir = "";

        public PFilepath(string name, string pathname)
        {
            m_strName = name;
            m_strCategory = "Dateien";
            m_strDescription = "Dateipfad suchen";
            m_bIsDataProp = true;
            m_strPathname = pathname;
        }

        public override object pGetValue()
        {
            return m_strPathname;
        }

        public override void vSetValue(object data)
        {
            // A non-string argument throws InvalidCastException, and null is stored as given.
            m_strPathname = (string)data;
        }

        /// <summary>
        /// The value is kept exactly as assigned, with no format check.
        /// </summary>
        public string strFilter
        {
            get
            {
                return m_strFilter;
            }
            set
            {
                m_strFilter = value;
            }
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
