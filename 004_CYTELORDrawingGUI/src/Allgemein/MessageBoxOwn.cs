/*
 * Shows the project's own MsgBox dialog with preset button sets, where each button text is paired
 * by position with the DialogResult it returns. The private ShowDialog overload can skip the
 * dialog entirely: when regSave is nonzero, it looks up a stored answer in the registry under the
 * shared key m_strRegKey. The value name it uses is regSave's decimal text. If it finds an answer,
 * that answer is returned at once. Otherwise the dialog is shown, and when its checkbox is ticked
 * the chosen result is written back under the same key and name. strGetResultText turns such a
 * stored integer back into a button label.
 */
using System.Windows.Forms;

using CYTELOR.Tools;
using CYTELOR.Language.TextTranslator;

namespace CYTELOR.Drawing.GUI.Allgemein
{
    public class MessageBoxOwn
    {
        /// <summary>
        /// Shared by every call; ShowDialogOK overwrites it, so later calls with nonzero regSave
        /// read and write under whatever key was set last, until strRegKey is assigned again.
        /// </summary>
        static string m_strRegKey = "";

        public static string strRegKey
        {
            set { m_strRegKey = value; }
        }


        /// <summary>
        /// defBtn is handed unchanged to MsgBox.SetButtons; regSave 0 turns off the registry
        /// lookup, and for example regSave 12 uses the value name "12".
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowDialogYesNo(string titel, string header,int defBtn,int regSave,bool bShowCheckbox)
        {
            return ShowDialog(titel, header, MessageBoxIcon.Question, new string[] { Trans.strTrans("Ja8c7aa513-2f06-4527-a69c-e414e3a0886c"), Trans.strTrans("Nein56f55253-a644-4c3e-bc16-82b2bcb45607") },
                                          new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No },defBtn,regSave,bShowCheckbox);
        }
        public static System.Windows.Forms.DialogResult ShowDialogYesNoCancel(string titel, string header, int defBtn, int regSave, bool bShowCheckbox)
        {
            return ShowDialog(titel, header, MessageBoxIcon.Question, new string[] { Trans.strTrans("Ja8c7aa513-2f06-4527-a69c-e414e3a0886c"), Trans.strTrans("Nein56f55253-a644-4c3e-bc16-82b2bcb45607"), Trans.strTrans("Abbrechen5995d505-3fc7-418c-898a-7a117937e7f3") },
                                          new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.Cancel }, defBtn, regSave, bShowCheckbox);
        }
        /// <summary>
        /// Unlike the other helpers it also replaces the shared registry key, and the single OK
        /// button is always the default (index 0).
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowDialogOK(string titel, string header, bool bShowCheckbox, int regSave, string regKey)
        {
            m_strRegKey = regKey;
            return ShowDialog(titel, header, MessageBoxIcon.Question, new string[] { "OK" },
                                          new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK },0, regSave, bShowCheckbox);
        }
        /// <summary>
        /// The three translated labels map to Yes, No and Cancel by position, so callers test for
        /// Yes and No rather than for the label text; registry and checkbox are off.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowDialogLinkDatabaseCancel(string titel, string header, int defBtn)
        {
            return ShowDialog(titel, header, MessageBoxIcon.Question, new string[] { Trans.strTrans("Datenbank6e21e7d2-fee9-49b6-836d-7bc53b12419f"), Trans.strTrans("Verlinkenf3d7e0a4-1578-41d2-a207-bb54c0eb556f"), Trans.strTrans("Abbrechen5995d505-3fc7-418c-898a-7a117937e7f3") },
                                          new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.Cancel }, defBtn,0,false);
        }
        public static System.Windows.Forms.DialogResult ShowDialogAddOverwriteCancel(string titel, string header, int defBtn)
        {
            return ShowDialog(titel, header, MessageBoxIcon.Question, new string[] { Trans.strTrans("Hinzufügen02ece035-9384-418f-b938-f600edd6ec3d"), Trans.strTrans("Überschreibencb1ef658-1835-458c-ba0a-fdbf7c18acb7"), Trans.strTrans("Abbrechen5995d505-3fc7-418c-898a-7a117937e7f3") },
                                          new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.Cancel }, defBtn,0,false);
        }


        /// <summary>
        /// Public overload without registry lookup or checkbox; the dialog always appears.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowDialog(string titel, string header, System.Windows.Forms.MessageBoxIcon icon, string[] buttons, System.Windows.Forms.DialogResult[] result, int defBtn)
        {
            MsgBox msgbox = new MsgBox(titel, header, icon);
            msgbox.SetButtons(buttons, result, defBtn);
            return msgbox.ShowDialog();
        }
        private static System.Windows.Forms.DialogResult ShowDialog(string titel, string header, System.Windows.Forms.MessageBoxIcon icon, string[] buttons, System.Windows.Forms.DialogResult[] result, int defBtn,int regSave,bool bShowCheckbox)
        {
            if (regSave != 0)
            {
                // The default -1 means nothing is stored; any stored value of 0 or more is cast
                // straight to DialogResult, so a stored 6 returns Yes without showing anything.
                int iRegResult = CYTELOR.IO.Reg.pReg.iGet(m_strRegKey, regSave.ToString(),-1);
                if (iRegResult > -1)
                    return (System.Windows.Forms.DialogResult) iRegResult;
            }

            MsgBox msgbox = new MsgBox(titel, header, icon);
            msgbox.SetButtons(buttons, result, defBtn);
            if (bShowCheckbox) 
                msgbox.SetCheckbox(Trans.strTrans("Meldung nicht wieder anzeigen.ca241020-7543-473d-8fbc-58b66b3cf921"));

            System.Windows.Forms.DialogResult pResult = msgbox.ShowDialog();
            // Stored as an int under the same key and value name read above, so the next call with
            // that regSave returns this result silently.
            if (msgbox.CheckboxChecked)
            {
                CYTELOR.IO.Reg.pReg.bSet(m_strRegKey, regSave.ToString(), (int)pResult);
            }
            return pResult;
        }

        /// <summary>
        /// Values not handled by a branch fall through to the enum name, so 7 gives the translated
        /// No label while 3 gives "Abort"; an integer outside the enum gives its digits.
        /// </summary>
        public static string strGetResultText(int i)
        {
            DialogResult result = (DialogResult)i;
            if ((result == System.Windows.Forms.DialogResult.No))
                return Trans.strTrans("Nein56f55253-a644-4c3e-bc16-82b2bcb45607");
            else if ((result == System.Windows.Forms.DialogResult.Yes))
                return Trans.strTrans("Ja8c7aa513-2f06-4527-a69c-e414e3a0886c");
            else if ((result == System.Windows.Forms.DialogResult.Cancel))
                return Trans.strTrans("Abbrechen5995d505-3fc7-418c-898a-7a117937e7f3");
            else if ((result == System.Windows.Forms.DialogResult.Ignore))
                return Trans.strTrans("Ignorierenbbac206d-9a39-4f7c-8641-d04f8782f279");
            else if ((result == System.Windows.Forms.DialogResult.OK))
                return "OK";

            return result.ToString();
        }
        
    }
}
