using System;
using System.Collections.Generic;
using System.Drawing;
using CYTELOR.Drawing.ScriptForm.DrawElemente;
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// Eine Seite eines Formulares: Seitengröße in mm, Nummer, Name, ID, die Objekte der Seite und
    /// darübergelegte Formularköpfe (.HD2). Gespeichert als Knoten "ScriptFormPage".
    /// </summary>
    public class CScriptFormPage
    {
        private const string ScriptFormPage_VERSION = "1.0";

        private List<CScriptFormObject> m_pObjects = new List<CScriptFormObject>();
        private List<ScriptFormHeader> m_pHeaders = new List<ScriptFormHeader>();

        public bool bIsAttachment { get; set; }
        public int iPagenumber { get; set; }
        /// <summary>
        /// Seitengröße in mm
        /// </summary>
        public SizeF szPagesize { get; set; }
        public string strPagename { get; set; } = "";
        public string strID { get; set; } = Guid.NewGuid().ToString();

        public List<CScriptFormObject> pObjects
        {
            get { return m_pObjects; }
        }

        public CScriptFormPage()
        {
        }

        /// <summary>
        /// Kopie einer Seite (Tabellenfolgeseiten). Die Objekte werden über bSave/bLoad kopiert,
        /// damit jede Seite ihre eigenen Zeichenpositionen hat; Text und Markierung werden
        /// übernommen, da bLoad den Text von Eingabefeldern leert. Die Köpfe werden geteilt.
        /// </summary>
        public CScriptFormPage(CScriptFormPage src)
        {
            bIsAttachment = src.bIsAttachment;
            iPagenumber = src.iPagenumber;
            szPagesize = src.szPagesize;
            strPagename = src.strPagename;
            strID = src.strID;
            for (int i = 0; i < src.m_pObjects.Count; i++)
            {
                SSO o = new SSO("");
                src.m_pObjects[i].bSave(ref o, true);
                CScriptFormObject obj = new CScriptFormObject();
                obj.bLoad(o.pObjekte[0]);
                obj.Text = src.m_pObjects[i].Text;
                obj.bChecked = src.m_pObjects[i].bChecked;
                vAddObject(obj);
            }
            m_pHeaders.AddRange(src.m_pHeaders);
        }

        private void vAddObject(CScriptFormObject obj)
        {
            obj.vSetParent(this);
            m_pObjects.Add(obj);
        }

        /// <summary>
        /// Alle Objekte der Seite, danach die der Köpfe (in der Reihenfolge, in der sie gezeichnet
        /// werden).
        /// </summary>
        private List<CScriptFormObject> pGetAllObjects()
        {
            List<CScriptFormObject> list = new List<CScriptFormObject>(m_pObjects);
            for (int i = 0; i < m_pHeaders.Count; i++)
            {
                list.AddRange(m_pHeaders[i].pObjects);
            }
            return list;
        }

        public void vAddHeader(ScriptFormHeader header)
        {
            for (int i = 0; i < header.pObjects.Count; i++)
            {
                header.pObjects[i].vSetParent(this);
            }
            m_pHeaders.Add(header);
        }

        public void vDeleteObject(CScriptFormObject obj)
        {
            m_pObjects.Remove(obj);
        }

        #region Seitenzahl / Listenmarker

        /// <summary>
        /// Setzt den Text der Seitenzahl-Objekte. currentPage ist 0-basiert. Ein Format des
        /// Objektes mit %1 (Seite) und %2 (Seitenanzahl) wird gefüllt, sonst "Seite n von m".
        /// </summary>
        public void vSetPagemarker(int currentPage, int maxPage)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            for (int i = 0; i < list.Count; i++)
            {
                if (!list[i].bIsTypePagenumber)
                    continue;
                string strFormat = list[i].strFormat;
                if (strFormat == string.Empty)
                    strFormat = "Seite %1 von %2";
                list[i].Text = strFormat.Replace("%1", (currentPage + 1).ToString()).Replace("%2", maxPage.ToString());
            }
        }

        private CScriptFormObject pGetListMarker()
        {
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                if (m_pObjects[i].bIsTypeListmarker)
                    return m_pObjects[i];
            }
            return null;
        }

        /// <summary>
        /// Zuletzt gezeichnete Position des ersten Listenmarkers, Empty ohne Listenmarker.
        /// </summary>
        public RectangleF rctGetListMarkerDrawPosition()
        {
            CScriptFormObject obj = pGetListMarker();
            if (obj == null)
                return RectangleF.Empty;
            return obj.rctLastDrawPosition;
        }

        /// <summary>
        /// Position und Größe (mm) des ersten Listenmarkers, Empty ohne Listenmarker.
        /// </summary>
        public RectangleF rctGetListMarkerPosition()
        {
            CScriptFormObject obj = pGetListMarker();
            if (obj == null)
                return RectangleF.Empty;
            return new RectangleF(obj.Position, obj.Size);
        }

        #endregion

        #region Laden / Speichern

        public bool bSave(ref SSO o, bool withData)
        {
            SSO page = new SSO("ScriptFormPage", ScriptFormPage_VERSION);
            page.vAddAtt("ID", strID);
            page.vAddAtt("Pagenumber", iPagenumber);
            SSA ssa = new SSA("Pagesize");
            ssa.vAdd(szPagesize.Width);
            ssa.vAdd(szPagesize.Height);
            page.vAdd(ssa);
            page.vAddAtt("Pagename", strPagename);
            page.vAddAtt("Attachment", bIsAttachment);
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                if (!m_pObjects[i].bSave(ref page, withData))
                    return false;
            }
            o.vAdd(page);
            return true;
        }

        public bool bLoad(SSO o)
        {
            if (!o.bIsName("ScriptFormPage"))
                return false;
            m_pObjects.Clear();
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA ssa = o.pAttribute[i];
                if (ssa.bIsName("ID"))
                    strID = ssa.strGet(0);
                if (ssa.bIsName("Pagenumber"))
                    iPagenumber = ssa.iGet(0);
                if (ssa.bIsName("Pagesize"))
                    szPagesize = new SizeF(ssa.fGet(0), ssa.fGet(1));
                if (ssa.bIsName("Pagename"))
                    strPagename = ssa.strGet(0);
                if (ssa.bIsName("Attachment"))
                    bIsAttachment = ssa.bGet(0);
            }
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                if (!o.pObjekte[i].bIsName("ScriptFormObject"))
                    continue;
                CScriptFormObject obj = new CScriptFormObject();
                if (!obj.bLoad(o.pObjekte[i]))
                    return false;
                vAddObject(obj);
            }
            return true;
        }

        /// <summary>
        /// Schreibt die Eingaben aller Objekte mit Datenbank-ID in o ("ScriptFormData").
        /// </summary>
        public bool bSaveData(SSO o)
        {
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                if (m_pObjects[i].strDBID == string.Empty)
                    continue;
                if (!m_pObjects[i].bSaveData(o))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Liest die Eingaben aus o ("ScriptFormData"), je Objekt unter dem Namen, den
        /// CScriptFormObject.bSaveData schreibt. Fehlende Einträge werden übergangen.
        /// </summary>
        public bool bLoadData(SSO o)
        {
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                CScriptFormObject obj = m_pObjects[i];
                if (obj.strDBID == string.Empty)
                    continue;
                string id = obj.strGetDBID();
                if (obj.bIsMarkable)
                    id += '.' + obj.strGetMarkKennung();
                SSO data = o.pGetObject(id);
                if (data == null)
                    continue;
                if (!obj.bLoadData(data))
                    return false;
            }
            return true;
        }

        #endregion

        #region Zeichnen / Daten

        /// <summary>
        /// Zeichnet die Objekte der Seite, danach die Köpfe darüber.
        /// </summary>
        public void vCreate(CScriptDrawClass dr, ref Graphics g)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            for (int i = 0; i < list.Count; i++)
            {
                list[i].vCreate(dr, ref g);
            }
        }

        public void vFill(CScriptDrawClass dr)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            for (int i = 0; i < list.Count; i++)
            {
                list[i].vFill(dr);
            }
        }

        /// <summary>
        /// Übernimmt die Eingaben aus dem Zeichenziel (Steuerelemente mit der ID des Objektes).
        /// </summary>
        public void vSavePageData(CScriptDrawClass dr)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            for (int i = 0; i < list.Count; i++)
            {
                CScriptFormObject obj = list[i];
                if (obj.bIsEditable)
                    obj.Text = dr.strGetStringdata(obj.strID);
                else if (obj.bIsMarkable)
                    obj.bChecked = dr.bGetMarked(obj.strID);
            }
        }

        public double fCalcOffset()
        {
            double pos = double.MaxValue;
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                double p = m_pObjects[i].fCalcOffset();
                if (p < pos)
                    pos = p;
            }
            return pos;
        }

        public void vSetData(string name, string data, string subname, bool check)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            for (int i = 0; i < list.Count; i++)
            {
                list[i].vSetData(name, data, subname, check);
            }
        }

        public List<CScriptFormObject> pGetObject(string name)
        {
            List<CScriptFormObject> list = pGetAllObjects();
            return list.FindAll(o => o.bIsName(name));
        }

        #endregion

        #region Treffer

        /// <summary>
        /// Objekte, deren zuletzt gezeichnete Fläche den Punkt (Bildschirm) enthält, nach ID;
        /// null wenn keines getroffen wird.
        /// </summary>
        public SortedList<string, CScriptFormObject> pGetObjectUnderPoint(int x, int y)
        {
            SortedList<string, CScriptFormObject> list = new SortedList<string, CScriptFormObject>();
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                if (m_pObjects[i].bIsUnderPoint(x, y))
                    list[m_pObjects[i].strID] = m_pObjects[i];
            }
            if (list.Count == 0)
                return null;
            return list;
        }

        /// <summary>
        /// Objekte, die das Rechteck (Bildschirm) schneiden, nach ID; leer wenn keines.
        /// </summary>
        public SortedList<string, CScriptFormObject> pGetObjectsFromRect(RectangleF rect)
        {
            SortedList<string, CScriptFormObject> list = new SortedList<string, CScriptFormObject>();
            for (int i = 0; i < m_pObjects.Count; i++)
            {
                if (m_pObjects[i].bIntersectsWithRect(rect))
                    list[m_pObjects[i].strID] = m_pObjects[i];
            }
            return list;
        }

        #endregion
    }
}
