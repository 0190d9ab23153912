/*
 * Declares an empty internal class in the list view namespace.
 */
namespace CYTELOR.Drawing.GUI.ListView
{
    class NamespaceDoc
    {
    }
}
