/*
 * Serializes personnel data as an ExportData child named "Personal" and loads it through the base
 * class. The ID and the two status flags are plain in-memory fields that this class's bSave and
 * bLoad never write or read.
 */
using CYTELOR.IO.ScriptSave;


namespace BrareVan.Export.FenviVanPersonal
{
    public class ExportPersonal : ExportData
    {
        /// <summary>
        /// Kept apart from the base store, so its value is lost on a save and reload through this
        /// class.
        /// </summary>
        private string m_strID = "";
        private bool m_bWasNew = false;
        private bool m_bIsMitarbeiterZugeordnet = false;
        
        public bool bIsMitarbeiterZugeordnet
        {
            get { return m_bIsMitarbeiterZugeordnet; }
            set { m_bIsMitarbeiterZugeordnet = value; }
        }

        public string strID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        public bool bWasNew
        {
            get { return m_bWasNew; }
            set { m_bWasNew = value; }
        }

        

        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;

            return true;
        }
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("Personal");
            if (!base.bSave(ref o1))
                return false;

            o.vAdd(o1);
            return true;
        }
        
    }
}
