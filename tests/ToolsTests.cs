/*
 * Unit tests for the helpers in CYTELOR.Tools: natural string ordering, a sorted list that keeps
 * duplicate keys, the shared timer, file-name and file-size helpers, and string and date extension
 * methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CYTELOR.Tools;
using Xunit;

namespace Tests
{
    public class ToolsTests
    {
        [Fact]
        public void NaturalSort_OrdersNumbersByValue()
        {
            var pList = new List<string> { "a10", "-5", "a2", "3", "a1" };
            pList.Sort(NaturalSort.iNatCompare);
            // Numbers inside strings compare by value, so a2 comes before a10, where plain ordinal
            // order would put a10 first.
            Assert.Equal(new[] { "-5", "3", "a1", "a2", "a10" }, pList);
        }

        [Fact]
        public void NaturalSort_MoreLeadingZerosFirstOnEqualNumbers()
        {
            // When the numbers are equal, the side with more leading zeros sorts first. The second
            // check swaps the sides after a common prefix, so the sign of the result flips.
            Assert.True(NaturalSort.iNatCompare("007", "7") < 0);
            Assert.True(NaturalSort.iNatCompare("x7", "x07") > 0);
        }

        [Fact]
        public void MultiSortList_KeepsDuplicatesInOrderAndRemovesAll()
        {
            var pList = new MultiSortList<string, int>();
            pList.bSortNatural = true;
            pList.Add("k10", 0);
            pList.Add("k2", 1);
            pList.Add("k10", 2);
            pList.Add("k1", 3);
            // Keys stay in natural order with the duplicate k10 kept twice, and pGetList returns
            // its values in insertion order.
            Assert.Equal(new[] { "k1", "k2", "k10", "k10" }, pList.Keys);
            Assert.Equal(new[] { 0, 2 }, pList.pGetList("k10"));
            // Remove drops every entry for the key, so the count falls from 4 to 2.
            pList.Remove("k10");
            Assert.False(pList.ContainsKey("k10"));
            Assert.Equal(2, pList.Count);

            var pNames = new MultiSortList<string, int>();
            pNames.bSortCaseInsensitive = true;
            pNames.Add("Abc", 1);
            pNames.Add("b", 2);
            pNames.Add("ABC", 3);
            // With case-insensitive sorting, Abc and ABC are one key, so a lookup with any casing
            // returns both values.
            Assert.Equal(new[] { 1, 3 }, pNames.pGetList("abc"));
            pNames.Remove("aBC");
            Assert.Equal(new[] { "b" }, pNames.Keys);
        }

        [Fact]
        public void Timer_MeasuresFromStart()
        {
            // pTimer is a shared static instance, so vStart resets the clock other callers see.
            // The 45 ms bound leaves some slack below the 50 ms sleep.
            CYTELOR.Tools.Timer.pTimer.vStart();
            Thread.Sleep(50);
            Assert.True(CYTELOR.Tools.Timer.pTimer.dtTime.TotalMilliseconds >= 45);
            Assert.EndsWith(" Sekunden", CYTELOR.Tools.Timer.pTimer.strTime);
        }

        [Fact]
        public void Files_AdjustFilenameAndCheckSize()
        {
            Assert.Equal("abc.txt", Files.AdjustFilename("a/b\\c.txt"));

            string strFile = Path.GetTempFileName();
            try
            {
                // The file is exactly 2 MiB, so a limit of 2 passes and a limit of 1 fails. This
                // shows the size check counts the equal size as allowed.
                File.WriteAllBytes(strFile, new byte[2 * 1024 * 1024]);
                string strErr = "";
                Assert.True(Files.bCheckFileSize(strFile, 2, ref strErr));
                Assert.False(Files.bCheckFileSize(strFile, 1, ref strErr));
                Assert.False(Files.bCheckFileSize(strFile + ".fehlt", 5, ref strErr));
                Assert.StartsWith("File not exists", strErr);
            }
            finally { File.Delete(strFile); }
        }

        [Fact]
        public void Extensions_TruncateAndParse()
        {
            Assert.Equal("abc", "abcdef".Truncate(3));
            Assert.Equal(42, " 42 ".ToInt());
            Assert.Equal(0, "x".ToInt());
            Assert.Equal(1.5, "1,5".ToDouble());
            Assert.True(default(DateTime).bIsNull());
        }
    }
}
