/*
 * Shows a login dialog with a username combo box and a PasswordEdit field. The constructor turns
 * on encryption and hashing and fills the combo box with up to five recently used names read from
 * the current user's registry, selecting the first and focusing the password field. Setter
 * properties let the caller replace labels, button texts, version text and the icon. When OK is
 * pressed the typed name is moved to the front of the list and the registry values are rewritten,
 * and the name and password are read through the public properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYTELOR.Drawing.GUI.Edit;

namespace CYTELOR.Drawing.GUI.Allgemein.Login
{
    /// <summary>
    /// Dialog um den Login darzustellen.
    /// </summary>
    public class DlgLogin : Form
    {
        /// <summary>
        /// Recent usernames in stored order; m_OK_Click reorders it and writes it back.
        /// </summary>
        private System.Collections.Generic.List<string> m_strUsers;
        private System.ComponentModel.IContainer components;
        private Label m_TextUsername;
        private Label m_TextPassword;
        private PasswordEdit m_Password;
        private Button m_OK;
        private Button m_Cancel;
        private Label m_Typbezeichnung;
        private Label m_Version;
        private CYTELOR.Drawing.GUI.ComboBox.AutoColoredComboBox m_Username;

        /// <summary>
        /// Erstellen des Controls.
        /// </summary>
        public DlgLogin()
        {
            InitializeComponent();
            // Set after InitializeComponent, whose values switch encryption and hashing off.
            m_Password.strEncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
            m_Password.bEncrypt = true;
            m_Password.bHash = true;
            // colFocus is set through the type name, so the focus colour applies to every
            // AutoColoredTextBox, not only this dialog.
            CYTELOR.Drawing.GUI.Edit.AutoColoredTextBox.colFocus = System.Drawing.Color.LightYellow;

            m_strUsers = strGetLogonUser();
            for (int i = 0; i < m_strUsers.Count; i++)
            {
                m_Username.Items.Add(m_strUsers[i]);
            }
            // With no stored names the combo box stays empty and the default focus order applies.
            if (m_Username.Items.Count > 0)
            {
                m_Username.SelectedIndex = 0;
                this.ActiveControl = m_Password;
            }
        }

        /// <summary>
        /// Die Struktur des Password-Controls wird verändert.
        /// </summary>
        /// <param name="rules">Die Anforderung an das Passwort.</param>
        /// <param name="minLength">Minimale Länge des Password.</param>
        public void vSetGuidelines(PasswordEdit.PasswordRules rules, int minLength)
        {
            // These settings decide what bIsPasswordValid returns; nothing in this dialog calls it
            // on its own.
            m_Password.iRules = rules;
            m_Password.iMinLength = minLength;
            m_Password.bEncrypt = true;
            m_Password.bHash = true;
        }

        /// <summary>
        /// Prüft, ob alle Regeln an das Password eingehalten werden.
        /// </summary>
        /// <returns>True, wenn das Password richtig ist.</returns>
        public bool bIsPasswordValid()
        {
            return m_Password.bIsPasswordValid();
        }

        /// <summary>
        /// Der Username.
        /// </summary>
        public string strUsername
        {
            get
            {
                // Returns the combo text, so a name typed by hand counts as well as one picked
                // from the list.
                return m_Username.Text;
            }
            set
            {
                m_Username.Text = value;
            }
        }

        /// <summary>
        /// Das Passwort verschlüsselt.
        /// </summary>
        public string strPassword
        {
            get
            {
                // Value as PasswordEdit produces it with the encryption and hashing turned on in
                // the constructor.
                return m_Password.strPassword;
            }
        }

        /// <summary>
        /// Das unverschlüsselte Passwort.
        /// </summary>
        public string strPasswordPlaintext
        {
            get
            {
                return m_Password.Text;
            }
        }

        /// <summary>
        /// Bezeichnung des Passwort-Feldes.
        /// </summary>
        public string strPasswordLabel
        {
            set
            {
                m_TextPassword.Text = value;
            }
        }

        /// <summary>
        /// Bezeichnung des Usernamen-Felds.
        /// </summary>
        public string strUsernameLabel
        {
            set
            {
                m_TextUsername.Text = value;
            }
        }

        /// <summary>
        /// Setzen der Textbox für den Fokus.
        /// </summary>
        public void vSetFocusToPassword()
        {
            this.ActiveControl = m_Password;
        }

        /// <summary>
        /// Die Versionsinfos.
        /// </summary>
        public string strVersion
        {
            set
            {
                m_Version.Text = value;
            }
        }

        /// <summary>
        /// Typbezeichnung.
        /// </summary>
        public string strTypbezeichnung
        {
            set
            {
                m_Typbezeichnung.Text = value;
            }
        }

        /// <summary>
        /// Das Bild, welches als Icon des Dialogs verwendet wird.
        /// </summary>
        public System.Drawing.Image pImage
        {
            set
            {
                // Only Bitmap instances become the icon; other Image types leave the current icon
                // unchanged.
                if (value is System.Drawing.Bitmap)
                {
                    this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)value).GetHicon());
                }
            }
        }

        /// <summary>
        /// Text des OK-Buttons.
        /// </summary>
        public string strOK
        {
            set
            {
                m_OK.Text = value;
            }
        }

        /// <summary>
        /// Text des Cancel-Buttons
        /// </summary>
        public string strCancel
        {
            set
            {
                m_Cancel.Text = value;
            }
        }

        private void DlgLogin_Load(object sender, EventArgs e)
        {
            // Focus, Activate and BringToFront together pull the dialog in front of other windows
            // when it first loads.
            this.Focus();
            this.Activate();
            this.BringToFront();
        }

        /// <summary>
        /// Speichern der zuletzt angemeldeten Benutzer in der Registry.
        /// </summary>
        /// <param name="c">Liste der Benutzernamen</param>
        private void vSetLogonUser(System.Collections.Generic.List<string> c)
        {
            try
            {
                // All five slots are cleared first so names dropped from the list do not remain in
                // higher slots.
                this.vClearLogonUsers();
                for (int i = 0; i < c.Count; i++)
                {
                    // Only the first five entries are written, as Users0 to Users4, matching the
                    // five slots read and cleared elsewhere.
                    if (i < 5)
                    {
                        Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\ValroRio", "Users" + i.ToString(), c[i]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.vLog("Clientzertifikatstring konnte nicht in die Registry geschrieben werden", ex, "vSetLogonUser");
            }
        }


        /// <summary>
        /// Eine Log-Mitteilung in die Datei schreiben.
        /// </summary>
        /// <param name="text">Text der Nachricht.</param>
        /// <param name="ex">Falls gewünscht, die Exception dazu. Ansonsten ist es null.</param>
        /// <param name="categorie">Kategorie der Nachricht.</param>
        private void vLog(string text, System.Exception ex, string categorie)
        {
            // The category is appended without a separator, for example
            // "CYTELOR.Drawing.GUI.Allgemein.Login.DlgLoginvSetLogonUser".
            CYTELOR.Log.Logdata.pLog.vAddLog(text, ex, "CYTELOR.Drawing.GUI.Allgemein.Login.DlgLogin" + categorie);
        }

        private void vClearLogonUsers()
        {
            for (int i = 0; i < 5; i++)
            {
                // Each slot has its own try, so one failed delete is logged and the loop goes on.
                try
                {
                    // Opened writable once per slot; a missing key gives null and nothing is
                    // deleted.
                    using (Microsoft.Win32.RegistryKey uk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ValroRio", true))
                    {
                        if (uk != null)
                        {
                            // false makes a missing value be ignored instead of raising an
                            // exception.
                            uk.DeleteValue("Users" + i.ToString(), false);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    this.vLog("Benutzer konnte nicht aus der Registry gelöscht werden", ex, "vClearLogonUsers");
                }
            }
        }

        /// <summary>
        /// Zuletzt angemeldete Benutzer aus der Registry auslesen.
        /// </summary>
        /// <returns>Liste der Benutzernamen</returns>
        private System.Collections.Generic.List<string> strGetLogonUser()
        {
            var users = new List<string>();
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    // A missing value yields the empty default; if the key itself is missing
                    // GetValue returns null, ToString throws, and the catch returns the names read
                    // so far.
                    string user = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\ValroRio", "Users" + i.ToString(), "").ToString();
                    // Empty slots are skipped without ending the loop, so Users0 empty and Users3
                    // set still yields one name.
                    if (!string.IsNullOrEmpty(user))
                    {
                        users.Add(user);
                    }
                }
                return users;
            }
            catch (System.Exception ex)
            {
                this.vLog("Clientzertifikatstring konnte nicht aus der Registry gelöscht werden", ex, "strGetLogonUser");
                return users;
            }
        }

        /// <summary>
        /// m_OK carries DialogResult.OK, so the dialog closes with OK after this handler, which
        /// only updates the recent-user list and does not check the password. Example: [A, B, C]
        /// with B typed becomes [B, A, C]; a new name D gives [D, A, B, C].
        /// </summary>
        private void m_OK_Click(object sender, EventArgs e)
        {
            m_strUsers.Remove(m_Username.Text);
            // Remove does nothing for a new name; either branch puts the typed name first, and an
            // empty name is stored too but skipped when read back.
            if (m_strUsers.Count > 0)
            {
                m_strUsers.Insert(0, m_Username.Text);
            }
            else
            {
                m_strUsers.Add(m_Username.Text);

            }

            vSetLogonUser(m_strUsers);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen werden bereinigt.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates controls and loads their texts and layout from the form's resources; the
        /// m_Password settings made here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLogin));
            this.m_TextUsername = new System.Windows.Forms.Label();
            this.m_TextPassword = new System.Windows.Forms.Label();
            this.m_OK = new System.Windows.Forms.Button();
            this.m_Cancel = new System.Windows.Forms.Button();
            this.m_Typbezeichnung = new System.Windows.Forms.Label();
            this.m_Version = new System.Windows.Forms.Label();
            this.m_Username = new CYTELOR.Drawing.GUI.ComboBox.AutoColoredComboBox();
            this.m_Password = new CYTELOR.Drawing.GUI.Edit.PasswordEdit();
            this.SuspendLayout();
            // 
            // m_TextUsername
            // 
            resources.ApplyResources(this.m_TextUsername, "m_TextUsername");
            this.m_TextUsername.Name = "m_TextUsername";
            // 
            // m_TextPassword
            // 
            resources.ApplyResources(this.m_TextPassword, "m_TextPassword");
            this.m_TextPassword.Name = "m_TextPassword";
            // 
            // m_OK
            // 
            this.m_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_OK, "m_OK");
            this.m_OK.Name = "m_OK";
            this.m_OK.UseVisualStyleBackColor = true;
            this.m_OK.Click += new System.EventHandler(this.m_OK_Click);
            // 
            // m_Cancel
            // 
            this.m_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_Cancel, "m_Cancel");
            this.m_Cancel.Name = "m_Cancel";
            this.m_Cancel.UseVisualStyleBackColor = true;
            // 
            // m_Typbezeichnung
            // 
            resources.ApplyResources(this.m_Typbezeichnung, "m_Typbezeichnung");
            this.m_Typbezeichnung.Name = "m_Typbezeichnung";
            // 
            // m_Version
            // 
            resources.ApplyResources(this.m_Version, "m_Version");
            this.m_Version.Name = "m_Version";
            // 
            // m_Username
            // 
            this.m_Username.FormattingEnabled = true;
            resources.ApplyResources(this.m_Username, "m_Username");
            this.m_Username.Name = "m_Username";
            // 
            // m_Password
            // 
            this.m_Password.bDigits = false;
            this.m_Password.bEncrypt = false;
            this.m_Password.bHash = false;
            this.m_Password.bLowerCase = false;
            this.m_Password.bSpecialChar = false;
            this.m_Password.bUpperCase = false;
            this.m_Password.iMaxRows = 0;
            this.m_Password.iMinLength = 0;
            this.m_Password.iRules = CYTELOR.Drawing.GUI.Edit.PasswordEdit.PasswordRules.None;
            resources.ApplyResources(this.m_Password, "m_Password");
            this.m_Password.Name = "m_Password";
            this.m_Password.strEncryptKey = "";
            this.m_Password.strMaxRowsReached = "";
            this.m_Password.strUsedPasswords = ((System.Collections.Generic.List<string>)(resources.GetObject("m_Password.strUsedPasswords")));
            this.m_Password.UseSystemPasswordChar = true;
            // 
            // DlgLogin
            // 
            this.AcceptButton = this.m_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_Cancel;
            this.Controls.Add(this.m_Username);
            this.Controls.Add(this.m_Version);
            this.Controls.Add(this.m_Typbezeichnung);
            this.Controls.Add(this.m_Cancel);
            this.Controls.Add(this.m_OK);
            this.Controls.Add(this.m_Password);
            this.Controls.Add(this.m_TextPassword);
            this.Controls.Add(this.m_TextUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLogin";
            this.Load += new System.EventHandler(this.DlgLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
