/*
 * One translatable text and its id. It is read from and written to an SSO object named
 * "Textstring" with "Text" and "ID" attributes, which may come in any order on load.
 */
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    public class Textstring
    {
        string m_strID = "";
        string m_strText = "";

        public string strID
        {
            get
            {
                return m_strID;
            }
            set
            {
                m_strID = value;
            }
        }
        public string strText
        {
            get
            {
                return m_strText;
            }
            set
            {
                m_strText = value;
            }
        }

        public bool bLoad(SSO o)
        {
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA a = o.pAttribute[i];
                if (a.bIsName("ID"))
                {
                    // A missing attribute leaves the default empty string. A repeated attribute
                    // keeps its last value.
                    m_strID = a.strGet(0);
                }
                if (a.bIsName("Text"))
                {
                    m_strText = a.strGet(0);
                }
            }
            // Always returns true, even when neither attribute was present.
            return true;
        }
        public bool bSave(SSO o)
        {
            SSO so = new SSO("Textstring", "1.0");

            SSA a = new SSA("Text");
            a.vAdd(m_strText);
            so.vAdd(a);
            a = new SSA("ID");
            a.vAdd(m_strID);
            so.vAdd(a);

            o.vAdd(so);
            return true;
        }
    }
}
