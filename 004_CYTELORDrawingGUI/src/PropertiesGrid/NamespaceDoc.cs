/*
 * Declares an empty class in the PropertiesGrid namespace, without members.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid
{
    class NamespaceDoc
    {
    }
}
