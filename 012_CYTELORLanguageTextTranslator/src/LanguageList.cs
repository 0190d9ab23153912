/*
 * Keeps the Language objects of a translator keyed by language name, and loads or saves them as
 * "Language" children of an SSO object named "Translatorfile". Position indexes follow name order.
 * The LANGUAGES indexer instead scans for a matching numeric id.
 */
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    internal class LanguageList : ListMain
    {
        public Language this[int index]
        {
            get
            {
                return (Language)m_Elements.GetByIndex(index);
            }
            set
            {
                m_Elements.SetByIndex(index, value);
            }
        }
        public Language this[Translator.LANGUAGES lan]
        {
            get
            {
                // A linear scan that returns the first language whose iID equals the enum value,
                // or null.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].iID == (int)lan)
                    {
                        return this[i];
                    }
                }
                return null;
            }

        }
        public bool bLoad(string filename)
        {
            SSO o = new SSO("", "");

            if (!o.bLoad(filename))
            {
                return false;
            }
            return bLoad(o);
        }
        public bool bSave(string filename)
        {
            SSO o = pSave();
            if (o == null)
            {
                return false;
            }

            if (!o.bSave(filename))
            {
                return false;
            }
            return true;
        }

        public bool bLoad(SSO o)
        {
            // The list is emptied before the root name is checked, so a file with another root
            // leaves it empty and returns false.
            Clear();

            if (o.bIsName("Translatorfile"))
            {
                for (int i = 0; i < o.pObjekte.Count; i++)
                {
                    SSO o2 = o.pObjekte[i];
                    if (o2.bIsName("Language"))
                    {
                        Language t = new Language();
                        if (!t.bLoad(o2))
                        {
                            return false;
                        }
                        // Keyed by name, so two languages with the same name make Add throw.
                        Add(t.strName, t);
                    }
                }
                return true;
            }
            return false;
        }
        public SSO pSave()
        {
            SSO o = new SSO("Translatorfile", "1.0");
            // Both bSave and Trans.pTransToArray start from this root, so both carry this setting.
            o.bBinary = true;

            for (int i = 0; i < Count; i++)
            {
                if (!this[i].bSave(o))
                {
                    // One failing language stops the save with null, which bSave turns into false.
                    return null;
                }
            }
            return o;
        }
    }
}
