// TEMPORARY debug hook (to be removed)
namespace System.Runtime.CompilerServices { internal sealed class ModuleInitializerAttribute : Attribute { } }
namespace Tests
{
    internal static class ZzTmpLogHook
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void vInit()
        {
            CYTELOR.Log.Logdata.pLog.OnLog += (dt, text, level, kat) =>
                System.IO.File.AppendAllText("/tmp/dyndb-log.txt", "[" + level + "] " + kat + ": " + text + "\n---\n");
        }
    }
}
