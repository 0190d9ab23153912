namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    /// <summary>
    /// ScreenList Control with Columns (that can be moved scrolled etc. ) and T3Rows (not moveable) also can be printed
    /// </summary>
    class NamespaceDoc
    {
    }
}
