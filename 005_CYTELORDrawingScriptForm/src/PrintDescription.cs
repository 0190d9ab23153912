using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// Druckbeschreibung des Formulares ("PrintDescription"). Der Inhalt wird unverändert geladen
    /// und wieder gespeichert.
    /// </summary>
    internal class PrintDescription
    {
        private SSO m_pData = new SSO("PrintDescription", "1.0");

        public bool bLoad(SSO o)
        {
            if (!o.bIsName("PrintDescription"))
                return false;
            m_pData = o;
            return true;
        }

        public bool bSave(SSO o)
        {
            o.vAdd(m_pData);
            return true;
        }
    }
}
