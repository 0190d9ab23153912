/*
 * Turns a list view item into a node of a tree that is shown in a flat list view. Each item keeps
 * its children in pChilds. Expanding inserts the visible descendants into the list view directly
 * after the item, and collapsing takes them out; top-level items are also tracked in the view's
 * pRootItems. Checking an item pushes the value down to its children when tri-state is on, then
 * vCalcHalfCheck recomputes the whole tree from the root, so each parent ends up checked,
 * unchecked or half checked from its children. vSetView hands the owning TreeListCtrl down to
 * every descendant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
    public class TreeListItem : System.Windows.Forms.ListViewItem
    {
        /// <summary>
        /// Null for a top-level item, which is held in the view's pRootItems instead of in a
        /// parent's children.
        /// </summary>
        private TreeListItem m_pParent = null;
        /// <summary>
        /// True while a parent's expansion has inserted the item into the list view; bExpand reads
        /// it to find where the previous sibling's subtree ended.
        /// </summary>
        private bool m_bVisible;
        private bool m_bExpanded;
        /// <summary>
        /// Areas of the expand cross and the check box; the check area is repainted only when it is
        /// not empty.
        /// </summary>
        private Rectangle m_rctCross = Rectangle.Empty;
        private Rectangle m_rctCheck = Rectangle.Empty;
        private List_TreeListItem m_pChilds = new List_TreeListItem();
        private List_Images m_pImages = new List_Images();
        private bool m_bExpandable = true;
        private Color m_colStrikeoutColor = Color.Red;
        [Flags]
        private enum CheckBoxStates
        {
            Enabled = 1,
            Hidden = 2,
            HasTriState = 4
        }
        /// <summary>
        /// New items start with an enabled, visible, tri-state check box.
        /// </summary>
        private CheckBoxStates m_iCheckBoxStates = CheckBoxStates.Enabled | CheckBoxStates.HasTriState;
    
        private bool m_bHalfChecked = false;
        private bool m_bChecked = false;
        private ListViewGroup m_Group = null;
        private bool m_bStrikeout = false;
        /// <summary>
        /// While bExpand lays out children, the next child is inserted just past this index; after
        /// expanding, it holds the list index of the last visible descendant.
        /// </summary>
        private int m_iLastIndex = -1;
        private string m_strImageKey = "";
        private Color m_colCrossBackground= Color.Empty ;
    
        private TreeListCtrl m_pView = null;

        #region Events
        public delegate void vOnItemCheckChanged(TreeListItem item);
        /// <summary>
        /// Called after Checked changes, in addition to the view's delItemCheckChanged raised from
        /// vSetCheck.
        /// </summary>
        public vOnItemCheckChanged pOnItemCheckChanged = null;
        #endregion



        #region Public Properties
        public string ImageKey 
        {
            get
            {
                return m_strImageKey;
            }
            set
            {
                m_strImageKey = value;
                base.ImageKey = value;
            }
        }
        new public Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Subitems still at the default window color follow the item's new color; subitems
                // with a color of their own keep it.
                for (int i = 0; i < SubItems.Count; i++)
                {
                    if (SubItems[i].BackColor == Color.FromKnownColor(KnownColor.Window))
                    {
                        SubItems[i].BackColor = value;
                    }
                }
                base.BackColor = value;
            }
        }
        public Color colCrossBackground
        {
            get
            {
                return m_colCrossBackground;
            }
            set
            {
                m_colCrossBackground = value;
            }
        }
        public bool bExpandable
        {
            get
            {
                return m_bExpandable;
            }
            set
            {
                m_bExpandable = value;
            }
        }
        public Color colStrikeoutColor
        {
            get
            {
                return m_colStrikeoutColor;
            }
            set
            {
                m_colStrikeoutColor = value;
            }
        }
        public bool bStrikeout
        {
            get
            {
                return m_bStrikeout;
            }
            set
            {
                m_bStrikeout = value;
                // Repaints the item so the strikeout appears or disappears.
                if (ListView != null)
                    ListView.Invalidate(Bounds);
            }
        }
        new public bool Checked
        {
            get
            {
                return m_bChecked;
            }
            set
            {
                bool old = m_bChecked;
                // Layout is suspended while the check travels down to the children and the tree's
                // half states are recomputed.
                if (ListView!= null)
                    ListView.SuspendLayout();
                vSetCheck(value);
                // The half states are recomputed from the root, because a change anywhere can
                // alter every ancestor.
                TreeListItem me = this;
                while (me.pParent != null)
                {
                    me = me.pParent;
                }
                bool hasChecked = false;
                bool hasUnchecked = false;
                me.vCalcHalfCheck(ref hasChecked, ref hasUnchecked );
                if (ListView!= null)
                {
                    ListView.ResumeLayout(false);
                    ListView.Invalidate(Bounds);
                }
                // Fires only when m_bChecked differs from before, which includes changes made by
                // the recalculation.
                if (m_bChecked != old)
                {
                    if (pOnItemCheckChanged != null)
                    {
                        pOnItemCheckChanged(this);
                    }
                }
            }
        }
        internal Rectangle rctCheck
        {
            get
            {
                return m_rctCheck;
            }
            set
            {
                m_rctCheck = value;
            }
        }
        public bool bCheckHasTriState
        {
            get
            {
                return Convert.ToBoolean(m_iCheckBoxStates & CheckBoxStates.HasTriState);
            }
            set
            {
                if (value==true)
                    m_iCheckBoxStates |= CheckBoxStates.HasTriState;
                else
                    m_iCheckBoxStates &= ~CheckBoxStates.HasTriState;
            }
        }
        public bool bIsHalfChecked
        {
            get
            {
                return m_bHalfChecked;
            }
        }
        public bool bCheckIsEnabled
        {
            get
            {
                return Convert.ToBoolean(m_iCheckBoxStates & CheckBoxStates.Enabled);
            }
            set
            {
                if (value == true)
                    m_iCheckBoxStates |= CheckBoxStates.Enabled;
                else
                    m_iCheckBoxStates &= ~CheckBoxStates.Enabled;

                // With tri-state on, the enabled state is passed down to all children.
                if (bCheckHasTriState == true)
                {
                    for (int i = 0; i < m_pChilds.Count; i++)
                    {
                        m_pChilds[i].bCheckIsEnabled = value;
                    }
                }
                if (!m_rctCheck.IsEmpty && ListView != null)
                {
                    ListView.Invalidate(m_rctCheck);
                }
            }
        }
        public bool bCheckIsVisible
        {
            get
            {
                return !Convert.ToBoolean(m_iCheckBoxStates & CheckBoxStates.Hidden);
            }
            set
            {
                // Hidden is stored inverted: false sets the Hidden flag.
                if (value == false)
                    m_iCheckBoxStates |= CheckBoxStates.Hidden;
                else
                    m_iCheckBoxStates &= ~CheckBoxStates.Hidden;
            }
        } 
        #endregion
        #region Private Methodes
        private void vSetCheck(bool enable)
        {
            // A disabled check box keeps its value.
            if (!bCheckIsEnabled)
                return;
            bool triggerChange = false;
            // The view's event is raised only for a real change on an item attached to a view.
            if (m_bChecked != enable && m_pView != null)
            {
                triggerChange = true;
            }
            m_bChecked = enable;
            base.Checked = enable;
            if (bCheckHasTriState == true)
            {
                // Each child's Checked setter pushes the value further down and runs its own
                // recalculation.
                for (int i = 0; i < m_pChilds.Count; i++)
                {
                    m_pChilds[i].Checked = enable;
                }
            }
            if (triggerChange && TreeListCtrl.bIsKindOfTreeListCtrl(m_pView))
            {
                TreeListCtrl view = (TreeListCtrl)m_pView;
                if (view.delItemCheckChanged != null)
                {
                    view.delItemCheckChanged(this);
                }
            }
        }
        /// <summary>
        /// Reports through the ref flags whether the subtree under this item holds checked or
        /// unchecked leaves, and with tri-state on it updates this item's own state. A leaf with a
        /// hidden check box reports nothing. For example, children A checked and B unchecked set
        /// both flags, so the parent becomes half checked and unchecked; all leaves checked make it
        /// checked. A parent with any half-checked child is half checked too.
        /// </summary>
        public void vCalcHalfCheck(ref bool hasChecked, ref bool hasUnchecked)
        {
            if (m_pChilds.Count == 0)
            {
                if (!bCheckIsVisible)
                    return;
                if (Checked == true)
                    hasChecked = true;
                else
                    hasUnchecked = true;
                return;
            }
            // A parent clears the flags and collects them only from its children.
            hasChecked = false;
            hasUnchecked = false;
            bool doInvalidateCheck = false;
            bool halfCheckOld = false;
            if (m_bHalfChecked)
            {
                halfCheckOld = true;
            }
            m_bHalfChecked = false;
            bool subItemHalfChecked = false;
            for (int i = 0; i < m_pChilds.Count; i++)
            {
                bool tmpHasChecked = false;
                bool tmpHasUnchecked = false;
                bool tmpHasInvisibleChecked = false;
                // A leaf child with a hidden check box is skipped when it has siblings. As the
                // only child, it makes this item report its own Checked value instead of the
                // children's.
                if (m_pChilds[i].pChilds.Count == 0 && m_pChilds[i].bCheckIsVisible == false)
                {
                    if (m_pChilds.Count > 1)
                    {
                        continue;
                    }
                    else
                    {
                        doInvalidateCheck = true;
                    }
                }
                m_pChilds[i].vCalcHalfCheck(ref tmpHasChecked, ref tmpHasUnchecked);
                if (m_pChilds[i].m_bHalfChecked==true)
                {
                    subItemHalfChecked = true;
                }
                if (tmpHasChecked == true)
                    hasChecked = true;
                if (tmpHasUnchecked == true)
                    hasUnchecked = true;
                if (tmpHasInvisibleChecked == true)
                    doInvalidateCheck = true;
            }
            if (doInvalidateCheck == true)
            {
                hasUnchecked = false;
                hasChecked = false;
                if (Checked == true)
                {
                    hasChecked = true;
                }
                else
                {
                    hasUnchecked = true;
                }
            }
            // When no child set a flag, none of these branches runs and the item keeps its checked
            // value.
            if (bCheckHasTriState == true)
            {
                // halfCheckOld marks the check box for repainting: always in the half-checked
                // case, otherwise when the item was half checked or its checked value changed.
                if (hasChecked == true && hasUnchecked == true  || subItemHalfChecked==true)
                {
                    halfCheckOld = !m_bHalfChecked;
                    m_bHalfChecked = true;
                    if (m_bChecked == true)
                        halfCheckOld = true;
                    m_bChecked = false;
                }
                else if (hasChecked == true)
                {
                    halfCheckOld = !m_bChecked || halfCheckOld;
                    m_bChecked = true;
                }
                else if (hasUnchecked == true)
                {
                    halfCheckOld = m_bChecked | halfCheckOld;
                    m_bChecked = false;
                }
            }
            if (halfCheckOld && !m_rctCheck.IsEmpty && ListView != null)
            {
                ListView.Invalidate(m_rctCheck);
            }
        }
        internal int iLastIndex
        {
            get
            {
                return m_iLastIndex;
            }
        }
        internal Rectangle rctCross
        {
            get
            {
                return m_rctCross;
            }
            set
            {

                m_rctCross = value;
            }
        }
        /// <summary>
        /// Only records the flag, without inserting or removing children the way bExpand does.
        /// </summary>
        internal void vSetExpanded(bool enable)
        {
            m_bExpanded = enable;
        }
        new public ListViewGroup Group
        {
            get
            {
                return m_Group;
            }
            set
            {
                m_Group = value;
                base.Group = value;
                for (int i = 0; i < m_pChilds.Count; i++)
                {
                    m_pChilds[i].Group = value;
                }
            }
        }
        /// <summary>
        /// Children are removed last to first because each removal shrinks pChilds. The item then
        /// leaves its parent's children or, at top level, the view's root list, and finally the
        /// list view.
        /// </summary>
        new public void Remove()
        {
            Selected = false;
            for (int i = m_pChilds.Count - 1; i >= 0; i--)
            {
                m_pChilds[i].Remove();
            }
            if (m_pParent != null)
            {
                m_pParent.vRemove(this);
            }
            else
            {
                if (ListView != null)
                {
                    ((TreeListCtrl)ListView).pRootItems.Remove(this);
                }
            }
            base.Remove();
        }


        /// <summary>
        /// On collapse, takes the item and its whole subtree out of the list view and marks them
        /// not visible, so a later expansion inserts them again.
        /// </summary>
        private void vViewChildRemove()
        {
            if (m_pView != null)
            {
                m_pView.pRootItems.Remove(this);
            }
            for (int i = 0; i < m_pChilds.Count; i++)
            {
                m_pChilds[i].vViewChildRemove();
            }
            if (ListView != null)
            {
                baseRemove();
                m_bVisible = false;
            }
        }
        internal void baseRemove()
        {
            base.Remove();
        }
        /// <summary>
        /// Takes the item and its subtree out of the list view and the root list without touching
        /// the visibility flags or the tree links.
        /// </summary>
        public void vRemoveFromListView()
        {
            if (m_pView != null)
            {
                m_pView.pRootItems.Remove(this);
            }
            if (ListView != null)
            {
                base.Remove();
            }
            for (int i = 0; i < pChilds.Count; i++)
            {
                pChilds[i].vRemoveFromListView();
            }
        }
        /// <summary>
        /// Detaches the item from the list view and from its parent; the item keeps its own
        /// children.
        /// </summary>
        public void vRemoveParent()
        {
            vRemoveFromListView();
            if (pParent != null)
            {
                pParent.vRemove(this);
                pParent = null;
            }
        }
        private void vRemove(TreeListItem item)
        {
            for (int i = 0; i < m_pChilds.Count; i++)
            {
                if (m_pChilds[i] == item)
                {
                    m_pChilds.RemoveAt(i);
                    return;
                }
            }
        }
        /// <summary>
        /// The child leaves any list view, takes this item's group and view, and is marked not
        /// visible, so it shows only when this item is next expanded. Any index at or past the end
        /// appends.
        /// </summary>
        public void vInsertChild(int index, TreeListItem child)
        {
            if (child == null)
            {
                return;
            }
            child.m_pParent = this;
            child.m_bVisible = false;
            child.Group = this.Group;
            child.vSetView(m_pView);
            child.vRemoveFromListView();
            if (index >= m_pChilds.Count)
            {
                m_pChilds.Add(child);
            }
            else
            {
                m_pChilds.Insert(index, child);
            }
        }
        public void vAddChild(TreeListItem child)
        {
            // Count + 1 is past the end, so the child is always appended.
            vInsertChild(m_pChilds.Count + 1, child);
        }
        #endregion
        #region Public Properties
        public bool bHasChilds
        {
            get
            {
                return m_pChilds.Count > 0;
            }
        }
        /// <summary>
        /// Next sibling, looked up in the view's root list for a top-level item and in the parent's
        /// children otherwise. It is null at the end, and null for a top-level item that is not in
        /// the root list.
        /// </summary>
        internal TreeListItem pNext
        {
            get
            {
                if (pParent == null)
                {
                    if (m_pView == null)
                    {
                        return null;
                    }
                    int index = m_pView.pRootItems.IndexOf(this);
                    if (index < 0)
                    {
                        return null;
                    }
                    if (m_pView.pRootItems.Count <= index + 1)
                    {
                        return null;
                    }
                    return m_pView.pRootItems[index + 1];
                }
                int childIndex = pParent.pChilds.iChildIndex(this);
                if (pParent.pChilds.Count <= childIndex + 1)
                {
                    return null;
                }
                return pParent.pChilds[childIndex + 1];
            }
        }
        internal TreeListItem pPrevious
        {
            get
            {
                if (pParent == null)
                {
                    if (m_pView == null)
                    {
                        return null;
                    }
                    int index = m_pView.pRootItems.IndexOf(this);
                    if (index < 1)
                    {
                        return null;
                    }
                    return m_pView.pRootItems[index - 1];
                }
                int childIndex = pParent.pChilds.iChildIndex(this);
                if (childIndex < 1)
                {
                    return null;
                }
                return pParent.pChilds[childIndex - 1];
            }
        }
        internal bool bHasNext
        {
            get
            {
                if (pParent == null)
                {
                    if (m_pView == null)
                    {
                        return false;
                    }
                    int index = m_pView.pRootItems.IndexOf(this);
                    if (index < 0)
                    {
                        return false;
                    }
                    return m_pView.pRootItems.Count > index + 1;
                }
                int childIndex = pParent.pChilds.iChildIndex(this);
                return pParent.pChilds.Count > childIndex + 1;
            }
        }
        internal bool bHasPrevious
        {
            get
            {
                if (pParent == null)
                {
                    if (m_pView == null)
                    {
                        return false;
                    }
                    int index = m_pView.pRootItems.IndexOf(this);
                    if (index < 0)
                    {
                        return false;
                    }
                    return index > 0;
                }
                return pParent.pChilds.iChildIndex(this) > 0;
            }
        }
        /// <summary>
        /// Expanding inserts each child not yet in the list view right after the previous sibling's
        /// visible subtree, then applies the child's own stored expansion so its descendants follow
        /// it; collapsing removes the children and their subtrees. For example, a parent at index 4
        /// with an expanded child A that has two children, plus a child B, puts A at 5, A's
        /// children at 6 and 7, and B at 8.
        /// </summary>
        public bool bExpand
        {
            get
            {
                return m_bExpanded;
            }
            set
            {
                m_bExpanded = value;
                if (ListView != null)
                    ListView.SuspendLayout();
                // The insert position starts at this item's own list index.
                m_iLastIndex = Index;
                for (int i = 0; i < m_pChilds.Count; i++)
                {
                    TreeListItem child = m_pChilds[i];
                    if (child.m_bVisible)
                    {
                        child.m_iLastIndex = this.Index;
                    }
                    child.Group = Group;
                    if (value)
                    {
                        if (ListView != null && child.ListView == null)
                        {
                            m_iLastIndex++;
                            if (m_iLastIndex >= ListView.Items.Count)
                            {
                                ListView.Items.Add(child);
                            }
                            else
                            {
                                ListView.Items.Insert(m_iLastIndex, child);
                            }
                            child.m_bVisible = true;
                        }
                    }
                    else
                    {
                        child.vViewChildRemove();
                    }
                    // Re-applying the child's stored state inserts or removes the grandchildren
                    // along with it.
                    child.bExpand = child.m_bExpanded;
                    if (child.m_bVisible == true)
                    {
                        // The next sibling goes after the last visible descendant of this child.
                        m_iLastIndex = child.m_iLastIndex;
                    }
                }
                if (ListView != null)
                {
                    ListView.ResumeLayout(false); ;
                    ListView.Invalidate(Bounds);
                }
            }
        }
        public TreeListItem pParent
        {
            get
            {
                return m_pParent;
            }
            set
            {
                m_pParent = value;
            }
        }


        public void vAddImage(Image bm)
        {
            m_pImages.Add(bm);
        }
        /// <summary>
        /// Replaces the image at index; an index at or past the end appends instead.
        /// </summary>
        public void vSetImage(int index, Image im)
        {
            if (index >= m_pImages.Count)
            {
                m_pImages.Add(im);
            }
            else
            {
                m_pImages.Insert(index, im);
                m_pImages.RemoveAt(index + 1);
            }
        }
        internal List_Images pImages
        {
            get
            {
                return m_pImages;
            }
        }
        #endregion

        /// <summary>
        /// Hands the view to the whole subtree, so sibling lookups and check events of descendants
        /// reach it.
        /// </summary>
        internal void vSetView(TreeListCtrl lv)
        {
            m_pView = lv;
            for (int i = 0; i < m_pChilds.Count; i++)
            {
                m_pChilds[i].vSetView(lv);
            }
        }
        /// <summary>
        /// True for TreeListItem and any subclass; obj must not be null.
        /// </summary>
        internal static bool bIsKindOfTreeListItem(Object obj)
        {
            return
            (
                 obj.GetType() == typeof(TreeListItem) ||
                 obj.GetType().IsSubclassOf(typeof(TreeListItem))
             );
        }

        #region Public Properties
        public List_TreeListItem pChilds
        {
            get
            {
                return m_pChilds;
            }
        }
        #endregion
        #region Public Methodes
        public void vClear()
        {
            // The increment leaves i at 0, so each pass clears, detaches and removes the first
            // child until the list is empty.
            for (int i = 0; i < m_pChilds.Count; i--, i++)
            {
                m_pChilds[i].vClear();
                m_pChilds[i].vRemoveFromListView();
                m_pChilds[i].m_pParent = null;
                m_pChilds.RemoveAt(i);
            }
        } 
        #endregion

    }
}
