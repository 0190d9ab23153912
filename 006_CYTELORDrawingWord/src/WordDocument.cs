using System;
using System.Reflection;

namespace CYTELOR.Drawing.Word
{
    using Word = Microsoft.Office.Interop.Word;

    /// <summary>
    /// Wraps one Word application and one open document. Call bOpen first, then bReplace, bSave,
    /// vShow or vClose. The bool methods catch any exception, append its message to strError and
    /// return false.
    /// </summary>
    public class WordDocument
    {

        private Word.Application m_Application;
        private Word.Document m_Document;

        /// <summary>
        /// Holds every failure message since construction. Messages are appended with no separator,
        /// so two failures read as one joined string.
        /// </summary>
        public string strError
        {
            get { return m_strError; }
        }

        private string m_strFilename = "";
        private string m_strError = "";

        public WordDocument()
        {


        }

        /// <summary>
        /// Starts a new Word instance on every call and opens the given file in it. Every other
        /// method uses the instance and document stored here.
        /// </summary>
        public bool bOpen(string filename)
        {
            try
            {
                m_strFilename = filename;
                m_Application = new Word.Application();
                // Only the file name is passed. Every optional Open argument is Missing.Value, so
                // Word uses its own defaults.
                m_Document = m_Application.Documents.Open(m_strFilename
                    , Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value);
                // The window is hidden only after the open succeeds. If the open fails, the new
                // Word instance is kept without a document.
                m_Application.Visible = false;
            }
            catch (Exception ex)
            {
                m_strError += ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        public bool bSave()
        {
            try
            {
                // Before a successful bOpen, m_Document is null. The exception is caught and the
                // method returns false.
                m_Document.Save();
            }
            catch (Exception ex)
            {
                m_strError += ex.Message;
                return false;
            }
            return true;
        }

        public bool bReplace(string sFrom, string sTo)
        {
            try
            {
                // Replaces through the application's selection, so it acts on Word's active
                // document rather than m_Document directly. The search settings are set on the
                // Find object.
                Word.Find find = m_Application.Selection.Find;
                find.ClearFormatting();
                find.Replacement.ClearFormatting();
                find.Forward = true;
                find.Wrap = Word.WdFindWrap.wdFindContinue;
                find.Text = sFrom;
                find.Replacement.Text = sTo;
                // These stay Missing so Execute uses the Text, Forward and Wrap values set above.
                object findText = Missing.Value;
                object matchCase = Missing.Value;
                object matchWholeWord = Missing.Value;
                object matchWildcards = Missing.Value;
                object matchSoundsLike = Missing.Value;
                object matchAllWordForms = Missing.Value;
                object forward = Missing.Value;
                object wrap = Missing.Value;
                object format = Missing.Value;
                object replaceWith = Missing.Value;
                // Replacing all matches in one call, with wrap continue, covers the whole
                // document.
                object replse = Word.WdReplace.wdReplaceAll;
                object matchKashida = Missing.Value;
                object matchDiacritics = Missing.Value;
                object matchAlefHamza = Missing.Value;
                object matchControl = Missing.Value;
                find.Execute(ref findText, ref matchCase, ref matchWholeWord,
                ref matchWildcards, ref matchSoundsLike, ref matchAllWordForms,
                ref forward, ref wrap, ref format, ref replaceWith, ref replse,
                ref matchKashida, ref matchDiacritics, ref matchAlefHamza,
                ref matchControl);
            }
            catch (Exception ex)
            {
                m_strError += ex.Message;
                return false;
            }
            return true;
        }

        public void vShow()
        {
            m_Application.Visible = true;
        }

        public void vClose()
        {
            // Unlike the bool methods, this has no try block. Before bOpen it fails on a null
            // application.
            m_Application.Quit();
        }
    }
}
