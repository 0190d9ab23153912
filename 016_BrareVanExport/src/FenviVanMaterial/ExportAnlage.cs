/*
 * Serializes an attachment as an ExportData child named "Anlage". Its number and flags live in the
 * base key/value store as strings under "Nummer_ANLG" and "Flags_ANLG" and are turned back into
 * ints by iConvert on read.
 */
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.FenviVanMaterial
{
    public class ExportAnlage : ExportData
    {
        public int iNummer
        {
            get { return iConvert(strGet("Nummer_ANLG")); }
            set { Add("Nummer_ANLG", value.ToString()); }
        }

        public int iFlags
        {
            get { return iConvert(strGet("Flags_ANLG")); }
            set { Add("Flags_ANLG", value.ToString()); }
        }

        /// <summary>
        /// The child is filled first and attached to the parent only if the base save succeeds.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO o1 = new SSO("Anlage");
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
