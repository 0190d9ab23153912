/*
 * Holds all languages in a LanguageList plus one current language, and resolves ids to texts in
 * it, falling back to German when the current text is blank. Loading replaces every language, adds
 * a German entry if the result is empty, and selects German. bSetCurrent also sets the LCID and
 * the SQL and Oracle date codes for German and English. strGet fills %1 to %4 with strReplace and
 * then turns escaped line breaks into CRLF. vAdd merges in another translator, and vDeleteFromID
 * removes an id from every language and drops any language left empty.
 */
using System;
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    public class Translator
    {
        public Language pCurrentLanguage
        {
            get
            {
                return m_pCurrentLanguage;
            }
        }

        /// <summary>
        /// Null whenever the last bSetCurrent named a language that is not in the list.
        /// </summary>
        private Language m_pCurrentLanguage;
        private int m_iLCID;
        public Translator()
        {
            // m_Languages is declared below, but field initializers run before the constructor
            // body, so the list already exists here.
            vAddLanguage(LANGUAGES.L_GERMAN, "Deutsch");
        }
        LanguageList m_Languages = new LanguageList();
        private bool m_bGermanIfEmpty = true;


        public SSO pSave()
        {
            return m_Languages.pSave();
        }
        public bool bLoad(SSO o)
        {
            m_Languages.Clear();
            bool b = m_Languages.bLoad(o);
            // A German entry is added whenever the load produced no languages, so even a failed
            // load leaves one language. The load result is still returned.
            if (m_Languages.Count == 0)
            {
                vAddLanguage(LANGUAGES.L_GERMAN, "Deutsch");
            }
            // If the file held languages but no German one, this leaves no current language.
            bSetCurrent(LANGUAGES.L_GERMAN);


            return b;

        }
        public bool bLoadLanguageFile(string filename)
        {
            m_Languages.Clear();
            bool b = m_Languages.bLoad(filename);
            if (m_Languages.Count == 0)
            {
                vAddLanguage(LANGUAGES.L_GERMAN, "Deutsch");
            }
            bSetCurrent(LANGUAGES.L_GERMAN);



            return b;
        }
        public bool bGermanIfEmpty
        {
            set
            {
                m_bGermanIfEmpty = value;
            }
            get
            {
                return m_bGermanIfEmpty;
            }
        }

        public bool bSaveLanguageFile(string filename)
        {
            if (!m_Languages.bSave(filename))
            {
                return false;
            }
            return true;
        }
        public bool bSetCurrent(LANGUAGES lan)
        {
            // The current language is replaced even when lan is absent, and then becomes null. The
            // LCID and date codes are set for German and English even when that language is
            // missing. For any other value they keep their last values.
            m_pCurrentLanguage = m_Languages[lan];
            if (lan == LANGUAGES.L_GERMAN)
            {
                m_iLCID = 1031;
                m_strSQLDatecode = "104";
                m_strOracleDatecode = "DD.MM.YYYY";
            }
            if (lan == LANGUAGES.L_ENGLISH)
            {
                m_iLCID = 2057;
                m_strSQLDatecode = "103";
                m_strOracleDatecode = "DD/MM/YYYY";
            }

            return m_pCurrentLanguage != null;
        }
        public string strGet(string id)
        {
            // The literal two-escape form is first reduced to the single one, and each single
            // escape then becomes CRLF, so both forms end up as one real line break.
            return strGetFromID(id).Replace(@"\r\n", @"\n").Replace(@"\n", "\r\n");
        }
        public string strGet(string id, string param1)
        {
            string s = strGetFromID(id);
            // Placeholders are filled before the escape conversion, so escapes inside parameters
            // are converted too.
            return strReplace(s, "%1", param1).Replace(@"\r\n", @"\n").Replace(@"\n", "\r\n");
        }

        public string strGet(string id, string param1, string param2)
        {
            string s = strGetFromID(id);
            s = strReplace(s, "%1", param1);
            return strReplace(s, "%2", param2).Replace(@"\r\n", @"\n").Replace(@"\n", "\r\n");
        }

        public string strGet(string id, string param1, string param2, string param3)
        {
            string s = strGetFromID(id);
            s = strReplace(s, "%1", param1);
            s = strReplace(s, "%2", param2);
            return strReplace(s, "%3", param3).Replace(@"\r\n", @"\n").Replace(@"\n", "\r\n");
        }


        public string strGet(string id, string param1, string param2, string param3, string param4)
        {
            string s = strGetFromID(id);
            s = strReplace(s, "%1", param1);
            s = strReplace(s, "%2", param2);
            s = strReplace(s, "%3", param3);
            return strReplace(s, "%4", param4).Replace(@"\r\n", @"\n").Replace(@"\n", "\r\n");
        }

        public string strReplace(string source, string rep, string w)
        {
            // Positions are found in a copy where "%%" becomes "--", which has the same length, so
            // positions line up and an escaped percent is not taken for a placeholder. Example: in
            // "50%%1 of %1" the copy reads "50--1 of %1", so "%1" is found at 9 and only the
            // second one is replaced.
            int i = source.Replace("%%", "--").IndexOf(rep);
            if (i >= 0)
            {
                // Only the occurrence found above is replaced, and any "%%" stays in the result as
                // it is.
                source = source.Substring(0, i) + w + source.Substring(i + rep.Length);
                i = source.Replace("%%", "--").IndexOf(rep);
            }
            return source;

        }

        public Textstring tsGetFromID(string id, ref string error)
        {
            if (m_pCurrentLanguage == null)
            {
                return null;
            }
            return m_pCurrentLanguage.tsGetFromID(id, ref error);
        }
        private string m_strSQLLanguage = "German";
        public string strSQLLanguage
        {

            get
            {
                return m_strSQLLanguage;
            }
            set
            {
                m_strSQLLanguage = value;
            }
        }
        private string m_strLanguage = "deutsch";
        public string strLanguage
        {

            get
            {
                return m_strLanguage;
            }
            set
            {
                m_strLanguage = value;
            }
        }
        public string strGetID(string text, ref bool isInDB, ref bool isMarkedWithID)
        {
            if (m_pCurrentLanguage == null)
            {
                return "";
            }
            return m_pCurrentLanguage.strGetID(text, ref isInDB, ref isMarkedWithID);
        }
        private string strGetFromID(string id)
        {
            // Blank or whitespace-only text in the current language falls back to German. The
            // German text, empty if missing, is returned with " translation not found" and the id
            // appended. An empty string is returned only when there is no German language.
            if (m_pCurrentLanguage == null)
            {
                bSetCurrent(LANGUAGES.L_GERMAN);
            }
            string e = "";
            string t = m_pCurrentLanguage.strGetFromID(id, ref e);
            if (t.Trim() == string.Empty)
            {
                Language language = m_Languages[LANGUAGES.L_GERMAN];
                if (language == null)
                {
                    return "";
                }
                string s = language.strGetFromID(id, ref e) + " translation not found (" + id + ")";
                if (s == string.Empty)
                {
                    s = "Übersetzung nicht gefunden. (" + id + ")";
                }
                return s;

            }
            return t;
        }
        public string strGetFromID(string id, int languageIndex, ref string error)
        {
            // languageIndex is a position in the name-sorted list, not a LANGUAGES value.
            return m_Languages[languageIndex].strGetFromID(id, ref error);
        }
        public enum LANGUAGES
        {
            L_GERMAN,
            L_ENGLISH
        };
        public int iLanguageCount
        {
            get
            {
                return m_Languages.Count;
            }
        }
        public void vAddLanguage(LANGUAGES lan, string name)
        {
            // An existing language with this id is renamed in place. Otherwise a new one is added
            // under name, and Add throws if another language already has that name.
            Language l = m_Languages[lan];
            if (l == null)
            {
                l = new Language();
                m_Languages.Add(name, l);
            }
            l.strName = name;
            l.iID = (int)lan;
        }
        /// <summary>
        /// This method and the next two forward to the current language and expect one to be set.
        /// </summary>
        public void vSetText(string id, string text)
        {
            m_pCurrentLanguage.vSetText(id, text);
        }
        public string strCreateNewText(string text)
        {
            return m_pCurrentLanguage.strCreateNewText(text);
        }

        public TextstringList FindText(string text, TextstringList tl)
        {
            return m_pCurrentLanguage.FindText(text, tl);
        }

        public void vDeleteFromID(string id)
        {
            for (int i = 0; i < m_Languages.Count; i++)
            {
                m_Languages[i].vDeleteFromID(id);
                // A language emptied by the deletion is removed, and i-- revisits the position
                // that the next language moved into.
                if (m_Languages[i].bIsEmpty)
                {
                    m_Languages.RemoveAt(i);
                    i--;
                }
            }
        }
        public int iLCID
        {
            get
            {
                return m_iLCID;
            }
            set
            {
                m_iLCID = value;
            }
        }
        private string m_strSQLDatecode = "104";
        public string strSQLDatecode
        {
            get
            {
                return m_strSQLDatecode;
            }
            set
            {
                m_strSQLDatecode = value;
            }
        }
        /// <summary>
        /// Merge: adds missing languages and only the ids this translator lacks; existing texts
        /// win. The current language stays current afterwards.
        /// </summary>
        public void vAdd(Translator trans)
        {
            Language pCurrent = m_pCurrentLanguage;
            for (int i = 0; i < trans.m_Languages.Count; i++)
            {
                Language l = trans.m_Languages[i];
                vAddLanguage((LANGUAGES)l.iID, l.strName);
                // Selecting each merged language makes tsGetFromID and vAdd below work on this
                // translator's copy of it.
                bSetCurrent((LANGUAGES)l.iID);
                string e = "";
                for (int j = 0; j < l.iTextstringCount; j++)
                {
                    Textstring t = l.pGetTextstring(j);
                    Textstring t2 = tsGetFromID(t.strID, ref e);
                    if (t2 == null)
                    {
                        // A copy is made, so the two translators do not share Textstring objects.
                        t2 = new Textstring();
                        t2.strID = t.strID;
                        t2.strText = t.strText;
                        m_pCurrentLanguage.vAdd(t2);
                    }
                }
            }
            // If nothing was current before the merge, the last merged language stays current.
            if (pCurrent != null)
            {
                bSetCurrent((LANGUAGES)pCurrent.iID);
            }
        }
        private string m_strOracleDatecode = "DD.MM.YYYY"; 
        public string strOracleDatecode
        {
            get
            {
                return m_strOracleDatecode;
            }
            set
            {
                m_strOracleDatecode = value;
            }
        }
    }
}
