/*
 * Serializes a script form as a child named "ScriptForm". Path, name, import flag and form bytes
 * live in the base key/value store, and AdditionalData objects are nested children. bLoad clears
 * the nested list, restores the base fields, then rebuilds the list from children named
 * "AdditionalData".
 */
using System;
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.ScriptExport
{
    public class ExportScriptForm : ExportData
    {
        /// <summary>
        /// Writes "false" into the store right away, so the key is present even when the caller
        /// never sets the flag.
        /// </summary>
        public ExportScriptForm()
        {
            bImportToHDD = false;
        }


        public string strScriptPath
        {
            get { return strGet("ScriptPath"); }
            set { Add("ScriptPath", value); }
        }
        public string strScriptName
        {
            get { return strGet("ScriptName"); }
            set { Add("ScriptName", value); }
        }
        public bool bImportToHDD
        {
            // Only the exact, case-sensitive text "true" reads as true; any other stored value
            // reads as false.
            get { return strGet("ImportToHDD").Equals("true") ? true : false; }
            set
            {
                if (value)
                    Add("ImportToHDD", "true");
                else
                    Add("ImportToHDD", "false");
            }
        }
        public byte[] pForm
        {
            get { return pGet("Form"); }
            set { Add("Form", value); }
        }
        /// <summary>
        /// Exposed without a setter, so callers add to or clear this list but cannot replace it.
        /// </summary>
        private List<ExportAdditionalData> m_pAdditionalData = new List<ExportAdditionalData>();
        public List<ExportAdditionalData> pAdditionalData
        {
            get { return m_pAdditionalData; }
        }
        
        /// <summary>
        /// Held only in memory and not saved; it starts as true.
        /// </summary>
        private bool m_bNew = true;
        public bool bNew
        {
            get { return m_bNew; }
            set { m_bNew = value; }
        }

        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("ScriptForm");
            if (!base.bSave(ref o1))
                return false;
            for (int i = 0; i < m_pAdditionalData.Count; i++)
            {
                if (!m_pAdditionalData[i].bSave(ref o1))
                    return false;
            }

            o.vAdd(o1);
            return true;
        }

        /// <summary>
        /// The list is cleared before the base load, so it is empty even when that load fails.
        /// </summary>
        internal override bool bLoad(SSO o)
        {
            m_pAdditionalData.Clear();
            if (!base.bLoad(o))
                return false;
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO o1 = o.pObjekte[i];
                if (o1.bIsName("AdditionalData"))
                {
                    ExportAdditionalData ad = new ExportAdditionalData();
                    if (!ad.bLoad(o1))
                        return false;
                    m_pAdditionalData.Add(ad);
                }
            }
            
            return true;
        }
    }
}
