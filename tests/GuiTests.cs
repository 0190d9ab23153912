/*
 * Operates the Windows Forms controls and dialogs from code instead of user input. Covered are
 * ColorListCtrl sorting and saved layouts, the ComboListView cell editor, hidden tab pages, and
 * filtering in FilterColumnCombo and GUIScreenList. The tests also cover image headers, tree
 * expansion with tri-state check boxes, the password dialog, money and date fields, a message box
 * that remembers its answer, and the login dialog's user list. Nested subclasses expose protected
 * event methods, and reflection reaches private fields and WndProc where no public route exists.
 * Two tests write to the current user's registry and restore or delete their values in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYTELOR.Database.DynDB;
using CYTELOR.Drawing.GUI.Allgemein;
using CYTELOR.Drawing.GUI.Allgemein.Login;
using CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo;
using CYTELOR.Drawing.GUI.Edit;
using CYTELOR.Drawing.GUI.ListView;
using CYTELOR.Drawing.GUI.ListView.ImageListView;
using CYTELOR.Drawing.GUI.ListView.ScreenList;
using CYTELOR.Drawing.GUI.ListView.TreeList;
using CYTELOR.Drawing.GUI.Tab;
using CYTELOR.IO.ScriptListDescription;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Controls und Dialoge aus 004, im Code bedient (unter Xvfb).
    /// </summary>
    public class GuiTests
    {
        /// <summary>
        /// Lets the test raise the protected column events directly instead of clicking the header.
        /// </summary>
        private class ClickableList : ColorListCtrl
        {
            public void vClickHeader(int col) { OnColumnClick(new ColumnClickEventArgs(col)); }
            // Wie unter Mono: das Event meldet den Index der Spalte als alte Position, umgestellt wird danach.
            public void vDragHeader(int from, int to) { OnColumnReordered(new ColumnReorderedEventArgs(from, to, Columns[from])); Columns[from].DisplayIndex = to; }
        }

        private class ClickableComboList : ComboListView
        {
            /// <summary>
            /// Raises only a left mouse-up at a point in list coordinates; that is the event
            /// ComboListView answers with its editor.
            /// </summary>
            public void vClick(Point pt) { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0)); }
        }

        /// <summary>
        /// Enter als WM_KEYDOWN, WM_CHAR, WM_KEYUP an das Control (SendKeys braucht unter Mono ein aktives Fenster).
        /// </summary>
        private static void vPressEnter(Control c)
        {
            // WndProc is protected, so it is called through reflection with the three key messages
            // in down, char, up order. The char message carries a carriage return, the other two
            // the Return key code.
            System.Reflection.MethodInfo pWndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (int iMsg in new[] { 0x100, 0x102, 0x101 })
                pWndProc.Invoke(c, new object[] { Message.Create(c.Handle, iMsg, (IntPtr)(iMsg == 0x102 ? '\r' : (int)Keys.Return), IntPtr.Zero) });
        }

        [Fact]
        public void ColorListCtrl_HeaderClickSortsNumbersAndToggles_LayoutKeepsSort()
        {
            ListDescription ld = new ListDescription();
            foreach (var col in new[] { ("Name", ColumnDescription.Fieldtype.Text), ("Gehalt", ColumnDescription.Fieldtype.Zahl), ("Abteilung", ColumnDescription.Fieldtype.Text) })
            {
                ColumnDescription cd = ld.pCreateColumnDescription();
                cd.DBName = col.Item1;
                cd.Feldtyp = col.Item2;
                cd.Sprachabhaengig.Add(new ColumnDescription_LCID { ColumnText = col.Item1 });
                ld.Spalten.Add(cd);
            }
            using (Form f = new Form())
            {
                ClickableList list = new ClickableList();
                f.Controls.Add(list);
                f.Show();
                Assert.True(list.bLoad(ld.pSave(), null, null));
                string[][] rows = { new[] { "A", "3200" }, new[] { "B", "12000" }, new[] { "C", "850" } };
                for (int i = 0; i < rows.Length; i++)
                {
                    list.iInsertItem(i, "");
                    list.vSetItemText(i, "Name", rows[i][0]);
                    list.vSetItemText(i, "Gehalt", rows[i][1]);
                }

                // One click on the numeric column sorts ascending by value: 850, 3200, 12000 gives
                // C, A, B. Text order would not give this, since "12000" sorts before "3200". The
                // second click reverses the order.
                list.vClickHeader(1);
                Assert.Equal(new[] { "C", "A", "B" }, list.Items.Cast<ListViewItem>().Select(it => it.SubItems[0].Text));
                list.vClickHeader(1);
                Assert.Equal(new[] { "B", "A", "C" }, list.Items.Cast<ListViewItem>().Select(it => it.SubItems[0].Text));

                // Das gespeicherte Layout trägt die Sortierung mit, auch nachdem Gehalt nach vorn gezogen wurde.
                list.vDragHeader(1, 0);
                // After Gehalt is dragged to the front, the saved layout lists it first. Order
                // still refers to its column ID, with DESC left by the second click.
                ColorListCtrl copy = new ColorListCtrl();
                Assert.True(copy.bLoad(list.pSave(), null, null));
                Assert.Equal("Gehalt", copy.pListDescription.Spalten[0].DBName);
                Assert.Equal(ld.Spalten[1].ID, copy.pListDescription.Order.ColumnID);
                Assert.Equal("DESC", copy.pListDescription.Order.Direction);

                // Jede Spalte behält nach dem Ziehen ihre eigene Breite; ein zweiter Zug (Name ans Ende) speichert die Reihenfolge am Schirm.
                list.Columns[0].Width += 40;
                // Columns[0] is still Name in the collection, because dragging only changes
                // DisplayIndex. Its width of 0 plus 40 must come back as 40 with Name moved to the
                // end, while the other columns keep 0.
                list.vDragHeader(0, 2);
                Assert.True(copy.bLoad(list.pSave(), null, null));
                Assert.Equal(new[] { "Gehalt:0", "Abteilung:0", "Name:40" }, Enumerable.Range(0, 3).Select(i => copy.pListDescription.Spalten[i].DBName + ":" + copy.pListDescription.Spalten[i].Width));

                // Im Stapelbetrieb gelöschte Zeilen kommen mit vShowCache nicht mehr.
                ColorListCtrl batch = new ColorListCtrl();
                // Batch mode runs from vInitCache to vShowCache. The row deleted at index 0 inside
                // it must not appear once the cache is shown.
                batch.vInitCache();
                batch.iInsertItem(0, "weg");
                batch.iInsertItem(1, "bleibt");
                batch.vDeleteItem(0);
                batch.vShowCache();
                Assert.Equal(new[] { "bleibt" }, batch.Items.Cast<ListViewItem>().Select(it => it.Text));
            }
        }

        [Fact]
        public void ComboListView_ClickOnComboColumnEditsCell()
        {
            using (Form f = new Form())
            {
                // Only column 1 gets combo strings, so a click in column 0 must not show an
                // editor.
                ClickableComboList lv = new ClickableComboList { View = View.Details, Bounds = new Rectangle(0, 0, 300, 100) };
                lv.Columns.Add("Name", 120);
                lv.Columns.Add("Abteilung", 120);
                lv.Items.Add(new ListViewItem(new[] { "Müller", "Einkauf" }));
                lv.Items.Add(new ListViewItem(new[] { "Schmidt", "Lager" }));
                lv.vAddComboString(1, "Einkauf");
                lv.vAddComboString(1, "Verkauf");
                f.Controls.Add(lv);
                f.Show();

                // Der Editor liegt auf dem Formular (unter Mono wird ein Kind der Liste nicht gezeichnet).
                lv.vClick(Point.Add(lv.Items[0].SubItems[0].Bounds.Location, new Size(5, 5)));
                Assert.DoesNotContain(f.Controls.OfType<System.Windows.Forms.ComboBox>(), c => c.Visible);
                // Each click lands 5 pixels inside the cell's top-left corner, so it hits the
                // cell, not its edge.
                lv.vClick(Point.Add(lv.Items[0].SubItems[1].Bounds.Location, new Size(5, 5)));
                // Single with Visible finds the one editor the form shows; it opens with the
                // cell's current text.
                System.Windows.Forms.ComboBox cb = f.Controls.OfType<System.Windows.Forms.ComboBox>().Single(c => c.Visible);
                Assert.Equal("Einkauf", cb.Text);
                // Choosing an entry writes it into the cell, hides the editor and returns focus to
                // the list.
                cb.SelectedIndex = 1;
                Assert.Equal("Verkauf", lv.Items[0].SubItems[1].Text);
                Assert.False(cb.Visible);
                Assert.True(lv.Focused, "nach Auswahl");

                // Ein getippter Wert landet mit Enter sofort in der Zelle.
                lv.vClick(Point.Add(lv.Items[1].SubItems[1].Bounds.Location, new Size(5, 5)));
                // The same ComboBox serves the second row's cell.
                cb.Text = "Leitung";
                vPressEnter(cb);
                Assert.Equal("Leitung", lv.Items[1].SubItems[1].Text);
                Assert.False(cb.Visible);
                Assert.True(lv.Focused, "nach Enter");

                // Links halb weggescrollt: die Auswahl endet am rechten Rand der Zelle.
                lv.Width = 200;
                // A 200-pixel list with a third column scrolls horizontally. Column 1 spans 120 to
                // 240 before scrolling, so setting the private scroll bar to 150 pushes its left
                // part out of view.
                lv.Columns.Add("Ort", 120);
                ((ScrollBar)typeof(System.Windows.Forms.ListView).GetField("h_scroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lv)).Value = 150;
                Rectangle cell = lv.Items[0].SubItems[1].Bounds;
                lv.vClick(new Point(cell.Right - 5, cell.Top + 5));
                // cell.Right is in list coordinates, and adding lv.Left moves it to form
                // coordinates, where the editor sits. The editor therefore ends exactly at the
                // cell's visible right edge.
                Assert.Equal(lv.Left + cell.Right, cb.Right);
            }
        }

        [Fact]
        public void GUITab_HiddenPagesComeBackInSnapshotOrder()
        {
            GUITab tab = new GUITab();
            foreach (string s in new[] { "A", "B", "C" })
                tab.TabPages.Add(new TabPage(s));
            // vSnapshot records the page order that vShow later restores. B is shown after C, yet
            // it lands between A and C.
            tab.vSnapshot();
            TabPage b = tab.TabPages[1], c = tab.TabPages[2];
            tab.vHide(b);
            tab.vHide(c);
            Assert.False(tab.bIsShown(b));
            tab.vShow(c);
            tab.vShow(b, true);
            Assert.Equal(new[] { "A", "B", "C" }, tab.TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void FilterColumnCombo_FiltersListAndSelects()
        {
            using (Form f = new Form())
            {
                FilterColumnCombo combo = new FilterColumnCombo();
                combo.iType = FilterColumnCombo.ComboTypes.Filter;
                f.Controls.Add(combo);
                foreach (var r in new[] { ("Müller", "Einkauf"), ("Schmidt", "Verkauf"), ("Becker", "Lager") })
                {
                    FilterColumnComboItem item = new FilterColumnComboItem(r.Item1, r.Item2);
                    item.pSubItems.Add(new FilterColumnComboSubItem_Text(r.Item2));
                    combo.Items.Add(item);
                }
                ItemArgs args = null;
                combo.SelectedIndexChanged += (s, e) => args = e;
                f.Show();

                // Getippter Text ohne Auswahl filtert die aufgeklappte Liste (Spalten Name und Abteilung).
                combo.Text = "MID";
                // Typed text filters the drop-down grid without regard to case: "MID" finds the
                // row whose name contains "mid". The grid lives on the private m_pList form and is
                // reached by reflection.
                combo.bExpand = true;
                DataGridView grid = ((Form)typeof(FilterColumnCombo).GetField("m_pList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(combo)).Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Schmidt" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                combo.Text = "lag";
                combo.bExpand = false;
                // Collapsing and expanding again applies the new text. "lag" matches the last row
                // through its second column only.
                combo.bExpand = true;
                Assert.Equal(new[] { "Becker" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));

                // Selecting collapses the list, shows the name, and raises SelectedIndexChanged
                // with the item whose pItemData is the second constructor argument.
                combo.SelectedIndex = 1;
                Assert.False(combo.bExpand);
                Assert.Equal("Schmidt", combo.Text);
                Assert.Equal("Verkauf", args.pItem.pItemData);

                // Name tippen und Enter wählt ihn aus; das Enter landet nicht im Textfeld.
                combo.Text = "Becker";
                // Enter goes to the inner TextBox, the control that takes the typing.
                vPressEnter(combo.Controls.OfType<TextBox>().Single());
                Assert.Equal("Becker", combo.Text);
                Assert.Equal(2, combo.SelectedIndex);
            }
        }

        [Fact]
        public void GUIScreenList_WildcardFilterAndReset()
        {
            GUIScreenList list = new GUIScreenList();
            list.Columns.Add("Name");
            list.Columns.Add("Ort");
            foreach (var r in new[] { ("Müller", "Berlin"), ("Schmidt", "Bremen"), ("Becker", "Köln") })
            {
                ScreenRow row = new ScreenRow();
                row.Text = r.Item1;
                row.SubItems.Add(r.Item2);
                list.Items.Add(row);
            }

            // Patterns match any column without regard to case, so "b*" keeps every row through
            // its name or town. With several patterns all must match, so "*lin" narrows the list
            // to the first row; "?" stands for one character.
            list.vSetFilter(new List<string> { "b*" });
            Assert.Equal(new[] { "Müller", "Schmidt", "Becker" }, Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].Text));
            list.vSetFilter(new List<string> { "b*", "*lin" });
            Assert.Equal(new[] { "Müller" }, Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].Text));
            list.vSetFilter(new List<string> { "k?ln" });
            Assert.Equal(new[] { "Becker" }, Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].Text));
            using (Form f = new Form { Controls = { list } })
            {
                f.Show();
                Application.DoEvents();
                int iPaints = 0;
                // Paint is counted on the first child only after the form has been shown and
                // pending messages handled, so only repaints caused by vSetFilter(null) count.
                list.Controls[0].Paint += (s, e) => iPaints++;
                list.vSetFilter(null);
                Assert.Equal(3, list.Items.Count);
                // Ohne Filter zeichnet sich die Liste gleich neu, nicht erst nach einem Klick.
                Application.DoEvents();
                Assert.NotEqual(0, iPaints);
            }
        }

        [Fact]
        public void ImageHeaderCollection_AddsToOwnerColumns()
        {
            System.Windows.Forms.ListView lv = new System.Windows.Forms.ListView();
            // Headers added through ImageHeaderCollection land in the owner list's Columns. With
            // two strings, the first is the key, so the column is found by "bild".
            ImageHeaderCollection headers = new ImageHeaderCollection(lv);
            headers.Add("Name");
            headers.Add("Gehalt", 80);
            headers.Add("bild", "Bild");
            Assert.Equal(new[] { "Name", "Gehalt", "Bild" }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Same(lv.Columns[1], headers[1]);
            Assert.Same(lv.Columns[2], lv.Columns["bild"]);
        }

        [Fact]
        public void TreeListCtrl_ExpandCollapseAndTriStateCheck()
        {
            TreeListCtrl tree = new TreeListCtrl();
            tree.CheckBoxes = true;
            TreeListItem root = new TreeListItem();
            root.Text = "Verkauf";
            // Tri-state lets the root show a half-checked state while only some children are
            // checked.
            root.bCheckHasTriState = true;
            TreeListItem a = new TreeListItem(), b = new TreeListItem();
            a.Text = "Schmidt";
            b.Text = "Hoffmann";
            root.vAddChild(a);
            root.vAddChild(b);
            tree.vAddRootItem(root);

            // Expanding inserts the children right after the root in Items. Enumeration is checked
            // as well as the indexer count.
            root.bExpand = true;
            Assert.Equal(new[] { "Verkauf", "Schmidt", "Hoffmann" }, Enumerable.Range(0, tree.Items.Count).Select(i => tree.Items[i].Text));
            Assert.Equal(3, tree.Items.Cast<ListViewItem>().Count());
            a.Checked = true;
            Assert.True(root.bIsHalfChecked);
            // Checking the root checks every child and clears the half state. Collapsing then
            // removes the children from Items again.
            root.Checked = true;
            Assert.True(b.Checked);
            Assert.False(root.bIsHalfChecked);
            root.bExpand = false;
            Assert.Equal(1, tree.Items.Count);
        }

        [Fact]
        public void DlgChangePassword_RulesAndHistoryEnableOk()
        {
            // The probe produces the encrypted and hashed form of the old password, which is what
            // the history list holds. The dialog must still recognise the typed old password from
            // it.
            PasswordEdit probe = new PasswordEdit();
            probe.strEncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
            probe.bEncrypt = true;
            probe.bHash = true;
            probe.Text = "Alt#Pass1";
            List<string> history = new List<string> { probe.strPassword };

            using (DlgChangePassword dlg = new DlgChangePassword(history))
            {
                dlg.vSetGuidelines(PasswordEdit.PasswordRules.Digit | PasswordEdit.PasswordRules.LowerCase |
                    PasswordEdit.PasswordRules.UpperCase | PasswordEdit.PasswordRules.SpecialChar, 8);
                TextBox first = (TextBox)dlg.Controls["m_Password"], second = (TextBox)dlg.Controls["m_Password2"];
                Button ok = (Button)dlg.Controls["m_OK"];
                // Sets both fields and returns whether OK became enabled, so each case below
                // breaks exactly one rule.
                Func<string, string, bool> bOk = (p1, p2) => { first.Text = p1; second.Text = p2; return ok.Enabled; };

                Assert.False(bOk("Abc12#x", "Abc12#x"));       // zu kurz
                Assert.False(bOk("abc12#xyz", "abc12#xyz"));   // kein Großbuchstabe
                Assert.False(bOk("Abc12xyzZ", "Abc12xyzZ"));   // kein Sonderzeichen
                Assert.False(bOk("Alt#Pass1", "Alt#Pass1"));   // schon verwendet
                Assert.False(bOk("Neu#Pass1", "Neu#Pass2"));   // ungleich
                Assert.True(bOk("Neu#Pass1", "Neu#Pass1"));
                // strPassword holds the processed form, not the typed text, and equals what the
                // second field reports itself.
                Assert.NotEqual("Neu#Pass1", dlg.strPassword);
                Assert.Equal(dlg.strPassword, ((PasswordEdit)second).strPassword);
            }
        }

        [Fact]
        public void MoneyEdit_And_DateMaskEdit_Parse()
        {
            MoneyEdit money = new MoneyEdit();
            // Whole amounts map one to one to Text. "1.234" parses to 1234, so the dot is not read
            // as a decimal point, and text with a letter gives 0.
            money.lMoney = 1234567;
            Assert.Equal("1234567", money.Text);
            money.Text = "1.234";
            Assert.Equal(1234L, money.lMoney);
            money.Text = "12a";
            Assert.Equal(0L, money.lMoney);

            DateMaskEdit date = new DateMaskEdit();
            // A new mask reports empty with empty text; assigning an empty CDateTime makes it
            // empty again.
            Assert.True(date.bIsEmpty());
            Assert.Equal("", date.Text);
            date.dtDate = new CDateTime(new DateTime(2015, 3, 1));
            Assert.False(date.bIsEmpty());
            Assert.Equal(new DateTime(2015, 3, 1), date.dtDate.dtDateOnly);
            date.dtDate = new CDateTime();
            Assert.True(date.bIsEmpty());
        }

        [Fact]
        public void MessageBoxOwn_RemembersTickedAnswer()
        {
            string key = "HKEY_CURRENT_USER\\Software\\CYTELOR\\GuiTests";
            // The remembered answer is stored under this registry key, which the finally block
            // deletes.
            MessageBoxOwn.strRegKey = key;
            int iShown = 0;
            Timer t = new Timer();
            t.Interval = 100;
            // A timer polls for the open MsgBox, ticks its check box and presses No, counting each
            // dialog it finds. The second call returning No while the count stays 1 shows the
            // answer came from storage without a dialog.
            t.Tick += (s, e) =>
            {
                MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault();
                if (box == null)
                    return;
                iShown++;
                box.Controls.OfType<CheckBox>().Single().Checked = true;
                box.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.No).PerformClick();
            };
            t.Start();
            try
            {
                Assert.Equal(DialogResult.No, MessageBoxOwn.ShowDialogYesNo("Titel", "Speichern?", 0, 4711, true));
                Assert.Equal(DialogResult.No, MessageBoxOwn.ShowDialogYesNo("Titel", "Speichern?", 0, 4711, true));
                Assert.Equal(1, iShown);
            }
            finally
            {
                t.Stop();
                using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CYTELOR", true))
                    if (k != null) k.DeleteSubKeyTree("GuiTests", false);
            }
        }

        [Fact]
        public void DlgLogin_RemembersLastUsersNewestFirst()
        {
            // The five stored user entries are read first and, in finally, written back or
            // deleted, so the login list ends as it started.
            string[] saved = Enumerable.Range(0, 5).Select(i => (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\ValroRio", "Users" + i, null)).ToArray();
            try
            {
                // Logs in as anna, bernd, then anna again. The list keeps each name once, newest
                // first, and the last user is preselected.
                foreach (string user in new[] { "anna", "bernd", "anna" })
                {
                    using (DlgLogin dlg = new DlgLogin())
                    {
                        dlg.strUsername = user;
                        dlg.Show();
                        ((Button)dlg.Controls["m_OK"]).PerformClick();
                    }
                }
                using (DlgLogin dlg = new DlgLogin())
                {
                    Assert.Equal("anna", dlg.strUsername);
                    Assert.Equal(new object[] { "anna", "bernd" }, ((System.Windows.Forms.ComboBox)dlg.Controls["m_Username"]).Items.Cast<object>());
                }
            }
            finally
            {
                for (int i = 0; i < 5; i++)
                {
                    if (saved[i] != null)
                        Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\ValroRio", "Users" + i, saved[i]);
                    else
                        using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ValroRio", true))
                            if (k != null) k.DeleteValue("Users" + i, false);
                }
            }
        }
    }
}
