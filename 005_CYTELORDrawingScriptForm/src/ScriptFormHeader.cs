using System.Collections.Generic;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// Formularkopf (.HD2): Objekte, die über eine Seite gelegt werden. Die Datei ist ein Knoten
    /// "ScriptFormHeader" mit Kindern "ScriptFormObject".
    /// </summary>
    public class ScriptFormHeader
    {
        private List<CScriptFormObject> m_pObjects = new List<CScriptFormObject>();

        internal List<CScriptFormObject> pObjects
        {
            get { return m_pObjects; }
        }

        public ScriptFormHeader()
        {
        }

        /// <summary>
        /// Lädt den Kopf aus einer Datei (absoluter Pfad direkt, sonst über die Dateiablage).
        /// </summary>
        public bool bLoad(string filename, SaveTarget target)
        {
            byte[] b = CppHelper.pGetFile(filename, target);
            if (b == null)
                return false;
            SSO o = new SSO("");
            if (!o.bLoad(b))
            {
                CYTELOR.Log.Logdata.pLog.vAddLog("Fehler beim Laden des Formularkopfes '" + filename + "'\r\n" + o.strError, 10, "CYTELOR.Drawing.ScriptForm.ScriptFormHeader.bLoad");
                return false;
            }
            return bLoad(o);
        }

        public bool bLoad(SSO o)
        {
            if (!o.bIsName("ScriptFormHeader"))
                return false;
            m_pObjects.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                if (!o.pObjekte[i].bIsName("ScriptFormObject"))
                    continue;
                CScriptFormObject obj = new CScriptFormObject();
                if (!obj.bLoad(o.pObjekte[i]))
                    return false;
                m_pObjects.Add(obj);
            }
            return true;
        }
    }
}
