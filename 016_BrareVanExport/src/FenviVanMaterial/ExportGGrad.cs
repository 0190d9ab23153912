/*
 * Serializes a GGrad entry as an ExportData child named "GGrad" that ExportESchein nests in its
 * record. Loading uses only the base class.
 */
using CYTELOR.IO.ScriptSave;
using CYTELOR.Log.Logdata;
using CYTELOR.Database.DynDB;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportGGrad : ExportData
    {
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("GGrad");
            if (!base.bSave(ref o1))
                return false;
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
