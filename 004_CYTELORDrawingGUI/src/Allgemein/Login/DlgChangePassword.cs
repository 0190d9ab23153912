/*
 * Shows a dialog where a new password is typed twice and checked against rules set by the caller.
 * vInit turns on encryption and hashing in both PasswordEdit fields and gives both the same
 * history list. vSetGuidelines then stores the rules and minimum length and fills a checklist with
 * one keyed row per rule. On text changes vSetButtons gives each row a cross, tick or minus image
 * and enables OK only when the first field passes bIsPasswordValid and both texts match. The OK
 * handler checks again and closes with DialogResult.OK only on success.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace CYTELOR.Drawing.GUI.Allgemein.Login
{
    /// <summary>
    /// Dialog um ein neues Passwort zu setzen.
    /// </summary>
    public class DlgChangePassword : Form
    {
        private System.ComponentModel.IContainer components;
        private Label m_TextPassword;
        private Label m_TextPassword2;
        private Button m_OK;
        private Button m_Cancel;
        private Edit.PasswordEdit m_Password2;
        private Edit.PasswordEdit m_Password;
        /// <summary>
        /// Checklist of rules; vSetButtons finds each row by its Name, so the keys added in
        /// vSetGuidelines and the names tested there have to match exactly.
        /// </summary>
        private System.Windows.Forms.ListView m_List;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList m_ImageList;
        /// <summary>
        /// History of earlier passwords, handed by reference to both password fields; it must not
        /// be null, because vSetButtons reads its Count.
        /// </summary>
        private System.Collections.Generic.List<string> m_strUsedPasswords = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Konstruktion der Klasse
        /// </summary>
        /// <param name="usedPasswords">Bereits verwendete Passwörter</param>
        public DlgChangePassword(System.Collections.Generic.List<string> usedPasswords)
        {
            // Assigned before vInit, because vInit passes this list on to both password fields.
            m_strUsedPasswords = usedPasswords;
            this.vInit();
        }

        /// <summary>
        /// Without a history the field keeps its empty list, so the PasswordUsed row always shows
        /// the minus image.
        /// </summary>
        public DlgChangePassword()
        {
            this.vInit();
        }

        private void vInit()
        {
            // The designer code sets encryption and hashing off and clears the keys, so these
            // settings have to follow InitializeComponent or they would be overwritten.
            this.InitializeComponent();
            m_Password.strEncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
            m_Password2.strEncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";

            m_Password.bEncrypt = true;
            m_Password.bHash = true;
            m_Password2.bEncrypt = true;
            m_Password2.bHash = true;

            m_Password.strUsedPasswords = m_strUsedPasswords;
            m_Password2.strUsedPasswords = m_strUsedPasswords;
        }

        private bool bIsGerman
        {
            get
            {
                // LCID 1031 is German (Germany) and 7 is the neutral German culture; any other UI
                // culture gets the English texts.
                return System.Threading.Thread.CurrentThread.CurrentUICulture.LCID == 1031 || System.Threading.Thread.CurrentThread.CurrentUICulture.LCID == 7;
            }
        }

        /// <summary>
        /// Images: 0 is Cross.ico (rule not met), 1 is OK.ico (met), 2 is Minus.ico (rule not
        /// active). With showErg false the checked text is empty, so every active character and
        /// length rule shows a cross, while the history row still compares the current strPassword.
        /// </summary>
        private void vSetButtons(bool showErg)
        {
            string strSonderzeichen = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

            for (int i = 0; i < m_List.Items.Count; i++)
            {
                string itemname = m_List.Items[i].Name;
                string myPass = "";
                if (showErg)
                {
                    myPass = m_Password.Text;
                }

                int image = 2;
                // The AND keeps only the Digit flag; Convert.ToBoolean is true when that flag is
                // set in iRules.
                if (itemname.Equals("Zahlen") && Convert.ToBoolean(m_Password.iRules & Edit.PasswordEdit.PasswordRules.Digit))
                {
                    image = 0;
                    //Es muss mindestens eine Zahl enthalten sein.
                    if (myPass.IndexOfAny("0123456789".ToCharArray()) >= 0)
                    {
                        image = 1;
                    }
                }

                if (itemname.Equals("Klein") && Convert.ToBoolean(m_Password.iRules & Edit.PasswordEdit.PasswordRules.LowerCase))
                {
                    image = 0;
                    //Es muss mindestens ein Kleinbuchstabe enthalten sein.
                    if (myPass.IndexOfAny("abcdefghijklmnopqrstuvwxyz".ToCharArray()) >= 0)
                    {
                        image = 1;
                    }
                }

                if (itemname.Equals("Groß") && Convert.ToBoolean(m_Password.iRules & Edit.PasswordEdit.PasswordRules.UpperCase))
                {
                    image = 0;
                    //Es muss mindestens ein Großbuchstabe enthalten sein.
                    if (myPass.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) >= 0)
                    {
                        image = 1;
                    }
                }

                if (itemname.Equals("Sonder") && Convert.ToBoolean(m_Password.iRules & Edit.PasswordEdit.PasswordRules.SpecialChar))
                {
                    image = 0;
                    //Es muss mindestens ein Sonderzeichen enthalten sein.
                    if (myPass.Trim(strSonderzeichen.ToCharArray()).Length > 0)
                    {
                        image = 1;
                    }
                }

                // Length has no rule flag; the row is active only when a positive minimum length
                // was given.
                if (itemname.Equals("Länge") && m_Password.iMinLength > 0)
                {
                    image = 0;
                    //Das Passwort muss die Mindestlänge haben.
                    if (myPass.Length >= m_Password.iMinLength)
                    {
                        image = 1;
                    }
                }

                if (itemname.Equals("PasswordUsed") && m_strUsedPasswords.Count > 0)
                {
                    image = 0;
                    //Check nur auf verschlüsselte Passwörter.
                    if (!m_strUsedPasswords.Contains(m_Password.strPassword))
                    {
                        image = 1;
                    }
                }

                m_List.Items[i].ImageIndex = image;
            }

            //m_OK nur enablen wenn beide Passwörter gültig sind.
            if (!m_Password.bIsPasswordValid() || !m_Password.Text.Equals(m_Password2.Text))
            {
                // Validity is judged on the first field only; the second just has to hold the same
                // plain text, while m_OK_Click compares the encrypted values.
                m_OK.Enabled = false;

            }
            else
            {
                m_OK.Enabled = true;
            }
        }

        /// <summary>
        /// Die Struktur der Password-Edits wird verändert. Optisch wird eine Checkliste
        /// eingeblendet, sodass die Anforderungen an die Passwörter übersichtlich
        /// dargestellt werden.
        /// </summary>
        /// <param name="rules">Anforderungen an die  Passwörter</param>
        /// <param name="minLength">Mindestlänge des Passworts</param>
        public void vSetGuidelines(Edit.PasswordEdit.PasswordRules rules, int minLength)
        {
            // Rows are appended, not replaced, so calling this twice lists every rule twice.
            m_Password.iRules = rules;
            m_Password2.iRules = rules;

            m_Password2.iMinLength = minLength;
            m_Password.iMinLength = minLength;

            m_Password.bEncrypt = true;
            m_Password.bHash = true;
            m_Password2.bEncrypt = true;
            m_Password2.bHash = true;

            if (this.bIsGerman)
            {
                m_List.Items.Add("Zahlen", "Zahlen", 2);
                m_List.Items.Add("Klein", "Kleinbuchstaben", 2);
                m_List.Items.Add("Groß", "Großbuchstaben", 2);
                m_List.Items.Add("Sonder", "Sonderzeichen (z.B. <>:,;&%$)", 2);
                m_List.Items.Add("PasswordUsed", "Kennwort-Historie", 2);
                // The length row shows the number, for example "At least 8 signs" for minLength 8.
                m_List.Items.Add("Länge", "Mindestens " + minLength.ToString() + " Zeichen", 2);
            }
            else
            {
                m_List.Items.Add("Zahlen", "Digits", 2);
                m_List.Items.Add("Klein", "Lower case characters", 2);
                m_List.Items.Add("Groß", "Upper case characters", 2);
                m_List.Items.Add("Sonder", "Special characters (e.g. <>:,;&%$)", 2);
                m_List.Items.Add("PasswordUsed", "Password history", 2);
                m_List.Items.Add("Länge", "At least " + minLength.ToString() + " signs", 2);
            }

            m_List.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize);
            // Sets the initial images (active rules as crosses, inactive as minus) and the OK
            // state from the current texts.
            this.vSetButtons(false);
        }

        /// <summary>
        /// Das verschlüsselte Passwort.
        /// </summary>
        public string strPassword
        {
            get
            {
                // Value of the first field as PasswordEdit produces it with the encryption and
                // hashing from vInit.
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
        /// Checks again instead of relying on the enabled state; on failure the checklist is
        /// refreshed with the real text, a message is shown in the UI language and the dialog stays
        /// open.
        /// </summary>
        private void m_OK_Click(object sender, EventArgs e)
        {
            if (!m_Password.bIsPasswordValid())
            {
                vSetButtons(true);
                string text = "";
                if (this.bIsGerman)
                {
                    text = "Das Passwort entspricht nicht den Sicherheitsrichtlinien. Bitte wählen Sie ein anderes.";
                }
                else
                {
                    text = "The password doesn't come up to scratch. Please choose another";
                }
                MessageBox.Show(text);
            }
            else if (!m_Password.strPassword.Equals(m_Password2.strPassword))
            {
                vSetButtons(true);
                string text = "";
                if (this.bIsGerman)
                {
                    text = "Bitte geben Sie in beide Felder das gleiche Passwort ein.";
                }
                else
                {
                    text = "Please enter the same password in both fields.";
                }
                MessageBox.Show(text);
            }
            else
            {
                // m_OK has no DialogResult of its own, so it is set here before closing.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void m_Password_TextChanged(object sender, EventArgs e)
        {
            // Typing in the first field refreshes the rows without testing its text; only changes
            // in the second field or a failed OK show the real result.
            vSetButtons(false);
        }

        private void m_Password2_TextChanged(object sender, EventArgs e)
        {
            vSetButtons(true);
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
        /// Creates the controls and loads texts, layout and the three checklist images from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgChangePassword));
            this.m_TextPassword = new System.Windows.Forms.Label();
            this.m_TextPassword2 = new System.Windows.Forms.Label();
            this.m_OK = new System.Windows.Forms.Button();
            this.m_Cancel = new System.Windows.Forms.Button();
            this.m_List = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.m_Password2 = new CYTELOR.Drawing.GUI.Edit.PasswordEdit();
            this.m_Password = new CYTELOR.Drawing.GUI.Edit.PasswordEdit();
            this.SuspendLayout();

            resources.ApplyResources(this.m_TextPassword, "m_TextPassword");
            this.m_TextPassword.Name = "m_TextPassword";

            resources.ApplyResources(this.m_TextPassword2, "m_TextPassword2");
            this.m_TextPassword2.Name = "m_TextPassword2";

            resources.ApplyResources(this.m_OK, "m_OK");
            this.m_OK.Name = "m_OK";
            this.m_OK.UseVisualStyleBackColor = true;
            this.m_OK.Click += new System.EventHandler(this.m_OK_Click);

            this.m_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_Cancel, "m_Cancel");
            this.m_Cancel.Name = "m_Cancel";
            this.m_Cancel.UseVisualStyleBackColor = true;

            this.m_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.m_List.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.m_List, "m_List");
            this.m_List.Name = "m_List";
            this.m_List.SmallImageList = this.m_ImageList;
            this.m_List.UseCompatibleStateImageBehavior = false;
            this.m_List.View = System.Windows.Forms.View.Details;

            this.m_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageList.ImageStream")));
            this.m_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.m_ImageList.Images.SetKeyName(0, "Cross.ico");
            this.m_ImageList.Images.SetKeyName(1, "OK.ico");
            this.m_ImageList.Images.SetKeyName(2, "Minus.ico");

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            this.m_Password2.bDigits = false;
            this.m_Password2.bEncrypt = false;
            this.m_Password2.bHash = false;
            this.m_Password2.bLowerCase = false;
            this.m_Password2.bSpecialChar = false;
            this.m_Password2.bUpperCase = false;
            this.m_Password2.iMaxRows = 0;
            this.m_Password2.iMinLength = 0;
            this.m_Password2.iRules = CYTELOR.Drawing.GUI.Edit.PasswordEdit.PasswordRules.None;
            resources.ApplyResources(this.m_Password2, "m_Password2");
            this.m_Password2.Name = "m_Password2";
            this.m_Password2.strEncryptKey = "";
            this.m_Password2.strMaxRowsReached = "";
            this.m_Password2.strUsedPasswords = ((System.Collections.Generic.List<string>)(resources.GetObject("m_Password2.strUsedPasswords")));
            this.m_Password2.UseSystemPasswordChar = true;
            this.m_Password2.TextChanged += new System.EventHandler(this.m_Password2_TextChanged);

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
            this.m_Password.TextChanged += new System.EventHandler(this.m_Password_TextChanged);

            this.AcceptButton = this.m_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_Cancel;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_List);
            this.Controls.Add(this.m_Cancel);
            this.Controls.Add(this.m_OK);
            this.Controls.Add(this.m_Password2);
            this.Controls.Add(this.m_TextPassword2);
            this.Controls.Add(this.m_Password);
            this.Controls.Add(this.m_TextPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgChangePassword";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
