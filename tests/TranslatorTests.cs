/*
 * Tests the Translator editor class and the static Trans front end. strMakeFile writes a language
 * file with one text, and Trans loads it and looks texts up by ID. Trans holds static state shared
 * by all tests, so each test loads its own data first. The tests cover parameter filling, line
 * breaks, switching language with its thread culture, merging a second file, the byte-array round
 * trip, the not-found text and the AdviceLanguages glossary.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using CYTELOR.Language.TextTranslator;
using Xunit;

namespace Tests
{
    public class TranslatorTests
    {
        private static string strTemp(string ext)
        {
            return Path.Combine(Path.GetTempPath(), "trans_" + Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>
        /// Legt im Bearbeiter einen deutschen Text an, gibt ihm wenn verlangt einen englischen und
        /// speichert; liefert Text mit ID, wie ihn die Aufrufer an strTrans geben.
        /// </summary>
        private static string strMakeFile(string path, string strGerman, string strEnglish)
        {
            Translator t = new Translator();
            // German is made current first, so the new text is created as German. An English
            // version is added only when strEnglish is given.
            t.bSetCurrent(Translator.LANGUAGES.L_GERMAN);
            string strTextID = t.strCreateNewText(strGerman);
            if (strEnglish != null)
            {
                t.vAddLanguage(Translator.LANGUAGES.L_ENGLISH, "English");
                t.bSetCurrent(Translator.LANGUAGES.L_ENGLISH);
                t.vSetText(strTextID, strEnglish);
            }
            Assert.True(t.bSaveLanguageFile(path));
            return strTextID;
        }

        [Fact]
        public void EditSaveLoad_TranslatesWithParameters()
        {
            string path = strTemp(".trn");
            // "50%%1" checks that a doubled percent sign is left as is, while %1 to %4 take the
            // four arguments in order.
            string strTextID = strMakeFile(path, "%1 und %2 von %3 in %4, 50%%1", null);
            bool bOk = Trans.bLoad(path);
            File.Delete(path);
            Assert.True(bOk);
            Assert.Equal("a und b von c in d, 50%%1", Trans.strTrans(strTextID, "a", "b", "c", "d"));
            // The last 36 characters of the ID, the length of a dashed GUID string, also find the
            // text. Without arguments the placeholders stay unfilled.
            Assert.Equal("%1 und %2 von %3 in %4, 50%%1", Trans.strTrans(strTextID.Substring(strTextID.Length - 36)));
        }

        [Fact]
        public void SwitchLanguage_ChangesTextsAndThreadCulture()
        {
            string path = strTemp(".trn");
            // In C#, "\\n" is a backslash and an n. The lookup later returns it as CRLF.
            string strTextID = strMakeFile(path, "Zeile 1\\nZeile 2", "Line 1\\nLine 2");
            // Setting iLanguage changes the thread's culture, so both cultures are saved here and
            // restored in finally.
            CultureInfo pCulture = Thread.CurrentThread.CurrentCulture, pUICulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Assert.True(Trans.bLoad(path));
                File.Delete(path);
                // This text exists only in German. Looked up in English, it comes back as the
                // German text plus " translation not found (" and its ID.
                string strOnlyGerman = Trans.pTranslator.strCreateNewText("Nur deutsch");
                Trans.iLanguage = (int)Translator.LANGUAGES.L_ENGLISH;
                Assert.Equal("Line 1\r\nLine 2", Trans.strTrans(strTextID));
                // English maps to culture en-GB, LCID 2057 and SQL language name English. German
                // maps to LCID 1031 and the dd.MM.yyyy date format.
                Assert.Equal("en-GB", Thread.CurrentThread.CurrentCulture.Name);
                Assert.Equal(2057, Trans.iLCID);
                Assert.Equal("English", Trans.strSQLLanguage);
                Assert.Equal("Nur deutsch translation not found (" + strOnlyGerman + ")", Trans.strTrans(strOnlyGerman));

                Trans.iLanguage = (int)Translator.LANGUAGES.L_GERMAN;
                Assert.Equal("Zeile 1\r\nZeile 2", Trans.strTrans(strTextID));
                Assert.Equal("05.03.2024", new DateTime(2024, 3, 5).ToShortDateString());
                Assert.Equal(1031, Trans.iLCID);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = pCulture;
                Thread.CurrentThread.CurrentUICulture = pUICulture;
            }
        }

        [Fact]
        public void MergeAndByteArray_KeepExistingTexts()
        {
            string path = strTemp(".trn"), path2 = strTemp(".trn");
            string strTextID = strMakeFile(path, "Alt", null);
            // The second file starts from the first. It changes the German text to Neu, adds a new
            // text, and adds English.
            Translator t = new Translator();
            Assert.True(t.bLoadLanguageFile(path));
            t.vSetText(strTextID, "Neu");
            string strNewID = t.strCreateNewText("Dazu");
            t.vAddLanguage(Translator.LANGUAGES.L_ENGLISH, "English");
            t.bSetCurrent(Translator.LANGUAGES.L_ENGLISH);
            t.vSetText(strTextID, "Old");
            Assert.True(t.bSaveLanguageFile(path2));

            Assert.True(Trans.bLoad(path));
            // The merge keeps Alt for the ID that already exists and only adds the new text.
            // German stays current even though the file also carries English.
            Assert.True(Trans.bMerge(path2));
            File.Delete(path);
            File.Delete(path2);
            // Die Datei bringt auch Englisch mit; aktuell bleibt Deutsch.
            Assert.Equal("Alt", Trans.strTrans(strTextID));
            Assert.Equal("Dazu", Trans.strTrans(strNewID));
            Assert.Equal(1031, Trans.iLCID);

            // Takes a byte snapshot. The state is then replaced by an empty translator's saved
            // bytes and restored from the snapshot, which brings the added text back.
            byte[] pData = Trans.pTransToArray();
            Assert.True(Trans.bLoad(new Translator().pSave().pSave()));
            Assert.True(Trans.bLoad(pData));
            Assert.Equal("Dazu", Trans.strTrans(strNewID));
        }

        [Fact]
        public void MissingFileOrUnknownID_GivesNotFoundText()
        {
            Assert.False(Trans.bLoad(strTemp(".trn")));
            string strID = Guid.NewGuid().ToString();
            // An unknown ID gives an empty text followed by " translation not found (" and the ID,
            // whether or not it looks like an ID.
            Assert.Equal(" translation not found (Text" + strID + ")", Trans.strTrans("Text" + strID));
            Assert.Equal(" translation not found (kurz)", Trans.strTrans("kurz"));
            Assert.False(Trans.bLoad((byte[])null));
        }

        [Fact]
        public void Glossary_SaveLoadAndLookupPerLanguage()
        {
            string path = strTemp(".adv");
            AdviceLanguages pAdvice = new AdviceLanguages();
            // The same German word gets two English entries, and the lookup returns the later one,
            // bill.
            pAdvice.vAdd((int)Translator.LANGUAGES.L_ENGLISH);
            pAdvice.vAdd("Rechnung", "invoice");
            pAdvice.vAdd("Rechnung", "bill");
            Assert.True(pAdvice.bSave(path));

            AdviceLanguages pLoaded = new AdviceLanguages();
            Assert.True(pLoaded.bLoad(path));
            File.Delete(path);
            pLoaded.vSetLanguage((int)Translator.LANGUAGES.L_ENGLISH);
            Assert.Equal("bill", pLoaded.strGetAdvice("Rechnung"));
            Assert.Equal("", pLoaded.strGetAdvice("Lieferschein"));
            // Language 5 was never added, so every lookup gives an empty string. The load at the
            // end fails because the file was already deleted.
            pLoaded.vSetLanguage(5);
            Assert.Equal("", pLoaded.strGetAdvice("Rechnung"));
            Assert.False(pLoaded.bLoad(path));
        }
    }
}
