/*
 * Exercises the Reg wrapper both against the live registry, through the shared Reg.pReg instance,
 * and against a settings object loaded into a fresh Reg. Keys are full paths that start with a
 * hive name, and the value name is a separate argument, except for vRegDeleteValue, which takes it
 * as the last path segment. A missing key, value or hive yields the default passed in. The
 * live-registry test removes its whole test tree in finally, so a failed assertion leaves nothing
 * behind.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using CYTELOR.IO;
using Xunit;

namespace Tests
{
    public class RegTests
    {
        /// <summary>
        /// Relative path with no hive. The tests prepend HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE
        /// themselves and use the bare form only to check the failure path.
        /// </summary>
        private const string KEY = "Software\\CYTELOR-Tests\\RegTests";

        [Fact]
        public void SetGetDelete_ThroughRegistry_WithHklmHkcuFallback()
        {
            Reg pReg = Reg.pReg;
            string strKey = "HKEY_CURRENT_USER\\" + KEY;
            try
            {
                Assert.True(pReg.bSet(strKey, "Name", "Wert"));
                // bSet creates the missing nested key Unter itself, so no separate creation step
                // is needed.
                Assert.True(pReg.bSet(strKey + "\\Unter", "Zahl", 6));
                Assert.Equal("Wert", pReg.strGet(strKey, "Name", "leer"));
                Assert.True(pReg.bEntryExist(strKey, "Name"));
                Assert.False(pReg.bEntryExist(strKey, "Fehlt"));
                Assert.True(pReg.bKeyExist(strKey + "\\Unter"));
                Assert.False(pReg.bKeyExist(strKey + "\\Fehlt"));
                // Nicht in HKLM gesetzt: der Rueckfall liest unter HKCU.
                Assert.Equal("Wert", pReg.strGet("HKEY_LOCAL_MACHINE\\" + KEY, "Name", "leer"));
                // The integer under HKLM comes back through the same fallback, so iGet follows it
                // for nested keys too.
                Assert.Equal(6, pReg.iGet("HKEY_LOCAL_MACHINE\\" + KEY + "\\Unter", "Zahl", -1));
                ArrayList pFolder = new ArrayList(), pValues = new ArrayList();
                // bGetEntryList fills pFolder with subkey names; pValues is passed but not checked
                // here.
                Assert.True(pReg.bGetEntryList(strKey, pFolder, pValues));
                // Mono legt Schluesselnamen klein ab.
                Assert.Equal("unter", ((string)Assert.Single(pFolder)).ToLower());
                pFolder.Clear();
                // The bare hive name also works as a key for listing its top level.
                Assert.True(pReg.bGetEntryList("HKEY_CURRENT_USER", pFolder, pValues));
                Assert.Contains("software", pFolder.Cast<string>().Select(s => s.ToLower()));

                // The path's last segment, Name, is the value name and the rest is the key.
                pReg.vRegDeleteValue(strKey + "\\Name");
                Assert.Equal("leer", pReg.strGet(strKey, "Name", "leer"));
                // Deleting the key also removes its subkey, so the nested value reads as the
                // default afterwards.
                pReg.vRegDeleteKey(strKey);
                Assert.Equal(-1, pReg.iGet(strKey + "\\Unter", "Zahl", -1));
            }
            finally
            {
                // Removes the parent test key even when an assertion stops the try block early.
                pReg.vRegDeleteKey("HKEY_CURRENT_USER\\Software\\CYTELOR-Tests");
            }
        }

        [Fact]
        public void WithoutHive_SetFailsAndGetGivesDefault()
        {
            // Without a hive prefix the write fails, and both readers return their defaults.
            Assert.False(Reg.pReg.bSet(KEY, "Name", "Wert"));
            Assert.Equal("leer", Reg.pReg.strGet(KEY, "Name", "leer"));
            Assert.Equal(-1, Reg.pReg.iGet(KEY, "Name", -1));
        }

        [Fact]
        public void SettingsFile_TakesTheCallsInsteadOfTheRegistry()
        {
            string path = Path.Combine(Path.GetTempPath(), "regtest_" + Guid.NewGuid().ToString("N") + ".reg");
            string strKey = "HKEY_LOCAL_MACHINE\\" + KEY + "Datei";
            Reg pReg = new Reg();
            // Loading a missing file fails, yet the instance still takes the following calls into
            // its own settings object.
            Assert.False(pReg.bLoadRegistryObject(path));
            Assert.True(pReg.bSet(strKey, "Name", "Wert"));
            Assert.True(pReg.bSet(strKey + "\\Unter", "Zahl", 7));
            Assert.True(pReg.bSaveRegistryObject(path));
            string strSettings;
            Assert.True(pReg.bSaveRegistryToString(out strSettings));

            Reg pReg2 = new Reg();
            Assert.True(pReg2.bLoadRegistryObject(path));
            File.Delete(path);
            // The value is read through HKCU although it was written under HKLM, so the
            // HKLM-to-HKCU fallback also applies inside the settings object.
            Assert.Equal("Wert", pReg2.strGet("HKEY_CURRENT_USER\\" + KEY + "Datei", "Name", "leer"));
            Assert.Equal(7, pReg2.iGet(strKey + "\\Unter", "Zahl", -1));
            Assert.True(pReg2.bKeyExist(strKey + "\\Unter"));
            pReg2.vRegDeleteKey(strKey + "\\Unter");
            Assert.False(pReg2.bKeyExist(strKey + "\\Unter"));
            // Die echte Registry blieb unberuehrt.
            Assert.Equal("leer", Reg.pReg.strGet(strKey, "Name", "leer"));

            Reg pReg3 = new Reg();
            // strSettings was taken before Unter was deleted from pReg2, and pReg3 is loaded from
            // that string independently of the file.
            Assert.True(pReg3.bLoadRegistryFromString(strSettings));
            Assert.True(pReg3.bEntryExist(strKey, "Name"));
            Assert.False(pReg3.bEntryExist(strKey, "Fehlt"));
        }
    }
}
