/*
 * Static front end to one Translator shared by the whole process, so loading, merging and lookups
 * all act on that instance. strTrans forwards to Translator.strGet, which fills %1 to %4 and turns
 * escaped line breaks into real ones. Setting iLanguage selects the current language, falls back
 * to German, and switches the calling thread's cultures and the language names to match.
 * pTransToArray and bLoad(byte[]) carry the whole translator to and from a byte array through an
 * SSO object.
 */
using System.Globalization;
using System.Threading;
using CYTELOR.IO.ScriptSave;
namespace CYTELOR.Language.TextTranslator
{
    public sealed class Trans
    {
        static Translator m_Translate = new Translator();
        private Trans()
        {
        }

        static public bool bMerge(string filename)
        {
            // The file is loaded into a separate translator and then merged, so texts already in
            // the shared one are kept. A failed load leaves the shared translator unchanged.
            Translator t = new Translator();
            if (!t.bLoadLanguageFile(filename))
            {
                return false;
            }
            m_Translate.vAdd(t);
            return true;
        }

        static public bool bLoad(string filename)
        {
            return m_Translate.bLoadLanguageFile(filename);
        }
        static public bool bLoad(string filename, bool bGermanIfEmpty)
        {
            m_Translate.bGermanIfEmpty = bGermanIfEmpty;
            return m_Translate.bLoadLanguageFile(filename);
        }
        static public Translator pTranslator
        {
            get
            {
                return m_Translate;
            }
        }
        static public string strTrans(string id)
        {
            return m_Translate.strGet(id);
        }
        static public string strTrans(string id, string param1)
        {
            return m_Translate.strGet(id, param1);
        }
        static public string strTrans(string id, string param1, string param2)
        {
            return m_Translate.strGet(id, param1, param2);
        }
        static public string strTrans(string id, string param1, string param2, string param3)
        {
            return m_Translate.strGet(id, param1, param2, param3);
        }
        static public string strTrans(string id, string param1, string param2, string param3, string param4)
        {
            return m_Translate.strGet(id, param1, param2, param3, param4);
        }
        static public int iLanguage
        {
            get
            {
                // 0 matches L_GERMAN, the first member of LANGUAGES.
                if (m_Translate.pCurrentLanguage == null)
                {
                    return 0;
                }
                return m_Translate.pCurrentLanguage.iID;
            }
            set
            {
                // An unknown number leaves no current language, so German is selected instead.
                if (!m_Translate.bSetCurrent((Translator.LANGUAGES)value))
                {
                    m_Translate.bSetCurrent(Translator.LANGUAGES.L_GERMAN);
                }
                // Cultures change only when the current language is English or German. They are
                // set on the current thread only, so other threads keep their own cultures.
                if (m_Translate.pCurrentLanguage.iID == (int)Translator.LANGUAGES.L_ENGLISH)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                    m_Translate.strSQLLanguage = "English";
                    m_Translate.strLanguage = "english";
                }
                if (m_Translate.pCurrentLanguage.iID == (int)Translator.LANGUAGES.L_GERMAN)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    // Sets the short date pattern on the culture just assigned to this thread.
                    Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
                    m_Translate.strSQLLanguage = "German";
                    m_Translate.strLanguage = "deutsch";
                }
            }
        }
        static public string strLanguage
        {
            get
            {
                return m_Translate.strLanguage;
            }
        }
        static public string strSQLLanguage
        {
            get
            {
                return m_Translate.strSQLLanguage;
            }
        }

        static public string strSQLDatecode
        {
            get
            {
                return m_Translate.strSQLDatecode;
            }
        }
        static public string strOracleDatecode
        {
            get
            {
                return m_Translate.strOracleDatecode;
            }
        }

        static public int iLCID
        {
            get
            {
                return m_Translate.iLCID;
            }
        }

        static public string strGetMonthname(int iMonth)
        {
            // MonthNames is zero-based with 13 entries, so 0 gives the first month and 12 an empty
            // string in Gregorian cultures.
            return DateTimeFormatInfo.CurrentInfo.MonthNames[iMonth];
        }


        static public byte[] pTransToArray()
        {
            SSO so = pTranslator.pSave();
            if (so == null)
            {
                // If any language fails to save, this returns null rather than a partial array.
                return null;
            }
            return so.pSave();
        }

        static public bool bLoad(byte[] a)
        {
            if (a == null)
            {
                return false;
            }
            SSO so = new SSO("");
            if (!so.bLoad(a))
            {
                return false;
            }
            // Translator.bLoad replaces all languages and then selects German.
            return pTranslator.bLoad(so);
        }
    }
}
