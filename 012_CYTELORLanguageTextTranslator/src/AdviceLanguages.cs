/*
 * Keeps one Advice per language number and makes one of them current through vSetLanguage.
 * strGetAdvice and vAdd act only on that current entry, so they return an empty string or do
 * nothing until an entry is selected. bLoad and bSave read and write all entries as "Advice"
 * children of an SSO object named "AdviceLanguages".
 */
using CYTELOR.IO.ScriptSave;
using System.Collections;
namespace CYTELOR.Language.TextTranslator
{
    public class AdviceLanguages
    {
        private ArrayList m_pLanguages = new ArrayList ();
        private Advice m_pCurrentAdvice;
        public void vSetLanguage(int lang)
        {
            // Cleared first, so an unknown language leaves no current entry. When several entries
            // match, the first one wins.
            m_pCurrentAdvice = null;
            for (int i = 0; i < this.m_pLanguages.Count; i++)
            {
                Advice a = m_pLanguages [i] as Advice;
                if (a.iLanguage == lang)
                {
                    m_pCurrentAdvice = a;
                    return;
                }
            }
        }
        public string strGetAdvice(string text)
        {
            if (m_pCurrentAdvice == null)
            {
                return "";
            }
            return this.m_pCurrentAdvice.strGetAdvice(text);
        }
        public bool bLoad(string filename)
        {
            SSO so = new SSO("");

            if (!so.bLoad(filename))
            {
                return false;
            }
            // Existing entries are dropped only after the file itself has loaded. If the root name
            // is wrong after this point, the list is left empty.
            this.m_pLanguages.Clear();
            this.m_pCurrentAdvice = null;

            if (!so.bIsName("AdviceLanguages"))
            {
                return false;
            }

            for (int i = 0; i < so.pObjekte.Count; i++)
            {
                SSO o2 = so.pObjekte[i];
                if (o2.bIsName("Advice"))
                {
                    Advice t = new Advice();
                    if (!t.bLoad(o2))
                    {
                        // An entry that fails to load stops the whole load, and the entries read
                        // so far are kept.
                        return false;
                    }
                    this.m_pLanguages.Add(t);
                }
            }

            return true;
        }

        public bool bSave(string filename)
        {
            
            SSO so = new SSO("AdviceLanguages");

            for (int i = 0; i < this.m_pLanguages.Count; i++)
            {
                if (!(this.m_pLanguages[i] as Advice).bSave(ref so))
                {
                    return false;
                }
            }

            return so.bSave(filename);
        }
        public void vAdd(string deutsch, string fremd)
        {
            if (this.m_pCurrentAdvice == null)
            {
                // Without a current language the pair is silently discarded.
                return;
            }
            this.m_pCurrentAdvice.vAdd(deutsch, fremd);
        }
        public void vAdd(int language)
        {
            // Selecting first avoids creating a second entry for the same number. A new entry is
            // created only when none matches, and it is then selected.
            this.vSetLanguage(language);
            if (this.m_pCurrentAdvice == null)
            {
                Advice t = new Advice();
                t.iLanguage = language;
                this.m_pLanguages.Add(t);
                this.vSetLanguage(language);
            }
        }

    }
}
