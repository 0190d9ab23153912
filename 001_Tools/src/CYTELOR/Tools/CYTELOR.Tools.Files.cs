/*
 * Static helpers that clean a file name of characters the platform forbids, show an existing file
 * selected in Windows Explorer, and check a file against a size limit. They share no state, and
 * the Explorer and size helpers report problems by returning early rather than throwing.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace CYTELOR.Tools
{
    public class Files
    {
        public static string AdjustFilename(string sFile)
        {
            if (sFile == string.Empty)
                return sFile;
            // Create  a string array that contains the invalid file name charcters.
            char[] invalidFileChars = Path.GetInvalidFileNameChars();
            string invalidChars = "";
            for (int i = 0; i < invalidFileChars.Length; i++)
            {
                invalidChars = invalidChars + invalidFileChars[i];
            }

            // The invalid characters are wrapped in brackets to form one regex character class, so
            // Regex.Replace removes every occurrence of any of them; backslashes are then stripped
            // once more with a plain string Replace.
            invalidChars = "[" + invalidChars + "]";
            return Regex.Replace(sFile, invalidChars, string.Empty).Replace("\\", "");

        }

        public static void vSelectInExplorer(string sFile)
        {
            // Empty names and paths that do not exist return without starting any process.
            if (sFile == string.Empty)
                return;
            if (!File.Exists(sFile))
                return;

            try
            {
                // The /select switch makes Explorer open the containing folder with the file
                // highlighted; the path is quoted so spaces in it stay one argument. Any failure
                // to start is swallowed.
                ProcessStartInfo startInfo = new ProcessStartInfo("explorer.exe", string.Format("/e,/select,\"{0}\"", sFile));
                Process.Start(startInfo);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Return if filesize<MaxSize
        /// </summary>
        /// <param name="sFile"></param>
        /// <param name="lMaxSize"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public static bool bCheckFileSize(string sFile, long lMaxSize, ref string err)
        {
            err = "";
            if (sFile == string.Empty)
            {
                err = "Filename is empty";
                return false;
            }

            if (!File.Exists(sFile))
            {
                err = "File not exists: " + sFile;
                return false;
            }

            try
            {
                FileInfo fi = new FileInfo(sFile);
                // Size is reduced to whole mebibytes by integer division, so the fraction is
                // dropped: a 5.9 MB file counts as 5 and passes a limit of 5. Exceeding the limit
                // returns false with err still empty, unlike the other failure paths.
                if (fi.Length / 1024 / 1024 > lMaxSize)
                    return false;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }

            return true;
        }
    }
}
