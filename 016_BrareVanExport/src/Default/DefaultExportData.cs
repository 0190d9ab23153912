/*
 * Holds generic key/value entries in a "Default" node. Unlike the other nodes, it is appended to
 * the parent only after base.bSave succeeds, so a failed save leaves the parent unchanged.
 */
using CYTELOR.IO.ScriptSave;
using CYTELOR.Log;

namespace BrareVan.Export.Default
{
    public class DefaultExportData : ExportData
    {
        internal override bool bLoad(SSO o)
        {
            return base.bLoad(o);
        }

        internal override bool bSave(ref SSO o)
        {
            SSO obj = new SSO("Default");



            if (!base.bSave(ref obj))
            {
                return false;
            }

            o.vAdd(obj);


            return true;


        }
    }
}
