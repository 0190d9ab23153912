using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// Ein Stand des Dokumentes ("DocSnapshot"). Der Inhalt wird unverändert geladen und wieder
    /// gespeichert.
    /// </summary>
    public class DocSnapshot
    {
        private SSO m_pData = new SSO("DocSnapshot", "1.0");

        public DocSnapshot()
        {
        }

        public bool bLoad(SSO o)
        {
            if (!o.bIsName("DocSnapshot"))
                return false;
            m_pData = o;
            return true;
        }

        public bool bSave(ref SSO o)
        {
            o.vAdd(m_pData);
            return true;
        }
    }
}
