using System;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ListView
{
	/// <summary>
	/// Combo box shown over a list view sub-item to edit it in place; it hides itself on Enter,
	/// Escape, a new selection or losing focus.
	/// </summary>
	internal class ListViewCombo : System.Windows.Forms.ComboBox
	{
		public ListViewCombo ()
		{
			InitializeComponent();
		}//end of Constructor

		// -----------------------------------------------------------------
		// Member definition
		// -----------------------------------------------------------------
		ListViewItem.ListViewSubItem m_pItem = null;
		System.Windows.Forms.ListView m_pList = null;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Leave += new EventHandler(ListViewCombo_Leave);
			this.KeyPress += new KeyPressEventHandler(ListViewCombo_KeyPress);
			this.SelectedValueChanged += new EventHandler(ListViewCombo_SelectedValueChanged);
			this.ResumeLayout(false);
		}//end of InitializeComponent

		/// <summary>
		/// Methode die das gesetze Item, das editiert werden soll setzt.
		/// </summary>
		/// <param name="item">Das zu editierende Item.</param>
		/// <param name="list">Die Liste, die nach dem Editieren den Fokus zurückbekommt.</param>
		public void vSetItem (ListViewItem.ListViewSubItem item, System.Windows.Forms.ListView list)
		{
			m_pItem = item;
			m_pList = list;
		}//end of vSetItem

		private void ListViewCombo_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				// Enter writes the text back, hides the box and gives the focus back to the list;
				// Mono moves no focus away from a hidden box and raises no Leave.
				case '\r':
					if (null != m_pItem)
						m_pItem.Text = this.Text;
					this.Visible = false;
					m_pList.Focus();
					break;
				// Escape restores the sub-item's current text before hiding, so the Leave handler
				// writes the old value back unchanged.
				case (char)27:
					if (null == m_pItem) 
						return; //error
					this.Text = m_pItem.Text;
					this.Visible = false;
					break;
				default: 
					break;
			}//end of switch

		}//end of ListViewCombo_KeyPress

		/// <summary>
		/// Eventmethode, die ausgeführt wird, wenn sich der SelektListViewItems geänder hat.
		/// </summary>
		/// <param name="sender">Absender des Events.</param>
		/// <param name="e">Argumente.</param>
		private void ListViewCombo_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Every selection change is committed at once and closes the editor, giving the focus
			// back to the list.
			if (null == m_pItem) return; //error
			m_pItem.Text = this.Text;

			System.Console.WriteLine("Text gesetzt: {0}",Text);
			this.Visible = false;
			m_pList.Focus();
		}//end of ListViewCombo_SelectedValueChanged

		/// <summary>
		/// Eventmethode, die ausgeführt wird, wenn das Text-Feld verlassen wurde.
		/// </summary>
		/// <param name="sender">Absender des Events.</param>
		/// <param name="e">Argumente.</param>
		private void ListViewCombo_Leave(object sender, System.EventArgs e)
		{
			// Commits typed text when focus moves elsewhere.
			if (null != m_pItem)
				m_pItem.Text = this.Text;

			System.Console.WriteLine("Text gesetzt: {0}",Text);
			this.Visible = false;
		}//end of ListViewCombo_Leave

	}//end of class ListViewCombo
}//end of namespace CYTELOR.Drawing.GUI.ListView
