/*
 * Declares an empty class in the Tab namespace, without any members.
 */
namespace CYTELOR.Drawing.GUI.Tab
{
    class NamespaceDoc
    {
    }
}
