/*
 * Turns a Details-style ListView into an owner-drawn tree whose first column shows, for each
 * TreeListItem, ancestor connector lines, an expand cross or plain edge, a checkbox, images and
 * text, drawn in that order from the left. The drawing pass saves the cross and checkbox
 * rectangles on each item, and the mouse handlers hit-test against those saved rectangles, so a
 * row has to be painted before clicks on it have any effect. Root items are appended to a shared
 * root list by vAddRootItem and bRecalcRootItems, and both re-run each item's bExpand setter by
 * assigning the property its own value. A checkbox click is copied to the rest of a
 * multi-selection by vSetMulticheck, which blocks re-entry with the m_bEvents flag. A drag first
 * collects the selected items, filtered by vOnCanItemDrag, into pDragSource.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CYTELOR.Drawing.GUI.Allgemein;

namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
    public class TreeListCtrl : System.Windows.Forms.ListView
    {
        /// <summary>
        /// Signature of vOnItemCheck; the handler finds the toggled item in args.pItem.
        /// </summary>
        public delegate void vItemCheck(object o, CheckEventArgs args);
        /// <summary>
        /// Signature of vOnCanItemDrag; ItemDrag calls it once per selected item, and setting
        /// args.bResult to false leaves that item out of pDragSource.
        /// </summary>
        public delegate void vCanItemDrag(object o, TreeItemDragEventArgs args);

        /// <summary>
        /// Raised by MouseDown after the clicked item's Checked has been flipped and vSetMulticheck
        /// has copied it to the other selected rows.
        /// </summary>
        [Description("Wird ausgelöst, wenn sich der Check-Zustand eines Items ändert. Aber nur für das Item, das initial angeklickt bzw. mit Space gecheckt wurde")]
        [DisplayName("vOnItemCheck")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event vItemCheck vOnItemCheck;

        /// <summary>
        /// With no handler attached, every selected item goes into the drag list.
        /// </summary>
        [Description("Wird ausgelöst wenn ein Element zur Dragliste hinzugefügt wird. Es kann dann entschieden werden, ob es wirklich hinzugefügt wird.")]
        [DisplayName("vOnCanItemDrag")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event vCanItemDrag vOnCanItemDrag;

        /// <summary>
        /// Row that was under the mouse at the last MouseMove; its bounds are invalidated when the
        /// mouse leaves it, so its hot checkbox state is redrawn as normal.
        /// </summary>
        private TreeListItem m_pMouseOverItem = null;
        private bool m_bIsDragable = false;
        private ImageList m_pSmallImageList = null; //can be set to display images left of the checkboxes
        /// <summary>
        /// Horizontal pixels per tree level; also the width of the cross column when bShowCrosses
        /// is true.
        /// </summary>
        private int m_iLevelDist = 15;
        /// <summary>
        /// Nominal cross size; the box actually drawn is one pixel smaller (8x8 for the default 9).
        /// </summary>
        private int m_iCrossSize = 9;
        /// <summary>
        /// Single pen used for every connector line, cross box and plus/minus stroke.
        /// </summary>
        private Pen m_pLinePen = new Pen(Color.Black);
        /// <summary>
        /// Number of image slots reserved in every row; at 0, DrawSubItem reserves space for the
        /// item's own pImages count instead.
        /// </summary>
        private int m_iImageCount = 1;
        private int m_iImageDistance = 1;
        private Size m_szImageSize = new Size(16, 16);
        /// <summary>
        /// Items collected at the last left-button drag start, exposed through pDragSource for drop
        /// targets to read.
        /// </summary>
        private List<TreeListItem> m_pDragSource = new List<TreeListItem>();
        /// <summary>
        /// Every call of vAddRootItem or bRecalcRootItems appends here, so an item re-added by a
        /// later bRecalcRootItems call appears again.
        /// </summary>
        private List<TreeListItem> m_pRootItems = new List<TreeListItem>();
        private bool m_bShowCrosses = true;
        /// <summary>
        /// Combined delegate; the property setter adds to it with += rather than replacing it.
        /// </summary>
        private ItemCheckChanged m_delItemCheckChanged = null;
        /// <summary>
        /// Re-entry guard: vSetMulticheck clears it while it changes Checked on the selection and
        /// returns at once whenever it is false.
        /// </summary>
        private bool m_bEvents = true;
        /// <summary>
        /// Wrapper around the base item collection; it is created in CreateControlsInstance, which
        /// runs before this class's constructor body.
        /// </summary>
        private TreeListCollection<TreeListItem> _items;
        /// <summary>
        /// Hides the base Items so that additions go through the wrapper; the Hidden attribute
        /// keeps the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TreeListCollection<TreeListItem> Items
        {
            get
            {
                return _items;
            }

            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// Returns the live list itself, so changes made by callers affect the control's root
        /// bookkeeping.
        /// </summary>
        public List<TreeListItem> pRootItems
        {
            get
            {
                return m_pRootItems;
            }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            // This runs while the base Control constructor executes, so Items exists before the
            // TreeListCtrl constructor body. Under Mono base.Items is not made yet at this point;
            // the constructor wraps it again.
            _items = new TreeListCollection<TreeListItem>(this);
            // Ties the wrapper to the native ListViewItemCollection so that Add, Remove and
            // indexing reach the real list.
            _items.ItemsBase = base.Items;
            _items.UpdateItems += UpdateItems;
            return base.CreateControlsInstance();
        }

        private void UpdateItems(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the image list in its own field instead of the base property; only vDrawImages
        /// reads it, to look up an item's ImageKey.
        /// </summary>
        public ImageList SmallImageList
        {
            get
            {
                return m_pSmallImageList;
            }
            set
            {
                m_pSmallImageList = value;
            }
        }

        /// <summary>
        /// When false, the cross column shrinks to 4 pixels and neither crosses nor edge lines are
        /// drawn.
        /// </summary>
        public bool bShowCrosses
        {
            get
            {
                return m_bShowCrosses;
            }
            set
            {
                m_bShowCrosses = value;
            }
        }

        //Dirty: but faster than the Items.CheckedItems, there not all items must be evaluated
        public List<ListViewItem> pFastGetCheckedItems()
        {
            // The checked count is used only to pre-size the result list; the loop below still
            // reads Checked on every item.
            int cnt = this.CheckedItems.Count;

            List<ListViewItem> pItems = new List<ListViewItem>();
            pItems.Capacity = cnt;

            for (int i = 0; i < this.Items.Count; i++)
            {
                if (Items[i].Checked)
                {
                    pItems.Add(Items[i]);
                }
            }

            return pItems;
        }

        public TreeListCtrl()
        {
            // Reconnects the wrapper now that the base constructor has finished and base.Items is
            // available.
            _items.ItemsBase = base.Items;
            // Switches on OwnerDraw and wires the draw, mouse and drag handlers; without OwnerDraw
            // none of the tree drawing below runs.
            InitializeComponent();

            // Double buffering reduces flicker from the per-row invalidations that MouseMove
            // triggers on every move.
            this.DoubleBuffered = true;
        }

        [Description("Wird aufgerufen wenn sich der Checkstatus eines Elementes ändert")]
        [DisplayName("ItemCheckChanged")]
        [Category("Action")]
        public ItemCheckChanged delItemCheckChanged
        {
            get
            {
                return m_delItemCheckChanged;
            }
            set
            {
                m_delItemCheckChanged += value;
            }
        }

        public delegate void ItemCheckChanged(TreeListItem item);

        /// <summary>
        /// Returns true for a TreeListCtrl or any subclass of it; obj.GetType() throws on a null
        /// argument.
        /// </summary>
        internal static bool bIsKindOfTreeListCtrl(object obj)
        {
            if (obj.GetType() == typeof(TreeListCtrl) || obj.GetType().IsSubclassOf(typeof(TreeListCtrl)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Treats grouplist as a set of group names, so only the first item found in each group
        /// triggers work. Example: with A and B in group G1 and C ungrouped, A runs
        /// bRecalcRootItems(G1); C uses the key "" and calls bRecalcRootItems(null), which returns
        /// false, so C's bExpand setter is re-run instead.
        /// </summary>
        public void vRecalcLayout()
        {

            //Alle Wurzelelemente der Gruppen mit Unterelementen werden unterhalb der Gruppe eingereiht
            CYTELOR.Tools.MultiSortList<string, object> grouplist = new CYTELOR.Tools.MultiSortList<string, object>();
            for (int i = 0; i < this.Items.Count; i++)
            {
                ListViewItem item = Items[i];
                if (TreeListItem.bIsKindOfTreeListItem(item))
                {
                    TreeListItem t = (TreeListItem)item;
                    string grpname = "";
                    if (t.Group != null)
                    {
                        grpname = t.Group.Name;
                    }

                    // Groups are told apart by Name, so two groups that share a name are handled
                    // only once.
                    if (!grouplist.ContainsKey(grpname))
                    {
                        grouplist.Add(grpname, null);
                        if (!bRecalcRootItems(t.Group))
                        {
                            // Assigning bExpand its own value re-runs the property setter for the
                            // current expand state; vAddRootItem and MouseDown use the same idiom.
                            t.bExpand = t.bExpand;
                        }
                    }
                }
            }
        }

        [Description("Menge Icons, die im Baum dargestellt werden")]
        [DisplayName("ImageCount")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int iImageCount
        {
            get
            {
                return m_iImageCount;
            }
            set
            {
                m_iImageCount = value;
            }
        }

        #region private Methoden

        /// <summary>
        /// Returns false and changes nothing when the group is null, the control has no groups, or
        /// ShowGroups is off. Otherwise it moves the group's parentless items to the end of Items,
        /// records them as roots and re-runs their expand state, then returns true.
        /// </summary>
        internal bool bRecalcRootItems(ListViewGroup group)
        {
            if (group == null)
            {
                return false;
            }

            if (this.Groups.Count == 0)
            {
                return false;
            }

            if (this.ShowGroups == false)
            {
                return false;
            }

            ListViewGroup g = group;

            //Alle Wurzelelemente aus der Gruppe laden (hier sind alle Items der Gruppe drin, wir brauchen aber nur die Wurzelelemente)
            List_TreeListItem pItems = new List_TreeListItem();
            // The group's Items holds children too, so only items with no pParent are collected
            // here.
            for (int j = 0; j < g.Items.Count; j++)
            {
                ListViewItem item = g.Items[j];
                if (TreeListItem.bIsKindOfTreeListItem(item))
                {
                    TreeListItem t = (TreeListItem)item;
                    if (t.pParent == null)
                    {
                        pItems.Add(t);
                    }
                }
            }

            //Wurzelelemente aus Items entfernen
            for (int j = 0; j < pItems.Count; j++)
            {
                // Items are removed in a separate pass, after the scan of g.Items is finished, so
                // that the scan does not walk a collection that is shrinking.
                pItems[j].Remove();
            }
            for (int j = 0; j < pItems.Count; j++)
            {
                if (pItems[j].Group != group) //Gruppe zuweisen, aber nur wenn anders (sonst scheinen alle markiert zu sein)
                {
                    pItems[j].Group = group;
                }

                // Re-adding through the wrapper puts each root after all items already in the
                // list.
                this.Items.Add(pItems[j]);

                //Im Array registrieren
                m_pRootItems.Add(pItems[j]);

                //Ausklappen
                pItems[j].bExpand = pItems[j].bExpand;
            }

            return true;
        }

        /// <summary>
        /// In order: binds the item to this view, appends it to Items and the root list, then
        /// re-runs its bExpand setter.
        /// </summary>
        public void vAddRootItem(TreeListItem item)
        {
            item.vSetView(this);
            this.Items.Add(item);
            m_pRootItems.Add(item);
            //Ausklappen
            item.bExpand = item.bExpand;
        }

        /// <summary>
        /// Methode mit der die Komponente initialisert wird
        /// </summary>

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.OwnerDraw = true;
            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(TreeListCtrl_DrawColumnHeader);
            this.DrawItem += new DrawListViewItemEventHandler(TreeListCtrl_DrawItem);
            this.DrawSubItem += new DrawListViewSubItemEventHandler(TreeListCtrl_DrawSubItem);
            this.ItemDrag += new ItemDragEventHandler(TreeListCtrl_ItemDrag);
            this.DragEnter += new DragEventHandler(TreeListCtrl_DragEnter);
            this.MouseDoubleClick += new MouseEventHandler(TreeListCtrl_MouseDoubleClick);
            this.MouseDown += new MouseEventHandler(TreeListCtrl_MouseDown);
            this.MouseLeave += new System.EventHandler(TreeListCtrl_MouseLeave);
            this.MouseMove += new MouseEventHandler(TreeListCtrl_MouseMove);
            this.ResumeLayout(false);
        }

        #endregion

        #region Zeichnungsmethoden

        /// <summary>
        /// Deliberately empty: nothing is painted for the row as a whole, and each cell is painted
        /// in DrawSubItem.
        /// </summary>
        private void TreeListCtrl_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        /// <summary>
        /// Custom-draws only column 0 of TreeListItems; every other cell falls back to default
        /// drawing. Moving left to right, it draws ancestor lines, the cross or edge, the checkbox,
        /// the images, an optional strikeout hatch and then the text, advancing posx past each
        /// part.
        /// </summary>
        private void TreeListCtrl_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            //Muss Eintrag angepasst werden?
            if (e.ColumnIndex != 0 || !TreeListItem.bIsKindOfTreeListItem(e.Item))
            {
                e.DrawDefault = true;
                return;
            }

            e.DrawBackground();

            //Nur alles innerhalb der Bounding rectangle auswerten.
            Region r = new Region(e.Bounds);
            e.Graphics.SetClip(r, System.Drawing.Drawing2D.CombineMode.Replace);

            TreeListItem item = (TreeListItem)e.Item;
            List_TreeListItem pParents = new List_TreeListItem();
            TreeListItem p;
            // Builds the ancestors from the root down to the direct parent by inserting at the
            // front. For C under B under A, the first pass adds B and the second inserts A before
            // it, giving [A, B], so the index equals the tree level.
            for (p = item; p.pParent != null; p = p.pParent)
            {
                if (pParents.Count > 0)
                {
                    pParents.Insert(0, p.pParent);
                }
                else
                {
                    pParents.Add(p.pParent);
                }
            }
            int posx = e.Bounds.Left;

            // X where the text begins, used to start the selection fill. Example: Left 0, two
            // ancestors, crosses shown, a 13-pixel checkbox glyph and one 16-pixel image slot give
            // 0+30+17+15+13 = 75.
            int NeededWidth = posx + (m_iLevelDist * pParents.Count) + (m_iImageCount * (m_szImageSize.Width + m_iImageDistance));
            if (bShowCrosses)
            {
                NeededWidth += m_iLevelDist;
            }
            else
            {
                NeededWidth += 4;
            }

            if (this.CheckBoxes)
            {
                //T 35 20101214 Damals war die Checkbox genau m_iCrossSize breit
                NeededWidth += CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.CheckedNormal).Width;
            }

            // Highlights only the text area to the right of the tree gutter: Highlight when the
            // control has focus, ControlLight when it does not.
            if (e.Item.Selected)
            {
                if (this.Focused)
                {
                    Rectangle TextRct = e.Bounds;
                    TextRct.X = NeededWidth;
                    TextRct.Width -= NeededWidth;
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.Highlight)), TextRct);
                }
                else
                {
                    Rectangle TextRct = e.Bounds;
                    TextRct.X = NeededWidth;
                    TextRct.Width -= NeededWidth;
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.ControlLight)), TextRct);
                }
            }

            //Verläufe der Parents zeichnen

            for (int i = 0; i < pParents.Count; i++)
            {
                // An ancestor's vertical line continues through this row only when the ancestor
                // has a later sibling; with the defaults it sits at posx + 15*i + 6.
                if (pParents[i].bHasNext)
                {
                    bool bDrawLine = true;
                    //Prüfen ob GruppenLinie gezeichnet werden muss, nur wenn ich in der selben Gruppe bin
                    if (pParents[i].Group != null)
                    {
                        // The line is skipped when that next sibling belongs to a different group,
                        // so connectors do not cross a group header.
                        if (pParents[i].pNext.Group != null && pParents[i].pNext.Group.Equals(pParents[i].Group) == false)
                        {
                            bDrawLine = false;
                        }
                    }

                    if (bDrawLine)
                    {
                        e.Graphics.DrawLine(m_pLinePen, posx + (m_iLevelDist * i) + (m_iCrossSize / 2) + 2, e.Bounds.Top, posx + (m_iLevelDist * i) + (m_iCrossSize / 2) + 2, e.Bounds.Bottom);
                    }
                }
            }

            posx = posx + (m_iLevelDist * pParents.Count);


            if (bShowCrosses)
            {
                // A box with plus or minus appears only for expandable items that have children;
                // every other item gets plain connector lines.
                if (item.bHasChilds && item.bExpandable)
                {
                    vDrawCross(e, posx, item);
                }
                else
                {
                    vDrawEdge(e, posx, item);
                }
                posx = posx + m_iLevelDist;
            }
            else
            {
                posx = posx + 4;
            }

            if (this.CheckBoxes)
            {
                vDrawCheckbox(e, posx, item);
                posx = posx + CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.CheckedNormal).Width;
            }

            // A fixed slot count keeps the text column aligned across rows; at 0, each row is
            // offset by its own image count.
            if (m_iImageCount > 0)
            {
                vDrawImages(e, posx, item);
                posx = posx + (m_iImageCount * (m_szImageSize.Width + m_iImageDistance));
            }
            else if (item.pImages.Count > 0)
            {
                vDrawImages(e, posx, item);
                posx = posx + (item.pImages.Count * (m_szImageSize.Width + m_iImageDistance));
            }

            //Strikeout-Markierung zeichnen   
            if (item.bStrikeout)
            {
                Brush st = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, item.colStrikeoutColor, Color.Transparent);
                e.Graphics.FillRectangle(st, posx, e.Bounds.Top + 1, e.Bounds.Width - posx, e.Bounds.Height - 2);
            }


            vDrawText(e, posx, item);
            // Mono gives all cells of a row the same Graphics; without this the clip hides the
            // other columns.
            e.Graphics.ResetClip();
        }

        /// <summary>
        /// Draws the expand box centred in the row, with lines up to the previous sibling or
        /// parent, down to the next sibling, and right towards the checkbox. Example: row height 17
        /// with the default size gives posy = top+4 and an 8x8 box at pos+2. It stores the box in
        /// rctCross, which MouseDown uses for hit-testing.
        /// </summary>
        internal void vDrawCross(DrawListViewSubItemEventArgs e, int pos, TreeListItem item)
        {
            //Weder Parent noch Childs : Kein Kreuz zeichnen!
            if (item.pParent == null && item.pChilds.Count == 0)
            {
                return;
            }

            if (!item.bExpandable)
            {
                return;
            }

            int posy = ((e.Bounds.Height - m_iCrossSize) / 2) + e.Bounds.Top;
            Rectangle r = new Rectangle(pos + 2, posy, m_iCrossSize - 1, m_iCrossSize - 1);
            if (item.colCrossBackground != Color.Empty)
            {
                e.Graphics.FillRectangle(new SolidBrush(item.colCrossBackground), r);
            }

            e.Graphics.DrawRectangle(m_pLinePen, r);

            // The condition amounts to "has a previous sibling or has a parent": a first child
            // still gets a line up to its parent.
            if (item.bHasPrevious || (item.pParent != null && item.bHasPrevious == false))
            {
                bool bDrawLine = true;
                //Prüfen ob GruppenLinie gezeichnet werden muss, nur wenn Previous in der selben Gruppe ist
                if (item.bHasPrevious && item.Group != null)
                {
                    if (item.pPrevious.Group != null && item.pPrevious.Group.Equals(item.Group) == false)
                    {
                        bDrawLine = false;
                    }
                }

                if (bDrawLine)
                {
                    // Horizontal centre of the box; for an 8-pixel width this is Left+4.
                    e.Graphics.DrawLine(m_pLinePen, (int)((r.Width / 2.0 + 0.5) + r.Left), e.Bounds.Top, (int)((r.Width / 2.0 + 0.5) + r.Left), r.Top);
                }
            }
            if (item.bHasNext)
            {
                bool bDrawLine = true;
                //Prüfen ob GruppenLinie gezeichnet werden muss, nur wenn Next in der selben Gruppe ist
                if (item.Group != null)
                {
                    if (item.pNext.Group != null && item.pNext.Group.Equals(item.Group) == false)
                    {
                        bDrawLine = false;
                    }
                }

                if (bDrawLine)
                {
                    e.Graphics.DrawLine(m_pLinePen, (int)((r.Width / 2.0 + 0.5) + r.Left), r.Bottom, (int)((r.Width / 2.0 + 0.5) + r.Left), e.Bounds.Bottom);
                }
            }

            int x = (int)((r.Width / 2.0 + 0.5) + r.Left);
            int y = (int)((r.Height / 2.0 + 0.5) + r.Top);

            // Horizontal stub from the box to the end of the cross column, where the checkbox or
            // image begins.
            e.Graphics.DrawLine(m_pLinePen, r.Right, y, pos + m_iLevelDist, y);

            // The horizontal bar is always drawn; the vertical bar below is added only when
            // collapsed, which turns the minus into a plus.
            e.Graphics.DrawLine(m_pLinePen, r.Left + 2, y, r.Right - 2, y);

            if (!item.bExpand)
            {

                e.Graphics.DrawLine(m_pLinePen, x, r.Top + 2, x, r.Bottom - 2);
            }

            // Saved for MouseDown; until the row has been painted once, rctCross keeps whatever
            // value it held before.
            item.rctCross = r;
        }

        /// <summary>
        /// Draws the connector lines for an item without an expand box, meeting at the point where
        /// the box centre would be; it returns without drawing for an item that has no parent,
        /// children or siblings.
        /// </summary>
        internal void vDrawEdge(DrawListViewSubItemEventArgs e, int pos, TreeListItem item)
        {
            //Weder Parent noch Childs : Keine Kante zeichnen!
            if (item.pParent == null && item.pChilds.Count == 0 && item.pNext == null && item.pPrevious == null)
            {
                return;
            }

            int posy = ((e.Bounds.Height - m_iCrossSize) / 2) + e.Bounds.Top;
            Point p = new Point(pos + 2 + m_iCrossSize / 2, posy + m_iCrossSize / 2);

            if (item.colCrossBackground != Color.Empty)
            {
                // The background square is a fixed 9x9 around the centre, whatever m_iCrossSize
                // is.
                Rectangle tRect = new Rectangle(p.X - 4, p.Y - 4, 9, 9);
                e.Graphics.FillRectangle(new SolidBrush(item.colCrossBackground), tRect);
            }
            int x, y;
            x = (int)p.X;
            y = (int)p.Y;

            if (item.bHasPrevious || (item.pParent != null && item.bHasPrevious == false))
            {
                bool bDrawLine = true;
                //Prüfen ob GruppenLinie gezeichnet werden muss, nur wenn Previous in der selben Gruppe ist
                if (item.bHasPrevious && item.Group != null)
                {
                    if (item.pPrevious.Group != null && item.pPrevious.Group.Equals(item.Group) == false)
                    {
                        bDrawLine = false;
                    }
                }

                if (bDrawLine)
                {
                    e.Graphics.DrawLine(m_pLinePen, x, e.Bounds.Top, x, y);
                }
            }
            if (item.bHasNext)
            {
                bool bDrawLine = true;
                //Prüfen ob GruppenLinie gezeichnet werden muss, nur wenn Next in der selben Gruppe ist
                if (item.Group != null)
                {
                    if (item.pNext.Group != null && item.pNext.Group.Equals(item.Group) == false)
                    {
                        bDrawLine = false;
                    }
                }

                if (bDrawLine)
                {
                    e.Graphics.DrawLine(m_pLinePen, x, y, x, e.Bounds.Bottom);
                }
            }

            e.Graphics.DrawLine(m_pLinePen, p.X, y, pos + m_iLevelDist, y);
        }

        /// <summary>
        /// Centres the checkbox glyph vertically and chooses its state; a hidden checkbox is
        /// replaced by a horizontal dash. Only a visible checkbox updates rctCheck, which MouseDown
        /// uses for hit-testing.
        /// </summary>
        internal void vDrawCheckbox(DrawListViewSubItemEventArgs e, int pos, TreeListItem item)
        {
            //Checkbox wird in die Zeilenhöhe eingepasst
            Point p = new Point(pos, e.Bounds.Top);
            int iCBSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.CheckedNormal).Width;
            p.Y = p.Y + (e.Bounds.Height - iCBSize) / 2;
            Rectangle r = new Rectangle(p.X, p.Y, iCBSize, iCBSize);
            if (!item.bCheckIsVisible)
            {
                e.Graphics.DrawLine(m_pLinePen, p.X, p.Y + iCBSize / 2, p.X + iCBSize, p.Y + iCBSize / 2);
                //Trenner von der Checkbox nach unten auch wenn Item keine Checkbox hat
                if (item.bHasChilds && item.bExpand)
                {
                    // Continues the tree line down from the dash towards the expanded children,
                    // which have no checkbox here to connect to.
                    e.Graphics.DrawLine(m_pLinePen, p.X + iCBSize / 2, p.Y + iCBSize / 2, p.X + iCBSize / 2, e.Bounds.Bottom);
                }
                return;
            }

            // The mouse position is read at paint time, so the hot state is correct only because
            // MouseMove and MouseLeave invalidate the rows involved.
            Point mouse = this.PointToClient(Control.MousePosition);
            CheckBoxState cbstate = CheckBoxState.UncheckedNormal;
            if (!item.bCheckIsEnabled)
            {
                cbstate = CheckBoxState.UncheckedDisabled;
            }
            else
            {
                if (r.Contains(mouse))
                {
                    cbstate = CheckBoxState.UncheckedHot;
                }
            }

            // Precedence: half-checked overrides the unchecked states, and checked applies only
            // when the item is not half-checked; each state becomes Disabled when checking is off,
            // or Hot when the mouse is over the box.
            if (item.bIsHalfChecked)
            {
                cbstate = CheckBoxState.MixedNormal;
                if (!item.bCheckIsEnabled)
                {
                    cbstate = CheckBoxState.MixedDisabled;
                }
                else
                {
                    if (r.Contains(mouse))
                    {
                        cbstate = CheckBoxState.MixedHot;
                    }
                }
            }
            if (!item.bIsHalfChecked)
            {
                if (item.Checked)
                {
                    cbstate = CheckBoxState.CheckedNormal;
                    if (!item.bCheckIsEnabled)
                    {
                        cbstate = CheckBoxState.CheckedDisabled;
                    }
                    else
                    {
                        if (r.Contains(mouse))
                        {
                            cbstate = CheckBoxState.CheckedHot;
                        }
                    }
                }
            }

            CheckBoxRenderer.DrawCheckBox(e.Graphics, p, cbstate);
            item.rctCheck = r;
        }

        /// <summary>
        /// Draws the ImageKey image from SmallImageList first, when both are set, then each image
        /// in pImages in the following slots. A key that is not in the list yields null and draws
        /// nothing, but still uses up one slot.
        /// </summary>
        internal void vDrawImages(DrawListViewSubItemEventArgs e, int pos, TreeListItem item)
        {
            int posy = ((e.Bounds.Height - m_szImageSize.Height) / 2) + e.Bounds.Top;
            List_Images pList = item.pImages;
            if (m_pSmallImageList != null && item.ImageKey != string.Empty)
            {
                Rectangle ir = new Rectangle(pos, posy, m_szImageSize.Width, m_szImageSize.Height);
                Image img = m_pSmallImageList.Images[item.ImageKey];
                if (img != null)
                {
                    e.Graphics.DrawImage(img, ir);
                }
                pos = pos + m_szImageSize.Width + m_iImageDistance;
            }
            for (int i = 0; i < pList.Count; i++)
            {
                Rectangle ir = new Rectangle(pos + i * (m_szImageSize.Width + m_iImageDistance), posy, m_szImageSize.Width, m_szImageSize.Height);
                e.Graphics.DrawImage(pList[i], ir);
            }
        }

        internal void vDrawText(DrawListViewSubItemEventArgs e, int pos, TreeListItem item)
        {
            // Width is measured from pos to the sub-item's right edge; NoWrap and centred line
            // alignment keep the text on one line, vertically centred in the row.
            RectangleF r = new RectangleF(pos, e.Bounds.Top, e.SubItem.Bounds.Width - pos, (float)e.Bounds.Height);
            StringFormat s = new StringFormat();
            s.LineAlignment = System.Drawing.StringAlignment.Center;
            s.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            Color col = item.ForeColor;
            // Uses HighlightText only under the same focused-selection condition as the Highlight
            // fill, so the text stays readable against it.
            if (e.Item.Selected && this.Focused)
            {
                col = Color.FromKnownColor(KnownColor.HighlightText);
            }
            e.Graphics.DrawString(item.Text, item.Font, new SolidBrush(col), r, s);
        }

        private void TreeListCtrl_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }
        #endregion

        #region  Mausreaktion

        /// <summary>
        /// Works only on clicks inside the tree gutter, using the rectangles saved by the last
        /// paint. A click near the cross toggles expansion, and a click near a visible checkbox
        /// toggles Checked, copies it to the selection and raises vOnItemCheck.
        /// </summary>
        private void TreeListCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            // p and e.X/e.Y are both client coordinates; p is used for the rectangle tests below.
            Point p = this.PointToClient(Control.MousePosition);
            ListViewItem lvitem = this.GetItemAt(e.X, e.Y);
            if (lvitem == null)
            {
                return;
            }

            if (!TreeListItem.bIsKindOfTreeListItem(lvitem))
            {
                return;
            }

            TreeListItem item = (TreeListItem)lvitem;

            if (item.bCheckIsVisible && this.CheckBoxes)
            {
                // Clicks to the right of the checkbox (or of the cross, when there is no checkbox)
                // fall on the text and are left to the base ListView.
                if (item.rctCheck.Right < e.X)
                {
                    return;
                }
            }
            else
            {
                if (item.rctCross.Right < e.X)
                {
                    return;
                }
            }

            if (item.bHasChilds && item.bExpandable)
            {
                // Wrapping the expand change in BeginUpdate/EndUpdate keeps the list from
                // repainting while rows are added or removed.
                BeginUpdate();

                Rectangle r = item.rctCross;
                r.Y = lvitem.Bounds.Top;
                r.Height = lvitem.Bounds.Height;

                // Makes the hit area 3 pixels wider on each side and the full row tall. Example: a
                // cross at X=20, width 8 becomes X=17, width 14.
                r.X -= 3;
                r.Width += 6;

                if (r.Contains(p))
                {
                    item.vSetExpanded(!item.bExpand);

                    if (item.bExpand)
                    {
                        //Wurzelelemente der Gruppe hinzufügen und danach jedes Element ausklappen
                        if (!bRecalcRootItems(item.Group))
                        {
                            item.bExpand = item.bExpand;
                        }
                    }
                    else
                    {
                        item.bExpand = item.bExpand;
                    }
                }
                EndUpdate();
                item.EnsureVisible();
            }

            Rectangle rcbox = item.rctCheck;
            rcbox.Y = lvitem.Bounds.Top;
            rcbox.Height = lvitem.Bounds.Height;

            rcbox.X -= 3;
            rcbox.Width += 6;

            if (rcbox.Contains(p))
            {
                if (item.bCheckIsVisible)
                {
                    bool old = item.Checked;
                    bool oldhalf = item.bIsHalfChecked;
                    item.Checked = !item.Checked;
                    // Copies the new state to the other selected rows; it does nothing when fewer
                    // than two rows are selected.
                    vSetMulticheck(item.Checked);

                    // Uses the non-short-circuit &. If toggling left Checked unchanged while the
                    // item was half-checked, the item is forced to unchecked.
                    if ((old == item.Checked) & oldhalf)
                    {
                        item.Checked = false;
                    }

                    if (vOnItemCheck != null)
                    {
                        CheckEventArgs args = new CheckEventArgs();
                        args.pItem = item;
                        vOnItemCheck(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// Invalidates the previous row when the hovered row changes, and the current row on every
        /// move, so checkbox hot states are redrawn.
        /// </summary>
        private void TreeListCtrl_MouseMove(Object sender, MouseEventArgs e)
        {
            TreeListItem item = null;
            ListViewItem lvitem = this.GetItemAt(e.X, e.Y);
            if (lvitem != null)
            {
                if (TreeListItem.bIsKindOfTreeListItem(lvitem))
                {
                    item = (TreeListItem)lvitem;
                }
            }

            if (m_pMouseOverItem != null && item != m_pMouseOverItem)
            {
                this.Invalidate(m_pMouseOverItem.Bounds);
                m_pMouseOverItem = null;
            }
            if (item != null)
            {
                this.Invalidate(item.Bounds);
                m_pMouseOverItem = item;
            }
        }

        /// <summary>
        /// Repaints the last hovered row so its checkbox loses the hot look once the mouse has left
        /// the control.
        /// </summary>
        private void TreeListCtrl_MouseLeave(Object sender, System.EventArgs e)
        {
            if (m_pMouseOverItem != null)
            {
                this.Invalidate(m_pMouseOverItem.Bounds);
                m_pMouseOverItem = null;
            }
        }

        /// <summary>
        /// Sets every selected item whose checkbox is both enabled and visible to the given state,
        /// skipping items that already have it. While it runs m_bEvents is false, so any nested
        /// call returns straight away.
        /// </summary>
        public void vSetMulticheck(bool enabled)
        {
            if (!m_bEvents)
            {
                return;      //Muticheck missbraucht die Change Events
            }

            if (SelectedItems.Count < 2)
            {
                return;
            }

            WaitCursor pWait = null;
            //Mausrad bei datenbankliste würde setChecked immer ausführen, da aber alle unchecked bleiben
            //könnte man rechtsklick vorher machen und das item ist auch im multiselect.... doppelt wäre langsam
            if (this.SelectedItems.Count > 100)
            {
                pWait = new WaitCursor();
            }
            this.SuspendLayout();

            m_bEvents = false;
            // The items are changed only when MultiSelect is on; the layout and repaint steps run
            // in either case.
            if (MultiSelect)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Selected && TreeListItem.bIsKindOfTreeListItem(Items[i]))
                    {
                        TreeListItem item = (TreeListItem)Items[i];
                        if (item.bCheckIsEnabled && item.bCheckIsVisible)
                        {
                            if (item.Checked != enabled)
                            {
                                item.Checked = enabled;
                            }
                        }
                    }
                }
            }

            this.ResumeLayout(false);
            this.Invalidate(this.Bounds);
            m_bEvents = true;

            if (pWait != null)
            {
                pWait.Dispose();
            }
        }

        /// <summary>
        /// Calls vClear on each tree item before the clear, and drops the hover reference so that
        /// MouseMove does not invalidate the bounds of a removed item.
        /// </summary>
        public void vClearItems()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (TreeListItem.bIsKindOfTreeListItem(Items[i]))
                {
                    ((TreeListItem)Items[i]).vClear();
                }
            }
            Items.Clear();
            m_pMouseOverItem = null;
        }

        #endregion

        #region Drag&Drop
        /// <summary>
        /// Gates both DragEnter and ItemDrag; when it is false, neither handler does anything.
        /// </summary>
        public bool bIsDragable
        {
            get
            {
                return m_bIsDragable;
            }
            set
            {
                m_bIsDragable = value;
            }
        }

        /// <summary>
        /// Accepts a drag only as a Move; when dragging is off, e.Effect is left as it arrived.
        /// </summary>
        private void TreeListCtrl_DragEnter(Object sender, DragEventArgs e)
        {
            if (!m_bIsDragable)
            {
                return;
            }
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Only a left-button drag rebuilds pDragSource; with other buttons, the list from the
        /// previous drag stays in place.
        /// </summary>
        private void TreeListCtrl_ItemDrag(Object sender, ItemDragEventArgs e)
        {
            if (!m_bIsDragable)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                m_pDragSource.Clear();

                for (int i = 0; i < this.SelectedItems.Count; i++)
                {
                    //Item befragen ob drags erlaubt sind 

                    if (vOnCanItemDrag != null)
                    {
                        TreeItemDragEventArgs args = new TreeItemDragEventArgs();
                        args.pItem = (TreeListItem)SelectedItems[i];
                        vOnCanItemDrag(this, args);
                        if (!args.bResult)
                        {
                            continue;
                        }
                    }

                    //In Array eintragen
                    m_pDragSource.Add((TreeListItem)SelectedItems[i]);
                }

                //Nur wenn überhaupt Daten vorhanden sind, dann abschicken
                if (m_pDragSource.Count > 0)
                {
                    // The data object is only the item that started the drag; drop targets read
                    // the full filtered set from pDragSource.
                    this.DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Returns the live list, which the next left-button drag start clears.
        /// </summary>
        public List<TreeListItem> pDragSource
        {
            get
            {
                return m_pDragSource;
            }
        }
        #endregion

        /// <summary>
        /// Reads Checked through the ListViewItem type and assigns it back through the TreeListItem
        /// type, so the state the native control changed on double-click passes through the item's
        /// own Checked member.
        /// </summary>
        private void TreeListCtrl_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = this.HitTest(e.Location);
            if (info == null)
            {
                return;
            }
            if (info.Item is TreeListItem)
            {
                TreeListItem i = (TreeListItem)info.Item;
                i.Checked = ((ListViewItem)i).Checked;
            }
        }
    }
}
