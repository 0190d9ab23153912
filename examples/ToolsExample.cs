using System;
using System.Collections.Generic;
using CYTELOR.Tools;

namespace Examples
{
    /// <summary>
    /// 001 Tools: "tools sort a b c ..." gibt die Argumente natuerlich sortiert aus (NaturalSort).
    /// </summary>
    internal static class ToolsExample
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0 || args[0] != "sort")
            {
                Console.Error.WriteLine("Aufruf: tools sort <text> <text> ...");
                return 2;
            }
            List<string> pList = new List<string>(args);
            pList.RemoveAt(0);
            pList.Sort(NaturalSort.iNatCompare);
            foreach (string strItem in pList)
                Console.WriteLine(strItem);
            return 0;
        }
    }
}
