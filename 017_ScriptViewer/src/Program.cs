using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using CYTELOR.Drawing.ScriptForm;
using CYTELOR.Drawing.ScriptForm.DrawElemente;

namespace ScriptViewer
{
	/// <summary>
	/// Start of the viewer in place of the native MFC shell (Module1.cs, not built): the form file
	/// from the command line in 005's ScriptFormView.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			FormViewer frm = new FormViewer();
			if (args.Length > 0)
				frm.vOpen(args[0]);
			Application.Run(frm);
		}
	}

	/// <summary>
	/// Window with the shell's button bar (print, zoom in, zoom out, edit mode) plus open, save and
	/// the page of the form.
	/// </summary>
	public class FormViewer : Form
	{
		public readonly ScriptFormView m_pView = new ScriptFormView();
		public readonly ToolStrip m_pBar = new ToolStrip();
		public readonly ToolStripComboBox m_cbPages = new ToolStripComboBox();
		public string m_strError = "";

		public FormViewer()
		{
			Text = "ScriptViewer";
			Size = new Size(900, 1000);
			Panel pnl = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
			pnl.Controls.Add(m_pView);
			Controls.Add(pnl);
			Controls.Add(m_pBar);

			m_pBar.Items.Add("Öffnen", null, delegate
			{
				OpenFileDialog dlg = new OpenFileDialog { Filter = "Formular (*.SC2)|*.SC2" };
				if (dlg.ShowDialog(this) == DialogResult.OK)
					vOpen(dlg.FileName);
			});
			m_pBar.Items.Add("Speichern", null, delegate
			{
				SaveFileDialog dlg = new SaveFileDialog { Filter = "Formular (*.SC2)|*.SC2" };
				if (dlg.ShowDialog(this) == DialogResult.OK && !bSave(dlg.FileName))
					MessageBox.Show(m_strError, "ScriptViewer", MessageBoxButtons.OK, MessageBoxIcon.Error);
			});
			m_pBar.Items.Add("Drucken", null, delegate { vPrint(); });
			m_pBar.Items.Add("Vergrößern", null, delegate { m_pView.vZoomIn(); }).Name = "ZoomIn";
			m_pBar.Items.Add("Verkleinern", null, delegate { m_pView.vZoomOut(); }).Name = "ZoomOut";
			ToolStripButton btnEdit = new ToolStripButton("Bearbeiten") { Name = "Edit", CheckOnClick = true };
			btnEdit.CheckedChanged += delegate { m_pView.bEditMode = btnEdit.Checked; };
			m_pBar.Items.Add(btnEdit);

			m_cbPages.DropDownStyle = ComboBoxStyle.DropDownList;
			m_cbPages.SelectedIndexChanged += delegate
			{
				if (m_cbPages.SelectedIndex < 0)
					return;
				m_pView.pDocument.iCurrentPage = m_cbPages.SelectedIndex;
				m_pView.vZoomFullPage();
			};
			m_pBar.Items.Add(m_cbPages);
		}

		/// <summary>
		/// Loads the local form file into the view (bLoadLocal: ScriptFormView.bLoad would fetch it
		/// through the application server); on failure m_strError holds the message and the view
		/// keeps its document.
		/// </summary>
		public bool bLoad(string filename)
		{
			CScriptDocument doc = new CScriptDocument();
			if (!doc.bLoadLocal(filename))
			{
				m_strError = "Fehler beim Laden der Datei '" + filename + "'";
				return false;
			}
			m_pView.pDocument = doc;
			m_pView.vClearSelection();
			Text = Path.GetFileName(filename) + " - ScriptViewer";
			m_cbPages.Items.Clear();
			foreach (CScriptFormPage page in m_pView.pDocument.pPages)
				m_cbPages.Items.Add(page.strPagename);
			if (m_cbPages.Items.Count > 0)
				m_cbPages.SelectedIndex = 0;
			return true;
		}

		public void vOpen(string filename)
		{
			if (!bLoad(filename))
				MessageBox.Show(m_strError, "ScriptViewer", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public bool bSave(string filename)
		{
			if (m_pView.pDocument == null || !m_pView.pDocument.bSave(filename))
			{
				m_strError = "Fehler beim Speichern der Datei '" + filename + "'";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Prints the current page on the default printer, without a dialog as from the shell's
		/// button bar.
		/// </summary>
		public void vPrint()
		{
			if (m_pView.pDocument == null)
				return;
			PrintDocument pd = new PrintDocument();
			pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
			{
				// Mono's printer Graphics (1/100 inch) converts shapes to points, but takes text
				// positions and font sizes as points already: draw in points, scaled from 1/100 inch.
				if (Type.GetType("Mono.Runtime") != null)
				{
					e.Graphics.PageUnit = GraphicsUnit.Point;
					e.Graphics.ScaleTransform(0.72f, 0.72f);
				}
				CScriptFormEditDraw draw = new CScriptFormEditDraw();
				draw.vSetGraphics(e.Graphics);
				m_pView.pDocument.vPrintPage(e, draw);
			};
			try
			{
				pd.Print();
			}
			catch (Exception ex)
			{
				// e.g. no printer installed
				MessageBox.Show(ex.Message, "ScriptViewer", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
