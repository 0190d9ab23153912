/*
 * Tests the SSO/SSA save format end to end. pSample builds one small tree, and the tests send it
 * through a temp file, INI text, a keyed byte form and several broken inputs. Each round trip is
 * checked two ways: the loaded tree's strSave must equal the original's, and typed reads by index
 * must return the written values. Failing loads are expected to return false and leave a non-empty
 * strError. The last test feeds an RSA private key, written as XML, to RSAContainer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using CYTELOR.IO.ScriptSave;
using Xunit;

namespace Tests
{
    public class ScriptSaveTests
    {
        /// <summary>
        /// Builds a root with one attribute holding one value of each supported kind, plus one
        /// child object with its own attribute. The tests read the values back by position 0 to 7,
        /// so this order must not change.
        /// </summary>
        private static SSO pSample()
        {
            SSO o = new SSO("ScriptForm", "1.0");
            SSA a = new SSA("Werte");
            a.vAdd(42);
            a.vAdd(1.25f);
            // Quotes, CRLF and umlauts in one value check escaping and non-ASCII handling in the
            // text form.
            a.vAdd("Zeile \"1\"\r\nÄöü");
            a.vAdd(true);
            a.vAdd(Color.Black);
            // An alpha of 10 checks that the alpha channel survives. This value is compared
            // through ToArgb, because Color equality also compares name and known-color state.
            a.vAdd(Color.FromArgb(10, 20, 30, 40));
            a.vAdd(new PointF(1.5f, -2f));
            a.vAdd(new byte[] { 0, 255, 7 });
            o.vAdd(a);
            SSO child = new SSO("Page", "2");
            child.vAddAtt("ID", "p1");
            o.vAdd(child);
            return o;
        }

        /// <summary>
        /// The "N" GUID format gives a unique path with no dashes, so concurrent tests never share
        /// a file. Nothing is created here.
        /// </summary>
        private static string strTemp()
        {
            return Path.Combine(Path.GetTempPath(), "sso_" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void Text_FileRoundTrip_ReplacesRootAndKeepsTypes()
        {
            SSO o = pSample();
            string path = strTemp();
            try
            {
                Assert.True(o.bSave(path));
                // Loading into an object made with an empty name shows that the loaded root's name
                // replaces it. The uppercase bIsName check and the lowercase "werte" lookup both
                // pass, so these lookups ignore case.
                SSO l = new SSO("");
                Assert.True(l.bLoad(path), l.strError);
                Assert.True(l.bIsName("SCRIPTFORM"));
                // Comparing whole strSave outputs covers the child object and every attribute, not
                // only the values read below.
                Assert.Equal(o.strSave(), l.strSave());
                SSA a = l.pGetAttribute("werte");
                Assert.Equal(42, a.iGet(0));
                Assert.Equal(1.25f, a.fGet(1));
                Assert.Equal("Zeile \"1\"\r\nÄöü", a.strGet(2));
                Assert.True(a.bGet(3));
                Assert.Equal(Color.Black, a.colGet(4));
                Assert.Equal(Color.FromArgb(10, 20, 30, 40).ToArgb(), a.colGet(5).ToArgb());
                Assert.Equal(new PointF(1.5f, -2f), a.fpGet(6));
                Assert.Equal(new byte[] { 0, 255, 7 }, a.blobGet(7));
                Assert.Equal("p1", l.pGetObject("Page").strGetAttributeParam("ID"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Ini_LoadsRootKeysAndSections_AndSavesBack()
        {
            // The input mixes a ';' comment, the key ServerUri twice, spaces around '=', a blank
            // line and a section, to cover each INI rule at once.
            string ini = "; Kommentar\r\nServerUri=net.tcp://a\r\nServerUri=net.tcp://b\r\nWinSec = 1\r\n\r\n[OracleSequences]\r\nT1=SEQ1\r\n";
            SSO o = new SSO("");
            o.bIni = true;
            Assert.True(o.bLoad(Encoding.UTF8.GetBytes(ini)), o.strError);
            // Three attributes means the comment is dropped and the duplicate key is kept as a
            // second attribute, not overwritten. Index 1 is therefore the later value, b.
            Assert.Equal(3, o.pAttribute.Count);
            Assert.Equal("net.tcp://b", o.pAttribute[1].strGet(0));
            Assert.Equal(1, o.pGetAttribute("WinSec").iGet(0));
            Assert.Equal("SEQ1", o.pGetObject("OracleSequences").strGetAttributeParam("T1"));

            // Writing with bIni set and reading the bytes back must give the same tree as the
            // first load.
            SSO l = new SSO("");
            l.bIni = true;
            Assert.True(l.bLoad(o.pSave()), l.strError);
            Assert.Equal(o.strSave(), l.strSave());
        }

        [Fact]
        public void Encrypted_RoundTrip_WrongKeyOrNoKeyFails()
        {
            SSO o = pSample();
            // The outer object is built with a key string. The check below expects the inner
            // root's name not to appear in the saved bytes as plain ASCII.
            SSO s = new SSO("Rightslist", "1.0", "schluessel", true);
            s.vAdd(o);
            byte[] b = s.pSave();
            Assert.True(Encoding.ASCII.GetString(b).IndexOf("ScriptForm") < 0);

            // The reader gets the same key string through its constructor. A different key and no
            // key must both fail with an error.
            SSO l = new SSO("", "1.0", "schluessel");
            Assert.True(l.bLoad(b), l.strError);
            Assert.Equal(s.strSave(), l.strSave());

            SSO wrong = new SSO("", "1.0", "anders");
            Assert.False(wrong.bLoad(b));
            Assert.NotEqual("", wrong.strError);
            SSO none = new SSO("");
            Assert.False(none.bLoad(b));
            Assert.NotEqual("", none.strError);
        }

        [Fact]
        public void Load_MissingFileOrCorruptData_GivesFalseWithError()
        {
            // One object is reused for every failing load, and the final bIsName check proves that
            // none of them changed its name.
            SSO o = new SSO("Registry");
            Assert.False(o.bLoad(strTemp()));
            Assert.NotEqual("", o.strError);

            SSO p = pSample();
            p.bBinary = true;
            byte[] b = p.pSave();
            // Cutting 5 bytes from the end of the binary form must be detected as an error.
            Array.Resize(ref b, b.Length - 5);
            Assert.False(o.bLoad(b));
            Assert.NotEqual("", o.strError);
            // The value "i:zz" carries an int marker with non-numeric text, so the parse has to
            // fail.
            Assert.False(o.bLoadFromString("SSOT 1\nO \"a\" \"1\"\nA \"x\" i:zz\nE\n"));
            Assert.False(o.bLoad(new byte[] { 1, 2, 3, 200, 13, 10, 7 }));
            Assert.True(o.bIsName("Registry"));
        }

        [Fact]
        public void Rsa_ContainerFromFile_InvalidKeyNotValid()
        {
            string priv;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
            {
                // ToXmlString(true) includes the private parameters, so the file holds a full
                // private key.
                priv = rsa.ToXmlString(true);
            }
            string path = strTemp();
            try
            {
                File.WriteAllText(path, priv);
                RSAContainer c = new RSAContainer();
                Assert.True(c.bLoad(path));
                Assert.True(c.bValid);
                // The XML element D holds the private exponent, so its absence shows strPublic
                // carries only the public part.
                Assert.DoesNotContain("<D>", c.strPublic);
                Assert.False(new RSAContainer("kein Schlüssel", DateTime.Now).bValid);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
