#define TRACE

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;


namespace CYTELOR.Drawing.GUI.Tab
{
    /// <summary>
    /// WindowsForms: TabControl mit Hide/Show feature
    /// </summary>
    public class GUITab : System.Windows.Forms.TabControl
    {
        /// <summary>
        /// m_Tabs and m_Shown are parallel lists: index i of m_Shown says whether page i of the
        /// snapshot is currently in TabPages.
        /// </summary>
        private ArrayList m_Tabs = new ArrayList();
        private ArrayList m_Shown = new ArrayList();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// bislang aktuelle TabPages als Grundlage für Hide/Show,
        /// hätten Sie nur alle TabPages im Designer angelegt, wäre dieser Quellcode ein Grab in der Beliebigkeit 
        /// </summary>
        public void vSnapshot()
        {
            // Takes the page order as it is now as the reference order; call it once after all
            // pages are added and before any hide or show.
            m_Tabs.Clear();
            m_Shown.Clear();
            for (int i = 0; i < TabCount; i++)
            {
                m_Tabs.Add(TabPages[i]);
                m_Shown.Add(true);
            }

        }
        /// <summary>
        /// ausblenden
        /// </summary>
        /// <param name="p">welches TabPage-Object?</param>
        public void vHide(TabPage p)
        {
            // Pages that are not in the snapshot are still removed but are not tracked, so vShow
            // cannot bring them back.
            TabPages.Remove(p);
            for (int i = 0; i < m_Tabs.Count; ++i)
                if (m_Tabs[i].Equals(p))
                    m_Shown[i] = false;
        }
        /// <summary>
        /// einblenden
        /// </summary>
        /// <param name="page">welches TabPage-Object?</param>
        public void vShow(TabPage page)
        {
            // pos counts snapshot pages before this one that are still shown, which is the insert
            // index. Example: snapshot A,B,C with B hidden; showing C gives pos 1, so C goes right
            // after A.
            int pos = 0;
            for (int i = 0; i < m_Tabs.Count; ++i)
            {
                TabPage pageI = (TabPage)m_Tabs[i];
                if (pageI.Equals(page))
                {
                    if ((bool)m_Shown[i])		// wenn bereits eingeblendet, dann Ende
                        return;

                    if (pos >= TabCount)
                        TabPages.Add(pageI);
                    else
                        TabPages.Insert(pos, pageI);

                    m_Shown[i] = true;
                    return;
                }

                // Counts a page only when it matches the visible page at pos, so hidden pages and
                // pages added outside the snapshot are skipped.
                if (TabCount > pos && pageI.Equals(TabPages[pos]))
                    pos++;
            }
        }

        /// <summary>
        /// einblenden (true) bzw ausblenden (false)
        /// </summary>
        /// <param name="p">welches TabPage-Object?</param>
        /// <param name="show">einblenden (true) oder ausblenden (false)</param>
        public void vShow(TabPage p, bool show)
        {
            if (show)
                vShow(p);
            else
                vHide(p);
        }
        /// <summary>
        /// IsShown, findet das aktuelle TabPage-Object überhaupt in freier GUI-Wildbahn?
        /// wahr  = alles Ok
        /// falsch= panikz0r
        /// </summary>
        /// <param name="p">ist die Seite zu finden</param>
        public bool bIsShown(TabPage p)
        {
            // Returns false for pages not in the snapshot even if they are visible.
            for (int i = 0; i < m_Tabs.Count; i++)
            {
                if (m_Tabs[i].Equals(p))
                {
                    return (bool)m_Shown[i];
                }
            }
            return false;
        }
        /// <summary>
        /// Clean Up any Resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #region Construction

        /// <summary>
        /// init von TabControl
        /// </summary>
        public GUITab()
        {
            vInit();			// Dependences laden, wenn welche.
        }

        private void vInit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// init bei Container-Object
        /// </summary>
        /// <param name="container">Container-Object</param>
        public GUITab(IContainer container)
        {
            container.Add(this);		// Register Component in Container
            vInit();			// Dependences laden, wenn welche.
        }
        #endregion
    }
}
