using System.Windows.Forms;
using BrareVan.Export.ScriptExport;

namespace CYTELOR.Drawing.ScriptForm.ExImport
{
    /// <summary>
    /// Listeneintrag des Importdialoges: eine Formularvorlage, angezeigt mit ihrem Namen.
    /// </summary>
    public class LV_Import : ListViewItem
    {
        private ExportScriptForm m_pForm;

        public ExportScriptForm pForm
        {
            get { return m_pForm; }
        }

        public LV_Import(ExportScriptForm form)
        {
            m_pForm = form;
            Text = form.strScriptName;
        }
    }
}
