/*
 * Serializes a tag link as an ExportData child named "TagLink", used both by ExportESchein and
 * ExportAusftgDetails. Loading is left to the base class.
 */
using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;
using CYTELOR.Log.Logdata;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportTagLink : ExportData
    {

        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("TagLink");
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
