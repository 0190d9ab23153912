/*
 * Wraps a WinForms ListView whose columns, captions, alignment, widths and initial sort come from
 * a ListDescription loaded by bLoad or bLoadWithDBSettings, and whose rows are read and written by
 * index through small setter and getter methods. Rows can be staged in a list opened by vInitCache
 * and added in one batch by vShowCache; until then the item methods work on that list instead of
 * Items. A second ListDescription loaded from the same input records the user's column reordering
 * and widths, and the save methods swap its columns in for the call, so the saved description
 * carries them along with the current sort. Clicks, double-clicks, checks and selection changes
 * reach callers through delegates registered with the vAdd and vRemove pairs, and these stay
 * silent while m_bInit is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CYTELOR.IO.ScriptListDescription;
using Logdata = CYTELOR.Log.Logdata;

namespace CYTELOR.Drawing.GUI.ListView
{
    public class ColorListCtrl : System.Windows.Forms.ListView
    {
        /// <summary>
        /// Multicast callbacks built up with += in the vAdd methods; each handler checks for null
        /// before invoking, so an empty list means no call.
        /// </summary>
        private OnDblClick m_OnDblClick;
        private OnRClick m_OnRClick;
        private OnItemSelectionChanged m_OnItemSelectionChanged;
        /// <summary>
        /// Description that drives the display: its visible columns become the header columns in
        /// list order, and the current sort is written into its Order on save.
        /// </summary>
        private ListDescription m_List;
        /// <summary>
        /// Separate copy loaded from the same input; column reorders and width changes are recorded
        /// here, and the save methods swap its columns into m_List only for the call. Null until a
        /// load runs, which turns that recording off.
        /// </summary>
        private ListDescription m_SaveList = null;
        private OnItemCheckChanged m_OnItemCheckChanged;
        /// <summary>
        /// Locale id passed to strGetColname when the column captions are built; the constructor
        /// sets 1031, and iLCID can change it before loading.
        /// </summary>
        private int m_iLCID;
        /// <summary>
        /// Position of the sorted column among the visible columns, or -1 for none; used with
        /// m_bAscending for toggling the direction and for saving.
        /// </summary>
        private int m_iCurrentSortCol = -1;
        private bool m_bAscending = true;
        /// <summary>
        /// Staging list, non-null only between vInitCache and vShowCache; its non-null state is
        /// what routes item calls to it instead of Items.
        /// </summary>
        private List<ColorListItem> m_pCache;
        private bool m_bInitialSort = true;
        /// <summary>
        /// True while loading or adding the staged items; the selection, check and width-change
        /// handlers return early while it is set.
        /// </summary>
        private bool m_bInit;
        /// <summary>
        /// When false, bLoadData ignores the sort stored in the description and leaves the list
        /// unsorted, so it must be set before bLoad or bLoadWithDBSettings.
        /// </summary>
        public bool bInitialSort
        {
            get
            {
                return m_bInitialSort;
            }
            set
            {
                m_bInitialSort = value;
            }
        }

        /// <summary>
        /// Hooks the event handlers, forces Details view and installs a ListViewColumnSorter; the
        /// sort code later casts ListViewItemSorter back to that type, so another sorter put in its
        /// place makes those casts fail. Exceptions are logged, not thrown.
        /// </summary>
        public ColorListCtrl()
        {
            try
            {
                InitializeComponent();
                Invalidated += ColorListCtrl_Invalidated;
                View = View.Details;
                m_iLCID = 1031;
                ListViewItemSorter = new ListViewColumnSorter();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "ColorListCtrl");
            }
        }

        public int iLCID
        {
            get
            {
                return m_iLCID;
            }
            set
            {
                m_iLCID = value;
            }
        }

        /// <summary>
        /// Starts batch mode: from now on inserts append to the staging list and index-based calls
        /// address that list, until vShowCache.
        /// </summary>
        public void vInitCache()
        {
            m_pCache = new List<ColorListItem>();
        }

        /// <summary>
        /// Moves all staged items into Items with a single AddRange inside BeginUpdate and
        /// EndUpdate, with m_bInit set so no selection or check callbacks fire for them, then drops
        /// the cache so later calls address Items directly.
        /// </summary>
        public void vShowCache()
        {
            try
            {
                BeginUpdate();
                m_bInit = true;
                // A ColorListItem array converts to ListViewItem[] through array covariance, so
                // the cast succeeds for any cache.
                ListViewItem[] items = m_pCache.ToArray() as ListViewItem[];
                if (items != null)
                    Items.AddRange(items);

                m_pCache = null;

                m_bInit = false;
                EndUpdate();
                Invalidate();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vShowCache");
            }
        }
        
        /// <summary>
        /// A null list is ignored and the current SmallImageList stays.
        /// </summary>
        public void vSetImageList(ImageList il)
        {
            if (il == null)
                return;

            SmallImageList = il;
        }

        /// <summary>
        /// Sets the item's ImageKey; skipped when icon is empty or no SmallImageList is assigned,
        /// because the key would have no image list to resolve against. Bad indexes end in a logged
        /// exception.
        /// </summary>
        public void vSetIcon(int index, string icon)
        {
            try
            {
                if (icon == string.Empty || SmallImageList == null)
                    return;

                ColorListItem it = null;
                if (m_pCache != null)
                    it = m_pCache[index];
                else
                    it = Items[index] as ColorListItem;

                it.ImageKey = icon;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetIcon");
            }
        }

        /// <summary>
        /// Returns the position the item really got. In cache mode the index is ignored and the
        /// item is appended, so with 3 staged items it returns 3; otherwise an index at or past the
        /// end appends (index 10 on 4 items returns 4), and any other index inserts there. Returns
        /// -1 after a logged failure.
        /// </summary>
        public int iInsertItem(int index, string text)
        {
            try
            {
                if (m_pCache != null)
                {
                    int iRet = m_pCache.Count;
                    m_pCache.Add(new ColorListItem(text));
                    return iRet;
                }
                ColorListItem item = new ColorListItem(text);
                if (Items.Count <= index)
                {
                    Items.Add(item);
                    return Items.Count -1;
                }
                Items.Insert(index, item);
                return index;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.iInsertItem");
                return -1;
            }
        }

        /// <summary>
        /// Removes the item at index from the cache or from the control; later items shift down by
        /// one, so deleting several rows works reliably only from the highest index down.
        /// </summary>
        public void vDeleteItem(int index)
        {
            try
            {
                if (m_pCache != null)
                {
                    ColorListItem it = m_pCache[index];
                    if (it != null)
                        m_pCache.Remove(it);
                }
                else
                    Items[index].Remove();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vDeleteItem(int index)");
            }
        }

        /// <summary>
        /// In the control, changing Checked can raise ItemChecked and so the check callback, unless
        /// m_bInit is set; staged items raise nothing.
        /// </summary>
        public void vCheckItem(int index, bool enable)
        {
            try
            {
                if (m_pCache != null)
                    m_pCache[index].Checked = enable;
                else
                    Items[index].Checked = enable;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vCheckItem");
            }
        }

        /// <summary>
        /// Maps align 0, 1 and 2 to left, right and centre, and any other value to left. These are
        /// the integer values of HorizontalAlignment, which is why bLoadData can pass a cast
        /// HorizontalAlignment straight in. Returns Columns.Count-1 when appending and index
        /// otherwise, which is also returned after a logged failure.
        /// </summary>
        public int iInsertColumn(int index, string text, int align, int width)
        {
            try
            {
                HorizontalAlignment ha = HorizontalAlignment.Left;
                if (align == 0)
                    ha = HorizontalAlignment.Left;
                if (align == 1)
                    ha = HorizontalAlignment.Right;
                if (align == 2)
                    ha = HorizontalAlignment.Center;
              
                if (index >= Columns.Count)
                {
                    Columns.Add(text, width, ha);
                    return Columns.Count - 1;
                }
                else
                    Columns.Insert(index, text, width, ha);
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.iInsertColumn");
            }
            return index;
        }

        /// <summary>
        /// Reads single bits: 1 grid lines, 4 check boxes, 16 column reordering, 32 full-row
        /// selection. Other bits are ignored, and each unset bit turns its feature off. For example
        /// 37 turns on grid lines, check boxes and full-row selection.
        /// </summary>
        public void vSetExtendedStyle(int style)
        {
            try
            {
                GridLines = (style & 1) == 1;
                FullRowSelect = (style & 32) == 32;
                AllowColumnReorder = (style & 16) == 16;
                CheckBoxes = (style & 4) == 4;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetExtendedStyle");
            }
        }

        /// <summary>
        /// Pads the item with empty subitems until subItem exists, so writing column 3 on an item
        /// that holds only its text creates empty subitems 1 and 2 first. Subitem 0 is the item's
        /// own text.
        /// </summary>
        public void vSetItemText(int index, int subItem, string text)
        {
            try
            {
                if (m_pCache != null)
                {
                    ColorListItem pSetItem = m_pCache[index];
                    while (pSetItem.SubItems.Count <= subItem)
                        pSetItem.SubItems.Add("");
                    pSetItem.SubItems[subItem].Text = text;
                }
                else
                {
                    while (Items[index].SubItems.Count <= subItem)
                        Items[index].SubItems.Add("");
                    Items[index].SubItems[subItem].Text = text;
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetItemText(int index, int subItem, string text)");
            }
        }

        /// <summary>
        /// Finds the column by DBName, ignoring case, among all described columns and turns it into
        /// a display position by counting the visible columns before it. With columns A visible, B
        /// hidden and C visible, the name c maps to position 1. Hidden or unknown names write
        /// nothing, and without a loaded description the error is logged.
        /// </summary>
        public void vSetItemText(int index, string dbName, string text)
        {
            try
            {
                int count = 0;
                dbName = dbName.ToUpper();
                for (int i = 0; i < m_List.Spalten.Count; i++)
                {
                    if (m_List.Spalten[i].DBName.ToUpper().Equals(dbName))
                    {
                        if (!m_List.Spalten[i].Sichtbar)
                            return;
                        vSetItemText(index, count, text);
                        return;
                    }
                    if (m_List.Spalten[i].Sichtbar)
                        count += 1;
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetItemText(int index, string dbName, string text)");
            }
        }

        /// <summary>
        /// Stores a caller-defined 64-bit value on the item, read back by iGetItemData; an item
        /// that is not a ColorListItem fails and is logged.
        /// </summary>
        public void vSetItemData(int index, long data)
        {
            try
            {
                ColorListItem it = null;
                if (m_pCache != null)
                    it = m_pCache[index];
                else
                    it = Items[index] as ColorListItem;

                it.pItemData = data;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetItemData");
            }
        }

        /// <summary>
        /// Auto-sizes each column to its content except the last verwaltungsSpaltenCount columns,
        /// which keep their widths. With 5 columns and 2 given, columns 0 to 2 are resized; a count
        /// above the column count does nothing.
        /// </summary>
        public void vOptimizeWidth(int verwaltungsSpaltenCount)
        {
            try
            {
                int iCount = Columns.Count - verwaltungsSpaltenCount;
                if (iCount < 0)
                    return;

                for (int i = 0; i < iCount; i++)
                {
                    AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vOptimizeWidth");
            }
        }

        /// <summary>
        /// Returns 0 after a logged failure, which callers cannot tell apart from a stored 0.
        /// </summary>
        public long iGetItemData(int index)
        {
            try
            {
                ColorListItem it = null;
                if (m_pCache != null)
                    it = m_pCache[index];
                else
                    it = Items[index] as ColorListItem;

                return it.pItemData;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.iGetItemData");
                return 0;
            }
        }
        
        /// <summary>
        /// Returns the first entry of SelectedIndices, or -1 when nothing is selected.
        /// </summary>
        public int iGetSelectionMark()
        {
            if (SelectedIndices.Count == 0)
                return -1;

            int iIndex = SelectedIndices[0];
            return iIndex;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ColorListCtrl
            // 
            DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(ColorListCtrl_DrawColumnHeader);
            ItemChecked += new ItemCheckedEventHandler(ColorListCtrl_ItemChecked);
            MouseClick += new MouseEventHandler(ColorListCtrl_MouseClick);
            DrawItem += new DrawListViewItemEventHandler(ColorListCtrl_DrawItem);
            ColumnWidthChanged += new ColumnWidthChangedEventHandler(ColorListCtrl_ColumnWidthChanged);
            DoubleClick += new EventHandler(ColorListCtrl_DoubleClick);
            ColumnClick += new ColumnClickEventHandler(ColorListCtrl_ColumnClick);
            MouseMove += new MouseEventHandler(ColorListCtrl_MouseMove);
            ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ColorListCtrl_ItemSelectionChanged);
            ColumnReordered += new ColumnReorderedEventHandler(ColorListCtrl_ColumnReordered);
            DrawSubItem += new DrawListViewSubItemEventHandler(ColorListCtrl_DrawSubItem);
            ResumeLayout(false);
        }

        /// <summary>
        /// Reports the first selected index rather than the row under the pointer, and does nothing
        /// when no row is selected.
        /// </summary>
        private void ColorListCtrl_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedIndices.Count == 0)
                return;
            int iIndex = SelectedIndices[0];
            if (m_OnDblClick != null)
                m_OnDblClick(iIndex);
        }

        /// <summary>
        /// Forwards only right clicks, and only when a row is selected, again as the first selected
        /// index.
        /// </summary>
        private void ColorListCtrl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            if (SelectedIndices.Count == 0)
                return;
            int iIndex = SelectedIndices[0];

            if (m_OnRClick != null)
                m_OnRClick(iIndex);  
        }

        public void vAddOnItemCheckChanged(OnItemCheckChanged c)
        {
            m_OnItemCheckChanged += c;
        }

        public void vRemoveOnItemCheckChanged(OnItemCheckChanged c)
        {
            m_OnItemCheckChanged -= c;
        }

        public void vAddOnItemSelectionChanged(OnItemSelectionChanged c)
        {
            m_OnItemSelectionChanged += c;
        }

        public void vRemoveOnItemSelectionChanged(OnItemSelectionChanged c)
        {
            m_OnItemSelectionChanged -= c;
        }

        public void vAddOnDblClick(OnDblClick c)
        {
            m_OnDblClick += c;
        }

        public void vAddOnRClick(OnRClick c)
        {
            m_OnRClick += c;
        }

        public void vRemoveOnDblClick(OnDblClick c)
        {
            m_OnDblClick -= c;
        }

        public void vRemoveOnRClick(OnRClick c)
        {
            m_OnRClick -= c;
        }

        /// <summary>
        /// Serialises the description with the current sort and, when a save copy exists, with the
        /// copy's column order and widths. The sort column is looked up in m_List before the swap,
        /// because m_iCurrentSortCol is a position among m_List's visible columns. Returns empty
        /// text when nothing is loaded or serialising fails.
        /// </summary>
        public string strSaveToString()
        {
            try
            {
                bool bRet = false;
                if (m_List == null)
                    return "";
                ColumnDescriptionList columns = null;
                ColumnDescription pDesc = m_List.Spalten.pGetVisible(m_iCurrentSortCol);
                if (m_SaveList != null)
                {
                    columns = m_List.Spalten;
                    m_List.Spalten = m_SaveList.Spalten;
                }
                // When no visible column matches the sort position, the Order already in the
                // description is kept unchanged.
                if (pDesc != null)
                {
                    m_List.Order.ColumnID = pDesc.ID;
                    string sOrder = "DESC";
                    if (m_bAscending)
                        sOrder = "ASC";
                    // The Order fields are written to m_List itself and keep these values after
                    // the call.
                    m_List.Order.Direction = sOrder;
                }
                string s = "";
                bRet = m_List.bSaveToString(out s);
                // Puts m_List's own columns back so the display description keeps its load order.
                if (m_SaveList != null)
                    m_List.Spalten = columns;
                if (!bRet)
                    return "";

                return s;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.bSave");
                return "";
            }
        }

        /// <summary>
        /// Follows the same swap-and-restore sequence as strSaveToString, but returns the binary
        /// form from ListDescription.pSave, or null when nothing is loaded or an exception is
        /// logged.
        /// </summary>
        public byte[] pSave()
        {
            try
            {
                if (m_List == null)
                    return null;
                ColumnDescriptionList columns = null;
                ColumnDescription pDesc = m_List.Spalten.pGetVisible(m_iCurrentSortCol);
                if (m_SaveList != null)
                {
                    columns = (ColumnDescriptionList) m_List.Spalten;
                    m_List.Spalten = m_SaveList.Spalten;
                }
                if (pDesc != null)
                {
                    m_List.Order.ColumnID = pDesc.ID;
                    string sOrder = "DESC";
                    if (m_bAscending)
                        sOrder = "ASC";
                    m_List.Order.Direction = sOrder;
                }
                byte[] b = m_List.pSave();
                if (m_SaveList != null)
                    m_List.Spalten = (ColumnDescriptionList) columns;
                
                return b;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.bSave");
                return null;
            }
        }

        /// <summary>
        /// Loads the description twice from the same data, once for display and once as the save
        /// copy, so later user changes to the copy leave the display columns alone. Clear removes
        /// all items and columns before the new columns are built, and m_bInit keeps handlers fired
        /// during the rebuild silent.
        /// </summary>
        public bool bLoadWithDBSettings(byte[] origFile, string dbSettings, byte[] rightsFile)
        {
            try
            {
                m_bInit = true;
                Clear();
                m_List = new ListDescription();
                m_List.bLoadFromDB(origFile, dbSettings, rightsFile);
                m_SaveList = new ListDescription();
                m_SaveList.bLoadFromDB(origFile, dbSettings, rightsFile);
                return bLoadData();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "ColorListCtrl");
                return false;
            }
        }

        /// <summary>
        /// Creates one header column per visible column description, in list order, then applies
        /// the stored sort when bInitialSort allows it and the stored sort column is visible. Any
        /// direction text other than DESC counts as ascending. m_bInit is cleared on both the
        /// normal path and the exception path, and false comes back only after a logged exception.
        /// </summary>
        private bool bLoadData()
        {
            try
            {
                ColumnDescriptionList visibleColumns = m_List.Spalten.pVisibleColumns;
                for (int j = 0; j < visibleColumns.Count; j++)
                {
                    // Alignment values other than the three named ones stay left.
                    ColumnDescription.Textalignment iTextAlign = (ColumnDescription.Textalignment)visibleColumns[j].Textausrichtung;
                    int iHorAlign = (int)HorizontalAlignment.Left;
                    if (iTextAlign == ColumnDescription.Textalignment.Links)
                        iHorAlign = (int)HorizontalAlignment.Left;
                    if (iTextAlign == ColumnDescription.Textalignment.Mitte)
                        iHorAlign = (int)HorizontalAlignment.Center;
                    if (iTextAlign == ColumnDescription.Textalignment.Rechts)
                        iHorAlign = (int)HorizontalAlignment.Right;

                    iInsertColumn(j, visibleColumns[j].strGetColname(iLCID), iHorAlign, visibleColumns[j].Width);
                }
                if (bInitialSort)
                {
                    if (m_List.Order.ColumnID != string.Empty)
                    {
                        int iColumn = m_List.Spalten.iGetVisibleIndexOf(m_List.Order.ColumnID);
                        bool bAsc = !m_List.Order.Direction.Equals("DESC");
                        if (iColumn >= 0)
                        {
                            m_iCurrentSortCol = iColumn;
                            m_bAscending = bAsc;
                            ListViewColumnSorter oComparer = (ListViewColumnSorter) ListViewItemSorter;
                            SortOrder soOrder = SortOrder.None;
                            if (m_bAscending)
                                soOrder = SortOrder.Ascending;
                            else
                                soOrder = SortOrder.Descending;

                            this.SetSortIcon(iColumn, soOrder);
                            // The sorter gets the column's field type so values are compared
                            // according to it; the type is looked up by ID in the full column
                            // list, while the position passed is the visible index.
                            oComparer.vSetSort(m_iCurrentSortCol, m_bAscending, m_List.Spalten[m_List.Order.ColumnID].Feldtyp);
                            Sort();
                        }
                    }
                }
                else
                {
                    m_iCurrentSortCol = -1;
                }
                m_bInit = false;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "ColorListCtrl");
                m_bInit = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same two-copy load as bLoadWithDBSettings, but the description is read from byte buffers
        /// instead of database settings.
        /// </summary>
        public bool bLoad(byte[] orig, byte[] filename, byte[] rightslist)
        {
            try
            {
                m_bInit = true;
                Clear();
                m_List = new ListDescription();
                m_List.bLoad(orig, filename, rightslist);
                m_SaveList = new ListDescription();
                m_SaveList.bLoad(orig, filename, rightslist);
                return bLoadData();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "ColorListCtrl");
                return false;
            }
        }

        public ListDescription pListDescription
        {
            get
            {
                return m_List;
            }
        }

        /// <summary>
        /// Only m_SaveList changes here; m_List and the Columns collection keep their creation
        /// order, so the column indexes used for sorting and text lookup stay valid after a drag.
        /// </summary>
        private void ColorListCtrl_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            try
            {
                if (m_SaveList == null)
                    return;

                // Display indexes are used as positions in the full column list, so this only
                // matches while all columns are visible. The header still has its old display
                // index here; Mono passes its creation index as OldDisplayIndex.
                ColumnDescription pDesc = m_SaveList.Spalten[e.Header.DisplayIndex];
                m_SaveList.Spalten.RemoveAt(e.Header.DisplayIndex);
                m_SaveList.Spalten.Insert(e.NewDisplayIndex, pDesc);
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_ColumnReordered");
            }
        }

        /// <summary>
        /// Colours arrive as integers with red in the low byte, green in the next and blue in the
        /// third, so 0x0000FF gives red 255. A value of -1 gets alpha 255, which
        /// ColorListItem.vSetColor takes as leaving that colour unchanged; any other value gets
        /// alpha 0 and is applied. flags is passed through untouched.
        /// </summary>
        public void vSetColor(int index, int bk, int fg, int flags)
        {
            try
            {
                int bkAlpha = 0;
                int fgAlpha = 0;
                if (bk == -1)
                    bkAlpha = 255;
                if (fg == -1)
                    fgAlpha = 255;

                ColorListItem it = null;
                if (m_pCache != null)
                    it = m_pCache[index];
                else
                    it = Items[index] as ColorListItem;

                Color bkColor = Color.FromArgb(bkAlpha, bk & 0xFF, (bk & 0xFF00) >> 8, (bk & 0xFF0000) >> 16);
                Color fgColor = Color.FromArgb(fgAlpha, fg & 0xFF, (fg & 0xFF00) >> 8, (fg & 0xFF0000) >> 16);
                it.vSetColor(bkColor, fgColor, flags);
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSetColor");
            }
        }

        /// <summary>
        /// Looks the column up by ID among the visible columns and returns that subitem's text.
        /// Returns empty text when nothing is loaded, when the column is hidden or unknown, or when
        /// the item lacks that subitem, the last case after a logged exception.
        /// </summary>
        public string strGetItemText(int index, string id)
        {
            try
            {
                if (m_List == null)
                    return "";

                int iIndex = m_List.Spalten.iGetVisibleIndexOf(id);
                if (iIndex < 0)
                    return "";

                ColorListItem it = null;
                if (m_pCache != null)
                    it = m_pCache[index];
                else
                    it = Items[index] as ColorListItem;

                string s = it.SubItems[iIndex].Text;
                if (s == null)
                    return "";

                return s;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.strGetItemText");
                return "";
            }
        }

        /// <summary>
        /// Returns empty text when nothing is loaded or no column has that DBName.
        /// </summary>
        public string strGetIDOfDBName(string dbName)
        {
            try
            {
                if (m_List == null)
                    return "";

                ColumnDescription pDesc = m_List.Spalten.pGetFromDBName(dbName);
                if (pDesc == null)
                    return "";

                return pDesc.ID;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.strGetIDOfDBName");
                return "";
            }
        }

        /// <summary>
        /// Clicking the sorted column again flips the direction, while clicking another column
        /// keeps the current one: after column 2 was sorted descending, a click on column 3 sorts
        /// it descending too. A column with no description only sends SortOrder.None for the
        /// current sort column and leaves the order as it is.
        /// </summary>
        private void ColorListCtrl_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                if (m_List == null)
                    return;

                ListViewColumnSorter lvwColumnSorter = (ListViewColumnSorter) ListViewItemSorter;
                SortOrder soOrder = SortOrder.None;

                ColumnDescription pDesc = m_List.Spalten.pGetVisible(e.Column);
                if (pDesc == null)
                {
                    this.SetSortIcon(m_iCurrentSortCol, soOrder);
                    return;
                }

                if (m_iCurrentSortCol == e.Column)
                    m_bAscending = !m_bAscending;
                if (m_bAscending)
                    soOrder = SortOrder.Ascending;
                else
                    soOrder = SortOrder.Descending;

                this.SetSortIcon(e.Column, soOrder);
                lvwColumnSorter.vSetSort(e.Column, m_bAscending, pDesc.Feldtyp);
                Sort();

                m_iCurrentSortCol = e.Column;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_ColumnClick");
            }
        }

        /// <summary>
        /// Forwards every selection change, deselections included, as the item index and its new
        /// state.
        /// </summary>
        private void ColorListCtrl_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (m_bInit)
                    return;

                if (m_OnItemSelectionChanged != null)
                    m_OnItemSelectionChanged(e.ItemIndex, e.IsSelected);
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_ItemSelectionChanged");
            }
        }

        /// <summary>
        /// The index is found with IndexOf because ItemCheckedEventArgs carries only the item.
        /// </summary>
        private void ColorListCtrl_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (m_bInit)
                    return;

                int iIndex = Items.IndexOf(e.Item);
                if (m_OnItemCheckChanged != null)
                    m_OnItemCheckChanged(iIndex, e.Item.Checked);
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_ItemChecked");
            }
        }

        /// <summary>
        /// Ignored during loading and when there is no save copy. These early returns also skip the
        /// closing Invalidate, which runs only after the copy loop or after a logged exception.
        /// </summary>
        private void ColorListCtrl_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            try
            {
                if (m_bInit)
                    return;
                if (m_SaveList == null)
                    return;
                if (m_SaveList.Spalten == null)
                    return;

                ColumnDescriptionList pList = m_SaveList.Spalten.pVisibleColumns;
                if (pList == null)
                    return;

                // Copies every header's width into the visible save-list entry at its display
                // position, as the save list follows the display order.
                for (int i = 0; i < pList.Count; i++)
                {
                    pList[Columns[i].DisplayIndex].Width = Columns[i].Width;
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_ColumnWidthChanged");
            }
            Invalidate();
        }

        /// <summary>
        /// Works on the item and column list it is given rather than on the control's state,
        /// padding subitems as vSetItemText does; an unknown column name writes nothing.
        /// </summary>
        public void vSet(ColumnDescriptionList visibleCols, ListViewItem item, string colname, string data)
        {
            try
            {
                int iIndex = visibleCols.iGetByDBName(colname);
                if (iIndex < 0)
                    return;
                while (item.SubItems.Count <= iIndex)
                    item.SubItems.Add("");
                item.SubItems[iIndex].Text = data;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.vSet");
            }
        }

        /// <summary>
        /// Owner-draw handlers like this one run only while OwnerDraw is true. The row paints only
        /// its background here: the highlight plus a focus rectangle when selected, otherwise its
        /// BackColor. In Details view the cell text is left to the DrawSubItem handler, so text is
        /// drawn here only in the other views.
        /// </summary>
        private void ColorListCtrl_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            try
            {
                if ((e.State & ListViewItemStates.Selected) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), e.Bounds);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush background = new SolidBrush(e.Item.BackColor))
                    {
                        e.Graphics.FillRectangle(background, e.Bounds);
                    }
                }
                if (View != View.Details)
                    e.DrawText();
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_DrawItem");
            }
        }

        /// <summary>
        /// Draws each cell's text with the control's Font and ForeColor, aligned like its header
        /// and inset 2 pixels on each side. For selected rows the background is skipped so the
        /// highlight painted by the DrawItem handler stays visible.
        /// </summary>
        private void ColorListCtrl_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                using (StringFormat sf = new StringFormat())
                {
                    switch (e.Header.TextAlign)
                    {
                        case HorizontalAlignment.Right:
                            sf.Alignment = StringAlignment.Far;
                            break;
                        case HorizontalAlignment.Center:
                            sf.Alignment = StringAlignment.Center;
                            break;
                        default:
                            break;
                    }
                    if ((e.ItemState & ListViewItemStates.Selected) == 0)
                        e.DrawBackground();
                    Rectangle bounds = e.Bounds;
                    bounds.Inflate(-2, 0);
                    e.Graphics.DrawString(e.SubItem.Text, Font, new SolidBrush(ForeColor), bounds, sf);
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_DrawSubItem");
            }
        }

        /// <summary>
        /// Draws the standard header background, then the caption centred vertically, aligned like
        /// the column and inset 2 pixels on each side.
        /// </summary>
        private void ColorListCtrl_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            try
            {
                using (StringFormat sf = new StringFormat())
                {
                    switch (e.Header.TextAlign)
                    {
                        case HorizontalAlignment.Right:
                            sf.Alignment = StringAlignment.Far;
                            break;
                        case HorizontalAlignment.Center:
                            sf.Alignment = StringAlignment.Center;
                            break;
                        default:
                            break;
                    }
                    e.DrawBackground();
                    sf.LineAlignment = StringAlignment.Center;
                    Font headerFont = e.Font;
                    Rectangle rect = e.Bounds;
                    rect.Inflate(-2, 0);
                    e.Graphics.DrawString(e.Header.Text, headerFont, 
                        new SolidBrush(ForeColor), rect, sf);
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_DrawColumnHeader");
            }
        }

        /// <summary>
        /// Repaints a row the first time the pointer moves over it, then marks it through Tag so
        /// further moves over the same row cause no more repaints. Invalidate raises Invalidated,
        /// whose handler clears every Tag, which is why the mark is set afterwards. Any Tag a
        /// caller puts on an item is overwritten by this.
        /// </summary>
        private void ColorListCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                ListViewItem item = GetItemAt(e.X, e.Y);
                if (item != null && item.Tag == null)
                {
                    Invalidate(item.Bounds);
                    item.Tag = "tagged";
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_MouseMove");
            }
        }

        /// <summary>
        /// Clears the hover marks on all items whenever any part of the control is invalidated, so
        /// each row can trigger one repaint again.
        /// </summary>
        private void ColorListCtrl_Invalidated(object sender, InvalidateEventArgs e)
        {
            try
            {
                foreach (ListViewItem item in Items)
                {
                    if (item == null)
                        return;
                    item.Tag = null;
                }
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog(ex.Message, 10, "CYTELOR.Drawing.GUI.ListView.ColorListCtrl.ColorListCtrl_Invalidated");
            }
        }
    }
}
