/*
 * A hand-drawn combo box control: an edit field or a label shows the selected text, and a
 * drop-down button painted at the right edge opens a separate FilterColumnComboList popup holding
 * multi-column items in a grid. Mouse presses on the button, Alt+Down, Return on key-up, or a
 * label click in DropDownList style set bExpand, which sizes the popup, places it against the
 * screen and shows it. The popup reports a chosen row through vSelected, which copies the edit
 * column's text in and raises SelectedIndexChanged. The popup's VisibleChanged keeps m_bExpand in
 * step when the popup closes by itself. Layout widths are recomputed from the client rectangle on
 * every background paint, and OnPaint reuses that rectangle to place the button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Design;
using CYTELOR.Drawing.GUI.Edit;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    public class FilterColumnCombo : UserControl
    {
         /// <summary>
         /// Border thickness in pixels around the drop-down button, used both for the edit field
         /// width in vCalcCurrentSize and for the button geometry in OnPaint.
         /// </summary>
         private int m_iComboButtonBorder = 1;
  
        /// <summary>
        /// When true, the mouse handlers show the button as Disabled and ignore presses on the
        /// button and on the label.
        /// </summary>
        private bool m_bIsDisabled;
        /// <summary>
        /// Button hit area, computed in OnPaint; the mouse handlers test against it, so before the
        /// first paint it is empty and no click hits it.
        /// </summary>
        private Rectangle m_rctComboButtonRect = Rectangle.Empty;
        private ComboBoxState m_iComboButtonState = ComboBoxState.Normal;
        /// <summary>
        /// Client rectangle shrunk by one pixel in each direction, so Right and Bottom address the
        /// last drawable pixel; refreshed by vCalcCurrentSize.
        /// </summary>
        private Rectangle m_rctCurrentSize = Rectangle.Empty;
        /// <summary>
        /// Mirrors the popup's visibility; written by bExpand and by m_pList_VisibleChanged.
        /// </summary>
        private bool m_bExpand = false;
        private FilterColumnComboList m_pList;

        private FilterColumnComboItem m_pSelectedItem;
        /// <summary>
        /// -1 means nothing is selected, and m_pSelectedItem is then null.
        /// </summary>
        private int m_iSelectedItem = -1;
        /// <summary>
        /// With Filter, typing in the edit field drops the current selection (see
        /// m_EditField_TextChanged).
        /// </summary>
        private FilterColumnCombo.ComboTypes m_iType = ComboTypes.Standard;
 
        /// <summary>
        /// DropDown shows the editable text box; DropDownList shows a read-only label that opens
        /// the popup when clicked.
        /// </summary>
        public enum DropDownStyleType
        {
            DropDown,
            DropDownList
        }
        public enum Filtermodes
        {
            Exact,
            Search,
            Append,
        }
        public enum ComboTypes
        {
            Standard,
            Filter
        }
        /// <summary>
        /// Kept as a setting; vSelectByText in this class searches with Exact, not with this value.
        /// </summary>
        private FilterColumnCombo.Filtermodes m_iFilterType = Filtermodes.Search;

        public delegate void delSelectedIndexChanged(object sender, ItemArgs args);

        public event delSelectedIndexChanged SelectedIndexChanged;
       
        /// <summary>
        /// Changing this through DropDownStyle swaps the visible text control at once.
        /// </summary>
        private DropDownStyleType m_DropDownStyle = DropDownStyleType.DropDown;
        private int m_iEditColumn = 0;
        private int m_iMaxDropDownItems = 10;
        /// <summary>
        /// A negative value makes the popup as wide as this control (see vCalcPositionAndSize).
        /// </summary>
        private int m_iListBoxWidth = -1;

        public FilterColumnCombo.DropDownStyleType DropDownStyle 
        { 
            get
            {
                return m_DropDownStyle;
            }
            set
            {
                m_DropDownStyle = value;
                vSetTextfield();
            }
        }

        /// <summary>
        /// iListBoxWidth and DropDownWidth read and write the same field.
        /// </summary>
        public int iListBoxWidth
        {
       	    get 
	        {
                return m_iListBoxWidth;
            }
            set
            {
                m_iListBoxWidth = value;
            }
        }

        /// <summary>
        /// Forwards to the edit field; the label has no length limit.
        /// </summary>
        public int MaxLength 
        { 
            get
            {
                return m_EditField.MaxLength;
            }
            set
            {
                m_EditField.MaxLength = value;
            }
        }

        public int DropDownWidth
        {
       	    get 
	        {
                return m_iListBoxWidth;
            }
            set
            {
                m_iListBoxWidth = value;
            }
        }

        public FilterColumnCombo.Filtermodes iFilterType
        {
            get
            {
                return m_iFilterType;
            }
            set
            {
                m_iFilterType = value;
            }
        }

        /// <summary>
        /// Index of the item column whose text is copied into Text when a row is selected.
        /// </summary>
        public int iEditColumn
        {
            get 
	        {
                return m_iEditColumn;
            }
    	    set 
	        {
                m_iEditColumn = value;
            }
        }

        public int MaxDropDownItems
        {
            get
            {
                return m_iMaxDropDownItems;
            }
            set
            {
                m_iMaxDropDownItems = value;
            }
        }

        public ComboTypes iType
        {
            get
            {
                return m_iType;
            }
            set
            {
                m_iType = value;
            }
        }

        /// <summary>
        /// vExpand runs only when the value changes, so setting true while already open does not
        /// reposition the popup; showing the popup also sets m_bExpand through VisibleChanged,
        /// which agrees with the assignment below.
        /// </summary>
        public bool bExpand
        {
            get
            {
                return m_bExpand;
            }
            set
            {
                if (m_bExpand != value)
                {
                    if (value)
                    {
                        vExpand(true);
                    }
                    else
                    {
                        vExpand(false);
                    }
                }
                m_bExpand = value;
            }
        }

        /// <summary>
        /// Keeps exactly one of edit field and label visible; both sit at the same place and get
        /// the same width in vCalcCurrentSize.
        /// </summary>
        private void vSetTextfield()
        {
            if (m_DropDownStyle == DropDownStyleType.DropDown)
            {
                m_EditField.Visible = true;
                m_Label.Visible = false;
            }
            else if (m_DropDownStyle == DropDownStyleType.DropDownList)
            {
                m_EditField.Visible = false;
                m_Label.Visible = true;                
            }
        }

        /// <summary>
        /// InitializeComponent must run first, since everything after it touches m_EditField and
        /// m_Label; the popup is then created with this control as its owner.
        /// </summary>
        public FilterColumnCombo()
        {
            InitializeComponent();

            m_pList = new FilterColumnComboList(this);
            m_pList.VisibleChanged += new EventHandler(m_pList_VisibleChanged);

            // The label mimics a text box: window colour when enabled, control colour when
            // disabled.
            if (Enabled)
                m_Label.BackColor = SystemColors.Window;
            else
                m_Label.BackColor = SystemColors.Control;
 
            vCalcCurrentSize();
            vSetTextfield();
        }

        /// <summary>
        /// Adds a read-only text column to the popup's grid; any exception from the grid is
        /// swallowed.
        /// </summary>
        private void vAddColumn(string text)
        {
            try
            {
                DataGridViewTextBoxColumn pColumn = new DataGridViewTextBoxColumn();
                pColumn.ReadOnly = true;
                pColumn.HeaderText = text;
                m_pList.pList.Columns.Add(pColumn);
            }
            catch
            { }
        }

        /// <summary>
        /// The getter reads the edit field even in DropDownList style; the setter writes both
        /// controls so switching style keeps the shown text.
        /// </summary>
        public override string Text
        {
            get
            {
                return m_EditField.Text;
            }
            set
            {
                m_EditField.Text = value;
                m_Label.Text = value;
            }
        }

        void m_pList_VisibleChanged(object sender, EventArgs e)
        {
            m_bExpand = m_pList.Visible;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            if (Enabled)
                m_Label.BackColor = SystemColors.Window;
            else
                m_Label.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Example at the default size 263x20: the rectangle becomes 262x19, so the edit width is
        /// 262 - (19 - 2 - 1) - 2 - 4 = 240, leaving room for the button; the label gets the same
        /// width. This overrides the edit field's anchoring width.
        /// </summary>
        private void vCalcCurrentSize()
        {
            try
            {
                m_rctCurrentSize = this.ClientRectangle;
                m_rctCurrentSize.Width -= 1;
                m_rctCurrentSize.Height -= 1;

                m_EditField.Width = m_rctCurrentSize.Right - (m_rctCurrentSize.Height - m_iComboButtonBorder * 2 - 1) - m_iComboButtonBorder * 2 - 4;
                m_Label.Width = m_EditField.Width;
            }
            catch { }
        }

        /// <summary>
        /// Button geometry at height 19 and border 1: width and height are 19 - 2 + 1 = 18, X = 262
        /// - 16 - 2 = 244, Y = 1, so the button's right edge lands on Right (262).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            m_rctComboButtonRect.Width = m_rctCurrentSize.Height - m_iComboButtonBorder * 2 + 1;
            m_rctComboButtonRect.Height = m_rctCurrentSize.Height - m_iComboButtonBorder * 2 + 1;
            m_rctComboButtonRect.X = m_rctCurrentSize.Right - 
                            (m_rctComboButtonRect.Width - 2) - m_iComboButtonBorder * 2;
            m_rctComboButtonRect.Y = m_iComboButtonBorder;

            // The drawn rectangle is one pixel shorter than the hit rectangle (17 instead of 18
            // high).
            Rectangle rctCombo = m_rctComboButtonRect;
            rctCombo.Height -= 1;

            // With visual styles the themed button is drawn in the current state; otherwise a flat
            // face with a small triangle is painted.
            if (ComboBoxRenderer.IsSupported)
            {
                ComboBoxRenderer.DrawDropDownButton(e.Graphics, rctCombo, m_iComboButtonState);
            }
            else
            {
                Color colBtnHigh = Color.FromKnownColor(KnownColor.ButtonHighlight);
                Color colBtnShad = Color.FromKnownColor(KnownColor.ButtonShadow);

                Brush btnBrush = SystemBrushes.ButtonFace;

                if (!Enabled)
                {
                    btnBrush = SystemBrushes.ButtonShadow;

                    colBtnHigh = Color.FromKnownColor(KnownColor.DimGray);
                    colBtnShad = Color.FromKnownColor(KnownColor.DimGray);
                }

                e.Graphics.FillRectangle(btnBrush, rctCombo);

                Brush brushText = SystemBrushes.ControlText;
                // Arrow points are offset from the button centre; for the rectangle (244, 1, 18,
                // 17) the centre is (253, 9), giving (249, 7), (255, 7) and tip (252, 10).
                Point[] arr = new Point[3];
                arr[0] = new Point(rctCombo.Width / 2 + rctCombo.X - 4, 
                                   rctCombo.Height / 2 + rctCombo.Y - 2);
                arr[1] = new Point(rctCombo.Width / 2 + rctCombo.X + 2, 
                                   rctCombo.Height / 2 + rctCombo.Y - 2);
                arr[2] = new Point(rctCombo.Width / 2 + rctCombo.X - 1, 
                                   rctCombo.Height / 2 + rctCombo.Y + 1);
                e.Graphics.FillPolygon(brushText, arr);
            }
        }

        /// <summary>
        /// Recomputes the layout on every background paint, so resizing needs no separate handler;
        /// the base background is not painted.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            vCalcCurrentSize();

            // Height goes back to 20 so the white fill covers the full client height; the black
            // frame is then drawn with height 18, spanning y 0 to 18.
            Rectangle rctBackground = m_rctCurrentSize;
            rctBackground.Height += 1;

            e.Graphics.FillRectangle(SystemBrushes.Window, rctBackground);

            rctBackground.Height -= 2;
            e.Graphics.DrawRectangle(Pens.Black, rctBackground);
        }

        /// <summary>
        /// Normal turns Hot over the button, and Pressed stays Pressed while the pointer is over
        /// it; the button area is repainted only when the state actually changes.
        /// </summary>
        private void FilterColumnCombo_MouseMove(object sender, MouseEventArgs e)
        {
            ComboBoxState iLast = m_iComboButtonState;

            if (m_rctComboButtonRect.Contains(e.Location))
            {
                if (m_iComboButtonState == ComboBoxState.Normal)
                    m_iComboButtonState = ComboBoxState.Hot;
            }
            else
                m_iComboButtonState = ComboBoxState.Normal;

            if (m_bIsDisabled)
                m_iComboButtonState = ComboBoxState.Disabled;

            if (iLast != m_iComboButtonState)
                Invalidate(m_rctComboButtonRect);
        }

        private void FilterColumnCombo_MouseLeave(object sender, EventArgs e)
        {
            m_iComboButtonState = ComboBoxState.Normal;
            Invalidate(m_rctComboButtonRect);
        }

        /// <summary>
        /// A press on the button shows it pressed and opens the popup through bExpand.
        /// </summary>
        private void FilterColumnCombo_MouseDown(object sender, MouseEventArgs e)
        {
            if (!m_bIsDisabled)
            {
                if (m_rctComboButtonRect.Contains(e.Location))
                {
                    m_iComboButtonState = ComboBoxState.Pressed;
                    Invalidate(m_rctComboButtonRect);

                    bExpand = true;
                }
            }
        }

        /// <summary>
        /// Releasing after a press returns the button to Hot, since the pointer is still taken to
        /// be over it.
        /// </summary>
        private void FilterColumnCombo_MouseUp(object sender, MouseEventArgs e)
        {
            if (!m_bIsDisabled)
            {
                if (m_iComboButtonState == ComboBoxState.Pressed)
                {
                    m_iComboButtonState = ComboBoxState.Hot;
                    Invalidate(m_rctComboButtonRect);
                }
            }
        }

        /// <summary>
        /// Layout is suspended while the popup is sized and placed, then it is shown and its edit
        /// gets the focus; collapsing just hides it.
        /// </summary>
        private void vExpand(bool expand)
        {
            m_pList.bExpand = expand;
            if (expand)
            {
                m_pList.SuspendLayout();

                vCalcPositionAndSize();

                m_pList.Show();
                m_pList.ResumeLayout();
                m_pList.vSetEditFocus();
                m_pList.Invalidate();
            }
            else
                m_pList.Hide();
        }

        /// <summary>
        /// pntTopLeft is the control's bottom-left corner on screen, where the popup's top-left
        /// goes; pntBottomRight holds the control's top-right corner.
        /// </summary>
        internal void vCalcPositionAndSize()
        {
            Point pntTopLeft = new Point(ClientRectangle.Left, ClientRectangle.Bottom);
            Point pntBottomRight = new Point(ClientRectangle.Right, ClientRectangle.Top);

            pntTopLeft = PointToScreen(pntTopLeft);
            pntBottomRight = PointToScreen(pntBottomRight);

            // iSpaceBelowParent runs from the working area's top to the control's top edge,
            // iSpaceAboveParent from the control's bottom edge to the working area's bottom; the
            // larger limits the popup height. Example: area 0..1040, control 900..920 gives 900
            // and 120, so 900 is passed on.
            Int32 iSpaceBelowParent = pntBottomRight.Y - Screen.FromPoint(pntTopLeft).WorkingArea.Top;
            Int32 iSpaceAboveParent = Screen.FromPoint(pntTopLeft).WorkingArea.Bottom - pntTopLeft.Y;
            Int32 iSpaceMax = iSpaceAboveParent;
            if (iSpaceBelowParent > iSpaceMax) iSpaceMax = iSpaceBelowParent;

            m_pList.vCalcHeight(iSpaceMax);
            Int32 iNewWidth = m_iListBoxWidth;
            if (iNewWidth < 0) iNewWidth = this.Width;
            m_pList.Width = iNewWidth;

            // Pushes the popup left so it ends at the screen's right bound (bounds, not working
            // area).
            if (pntTopLeft.X + m_pList.Width > Screen.FromPoint(pntTopLeft).Bounds.Right)
                pntTopLeft.X = Screen.FromPoint(pntTopLeft).Bounds.Right - m_pList.Width;

            // If the popup would pass the working area's bottom it opens upward instead, its
            // bottom on the control's top. Example: height 300, control 900..920, bottom 1040: 920
            // + 300 > 1040, so Y = 900 - 300 = 600.
            if (pntTopLeft.Y + m_pList.Height > Screen.FromPoint(pntTopLeft).WorkingArea.Bottom)
                pntTopLeft.Y = pntBottomRight.Y - m_pList.Height;

            m_pList.vSetPosition(pntTopLeft);
        }

        /// <summary>
        /// Builds an item with one sub-item per grid column, in column order, matching text or
        /// image columns; any other column type throws.
        /// </summary>
        public FilterColumnComboItem pCreateEmptyItem()
        {
            FilterColumnComboItem pItem = new FilterColumnComboItem();
            pItem.pSubItems.Clear();

            for (int i = 0; i < m_pList.pList.Columns.Count; i++)
            {
                DataGridViewColumn pColumn = m_pList.pList.Columns[i];

                FilterColumnComboSubItem pSubItem = null;

                if (pColumn is DataGridViewTextBoxColumn)
                    pSubItem = new FilterColumnComboSubItem_Text();

                if (pColumn is DataGridViewImageColumn)
                    pSubItem = new FilterColumnComboSubItem_Image();

                if (pSubItem == null)
                    throw new Exception("Unbekannter Spaltentyp");

                pItem.pSubItems.Add(pSubItem);
            }

            return pItem;
        }
 
        /// <summary>
        /// Set while vSelected writes Text, so the TextChanged handler does not clear the selection
        /// it is making.
        /// </summary>
        bool m_bNoUpdate = false;

        /// <summary>
        /// Called by the popup with a row index; a negative index clears the selection, otherwise
        /// it must be a valid index into pItems.
        /// </summary>
        internal void vSelected(int sel)
        {
            m_bNoUpdate = true;

            int iLast = m_iSelectedItem;

            m_iSelectedItem = sel;

            if (sel < 0)
                m_pSelectedItem = null;
            else
            {
                FilterColumnComboItem pItem = (FilterColumnComboItem)m_pList.pItems[sel];
                m_pSelectedItem = pItem;
                
                // Text writes both edit field and label; selecting all lets the next keystroke
                // replace the chosen text.
                Text = pItem.strGetText(iEditColumn);
                m_EditField.SelectAll();
            }

            // Focus goes to whichever text control is visible for the current style.
            if (m_DropDownStyle == DropDownStyleType.DropDown)
                m_EditField.Focus();
            else if (m_DropDownStyle == DropDownStyleType.DropDownList)
                m_Label.Focus();

            // The event fires only when the index changed, with a null item when the selection was
            // cleared.
            if (iLast != sel)
                if (SelectedIndexChanged != null)
                {
                    ItemArgs args = new ItemArgs();
                    args.pItem = m_pSelectedItem;

                    SelectedIndexChanged(this, args);
                }

            m_bNoUpdate = false;
        }

        /// <summary>
        /// The setter goes through the popup's vSelect; the getter returns the value cached here,
        /// which changes when vSelected runs.
        /// </summary>
        public int SelectedIndex 
        {
	        get 
	        {
                return m_iSelectedItem;
            }
    	    set 
	        {
                m_pList.vSelect(value);
            }
        }

        public FilterColumnComboItem SelectedItem
        {
            get
            {
                return m_pSelectedItem;
            }
            set
            {
                m_pList.vSelect(value);
            }
        }

        /// <summary>
        /// Alt+Down opens the popup, Down and Up step through its rows, and Return selects the row
        /// whose text matches exactly; SuppressKeyPress keeps the multiline edit field from
        /// inserting a line break.
        /// </summary>
        private void m_EditField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (e.Alt)
                    bExpand = true;
                else
                    m_pList.vSelectDown(true);

                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up)
            {
                m_pList.vSelectUp(true);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                vSelectByText();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Whatever index the exact search returns is handed to the popup unchanged.
        /// </summary>
        private void vSelectByText()
        {
            int iIndex = m_pList.iFindString(Text, Filtermodes.Exact);
            m_pList.vSelect(iIndex);
        }

        /// <summary>
        /// Ignored while vSelected is writing Text; otherwise in Filter type any typing drops the
        /// selection, though the popup is not told.
        /// </summary>
        private void m_EditField_TextChanged(object sender, EventArgs e)
        {
            if (m_bNoUpdate)
            {
                return;
            }
    
            if (iType == ComboTypes.Filter)
            {
                m_iSelectedItem = -1;
                m_pSelectedItem = null;
            }
        }

        /// <summary>
        /// Exposes the popup's own item list, so items added here go straight into the popup.
        /// </summary>
        public FilterComboItemList Items
        {
            get
            {
                return m_pList.pItems;
            }
        }

        /// <summary>
        /// Only in DropDownList style does a label click open the popup.
        /// </summary>
        private void m_Label_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_DropDownStyle != DropDownStyleType.DropDownList)
                return;

            if (!m_bIsDisabled)
                bExpand = true;
        }

        /// <summary>
        /// On focus the label takes the edit box's focus colour, so both styles show focus the same
        /// way.
        /// </summary>
        private void FilterColumnCombo_Enter(object sender, EventArgs e)
        {
            if (Enabled)
                m_Label.BackColor = AutoColoredTextBox.colFocus;
            else
                m_Label.BackColor = SystemColors.Control;
        }

        private void FilterColumnCombo_Leave(object sender, EventArgs e)
        {
            if (Enabled)
                m_Label.BackColor = SystemColors.Window;
            else
                m_Label.BackColor = SystemColors.Control;
        }

        private void FilterColumnCombo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same keys as in the edit field, except that Return opens the popup instead of selecting
        /// by text.
        /// </summary>
        private void FilterColumnCombo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (e.Alt)
                    bExpand = true;
                else
                    m_pList.vSelectDown(true);

                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up)
            {
                m_pList.vSelectUp(true);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                bExpand = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks every key on the control itself as handled; navigation is done in KeyUp instead.
        /// </summary>
        private void FilterColumnCombo_KeyDown_1(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void FilterColumnCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private System.ComponentModel.IContainer components = null;
        private CYTELOR.Drawing.GUI.Edit.AutoColoredTextBox m_EditField;
        private System.Windows.Forms.Label m_Label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Label = new System.Windows.Forms.Label();
            this.m_EditField = new CYTELOR.Drawing.GUI.Edit.AutoColoredTextBox();
            this.SuspendLayout();
            // 
            // m_Label
            // 
            this.m_Label.AutoEllipsis = true;
            this.m_Label.Location = new System.Drawing.Point(3, 1);
            this.m_Label.Name = "m_Label";
            this.m_Label.Size = new System.Drawing.Size(189, 17);
            this.m_Label.TabIndex = 1;
            this.m_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_Label.UseMnemonic = false;
            this.m_Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_Label_MouseDown);
            // 
            // m_EditField
            // 
            this.m_EditField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_EditField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_EditField.iMaxRows = 0;
            this.m_EditField.Location = new System.Drawing.Point(2, 2);
            this.m_EditField.Multiline = true;
            this.m_EditField.Name = "m_EditField";
            this.m_EditField.Size = new System.Drawing.Size(203, 15);
            this.m_EditField.strMaxRowsReached = "";
            this.m_EditField.TabIndex = 0;
            this.m_EditField.TextChanged += new System.EventHandler(this.m_EditField_TextChanged);
            this.m_EditField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_EditField_KeyDown);
            // 
            // FilterColumnCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_Label);
            this.Controls.Add(this.m_EditField);
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "FilterColumnCombo";
            this.Size = new System.Drawing.Size(263, 20);
            this.Enter += new System.EventHandler(this.FilterColumnCombo_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterColumnCombo_KeyDown_1);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterColumnCombo_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterColumnCombo_KeyUp);
            this.Leave += new System.EventHandler(this.FilterColumnCombo_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FilterColumnCombo_MouseDown);
            this.MouseLeave += new System.EventHandler(this.FilterColumnCombo_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FilterColumnCombo_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FilterColumnCombo_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
