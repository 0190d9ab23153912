/*
 * A WinForms user control that hosts one ScreenCtrl child, exposes that child's columns and rows,
 * and raises selection and double-click events for internal callers. Filtering first saves the
 * full row set in m_pFilterRows, the first time a non-empty filter is applied. It then refills the
 * child's Items with the rows whose text or any subitem matches every pattern. A null or empty
 * filter hands the saved rows back. Patterns use * and ? wildcards and must match the whole text,
 * ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace CYTELOR.Drawing.GUI.ListView.ScreenList {
	public class GUIScreenList : UserControl {

		internal ScreenRowList<ScreenRow> pFilterRows { get { return m_pFilterRows; } }

		
		private Color m_colSelectionBackground = Color.FromKnownColor(KnownColor.Highlight);
		private Color m_colSelectionText = Color.FromKnownColor(KnownColor.HighlightText);
		private Color m_colFocusBackground = Color.FromKnownColor(KnownColor.HotTrack);
		private Color m_colFocusText = Color.White;

		private bool m_bIsSelectable = true;
		private bool m_bMultiselect = true;
		private bool m_bIsSortable = false;

		private ScreenCtrl m_pCtrl;

		private ScreenRowList<ScreenRow>
			m_pFilterRows;

		// Required designer variable.
		private System.ComponentModel.IContainer components;

		public bool bIsSortable { get { return m_bIsSortable; } set { m_bIsSortable = value; } }
		public Color colFocusText { get { return m_colFocusText; } set { m_colFocusText = value; } }
		public Color colFocusBackground { get { return m_colFocusBackground; } set { m_colFocusBackground = value; } }
		public bool bMultiselect { get { return m_bMultiselect; } set { m_bMultiselect = value; } }
		internal ScreenCtrl pCtrl { get { return m_pCtrl; } set { m_pCtrl = value; } }
		public event EventHandler<SelectedRowArgs> OnSelectionChanged;
		public bool bIsSelectable { get { return m_bIsSelectable; } set { m_bIsSelectable = value; } }
		public Color colSelectionText { get { return m_colSelectionText; } set { m_colSelectionText = value; } }
		public Color colSelectionBackground { get { return m_colSelectionBackground; } set { m_colSelectionBackground = value;} }

	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScreenColumnList<ScreenColumn> Columns { get { return m_pCtrl.Columns; } }

		public ScreenRowList<ScreenRow> Items { get { return m_pCtrl.Items; } }

		public GUIScreenList() {
			m_pFilterRows = new ScreenRowList<ScreenRow>( this );
			m_pCtrl = new ScreenCtrl(this);
			
			InitializeComponent();
		
			this.DoubleBuffered = true;
			this.BackColor = Color.White;
			m_pCtrl.Show();
			this.Controls.Add( m_pCtrl );		

		}
		
		/// <summary>
		/// Packs the row index, its new selected state and the row into the event args; does
		/// nothing if no handler is attached.
		/// </summary>
		internal void vFireSelectionChanged( int index, bool selected, ScreenRow row ) {
			SelectedRowArgs efea = new SelectedRowArgs( index, selected, row );
			if( OnSelectionChanged != null)
				OnSelectionChanged(this, efea );
		}

		public void vMeasure() {
			m_pCtrl.vMeasure();
			m_pCtrl.Invalidate();
		}

		/// <summary>
		/// Returning the current display location stops the scrollable control from jumping to
		/// bring the child into view when it takes focus.
		/// </summary>
		protected override Point ScrollToControl(Control activeControl) {
			return DisplayRectangle.Location;
		}

		public void vSetFilter( List<string> filter ) {
			using( var wait = new Allgemein.WaitCursor() ) {
				// If rows were saved, the saved full list replaces the child's Items. A fresh
				// empty list then means the next filter takes a new snapshot.
				if( filter == null ) {
					if( m_pFilterRows.Count > 0 )
						m_pCtrl.Items = m_pFilterRows;
					m_pFilterRows = new ScreenRowList<ScreenRow>( this );
					return;
				}

				if( filter.Count == 0 ) {
					if( m_pFilterRows.Count > 0 )
						m_pCtrl.Items = m_pFilterRows;
					m_pFilterRows = new ScreenRowList<ScreenRow>( this );
					return;
				}

				// The snapshot is taken only once per filter session, so each later filter is
				// tested against all original rows. For example, 10 rows filtered by "a*" leave 3,
				// and "b*" then checks all 10 again.
				if( m_pFilterRows.Count == 0 ) {
					for( int i = 0; i < m_pCtrl.Items.Count; i++ )
						m_pFilterRows.Add( m_pCtrl.Items[i] );
				}

				m_pCtrl.Items.Clear( false );

				// Patterns combine with AND. With {"a*", "*z"}, a row with Text "abc" and a
				// subitem "xyz" is kept, because each pattern matches one of its texts.
				for( int i = 0; i < m_pFilterRows.Count; i++ ) {
					bool isinfilter = true;
					for( int j = 0; j < filter.Count; j++ ) {
						if( !bIsInFilter( m_pFilterRows[i], filter[j] ) ) {
							isinfilter = false;
							break;
						}
					}

					if( isinfilter )
						m_pCtrl.Items.Add( m_pFilterRows[i] );
				}

				// After the refill, sorting, row heights and painting are redone for the reduced
				// list.
				m_pCtrl.vSetSort();
				m_pCtrl.Items.vRecalcHeight();
				m_pCtrl.Invalidate();
			}
		}

		/// <summary>
		/// Prüft welche Zeilen dem Muster entsprechen.
		/// Es gilt nicht Groß Klein.
		/// </summary>
		private bool bIsInFilter( ScreenRow row, string filter ) {
			if( bIsInString( filter, row.Text ) )
				return true;

			for( int i = 0; i < row.SubItems.Count; i++ )
				if( bIsInString( filter, row.SubItems[i].Text ) )
					return true;

			return false;
		}

		/// <summary>
		/// Prüft ob es ein Treffer im Muster pattern für den text ist
		/// 
		/// * ist beliebig viele 
		/// ? ist genau ein Zeichen beliebig
		/// 
		/// es wird Case Insensitiv geprüft.
		/// </summary>
		public bool bIsInString( string pattern, string str ) {
			// Escape turns * into \* and ? into \?, which the Replace calls swap for .* and . ;
			// the anchors force a whole-string match. So "ab*" becomes ^ab.*$, which matches "ABC"
			// but not "xabc".
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(
				 "^" + System.Text.RegularExpressions.Regex.Escape( pattern ).Replace( "\\*", ".*" ).Replace( "\\?", "." ) + "$",
				 System.Text.RegularExpressions.RegexOptions.IgnoreCase );

			return regex.IsMatch( str );
		}

		internal void vFireDoubleClick( object sender, MouseEventArgs e ) {
			// Raises this control's own DoubleClick with the mouse args passed in.
			OnDoubleClick( e );
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.Name = "GUIScreenList";
			this.ResumeLayout( false );

		}
	}
}
