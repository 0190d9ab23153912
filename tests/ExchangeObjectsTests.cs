/*
 * Checks the exchange record classes: change tracking, reading and writing fields by name through
 * the string indexer, copies, empty templates, and creating a record class from a table name.
 * Indexer reads return an empty string both for fields holding null and for names that do not
 * exist.
 */
using BrareVan.ExchangeObjects;
using Xunit;

namespace Tests
{
    public class ExchangeObjectsTests
    {
        [Fact]
        public void Record_FlagsOnlyRealChanges()
        {
            var pRec = new ExoSicherheitsbereiche();
            // Setting a string field to null on a fresh record does not count as a change, while
            // giving iStatus a value does.
            pRec.strText = null;
            Assert.False(pRec.bModified);
            pRec.iStatus = 2;
            Assert.True(pRec.bModified);

            var pFile = new ExoFiles();
            pFile.strPath = null;
            pFile.strPath = "Formulare";
            // The indexer returns the last value set, so the earlier null assignment leaves no
            // trace.
            Assert.Equal("Formulare", pFile["strPath"]);
            Assert.Equal("", new ExoFiles2()["blobContent"]);
            Assert.Equal("", new ExoBriefing { strLastname = null }["strLastname"]);
        }

        [Fact]
        public void Record_GetAndSetByNameIgnoringCase()
        {
            var pRec = new ExoSicherheitsbereiche();
            pRec["strkurz"] = "Z1";
            pRec["IFIRMAID"] = "17";
            Assert.Equal("Z1", pRec.strKurz);
            Assert.Equal("17", pRec["iFirmaID"]);
            Assert.Equal("", pRec["gibtsnicht"]);
        }

        [Fact]
        public void Record_CopyAndEmpty()
        {
            var pRec = new ExoSicherheitsbereiche { strNummer = "N-1", iSpezType = 3 };
            // The copy keeps the values and the same strID and is marked modified. pGetEmpty gives
            // cleared fields but keeps the table name.
            var pCopy = (ExoSicherheitsbereiche)pRec.pGetCopy();
            Assert.Equal("N-1", pCopy.strNummer);
            Assert.Equal(3, pCopy.iSpezType);
            Assert.Equal(pRec.strID, pCopy.strID);
            Assert.True(pCopy.bModified);
            var pEmpty = (ExoSicherheitsbereiche)pRec.pGetEmpty();
            Assert.Equal("", pEmpty.strNummer);
            Assert.Equal("Sicherheitsbereiche", pEmpty.strTable);
        }

        [Fact]
        public void ClassGenerator_ByTableName()
        {
            // The lookup ignores case, since "caltyp" yields ExoCalTyp. The second argument is
            // left empty throughout.
            Assert.IsType<ExoCalTyp>(ExoClassGenerator.pGet("caltyp", ""));
            Assert.IsType<ExoNachweise_FenviVanOld>(ExoClassGenerator.pGet(new ExoNachweise_FenviVanOld().strTable, ""));
            // An unknown table name gives null rather than an exception.
            Assert.Null(ExoClassGenerator.pGet("GibtsNicht", ""));
        }
    }
}
