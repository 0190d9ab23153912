/*
 * Declares an internal class with no members, so it holds no data and takes no part in saving or
 * loading.
 */
using CYTELOR.IO.ScriptSave;
using CYTELOR.Log.Logdata;
using CYTELOR.Database.DynDB;

namespace BrareVan.Export.FenviVanPersonal
{
    class ExportZSNummern
    {
    }
}
