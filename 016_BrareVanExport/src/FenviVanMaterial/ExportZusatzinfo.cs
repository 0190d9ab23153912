/*
 * Writes additional info as an ExportData child named "Zusatzinfo"; loading falls back to the
 * inherited bLoad.
 */
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportZusatzinfo : ExportData
    {
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("Zusatzinfo");
            if (!base.bSave(ref o1))
                return false;
            o.vAdd(o1);
            return true;
        }

    }
}
