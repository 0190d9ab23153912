/*
 * Tests WordDocument's open, replace and save on a real docx file. xUnit creates a new instance
 * for each test, so the constructor writes a fresh file under a unique name and Dispose deletes
 * it. The paragraph splits one {NAME} across two runs with different formatting, so replacing must
 * match text across runs. strReadText joins all Text elements to check the result.
 */
using System;
using System.IO;
using System.Linq;
using CYTELOR.Drawing.Word;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Tests
{
    public class WordTests : IDisposable
    {
        private readonly string m_strFile = Path.Combine(Path.GetTempPath(), "wordtest_" + Guid.NewGuid().ToString("N") + ".docx");

        public WordTests()
        {
            // Ein Absatz, in dem ein Vorkommen ueber zwei Runs verteilt ist (wie Word es oft speichert)
            using (WordprocessingDocument pDoc = WordprocessingDocument.Create(m_strFile, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                pDoc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(
                    new Run(new Text("Hallo {NAME}, Gruss an {NA")),
                    new Run(new RunProperties(new Bold()), new Text("ME}!")))));
            }
        }

        public void Dispose()
        {
            File.Delete(m_strFile);
        }

        private string strReadText()
        {
            // Opens the file read-only, only to check what bSave wrote.
            using (WordprocessingDocument pDoc = WordprocessingDocument.Open(m_strFile, false))
                return string.Concat(pDoc.MainDocumentPart.Document.Body.Descendants<Text>().Select(t => t.Text));
        }

        [Fact]
        public void OpenReplaceSave_ChangesAllOccurrences()
        {
            WordDocument pWord = new WordDocument();
            Assert.True(pWord.bOpen(m_strFile));
            // Both occurrences must be replaced, including the one split as {NA and ME}.
            Assert.True(pWord.bReplace("{NAME}", "Anna"));
            Assert.True(pWord.bSave());
            // The document is closed after saving so that the file is released before strReadText
            // opens it again.
            pWord.vClose();
            Assert.Equal("Hallo Anna, Gruss an Anna!", strReadText());
        }

        [Fact]
        public void Open_MissingFile_ReturnsFalseWithError()
        {
            WordDocument pWord = new WordDocument();
            Assert.False(pWord.bOpen(m_strFile + ".fehlt"));
            // The error text must contain the path that was asked for, shown here by its .fehlt
            // ending.
            Assert.Contains(".fehlt", pWord.strError);
        }
    }
}
