/*
 * An instance sets a process-wide static flag, and Dispose clears it; instances are not counted,
 * so any Dispose clears it.
 */
namespace CYTELOR.Drawing.GUI.Allgemein
{
    public class NoChange : System.IDisposable
    {
        static bool m_bNoChange;
        public static bool bNoChange
        {
            get { return m_bNoChange; }
            set { m_bNoChange = value; }
        }

        public NoChange()
        {
            m_bNoChange = true;
        }

        public void Dispose()
        {
            m_bNoChange = false;
        }
    }
}
