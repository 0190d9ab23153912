/*
 * Checks a typed password against character-class rules, a minimum length and a list of earlier
 * passwords, and hands it out either as plain text or as an encrypted SHA512 hash. The four bool
 * properties read and write single bits of the iRules flag set through vSetRule. bIsPasswordValid
 * compares the history with strPassword, so history entries must be in the form strPassword
 * produces under the current bHash, bEncrypt and key settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Drawing.GUI.Edit
{
    /// <summary>
    /// Passwortfeld mit Regeln (Zahl, Klein-, Großbuchstabe, Sonderzeichen, Mindestlänge) und
    /// Historie. strPassword liefert das Passwort gehasht (SHA512) und mit strEncryptKey
    /// verschlüsselt; die Historie strUsedPasswords enthält Werte in derselben Form.
    /// </summary>
    public class PasswordEdit : AutoColoredTextBox
    {
        /// <summary>
        /// Values are distinct powers of two so they combine; Digit | UpperCase is 5.
        /// </summary>
        [Flags]
        public enum PasswordRules
        {
            None = 0,
            Digit = 1,
            LowerCase = 2,
            UpperCase = 4,
            SpecialChar = 8,
        }

        /// <summary>
        /// With no rules, length 0 and an empty history, even an empty text counts as valid.
        /// </summary>
        private PasswordRules m_iRules = PasswordRules.None;
        private int m_iMinLength = 0;
        private bool m_bEncrypt = false;
        private bool m_bHash = false;
        private string m_strEncryptKey = "";
        private List<string> m_strUsedPasswords = new List<string>();

        public PasswordRules iRules
        {
            get { return m_iRules; }
            set { m_iRules = value; }
        }

        public int iMinLength
        {
            get { return m_iMinLength; }
            set { m_iMinLength = value; }
        }

        public bool bDigits
        {
            get { return (m_iRules & PasswordRules.Digit) != 0; }
            set { vSetRule(PasswordRules.Digit, value); }
        }

        public bool bLowerCase
        {
            get { return (m_iRules & PasswordRules.LowerCase) != 0; }
            set { vSetRule(PasswordRules.LowerCase, value); }
        }

        public bool bUpperCase
        {
            get { return (m_iRules & PasswordRules.UpperCase) != 0; }
            set { vSetRule(PasswordRules.UpperCase, value); }
        }

        public bool bSpecialChar
        {
            get { return (m_iRules & PasswordRules.SpecialChar) != 0; }
            set { vSetRule(PasswordRules.SpecialChar, value); }
        }

        /// <summary>
        /// Touches only the given bit; rules 7 with LowerCase disabled become 7 &amp; ~2 = 5.
        /// </summary>
        private void vSetRule(PasswordRules rule, bool enable)
        {
            if (enable)
                m_iRules |= rule;
            else
                m_iRules &= ~rule;
        }

        public bool bEncrypt
        {
            get { return m_bEncrypt; }
            set { m_bEncrypt = value; }
        }

        public bool bHash
        {
            get { return m_bHash; }
            set { m_bHash = value; }
        }

        public string strEncryptKey
        {
            get { return m_strEncryptKey; }
            set { m_strEncryptKey = value; }
        }

        /// <summary>
        /// Bereits verwendete Passwörter (in der Form von strPassword); null = keine Historie.
        /// </summary>
        public List<string> strUsedPasswords
        {
            get { return m_strUsedPasswords; }
            set { m_strUsedPasswords = value; }
        }

        /// <summary>
        /// Das Passwort gehasht und verschlüsselt, wenn bHash und bEncrypt gesetzt sind, sonst Text.
        /// </summary>
        public string strPassword
        {
            get
            {
                // The UTF-8 bytes of the text are what gets hashed.
                byte[] data = Encoding.UTF8.GetBytes(Text);
                CryptoRSA crypto = new CryptoRSA();
                // Both flags must be set; with only one of them the plain text is returned.
                if (m_bHash && m_bEncrypt)
                    return crypto.strCreateEncryptedHash(data, m_strEncryptKey, "SHA512");
                return Text;
            }
        }

        /// <summary>
        /// Prüft die Regeln, die Mindestlänge und die Historie.
        /// </summary>
        public bool bIsPasswordValid()
        {
            string strPass = Text;
            // Each class check needs at least one character from the listed ASCII set, so letters
            // such as umlauts count for none of them.
            if (bDigits && strPass.IndexOfAny("0123456789".ToCharArray()) < 0)
                return false;
            if (bLowerCase && strPass.IndexOfAny("abcdefghijklmnopqrstuvwxyz".ToCharArray()) < 0)
                return false;
            if (bUpperCase && strPass.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) < 0)
                return false;
            // Sonderzeichen ist alles außer Buchstaben a-z, A-Z und Ziffern (wie in DlgChangePassword).
            if (bSpecialChar && strPass.Trim("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".ToCharArray()).Length == 0)
                return false;
            // Counts UTF-16 characters of the untrimmed text; a minimum of 0 or less always
            // passes.
            if (strPass.Length < m_iMinLength)
                return false;
            // Matches the processed form exactly and case-sensitively; a null history skips the
            // check.
            if (m_strUsedPasswords != null && m_strUsedPasswords.Contains(strPassword))
                return false;
            return true;
        }
    }
}
