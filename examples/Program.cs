/*
 * Finds every type in the assembly whose name ends in "Example" and that has a public static Run.
 * It keys them by the lowercased name without that suffix and invokes the one named by the first
 * argument, passing on the remaining arguments. Run must return an int, because its result is cast
 * to the exit code.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Examples
{
    /// <summary>
    /// Beispiele: das erste Argument nennt den Teil (z.B. "barcode"), jede Datei *Example.cs
    /// haelt eine Klasse &lt;Name&gt;Example mit static int Run(string[] args).
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main runs in a single-threaded apartment, which the WinForms windows and dialogs opened
        /// by the examples use.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            var pExamples = typeof(Program).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Example") && t.GetMethod("Run", BindingFlags.Public | BindingFlags.Static) != null)
                .ToDictionary(t => t.Name.Substring(0, t.Name.Length - 7).ToLowerInvariant());
            Type pType;
            if (args.Length == 0 || !pExamples.TryGetValue(args[0].ToLowerInvariant(), out pType))
            {
                Console.Error.WriteLine("Aufruf: Examples.exe <" + string.Join("|", pExamples.Keys.OrderBy(k => k)) + "> ...");
                return 2;
            }
            try
            {
                // Reflection wraps an exception from Run in a TargetInvocationException; only the
                // inner message is printed, and the exit code is 1.
                return (int)pType.GetMethod("Run").Invoke(null, new object[] { args.Skip(1).ToArray() });
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine("Fehler: " + ex.InnerException.Message);
                return 1;
            }
        }
    }
}
