using System;
using System.Drawing;
using System.Windows.Forms;
using CYTELOR.Language.TextTranslator;

namespace CYTELOR.Drawing.ScriptForm.EditorRemote
{
	/// <summary>
	/// Fragt nach einen zwischenzeitlich nicht gespeicherten Dokument.
	/// </summary>
	public partial class DlgAskSave : Form
	{
		/// <summary>
		/// Rückgabe der möglichen Übermittlung.
		/// </summary>
		public enum Result
		{
			/// <summary>
			/// Abbruch.
			/// </summary>
			Cancel,
			/// <summary>
			/// Nicht speichern.
			/// </summary>
			DontSave,
			/// <summary>
			/// Speichern.
			/// </summary>
			Save
		};

		/// <summary>
		/// Das vom Benutzer gewählte Ergebnis.
		/// </summary>
		Result m_iResult = Result.Cancel;

		/// <summary>
		/// Liefert die Rückgabe des vom Benutzer gewählten Ergebnisses.
		/// </summary>
		public Result iResult { get { return m_iResult; } }

		/// <summary>
		/// Erzeugt eine neue Instanz.
		/// </summary>
		/// <param name="name">Der Name der Ressource, die zwischenzeitlich geändert wurde.</param>
		public DlgAskSave(string name)
		{
			InitializeComponent();
			pic_Image.Image = SystemIcons.Question.ToBitmap();
			// %1 is replaced by the name of the changed resource.
			label_Text.Text = Trans.strTrans("Möchten Sie die an %1 vorgenommenen Änderungen speichern?c356a6fa-de6e-46a9-ade0-967f6c53c215", name);
			// With Cancel focused, pressing Enter cancels instead of saving or discarding.
			this.ActiveControl = btn_Cancel;
		}

		/// <summary>
		/// Lässt den Dialog mit dem Ergebnis, den Vorgang abzubrechen,
		/// schließen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// All three buttons close with DialogResult.OK, which overrides the Cancel result set
			// in the designer, so callers must read iResult.
			DialogResult = DialogResult.OK;
			m_iResult = Result.Cancel;
			Close();
		}

		/// <summary>
		/// Lässt den Dialog mit dem Ergebnis, die Änderungen zu verwerfen,
		/// schließen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_NoSave_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			m_iResult = Result.DontSave;
			Close();
		}

		/// <summary>
		/// Lässt den Dialog mit dem Ergebnis, die Änderungen zu speichern,
		/// schließen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Save_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			m_iResult = Result.Save;
			Close();
		}

	}
}
