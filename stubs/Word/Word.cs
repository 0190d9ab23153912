// STAND-IN fuer Microsoft Word (Assembly Microsoft.Office.Interop.Word), nicht das Original:
// Word und seine COM-Interop gibt es hier nicht. Enthalten sind nur die Glieder, die
// CYTELOR.Drawing.Word.WordDocument aufruft, in derselben Form (Open mit 16 object-Werten,
// Execute mit 15 ref object). Die Arbeit an .docx-Dateien macht DocumentFormat.OpenXml:
// oeffnen, Text im Hauptteil suchen und ersetzen (auch ueber mehrere Runs hinweg), speichern.
// Grenzen: es gibt kein Fenster (Visible merkt sich nur den Wert); gesucht wird genau
// (gross/klein wie angegeben, ohne Platzhalter wie ^p); die Auswahl steht immer am Anfang des
// Dokuments, daher ersetzt wdReplaceAll im ganzen Hauptteil (Kopf-/Fusszeilen nicht, wie bei Word).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdFindWrap
    {
        wdFindContinue = 1
    }

    public enum WdReplace
    {
        wdReplaceAll = 2
    }

    public class Application
    {
        private readonly Documents m_pDocuments;

        public Application()
        {
            m_pDocuments = new Documents();
        }

        public Documents Documents
        {
            get { return m_pDocuments; }
        }

        /// <summary>Ohne Fenster: merkt sich nur den Wert.</summary>
        public bool Visible { get; set; }

        /// <summary>Auswahl im aktiven (zuletzt geoeffneten) Dokument.</summary>
        public Selection Selection
        {
            get
            {
                Document pDoc = m_pDocuments.pGetActive();
                if (pDoc == null)
                    throw new InvalidOperationException("Dieser Befehl ist nicht verfuegbar, weil kein Dokument geoeffnet ist.");
                return new Selection(pDoc);
            }
        }

        /// <summary>Beendet Word: alle Dokumente werden ohne Speichern geschlossen.</summary>
        public void Quit()
        {
            m_pDocuments.vCloseAll();
            Visible = false;
        }
    }

    public class Documents
    {
        private readonly List<Document> m_pList = new List<Document>();

        public Document Open(object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
            object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument,
            object WritePasswordTemplate, object Format, object Encoding, object Visible, object OpenAndRepair,
            object DocumentDirection, object NoEncodingDialog, object XMLTransform)
        {
            Document pDoc = new Document((string)FileName);
            m_pList.Add(pDoc);
            return pDoc;
        }

        internal Document pGetActive()
        {
            return m_pList.Count == 0 ? null : m_pList[m_pList.Count - 1];
        }

        internal void vCloseAll()
        {
            foreach (Document pDoc in m_pList)
                pDoc.vClose();
            m_pList.Clear();
        }
    }

    public class Document
    {
        private readonly string m_strFileName;
        private MemoryStream m_pStream;
        private WordprocessingDocument m_pPackage;

        internal Document(string strFileName)
        {
            // Die Datei wird in den Speicher gelesen und erst bei Save zurueckgeschrieben.
            m_strFileName = Path.GetFullPath(strFileName);
            m_pStream = new MemoryStream();
            byte[] pData = File.ReadAllBytes(m_strFileName);
            m_pStream.Write(pData, 0, pData.Length);
            m_pStream.Position = 0;
            m_pPackage = WordprocessingDocument.Open(m_pStream, true);
        }

        public void Save()
        {
            if (m_pPackage == null)
                throw new InvalidOperationException("Das Dokument ist geschlossen.");
            m_pPackage.Save();
            File.WriteAllBytes(m_strFileName, m_pStream.ToArray());
        }

        internal void vClose()
        {
            if (m_pPackage != null)
                m_pPackage.Dispose();
            m_pPackage = null;
            m_pStream = null;
        }

        /// <summary>
        /// Sucht strFind im Hauptteil; mit strReplace != null werden alle Vorkommen ersetzt.
        /// </summary>
        internal bool bFindReplace(string strFind, string strReplace)
        {
            if (m_pPackage == null)
                throw new InvalidOperationException("Das Dokument ist geschlossen.");
            if (string.IsNullOrEmpty(strFind))
                return false;
            bool bFound = false;
            W.Body pBody = m_pPackage.MainDocumentPart.Document.Body;
            foreach (W.Paragraph pPara in pBody.Descendants<W.Paragraph>().ToList())
            {
                foreach (List<W.Text> pGroup in pGetTextGroups(pPara))
                {
                    if (bReplaceInGroup(pGroup, strFind, strReplace))
                    {
                        bFound = true;
                        if (strReplace == null)
                            return true;
                    }
                }
            }
            return bFound;
        }

        // Texte eines Absatzes, die lueckenlos aufeinander folgen; Tab, Umbruch, Feld, Bild usw. trennen.
        // Runs aus Absaetzen in Textfeldern gehoeren zu jenen Absaetzen.
        private static IEnumerable<List<W.Text>> pGetTextGroups(W.Paragraph pPara)
        {
            List<W.Text> pGroup = new List<W.Text>();
            foreach (W.Run pRun in pPara.Descendants<W.Run>())
            {
                if (pRun.Ancestors<W.Paragraph>().First() != pPara)
                    continue;
                foreach (OpenXmlElement pChild in pRun.ChildElements)
                {
                    if (pChild is W.Text)
                        pGroup.Add((W.Text)pChild);
                    else if (!(pChild is W.RunProperties) && pGroup.Count > 0)
                    {
                        yield return pGroup;
                        pGroup = new List<W.Text>();
                    }
                }
            }
            if (pGroup.Count > 0)
                yield return pGroup;
        }

        // Der Ersatz kommt in den Text, in dem der Treffer beginnt (dessen Format gilt, wie bei Word);
        // die uebrigen Teile des Treffers werden aus den folgenden Texten geschnitten.
        private static bool bReplaceInGroup(List<W.Text> pTexts, string strFind, string strReplace)
        {
            bool bFound = false;
            int iSearch = 0;
            while (true)
            {
                string strAll = string.Concat(pTexts.Select(t => t.Text));
                int iPos = strAll.IndexOf(strFind, iSearch, StringComparison.Ordinal);
                if (iPos < 0)
                    return bFound;
                bFound = true;
                if (strReplace == null)
                    return true;
                int iEnd = iPos + strFind.Length;
                int iOffset = 0;
                bool bFirst = true;
                foreach (W.Text pText in pTexts)
                {
                    string strText = pText.Text;
                    int iTextStart = iOffset;
                    iOffset += strText.Length;
                    if (iOffset <= iPos || iTextStart >= iEnd)
                        continue;
                    int iCutFrom = Math.Max(iPos, iTextStart) - iTextStart;
                    int iCutTo = Math.Min(iEnd, iOffset) - iTextStart;
                    pText.Text = strText.Substring(0, iCutFrom) + (bFirst ? strReplace : "") + strText.Substring(iCutTo);
                    pText.Space = SpaceProcessingModeValues.Preserve;
                    bFirst = false;
                }
                iSearch = iPos + strReplace.Length;
            }
        }
    }

    public class Selection
    {
        private readonly Find m_pFind;

        internal Selection(Document pDocument)
        {
            m_pFind = new Find(pDocument);
        }

        public Find Find
        {
            get { return m_pFind; }
        }
    }

    public class Replacement
    {
        public string Text { get; set; } = "";

        /// <summary>Formatkriterien gibt es im Stand-in nicht; es bleibt nichts zu loeschen.</summary>
        public void ClearFormatting()
        {
        }
    }

    public class Find
    {
        private readonly Document m_pDocument;
        private readonly Replacement m_pReplacement = new Replacement();

        internal Find(Document pDocument)
        {
            m_pDocument = pDocument;
        }

        public string Text { get; set; } = "";

        public Replacement Replacement
        {
            get { return m_pReplacement; }
        }

        /// <summary>Die Auswahl steht am Anfang, vorwaerts mit wdFindContinue erreicht jede Stelle.</summary>
        public bool Forward { get; set; } = true;

        public WdFindWrap Wrap { get; set; }

        /// <summary>Formatkriterien gibt es im Stand-in nicht; es bleibt nichts zu loeschen.</summary>
        public void ClearFormatting()
        {
        }

        /// <summary>
        /// Argumente mit Missing.Value nehmen die Werte des Find-Objekts (Text, Replacement.Text).
        /// Replace = wdReplaceAll ersetzt alle Vorkommen, sonst wird nur gesucht. Liefert, ob etwas gefunden wurde.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms,
            ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace,
            ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            string strFind = FindText as string ?? Text;
            string strReplace = ReplaceWith as string ?? m_pReplacement.Text;
            bool bReplaceAll = Replace is WdReplace && (WdReplace)Replace == WdReplace.wdReplaceAll;
            return m_pDocument.bFindReplace(strFind, bReplaceAll ? strReplace : null);
        }
    }
}
