namespace CYTELOR.Drawing.GUI.Allgemein
{
    /// <summary>
    /// Diverse Funktionen und Klassen mit allgemeiner Bedeutung.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class NamespaceDoc
    {
    }

}
