/*
 * Windows Forms demo that either opens the login, password, message or splash dialog and prints
 * what it returns, or builds one window from a semicolon-separated CSV file whose first line holds
 * the DB column names. In the window, the same rows fill a color list (from a given or generated
 * list description), a department tree, a sortable screen list, a filter combo and a money edit,
 * while a property grid shows the first row. Closing the window prints the list layout size and
 * the edit values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYTELOR.Database.DynDB;
using CYTELOR.Drawing.GUI.Allgemein;
using CYTELOR.Drawing.GUI.Allgemein.Login;
using CYTELOR.Drawing.GUI.Allgemein.Splash;
using CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo;
using CYTELOR.Drawing.GUI.Edit;
using CYTELOR.Drawing.GUI.ListView;
using CYTELOR.Drawing.GUI.ListView.ScreenList;
using CYTELOR.Drawing.GUI.ListView.TreeList;
using CYTELOR.Drawing.GUI.PropertiesGrid;
using CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties;
using CYTELOR.Drawing.GUI.Tab;
using CYTELOR.IO.ScriptListDescription;

namespace Examples
{
    /// <summary>
    /// gui &lt;daten.csv&gt; [&lt;liste.lst&gt;]: ein Fenster mit den Controls aus 004, gefüllt aus der
    /// Listenbeschreibung (ohne Angabe wird eine aus der Kopfzeile der Daten erzeugt) und den Zeilen
    /// der CSV-Datei (Semikolon, erste Zeile = DB-Namen).
    /// gui login | password [&lt;mindestlänge&gt;] | message [&lt;übersetzungsdatei&gt;] | splash &lt;bild&gt;:
    /// öffnet den Dialog und gibt aus, was er liefert.
    /// </summary>
    internal static class GuiExample
    {
        public static int Run(string[] args)
        {
            Application.EnableVisualStyles();
            // Mode names are matched case-insensitively; any other first argument falls through to
            // the window mode.
            string strMode = args.Length > 0 ? args[0].ToLowerInvariant() : "";
            switch (strMode)
            {
                case "login": return iLogin();
                // int.Parse throws on a non-numeric length; without an argument the minimum length
                // is 8.
                case "password": return iPassword(args.Length > 1 ? int.Parse(args[1]) : 8);
                case "message": return iMessage(args.Length > 1 ? args[1] : null);
                case "splash": return args.Length > 1 ? iSplash(args[1]) : iUsage();
            }
            string strList = null, strData = null;
            // Any argument ending in .csv is the data file and every other one the list
            // description; with several of a kind the last wins, and with no .csv argument usage
            // is shown.
            foreach (string a in args)
            {
                if (a.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)) strData = a;
                else strList = a;
            }
            if (strData == null)
                return iUsage();
            // Application.Run blocks until the window is closed, so the FormClosed output is
            // printed before Run returns 0.
            Application.Run(pCreateWindow(strList, File.ReadAllLines(strData)));
            return 0;
        }

        private static int iUsage()
        {
            Console.Error.WriteLine("Aufruf: Examples.exe gui <daten.csv> [<liste.lst>] | gui login | gui password [<mindestlänge>] | gui message [<übersetzungsdatei>] | gui splash <bild>");
            return 2;
        }

        private static int iLogin()
        {
            // The dialogs are disposed by using only after their results have been read.
            using (DlgLogin dlg = new DlgLogin())
            {
                dlg.strTypbezeichnung = "CYTELOR Beispiel";
                dlg.strVersion = "Version 1.0";
                DialogResult r = dlg.ShowDialog();
                Console.WriteLine("Ergebnis: " + r);
                Console.WriteLine("Benutzer: " + dlg.strUsername);
                Console.WriteLine("Passwort (verschlüsselt): " + dlg.strPassword);
            }
            return 0;
        }

        private static int iPassword(int iMinLength)
        {
            using (DlgChangePassword dlg = new DlgChangePassword(new List<string>()))
            {
                // Requires a digit, a lower-case letter, an upper-case letter and a special
                // character, together with the minimum length from the command line.
                dlg.vSetGuidelines(PasswordEdit.PasswordRules.Digit | PasswordEdit.PasswordRules.LowerCase |
                    PasswordEdit.PasswordRules.UpperCase | PasswordEdit.PasswordRules.SpecialChar, iMinLength);
                DialogResult r = dlg.ShowDialog();
                Console.WriteLine("Ergebnis: " + r);
                Console.WriteLine("Passwort (verschlüsselt): " + dlg.strPassword);
            }
            return 0;
        }

        private static int iMessage(string strTransFile)
        {
            // A failed translation load is reported, but the dialog still opens.
            if (strTransFile != null && !CYTELOR.Language.TextTranslator.Trans.bLoad(strTransFile))
                Console.Error.WriteLine("Übersetzungsdatei nicht geladen: " + strTransFile);
            // Die Antwort wird gemerkt, wenn "nicht wieder anzeigen" angehakt ist.
            MessageBoxOwn.strRegKey = "HKEY_CURRENT_USER\\Software\\CYTELOR\\Examples";
            DialogResult r = MessageBoxOwn.ShowDialogYesNoCancel("Beispiel", "Sollen die Änderungen gespeichert werden?", 0, 1, true);
            Console.WriteLine("Ergebnis: " + r + " (" + MessageBoxOwn.strGetResultText((int)r) + ")");
            return 0;
        }

        private static int iSplash(string strImage)
        {
            // Image.FromFile throws if the file is missing or is not a readable image.
            Image pImage = Image.FromFile(strImage);
            Splash pSplash = new Splash();
            pSplash.pImage = pImage;
            pSplash.iShowTime = 3000;
            pSplash.iFadeInTime = 1000;
            pSplash.strText = "CYTELOR\\nwird gestartet ...";
            pSplash.iTextposition = Splash.TextPosition.HCENTER | Splash.TextPosition.BOTTOM;
            pSplash.vShow();
            // Der Splash läuft auf seinem eigenen Thread und schließt sich nach 1 + 3 s selbst.
            System.Threading.Thread.Sleep(5000);
            Console.WriteLine("Splash gezeigt");
            return 0;
        }

        private static Form pCreateWindow(string strList, string[] strLines)
        {
            // strLines[0] must exist, so an empty CSV file throws here; blank lines are skipped,
            // and rows may have more or fewer fields than the header.
            string[] strHead = strLines[0].Split(';');
            List<string[]> pRows = new List<string[]>();
            for (int i = 1; i < strLines.Length; i++)
                if (strLines[i].Trim() != "")
                    pRows.Add(strLines[i].Split(';'));

            Form f = new Form();
            f.Text = "CYTELOR.Drawing.GUI";
            f.ClientSize = new Size(1180, 720);

            // ColorListCtrl aus der Listenbeschreibung
            ColorListCtrl pColorList = new ColorListCtrl();
            pColorList.SetBounds(8, 8, 560, 220);
            // Without a list file the layout is generated by pSampleLayout from the header and
            // data rows.
            byte[] pLayout = strList != null ? File.ReadAllBytes(strList) : pSampleLayout(strHead, pRows);
            if (!pColorList.bLoad(pLayout, null, null))
                Console.Error.WriteLine("Listenbeschreibung nicht geladen");
            pColorList.vSetExtendedStyle(1 | 4 | 16 | 32);
            ColumnDescriptionList pVisible = pColorList.pListDescription.Spalten.pVisibleColumns;
            pColorList.vInitCache();
            for (int i = 0; i < pRows.Count; i++)
            {
                int iItem = pColorList.iInsertItem(i, "");
                for (int j = 0; j < strHead.Length && j < pRows[i].Length; j++)
                    pColorList.vSetItemText(iItem, strHead[j], pRows[i][j]);
                // Item data holds the row's index in pRows.
                pColorList.vSetItemData(iItem, i);
                // Rows with an odd index get their own color.
                if (i % 2 == 1)
                    pColorList.vSetColor(iItem, 0xE0F0FF, -1, 0);
            }
            pColorList.vShowCache();
            // The double-click and check handlers only print the row index and the new state.
            pColorList.vAddOnDblClick(delegate (int index) { Console.WriteLine("Doppelklick: Zeile " + index); });
            pColorList.vAddOnItemCheckChanged(delegate (int index, bool check) { Console.WriteLine("Haken Zeile " + index + ": " + check); });
            f.Controls.Add(pColorList);

            // TreeListCtrl: Abteilungen mit ihren Mitarbeitern
            TreeListCtrl pTree = new TreeListCtrl();
            pTree.SetBounds(8, 236, 560, 220);
            pTree.View = View.Details;
            pTree.CheckBoxes = true;
            pTree.FullRowSelect = true;
            pTree.iImageCount = 0;
            pTree.Columns.Add("Abteilung / Name", 260);
            pTree.Columns.Add("Gehalt", 100);
            Dictionary<string, TreeListItem> pGroups = new Dictionary<string, TreeListItem>();
            foreach (string[] r in pRows)
            {
                // Field 3 is the department, field 2 the salary and field 0 the name; rows with
                // fewer than four fields fall into the department "".
                string strDep = r.Length > 3 ? r[3] : "";
                TreeListItem pDep;
                // One root item per department, created on first use, so rows of the same
                // department share a parent whatever their order.
                if (!pGroups.TryGetValue(strDep, out pDep))
                {
                    pDep = new TreeListItem();
                    pDep.Text = strDep;
                    pDep.bCheckHasTriState = true;
                    pGroups[strDep] = pDep;
                    pTree.vAddRootItem(pDep);
                }
                TreeListItem pChild = new TreeListItem();
                pChild.Text = r[0];
                pChild.SubItems.Add(r.Length > 2 ? r[2] : "");
                pDep.vAddChild(pChild);
            }
            foreach (TreeListItem pDep in pGroups.Values)
                pDep.bExpand = true;
            pTree.delItemCheckChanged = delegate (TreeListItem item) { Console.WriteLine("Baum: " + item.Text + " = " + item.Checked); };
            f.Controls.Add(pTree);

            // GUIScreenList mit den Daten
            GUIScreenList pScreen = new GUIScreenList();
            pScreen.SetBounds(8, 464, 560, 248);
            pScreen.bIsSortable = true;
            pScreen.BorderStyle = BorderStyle.FixedSingle;
            foreach (string s in strHead)
                pScreen.Columns.Add(s);
            foreach (string[] r in pRows)
            {
                ScreenRow pRow = new ScreenRow();
                // Field 0 becomes the row text and the remaining fields become subitems, so the
                // values line up with the header columns.
                pRow.Text = r[0];
                for (int j = 1; j < r.Length; j++)
                    pRow.SubItems.Add(r[j]);
                pScreen.Items.Add(pRow);
            }
            pScreen.vMeasure();
            f.Controls.Add(pScreen);

            // DynPropertyGrid mit einem Eigenschaftsbaum
            DynPropertyGrid pGrid = new DynPropertyGrid();
            pGrid.SetBounds(576, 8, 300, 448);
            PParent pRoot = new PParent("Mitarbeiter");
            // The grid shows the first data row; with no rows the defaults are "" or 0.
            pRoot.AddProperty(new PString("Name", pRows.Count > 0 ? pRows[0][0] : "", "Person", "Nachname", "NAME"));
            pRoot.AddProperty(new PBool("Aktiv", true));
            // int.Parse throws if field 2 of the first row is not an integer.
            pRoot.AddProperty(new PInt("Gehalt", pRows.Count > 0 && pRows[0].Length > 2 ? int.Parse(pRows[0][2]) : 0));
            pRoot.AddProperty(new PCombobox(new[] { "Einkauf", "Verkauf", "Lager", "Leitung" }, "Abteilung", pRows.Count > 0 && pRows[0].Length > 3 ? pRows[0][3] : "", false));
            pRoot.AddProperty(new PColor("Farbe", Color.SteelBlue, "Darstellung", "Farbe der Zeile", "FARBE"));
            PParent pAddress = new PParent("Anschrift", "Person", "Wohnort");
            pAddress.AddProperty(new PString("Ort", "Berlin"));
            pAddress.AddProperty(new PMaskedField("PLZ", "10115"));
            pRoot.AddProperty(pAddress);
            pRoot.vAddCallback(delegate (PropTree element, PropTree parent) { Console.WriteLine("Eigenschaft " + element.strName + " = " + element.pGetValue()); });
            pGrid.vSetTree(pRoot);
            f.Controls.Add(pGrid);

            // FilterColumnCombo, MoneyEdit, DateMaskEdit
            Label pLabel = new Label();
            pLabel.Text = "FilterColumnCombo / MoneyEdit / DateMaskEdit:";
            pLabel.SetBounds(884, 8, 290, 18);
            f.Controls.Add(pLabel);
            FilterColumnCombo pCombo = new FilterColumnCombo();
            pCombo.SetBounds(884, 30, 290, 20);
            pCombo.iType = FilterColumnCombo.ComboTypes.Filter;
            for (int i = 0; i < pRows.Count; i++)
            {
                // Field 0 is the item text and the row index is passed with it; field 3 is added
                // as a subitem.
                FilterColumnComboItem pItem = new FilterColumnComboItem(pRows[i][0], i);
                pItem.pSubItems.Add(new FilterColumnComboSubItem_Text(pRows[i].Length > 3 ? pRows[i][3] : ""));
                pCombo.Items.Add(pItem);
            }
            pCombo.SelectedIndexChanged += delegate (object sender, ItemArgs e) { Console.WriteLine("Auswahl: " + (e.pItem != null ? e.pItem.strText : "-")); };
            if (pRows.Count > 0)
                pCombo.SelectedIndex = 0;
            f.Controls.Add(pCombo);

            MoneyEdit pMoney = new MoneyEdit();
            pMoney.SetBounds(884, 58, 140, 20);
            // Field 2 of the fourth data row times 100, so "1234" becomes 123400; long.Parse
            // throws on a decimal value, and fewer than four rows give 0.
            pMoney.lMoney = pRows.Count > 3 && pRows[3].Length > 2 ? long.Parse(pRows[3][2]) * 100 : 0;
            f.Controls.Add(pMoney);

            DateMaskEdit pDate = new DateMaskEdit();
            pDate.SetBounds(1034, 58, 140, 20);
            pDate.dtDate = new CDateTime(new DateTime(2015, 3, 1));
            f.Controls.Add(pDate);

            // GUITab: Seiten in fester Reihenfolge aus- und einblenden
            GUITab pTab = new GUITab();
            pTab.SetBounds(884, 90, 290, 366);
            foreach (string s in strHead)
            {
                TabPage p = new TabPage(s);
                Label l = new Label();
                l.Text = "Seite " + s;
                l.Dock = DockStyle.Fill;
                p.Controls.Add(l);
                pTab.TabPages.Add(p);
            }
            // The snapshot is taken after all pages are added and before the second page is
            // hidden.
            pTab.vSnapshot();
            if (pTab.TabPages.Count > 1)
                pTab.vHide(pTab.TabPages[1]);
            f.Controls.Add(pTab);

            f.FormClosed += delegate
            {
                // Runs on close, so it reports the layout and the values as the user left them.
                Console.WriteLine("Listenlayout: " + pColorList.strSaveToString().Length + " Zeichen");
                Console.WriteLine("Betrag: " + pMoney.lMoney + "  Datum: " + pDate.Text + "  Auswahl: " + pCombo.Text);
            };
            return f;
        }

        /// <summary>
        /// Listenbeschreibung aus der Kopfzeile: Spaltentyp Datum/Zahl, wenn alle Werte so lesbar sind.
        /// </summary>
        private static byte[] pSampleLayout(string[] strHead, List<string[]> pRows)
        {
            ListDescription ld = new ListDescription();
            for (int j = 0; j < strHead.Length; j++)
            {
                ColumnDescription cd = ld.pCreateColumnDescription();
                cd.DBName = strHead[j];
                cd.Width = 120;
                bool bDate = true, bNumber = true;
                foreach (string[] r in pRows)
                {
                    DateTime dt;
                    double d;
                    // A missing field counts as "", which parses as neither a date nor a number,
                    // so any short row makes the column a text column.
                    string s = j < r.Length ? r[j] : "";
                    bDate &= DateTime.TryParse(s, out dt);
                    bNumber &= double.TryParse(s, out d);
                }
                // Number wins when a column parses as both; with no data rows both flags stay
                // true, so every column becomes a right-aligned number column.
                cd.Feldtyp = bNumber ? ColumnDescription.Fieldtype.Zahl : bDate ? ColumnDescription.Fieldtype.Datum : ColumnDescription.Fieldtype.Text;
                if (bNumber)
                    cd.Textausrichtung = ColumnDescription.Textalignment.Rechts;
                ColumnDescription_LCID pText = new ColumnDescription_LCID();
                pText.ColumnText = strHead[j];
                cd.Sprachabhaengig.Add(pText);
                ld.Spalten.Add(cd);
            }
            // These bytes are what ColorListCtrl.bLoad receives in pCreateWindow.
            return ld.pSave();
        }
    }
}
