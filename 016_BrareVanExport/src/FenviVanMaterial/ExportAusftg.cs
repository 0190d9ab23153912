/*
 * Serializes a copy record as a child named "Ausfertigung" that nests its detail records,
 * attachments and an optional cover letter. bLoad restores the base fields, then walks the child
 * objects and rebuilds each kind by its name. The reading side therefore depends on child names,
 * not on the order in which bSave wrote them.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportAusftg : ExportData
    {
        /// <summary>
        /// Kept only in memory; bSave and bLoad never write or read it, and it starts as true.
        /// </summary>
        private bool m_bImport = true;
        private List<ExportAusftgDetails> m_pAusftgDetails = new List<ExportAusftgDetails>();
        private List<ExportAnlage> m_pAnlagen = new List<ExportAnlage>();
        private ExportAnschreiben m_pAnschreiben = null;
        public List<ExportAnlage> pAnlagen
        {
            get { return m_pAnlagen; }
            set { m_pAnlagen = value; }
        }

        /// <summary>
        /// Stored as its own field and not derived from pAnlagen, so it can differ from the number
        /// of attachments actually saved.
        /// </summary>
        public int iAnzahlAnlagen
        {
            get { return iConvert(strGet("AnzahlAnlagen_AF")); }
            set { Add("AnzahlAnlagen_AF", value.ToString()); }
        }

        public ExportAnschreiben pAnschreiben
        {
            get { return m_pAnschreiben; }
            set { m_pAnschreiben = value; }
        }

        public bool bImport
        {
            get { return m_bImport; }
            set { m_bImport = value; }
        }

        public List<ExportAusftgDetails> pAusftgDetails
        {
            get { return m_pAusftgDetails; }
            set { m_pAusftgDetails = value; }
        }


        /// <summary>
        /// Order of writing is base fields, details, attachments, then the cover letter if set. Any
        /// failing part aborts, and the parent gets nothing.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("Ausfertigung");
            if (!base.bSave(ref o1))
                return false;
            for (int i = 0; i < m_pAusftgDetails.Count; i++)
            {
                if (!m_pAusftgDetails[i].bSave(ref o1))
                    return false;
            }
            for (int i = 0; i < m_pAnlagen.Count; i++)
            {
                if (!m_pAnlagen[i].bSave(ref o1))
                    return false;
            }
            if (m_pAnschreiben != null)
            {
                if (!m_pAnschreiben.bSave(ref o1))
                    return false;
            }

            o.vAdd(o1);
            return true;
        }

        /// <summary>
        /// The base fields load first, and any failure returns at once.
        /// </summary>
        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;
            m_pAusftgDetails.Clear();
            m_pAnlagen.Clear();
            
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o1 = o.pObjekte[i];
                if (o1.bIsName("Details"))
                {
                    ExportAusftgDetails det = new ExportAusftgDetails();
                    if (!det.bLoad(o1))
                        return false;
                    m_pAusftgDetails.Add(det);
                }
                if (o1.bIsName("Anlage"))
                {
                    ExportAnlage anl = new ExportAnlage();
                    if (!anl.bLoad(o1))
                        return false;
                    m_pAnlagen.Add(anl);
                }
                // With several "Anschreiben" children, each replaces the previous one, so the last
                // one wins.
                if (o1.bIsName("Anschreiben"))
                {
                    ExportAnschreiben anl = new ExportAnschreiben();
                    if (!anl.bLoad(o1))
                        return false;
                    m_pAnschreiben = anl;
                }
            }

            return true;
        }
    }
}
