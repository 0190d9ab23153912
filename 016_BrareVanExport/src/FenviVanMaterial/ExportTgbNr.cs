/*
 * Serializes a TgbNr record as a child named "TgbNr" that nests its copy records ("Ausfertigung")
 * and blocking-note entries ("SperrvermerkeNodeBestand"). bLoad restores the base fields and
 * rebuilds both lists from children with those names. ExportESchein holds a list of these records
 * and drives their save and load.
 */
using System.Collections.Generic;

using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;
using CYTELOR.Log.Logdata;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportTgbNr : ExportData
    {
        private List<ExportAusftg> m_pAusfertigungen = new List<ExportAusftg>();
        private List<ExportSperrvermerkeNodeBestand> m_pSperrvermerke = new List<ExportSperrvermerkeNodeBestand>();
        /// <summary>
        /// Held only in memory; neither bSave nor bLoad writes or reads it, and it defaults to
        /// true.
        /// </summary>
        private bool m_bImport = true;
        public bool bImport
        {
            get { return m_bImport; }
            set { m_bImport = value; }
        }

        public List<ExportSperrvermerkeNodeBestand> pSperrvermerke
        {
            get { return m_pSperrvermerke; }
            set { m_pSperrvermerke = value; }
        }

        public List<ExportAusftg> pAusfertigungen
        {
            get { return m_pAusfertigungen; }
            set { m_pAusfertigungen = value; }
        }

        /// <summary>
        /// Copies are written before blocking notes. Any failing child aborts, and this record is
        /// then not attached to the parent.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("TgbNr");
            if (!base.bSave(ref o1))
                return false;
            for (int i = 0; i < m_pAusfertigungen.Count; i++)
            {
                if (!m_pAusfertigungen[i].bSave(ref o1))
                    return false;
            }
            for (int i = 0; i < m_pSperrvermerke.Count; i++)
            {
                if (!m_pSperrvermerke[i].bSave(ref o1))
                    return false;
            }
            o.vAdd(o1);
            return true;
        }

        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;
            // Runs after the base fields loaded; a base failure returns before any list is
            // touched.
            m_pAusfertigungen.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o1 = o.pObjekte[i];
                if (o1.bIsName("Ausfertigung"))
                {
                    ExportAusftg det = new ExportAusftg();
                    if (!det.bLoad(o1))
                        return false;
                    m_pAusfertigungen.Add(det);
                }
                if (o1.bIsName("SperrvermerkeNodeBestand"))
                {
                    ExportSperrvermerkeNodeBestand sper = new ExportSperrvermerkeNodeBestand();
                    if (!sper.bLoad(o1))
                        return false;
                    m_pSperrvermerke.Add(sper);
                }
            }

            return true;
        }
    }
}
