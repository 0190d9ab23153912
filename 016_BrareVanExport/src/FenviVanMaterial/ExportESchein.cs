/*
 * Serializes an ESchein record as a child named "ESchein" with nested groups: merged entries,
 * TgbNr records with their copies, GGrad entries, info carriers and a single tag link.
 * strGetAsString wraps the record in a root object "Export" and returns its text form.
 * bLoadFromString parses such text and loads the first "ESchein" child. bLoad matches children by
 * name, so the write order in bSave does not matter for reading.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportESchein : ExportData
    {
        private List<ExportTgbNr> m_pTgbNr = new List<ExportTgbNr>();
        private List<ExportGGrad> m_pGGrad = new List<ExportGGrad>();
        private List<ExportInfotraeger> m_pInfotraeger = new List<ExportInfotraeger>();
        /// <summary>
        /// Never null initially, so bSave always writes a TagLink child even when it holds no data.
        /// </summary>
        private ExportTagLink m_pTagLink = new ExportTagLink();
        private List<ExportEScheinZusammenfasser> m_pESchein_Zusammenfasser = new List<ExportEScheinZusammenfasser>();
        public ExportTagLink pTagLink
        {
            get { return m_pTagLink; }
            set { m_pTagLink = value; }
        }

        public List<ExportInfotraeger> pInfotraeger
        {
            get { return m_pInfotraeger; }
            set { m_pInfotraeger = value; }
        }

        public List<ExportGGrad> pGGrad
        {
            get { return m_pGGrad; }
            set { m_pGGrad = value; }
        }

        public List<ExportTgbNr> pTgbNr
        {
            get { return m_pTgbNr; }
            set { m_pTgbNr = value; }
        }

        public List<ExportEScheinZusammenfasser> pESchein_Zusammenfasser
        {
            get { return m_pESchein_Zusammenfasser; }
            set { m_pESchein_Zusammenfasser = value; }
        }


        /// <summary>
        /// Returns an empty string when saving fails, so callers cannot tell that case from an
        /// empty record.
        /// </summary>
        public string strGetAsString()
        {
            SSO o = new SSO("Export");
            if (!bSave(ref o))
                return "";

            return o.strSave();
        }

        /// <summary>
        /// Returns false when the text does not parse or holds no "ESchein" child. Only the first
        /// such child is loaded, and its result is returned directly.
        /// </summary>
        public bool bLoadFromString(string str)
        {
            SSO o = new SSO("Export");
            if (!o.bLoadFromString(str))
                return false;
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                if (o.pObjekte[i].bIsName("ESchein"))
                {
                    return bLoad(o.pObjekte[i]);
                }
            }
            return false;
        }

        /// <summary>
        /// Write order is base fields, merged entries, TgbNr, GGrad, info carriers, then the tag
        /// link. The first failure aborts, and the parent gets nothing.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("ESchein");
            if (!base.bSave(ref o1))
                return false;
            
            for (int i = 0; i < m_pESchein_Zusammenfasser.Count; i++)
            {
                if (!m_pESchein_Zusammenfasser[i].bSave(ref o1))
                    return false;
            }

            for (int i = 0; i < m_pTgbNr.Count; i++)
            {
                if (!m_pTgbNr[i].bSave(ref o1))
                    return false;
            }

            for (int i = 0; i < m_pGGrad.Count; i++)
            {
                if (!m_pGGrad[i].bSave(ref o1))
                    return false;
            }
            
            for (int i = 0; i < m_pInfotraeger.Count; i++)
            {
                if (!m_pInfotraeger[i].bSave(ref o1))
                    return false;
            }
            
            if (!m_pTagLink.bSave(ref o1))
                return false;
            

            o.vAdd(o1);
            return true;
        }

        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;
            // These three lists are emptied before the children are read back.
            m_pTgbNr.Clear();
            m_pGGrad.Clear();
            m_pInfotraeger.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o1 = o.pObjekte[i];
                if (o1.bIsName("ESCHEIN_ZUSAMMENFASSER"))
                {
                    ExportEScheinZusammenfasser det = new ExportEScheinZusammenfasser();
                    if (!det.bLoad(o1))
                        return false;
                    m_pESchein_Zusammenfasser.Add(det);
                }
                if (o1.bIsName("TgbNr"))
                {
                    ExportTgbNr tgb = new ExportTgbNr();
                    if (!tgb.bLoad(o1))
                        return false;
                    m_pTgbNr.Add(tgb);
                }
                if (o1.bIsName("GGrad"))
                {
                    ExportGGrad gg = new ExportGGrad();
                    if (!gg.bLoad(o1))
                        return false;
                    m_pGGrad.Add(gg);
                }
                if (o1.bIsName("Info"))
                {
                    ExportInfotraeger inf = new ExportInfotraeger();
                    if (!inf.bLoad(o1))
                        return false;
                    m_pInfotraeger.Add(inf);
                }
                // Each "TagLink" child replaces the current tag link with a fresh object, so the
                // last one wins. If there is none, the existing object stays.
                if (o1.bIsName("TagLink"))
                {
                    m_pTagLink = new ExportTagLink();
                    if (!m_pTagLink.bLoad(o1))
                        return false;
                }
            }

            return true;
        }
    }
}
