/*
 * Stores one data row as key/value entries in a child node named "Row"; loading is left to the
 * base class.
 */
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.DBExporter
{
    public class ExportDataRow : ExportData
    {
        internal override bool bSave(ref SSO o)
        {
            SSO obj = new SSO("Row");
            o.vAdd(obj);

            return base.bSave(ref obj);
        }
    }
}
