/*
 * ExportBKV writes its base fields as a child named "BKV" and inherits its loading.
 * ExportBKV_Personal holds links to personnel records. It saves them as a "PersLinks" child with
 * one "ID" attribute per linked person. It loads them by looking each ID up in a caller-supplied
 * list keyed by ID.
 */
using System.Collections.Generic;

using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;
using CYTELOR.Log.Logdata;


namespace BrareVan.Export.FenviVanPersonal
{
    public class ExportBKV : ExportData
    {
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("BKV");
            if (!base.bSave(ref o1))
                return false;

            o.vAdd(o1);
            return true;
        }



    }
    class ExportBKV_Personal
    {
        List<ExportPersonal> m_pPersonalLinks = new List<ExportPersonal>();
        internal List<ExportPersonal> pPersonalLinks
        {
            get { return m_pPersonalLinks; }
            set { m_pPersonalLinks = value; }
        }

        /// <summary>
        /// Every "ID" attribute must exist as a key in personal. The first unknown ID logs and
        /// returns false, leaving the links found so far. A repeated ID adds the same object twice.
        /// </summary>
        internal bool bLoad(SSO o, SortedList<string, ExportPersonal> personal)
        {
            m_pPersonalLinks.Clear();

            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA a = o.pAttribute[i];
                if (a.bIsName("ID"))
                {
                    if (!personal.ContainsKey(a.strGet(0)))
                    {
                        pLog.vAddLog("Auf dem BKV eingetragener Mitarbeiter (ID) in der Mitarbeiterliste nicht vorhanden", 10, "ImportBKV_Personal");
                        return false;
                    }
                    m_pPersonalLinks.Add(personal[a.strGet(0)]);
                }
            }

            return true;
        }

        /// <summary>
        /// The saved ID comes from each person's pAdminData.strID, not from ExportPersonal.strID.
        /// The method never fails.
        /// </summary>
        internal bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("PersLinks");

            for (int i = 0; i < m_pPersonalLinks.Count; i++)
            {
                SSA a = new SSA("ID");
                a.vAdd(m_pPersonalLinks[i].pAdminData.strID);
                o1.vAdd(a);
            }

            o.vAdd(o1);
            return true;

        }
    }
}
