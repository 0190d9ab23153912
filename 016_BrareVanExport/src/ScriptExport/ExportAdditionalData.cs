/*
 * Stores additional data as an ExportData child named "AdditionalData" and loads it back through
 * the base class. ExportScriptForm collects these objects as nested children.
 */
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.ScriptExport
{
    public class ExportAdditionalData : ExportData
    {
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("AdditionalData");
            bool bRet = base.bSave(ref o1);

            o.vAdd(o1);
            return true;
        }

        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
                return false;



            return true;
        }

    }
}
