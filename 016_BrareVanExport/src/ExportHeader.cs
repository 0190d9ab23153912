/*
 * Extends an export record into a container that holds, besides its own fields, sub-elements keyed
 * by their admin ID, an ordered list of main elements and an optional data hash. bSave nests
 * everything inside one "Header" object. bLoad rebuilds the tree by creating the record type that
 * matches each child object's name. Sub-elements are written before main elements, and each group
 * keeps its own order.
 */
using System.Collections.Generic;
using System.Collections;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export
{
    public class ExportHeader : ExportData
    {
        /// <summary>
        /// Main elements keep the order in which they were added or loaded.
        /// </summary>
        List<ExportData> m_pMainElements = new List<ExportData>();
        /// <summary>
        /// Keyed by each sub-element's admin ID, so they are saved in ID sort order rather than in
        /// the order they were added.
        /// </summary>
        SortedList<string, ExportData> m_pSubElements = new SortedList<string,ExportData>();

        private string m_strDataHash = "";
        public SortedList<string, ExportData> pSubElements
        {
            get { return m_pSubElements; }
            set { m_pSubElements = value; }
        }

        public string strDataHash
        {
            get { return m_strDataHash; }
            set { m_strDataHash = value; }
        }

        public void AddMainElement(ExportData mainElement)
        {
            m_pMainElements.Add(mainElement);
        }

        public void AddSubElement(ExportData subElement)
        {
            // SortedList.Add throws when an element with the same ID is already present.
            m_pSubElements.Add(subElement.pAdminData.strID, subElement);
        }

        public List<ExportData> pMainElements
        {
            get { return m_pMainElements; }
            set { m_pMainElements = value; }
        }
        /// <summary>
        /// Hides the protected base Clear and empties both element collections as well as the
        /// header's own fields.
        /// </summary>
        public new void Clear()
        {
            m_pMainElements.Clear();
            m_pSubElements.Clear();
            base.Clear();
        }

        internal override bool bSave(ref SSO o)
        {
            SSO header = new SSO("Header");
            // The header's own fields and its "AdDa" block go into the new "Header" object first;
            // a failure in any element stops the save before the header is added to o.
            if (!base.bSave(ref header))
            {
                return false;
            }            

            if (!string.IsNullOrEmpty(m_strDataHash))
            {
                header.vAddAtt("Hash", m_strDataHash);
            }

            for (int i = 0; i < m_pSubElements.Count; i++)
            {
                if (!m_pSubElements.Values[i].bSave(ref header))
                {
                    return false;
                }
            }
            for (int i = 0; i < m_pMainElements.Count; i++)
            {
                if (!m_pMainElements[i].bSave(ref header))
                {
                    return false;
                }
            }

            o.vAdd(header);
            return true;
        }
        internal override bool bLoad(SSO o)
        {
            m_pMainElements.Clear();
            m_pSubElements.Clear();

            if (!base.bLoad(o))
            {
                return false;
            }
            
            m_strDataHash = o.strGetAttributeParam("Hash");

            // Each child object is matched by name against every known type: "Personal" becomes a
            // sub-element keyed by its loaded ID, the other known names become main elements in
            // file order, and unknown names such as "AdDa" are not handled here.
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO s = o.pObjekte[i];

                if (s.bIsName("Personal"))
                {
                    FenviVanPersonal.ExportPersonal sub = new FenviVanPersonal.ExportPersonal();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pSubElements.Add(sub.pAdminData.strID , sub);
                }
                if (s.bIsName("BKV"))
                {
                    FenviVanPersonal.ExportBKV sub = new FenviVanPersonal.ExportBKV();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pMainElements.Add(sub);
                }
                if (s.bIsName("ESchein"))
                {
                    FenviVanMaterial.ExportESchein sub = new FenviVanMaterial.ExportESchein();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pMainElements.Add(sub);
                }
                if (s.bIsName("ScriptForm"))
                {
                    ScriptExport.ExportScriptForm sub = new ScriptExport.ExportScriptForm();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pMainElements.Add(sub);
                }
                if (s.bIsName("DB"))
                {
                    DBExporter.ExportDB sub = new DBExporter.ExportDB();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pMainElements.Add(sub);
                }
                if (s.bIsName("Default"))
                {
                    ExportData sub = new ExportData();
                    if (!sub.bLoad(s))
                    {
                        return false;
                    }
                    m_pMainElements.Add(sub);
                }
            }
            return true;
        }
    }
}
