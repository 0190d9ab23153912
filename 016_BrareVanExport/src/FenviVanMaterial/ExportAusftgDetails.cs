/*
 * Serializes a detail record as a child named "Details" that carries tag links and additional info
 * records as nested children. bLoad restores the base fields, then rebuilds both lists from
 * children named "TagLink" and "Zusatzinfo". ExportAusftg owns these objects and calls both
 * methods.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportAusftgDetails : ExportData
    {
        private List<ExportTagLink> m_pTagLinks = new List<ExportTagLink>();
        private List<ExportZusatzinfo> m_pZusatzinfo = new List<ExportZusatzinfo>();
        public List<ExportZusatzinfo> pZusatzinfo
        {
            get { return m_pZusatzinfo; }
            set { m_pZusatzinfo = value; }
        }

        public List<ExportTagLink> pTagLinks
        {
            get { return m_pTagLinks; }
            set { m_pTagLinks = value; }
        }

        /// <summary>
        /// Writes the tag links before the additional info. A failing child aborts, and this record
        /// is then not attached to the parent.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("Details");
            if (!base.bSave(ref o1))
                return false;
            for (int i = 0; i < m_pTagLinks.Count; i++)
            {
                if (!m_pTagLinks[i].bSave(ref o1))
                    return false;
            }
            for (int i = 0; i < m_pZusatzinfo.Count; i++)
            {
                if (!m_pZusatzinfo[i].bSave(ref o1))
                    return false;
            }

            o.vAdd(o1);
            return true;
        }

        /// <summary>
        /// Both lists are emptied only after the base fields loaded, so a base failure leaves them
        /// unchanged.
        /// </summary>
        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;
            m_pTagLinks.Clear();
            m_pZusatzinfo.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o1 = o.pObjekte[i];
                if (o1.bIsName("TagLink"))
                {
                    ExportTagLink det = new ExportTagLink();
                    if (!det.bLoad(o1))
                        return false;
                    m_pTagLinks.Add(det);
                }
                if (o1.bIsName("Zusatzinfo"))
                {
                    ExportZusatzinfo det = new ExportZusatzinfo();
                    if (!det.bLoad(o1))
                        return false;
                    m_pZusatzinfo.Add(det);
                }
            }

            return true;
        }

        /// <summary>
        /// The flags are stored as a string under "Flags_AFD" and parsed back with iConvert.
        /// </summary>
        public int iFlags
        {
            get { return iConvert(strGet("Flags_AFD")); }
            set { Add("Flags_AFD", value.ToString()); }
        }
    }
}
