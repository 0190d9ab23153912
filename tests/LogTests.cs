/*
 * Checks the static logger. An entry whose level is at or below iLevel is written to the file at
 * strLogpathname, while OnLog fires for every entry regardless of level. The test changes the
 * level, path and handler on the shared static and restores them in finally, so other tests keep
 * the old settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CYTELOR.Log.Logdata;
using Xunit;

namespace Tests
{
    public class LogTests
    {
        [Fact]
        public void vAddLog_WritesAtOrBelowThreshold_RaisesOnLogForAll()
        {
            string path = Path.Combine(Path.GetTempPath(), "logtest_" + Guid.NewGuid().ToString("N") + ".log");
            List<string> seen = new List<string>();
            // The handler filters on its own category because other code may log at the same time.
            // The lock guards the list against calls from other threads.
            delOnLog h = (dt, text, level, kat) => { if (kat == "LogTests") lock (seen) seen.Add(level + ":" + text); };
            int oldLevel = pLog.iLevel;
            string oldPath = pLog.strLogpathname;
            pLog.OnLog += h;
            try
            {
                // With threshold 15, the level-10 entry is written and the level-30 entry is not.
                pLog.iLevel = 15;
                pLog.strLogpathname = path;
                pLog.vAddLog("wichtig", 10, "LogTests");
                pLog.vAddLog("unwichtig", 30, "LogTests");
                try { throw new InvalidOperationException("kaputt"); }
                catch (Exception ex) { pLog.vAddLog("Ausnahme", ex, "LogTests"); }
            }
            finally
            {
                pLog.OnLog -= h;
                pLog.iLevel = oldLevel;
                pLog.strLogpathname = oldPath;
            }
            string log = File.ReadAllText(path);
            File.Delete(path);
            Assert.Contains("\t10\tLogTests\twichtig", log);
            Assert.DoesNotContain("unwichtig", log);
            Assert.Contains("kaputt", log);
            // The exception entry is expected to carry the calling method's name as well as the
            // exception message.
            Assert.Contains(nameof(vAddLog_WritesAtOrBelowThreshold_RaisesOnLogForAll), log);
            Assert.Equal(3, seen.Count);
            // The level-30 entry skipped in the file still reaches OnLog, as the second event.
            Assert.Equal("30:unwichtig", seen[1]);
        }
    }
}
