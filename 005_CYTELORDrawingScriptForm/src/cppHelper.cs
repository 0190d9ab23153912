/*
 * Reads a file into a byte array, taking rooted paths straight from disk and relative ones through
 * the program-data loader, and returns null rather than throwing on any failure.
 */
using System.IO;
using CYTELOR.IO.Files;
using CYTELOR.IO.Files.Interfaces;

namespace CYTELOR.Drawing.ScriptForm
{
	public class CppHelper
	{
		public static byte[] pGetFile(string filename)
		{
			return CppHelper.pGetFile(filename, SaveTarget.FileSystem);
		}

		public static byte[] pGetFile(string filename, SaveTarget source)
		{
			byte[] result;
			try
			{
				if (Path.IsPathRooted(filename))
				{
					if (File.Exists(filename))
					{
						result = File.ReadAllBytes(filename);
					}
					else
					{
						result = null;
					}
				}
				else
				{
					Files files = new Files();
					byte[] array = files.pLoadProgdataFile(filename, source);
					if (array == null)
					{
						// Logs the loader's error text before returning null.
						CYTELOR.Log.Logdata.pLog.vAddLog("Datei laden fehlgeschlagen.\r\n" + files.strError, 10, "CYTELOR.Drawing.ScriptForm.CppHelper.pGetFile");
						result = null;
					}
					else
					{
						result = array;
					}
				}
			}
			catch
			{
				// Any exception, such as a denied read, also yields null.
				result = null;
			}
			return result;
		}
	}
}
