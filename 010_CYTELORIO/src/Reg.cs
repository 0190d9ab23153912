/*
 * Reads, writes, lists and deletes settings addressed by HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER
 * paths. The data lives either in the Windows registry or in an in-memory SSO tree that can be
 * loaded from and saved to a file or a string. Each lookup call first strips the hive prefix. It
 * then uses the tree when one is attached and bUseNoFile is false, and Microsoft.Win32.Registry
 * otherwise. In the tree, key segments are nested SSO nodes and a value is an SSA attribute whose
 * first parameter holds the data, so both hives share one tree. strGet and iGet always query the
 * registry first, falling back to the other hive, and then let a tree entry override the result.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.IO
{
	public class Reg
	{
		/// <summary>
		/// Created when the type is initialized and handed out by pReg. The class still has the
		/// default public constructor, so other instances can be made.
		/// </summary>
		static Reg m_Reg = new Reg();
		/// <summary>
		/// Root of the settings tree. While it is non-null and bUseNoFile is false, writes, deletes
		/// and listings go only to the tree, and reads let the tree override the registry.
		/// </summary>
		private SSO m_pRegistryObject;
		/// <summary>
		/// When true, the tree is bypassed even if one is loaded, so every call acts on the real
		/// registry.
		/// </summary>
		private bool m_bUseNoFile;

		public static Reg pReg { get { return m_Reg; } }

		public bool bUseNoFile
		{
			get 
			{
				return m_bUseNoFile;
			}
			set 
			{
				m_bUseNoFile = value;
			}
		}

		/// <summary>
		/// Assigning a tree here switches the routing just as loading does. Assigning null sends
		/// all calls back to the registry.
		/// </summary>
		public SSO pRegistryObject
		{
			get 
			{
				return m_pRegistryObject;
			}
			set 
			{
				m_pRegistryObject = value;
			}
		}

		/// <summary>
		/// Creates the root on first use, empties it, then loads. On failure the root name is reset
		/// to Registry and the tree stays attached, so later calls still use the tree rather than
		/// the registry.
		/// </summary>
		public bool bLoadRegistryObject(string filename)
		{
			if (m_pRegistryObject == null)
			{
				m_pRegistryObject = new SSO("Registry");
			}

			m_pRegistryObject.Clear();

			if (!m_pRegistryObject.bLoad(filename))
			{
				m_pRegistryObject.strName = "Registry";
				return false;
			}

			return true;
		}

		public bool bLoadRegistryFromString(string settings)
		{
			if (m_pRegistryObject == null)
			{
				m_pRegistryObject = new SSO("Registry");
			}

			m_pRegistryObject.Clear();

			if (!m_pRegistryObject.bLoadFromString(settings))
			{
				m_pRegistryObject.strName = "Registry";
				return false;
			}

			return true;
		}

		/// <summary>
		/// settings is set to an empty string before the null check, so the out value is defined
		/// even when no tree exists.
		/// </summary>
		public bool bSaveRegistryToString(out string settings)
		{
			settings = "";

			if (m_pRegistryObject == null)
			{
				return false;
			}

			settings = m_pRegistryObject.strSave();

			return true;
		}

		public bool bSaveRegistryObject(string filename)
		{
			if (m_pRegistryObject == null)
			{
				return false;
			}

			return m_pRegistryObject.bSave(filename);
		}

		public bool bSet(string keyName, string valueName, string data)
		{
			// The hive prefix is matched case-insensitively. Substring skips the prefix plus its
			// following backslash, while the rest keeps its case. Example:
			// HKEY_CURRENT_USER\Software\App gives hive HKEY_CURRENT_USER and key Software\App.
			// Any other prefix leaves an empty hive, and the registry call then throws and returns
			// false.
			string hKeyName = keyName.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				keyName = keyName.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				keyName = keyName.Substring(18);
			}
			else
				hKeyName = "";

			// With a tree the hive is dropped, so HKLM and HKCU paths reach the same node. The
			// entry path is the key plus the value name, for example Software\App\Width.
			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				return bWriteToObject(keyName + "\\" + valueName, data);
			}

			try
			{
				Registry.SetValue(hKeyName + "\\" +
					keyName, valueName, data);
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		public bool bEntryExist(string path1, string value)
		{
			string hKeyName = path1.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				path1 = path1.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				path1 = path1.Substring(18);
			}
			else
				hKeyName = "";

			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				string[] path = strGetPath(path1);
				// In the tree, a key of fewer than two segments, such as Software alone, counts as
				// absent.
				if (path.Length < 2)
				{
					return false;
				}

				SSO iprevious = m_pRegistryObject;
				bool iex = false;
				for (int i = 0; i < path.Length; i++)
				{
					iex = false;

					for (int j = 0; j < iprevious.pObjekte.Count; j++)
					{
						SSO isequence = iprevious.pObjekte[j];
						if (isequence.bIsName(path[i]))
						{
							// Only the node of the last segment is asked for the attribute. A
							// segment with no matching child ends the search with false.
							if (i == path.Length - 1)
							{
								return (isequence.pGetAttribute(value) != null);
							}

							iex = true;
							iprevious = isequence;
							break;
						}
					}
				
					if (!iex)
					{
						return false;
					}
				}
			}
			else
			{
				// Without a tree the real registry is asked; an unknown hive counts as not found.
				try
				{
					// Registry.GetValue gives null both for a missing key and, through the null
					// default, for a missing value. An empty hive is an invalid root and throws.
					return Registry.GetValue(hKeyName + "\\" + path1, value, null) != null;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		public bool bKeyExist(string path1)
		{
			string hKeyName = path1.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				path1 = path1.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				path1 = path1.Substring(18);
			}
			else
				hKeyName = "";

			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				string[] path = strGetPath(path1);
				if (path.Length < 2)
				{
					return false;
				}

				SSO iprevious = m_pRegistryObject;
				bool iex = false;
				// Every segment must name an existing child node. The values inside the nodes are
				// not consulted.
				for (int i = 0; i < path.Length; i++)
				{
					iex = false;

					for (int j = 0; j < iprevious.pObjekte.Count; j++)
					{
						SSO isequence = iprevious.pObjekte[j];
						if (isequence.bIsName(path[i]))
						{
							iex = true;
							iprevious = isequence;
							break;
						}
					}
				
					if (!iex)
					{
						return false;
					}
				}
			}
			else
			{
				// Without a tree the real registry is asked; an unknown hive counts as not found.
				RegistryKey hKey = hKeyName == "HKEY_LOCAL_MACHINE" ? Registry.LocalMachine : (hKeyName == "HKEY_CURRENT_USER" ? Registry.CurrentUser : null);
				if (hKey == null)
				{
					return false;
				}
				try
				{
					// The key is opened read-only and disposed at once, because only its existence
					// matters.
					using (RegistryKey pKey = hKey.OpenSubKey(path1))
					{
						return pKey != null;
					}
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Integer overload: the tree keeps the decimal text, while the registry gets a DWORD.
		/// </summary>
		public bool bSet(string keyName, string valueName, int data)
		{
			string hKeyName = keyName.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				keyName = keyName.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				keyName = keyName.Substring(18);
			}
			else
				hKeyName = "";

			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				return bWriteToObject(keyName + "\\" + valueName, data.ToString());
			}

			try
			{
				Registry.SetValue(hKeyName + "\\" +
					keyName, valueName, data, RegistryValueKind.DWord);
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Collapses doubled backslashes, such as those produced when keyName ends with one, then
		/// splits the path. All segments except the last are nodes, created on demand, and the last
		/// names the attribute. Example: Software\App\Width with data 800 builds Software→App if
		/// missing. It then sets the first parameter of Width to 800, or adds a new Width attribute
		/// holding 800.
		/// </summary>
		private bool bWriteToObject(string entry, string data)
		{
			entry = entry.Replace("\\\\", "\\");
			string[] path =  strGetPath(entry);
			if (path.Length < 2)
			{
				return false;
			}

			SSO iprevious = m_pRegistryObject;
			bool iex = false;
			for (int i = 0; i < path.Length - 1; i++)
			{
				iex = false;
					
				for (int j = 0; j < iprevious.pObjekte.Count; j++)
				{
					SSO isequence = iprevious.pObjekte[j];
					if (isequence.bIsName(path[i]))
					{
						iex = true;
						iprevious = isequence;
						break;
					}
				}
				
				if (!iex)
				{
					SSO isequence = new SSO(path[i]);
					iprevious.vAdd(isequence);
					iprevious = isequence;
				}
			}

			string iname = path[path.Length - 1];
			for (int i = 0; i < iprevious.pAttribute.Count; i++)
			{
				SSA iAttribut = iprevious.pAttribute[i];
				if (iAttribut.bIsName(iname))
				{
					// An existing attribute is overwritten in place, so repeated writes reuse it
					// instead of adding another.
					iAttribut.pParameter[0] = data;
					return true;
				}
			}

			SSA iSet = new SSA(iname);
			iSet.vAdd(data);
			iprevious.vAdd(iSet);

			return true;
		}

		public string strGet(string keyName, string valueName, string defaultValue)
		{
			string hKeyName = keyName.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				keyName = keyName.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				keyName = keyName.Substring(18);
			}
			else
				hKeyName = "";

			bool isEx = false;
			string data = defaultValue;
			try
			{
				// Registry.GetValue returns null for a missing key and the default for a missing
				// value. The as string cast also turns non-string values, such as DWORDs, into
				// null.
				data = Registry.GetValue(hKeyName + "\\" +
					keyName, valueName, data) as string;

				// A null result, or one equal to defaultValue, counts as not found. A stored value
				// that happens to equal the default therefore also triggers the lookup in the
				// other hive.
				if (data == null)
				{
					isEx = false;
				}
				else if (data.Equals(defaultValue))
				{
					isEx = false;
				}
				else
					isEx = true;
			}
			catch (Exception)
			{
				// Key doesn't exist; Object is null
			}

			if (!isEx)
			{
				// Swaps to the other hive. With an unknown hive the name stays empty and the
				// second lookup fails again. The current data, possibly null, is passed as the
				// default.
				if (hKeyName.Equals("HKEY_LOCAL_MACHINE"))
				{
					hKeyName = "HKEY_CURRENT_USER";
				}
				else if (hKeyName.Equals("HKEY_CURRENT_USER"))
				{
					hKeyName = "HKEY_LOCAL_MACHINE";
				}

				try
				{
					data = Registry.GetValue(hKeyName + "\\" +
						keyName, valueName, data) as string;

					if (data == null)
					{
						isEx = false;
					}
					else if (data.Equals(defaultValue))
					{
						isEx = false;
					}
					else
						isEx = true;
				}
				catch (Exception)
				{
					// Key doesn't exist; Object is null
				}
			}

			// The tree lookup takes the registry result as its default, so a tree entry overrides
			// the registry and a missing entry keeps the registry result. Example: HKLM has no
			// Path, HKCU has Path=dir1, and the tree has no entry, so the result is dir1.
			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				data = strGetFromObject(keyName + "\\" + valueName, data);
			}

			// Null arises from a missing key or a non-string value, and the caller then gets
			// defaultValue.
			if (data == null)
			{
				return defaultValue;
			}
			return data;
		}

		public int iGet(string keyName, string valueName, int defaultValue)
		{
			string hKeyName = keyName.ToUpper();
			if (hKeyName.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKeyName = "HKEY_LOCAL_MACHINE";
				keyName = keyName.Substring(19);
			}
			else if (hKeyName.StartsWith("HKEY_CURRENT_USER"))
			{
				hKeyName = "HKEY_CURRENT_USER";
				keyName = keyName.Substring(18);
			}
			else
				hKeyName = "";

			bool isEx = false;
			int data = defaultValue;
			try
			{
				// GetValue is called once to test for null and again to read the value. The int
				// cast throws for any value that is not a DWORD, and the catch then keeps
				// defaultValue.
				if (Registry.GetValue(hKeyName + "\\" +
					keyName, valueName, data) != null)
					data = (int)Registry.GetValue(hKeyName +
						"\\" + keyName, valueName, data);

				// As in strGet, a value equal to defaultValue sends the lookup to the other hive.
				if (data.Equals(defaultValue))
				{
					isEx = false;
				}
				else
					isEx = true;
			}
			catch (Exception)
			{
				// Key doesn't exist; Object is null
			}

			if (!isEx)
			{
				if (hKeyName.Equals("HKEY_LOCAL_MACHINE"))
				{
					hKeyName = "HKEY_CURRENT_USER";
				}
				else if (hKeyName.Equals("HKEY_CURRENT_USER"))
				{
					hKeyName = "HKEY_LOCAL_MACHINE";
				}

				try
				{
					if (Registry.GetValue(hKeyName + "\\" +
						keyName, valueName, data) == null)
					{
						isEx = false;
					}
					else
					{
						data = (int)Registry.GetValue(hKeyName +
							"\\" + keyName, valueName, data);

						if (data.Equals(defaultValue))
						{
							isEx = false;
						}
						else
							isEx = true;
					}
				}
				catch (Exception ex)
				{
					// Key doesn't exist; Object is null
					Console.WriteLine("Error {0}", ex.Message);
				}
			}

			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				// The current integer, as text, is the default for the tree lookup. Example: a
				// tree value of 42 returns 42, while a value of abc fails Convert.ToInt32 and
				// keeps the registry result.
				string fdata = strGetFromObject(keyName + "\\" + valueName, data.ToString());
				if (fdata == String.Empty)
				{
					return data;
				}

				try
				{
					data = Convert.ToInt32(fdata);
				}
				catch (Exception)
				{
				}
			}

			return data;
		}

		/// <summary>
		/// Walks every segment except the last through existing nodes and creates none. A miss, or
		/// a path shorter than two segments, returns defaultValue. Otherwise it returns the first
		/// parameter of the attribute that matches the last segment.
		/// </summary>
		private string strGetFromObject(string keyName, string defaultValue)
		{
			keyName = keyName.Replace("\\\\", "\\");
			string[] path =  strGetPath(keyName);
			if (path.Length < 2)
			{
				return defaultValue;
			}

			SSO iprevious = m_pRegistryObject;
			for (int i = 0; i < path.Length - 1; i++)
			{
				bool iex = false;
				for (int j = 0; j < iprevious.pObjekte.Count; j++)
				{
					SSO isequence = iprevious.pObjekte[j];
					if (isequence.bIsName(path[i]))
					{
						iex = true;
						iprevious = isequence;
						break;
					}
				}
				if (!iex)
				{
					return defaultValue;
				}
			}

			string iname = path[path.Length - 1];
			for (int i = 0; i < iprevious.pAttribute.Count; i++)
			{
				SSA iAttribut = iprevious.pAttribute[i];
				if (iAttribut.bIsName(iname))
				{
					return iAttribut.strGet(0);
				}
			}

			return defaultValue;
		}

		/// <summary>
		/// Splits on every backslash, so leading, trailing or doubled separators yield empty
		/// segments that the tree walks then try to match as names.
		/// </summary>
		private string[] strGetPath(string keyName)
		{
			return keyName.Split("\\".ToCharArray());
		}


		/// <summary>
		/// The whole key is upper-cased before the prefix is cut, so both the registry path and the
		/// tree segments are upper-case. An unrecognized hive leaves subKey empty. The tree walk
		/// rejects that as a single segment, and the registry branch skips it.
		/// </summary>
		public void vRegDeleteKey(string key)
		{
			RegistryKey hKey = null;
			string subKey = "";

			key = key.ToUpper();
			if (key.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKey = Registry.LocalMachine;
				subKey = key.Substring(19);
			}
			else if (key.StartsWith("HKEY_CURRENT_USER"))
			{
				hKey = Registry.CurrentUser;
				subKey = key.Substring(18);
			}

			// With a tree attached, only the tree changes and the registry is left untouched.
			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				vDeleteKeyFromObject(subKey);
				return;
			}

			if (hKey == null)
			{
				return;
			}

			if (subKey == String.Empty)
			{
				return;
			}

			try
			{
				// Deletes the key together with all its subkeys. Failures, such as a missing key
				// or denied access, are ignored.
				hKey.DeleteSubKeyTree(subKey);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// key is the full path ending in the value name, for example
		/// HKEY_CURRENT_USER\Software\App\Width.
		/// </summary>
		public void vRegDeleteValue(string key)
		{
			RegistryKey hKey = null;
			string subKey = "";

			// Der Wertname behaelt seine Schreibweise: die Registry-Nachbildung von Mono unterscheidet sie.
			if (key.ToUpper().StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKey = Registry.LocalMachine;
				subKey = key.Substring(19);
			}
			else if (key.ToUpper().StartsWith("HKEY_CURRENT_USER"))
			{
				hKey = Registry.CurrentUser;
				subKey = key.Substring(18);
			}

			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				vDeleteValueFromObject(subKey);
				return;
			}

			if (hKey == null)
			{
				return;
			}

			if (subKey == String.Empty)
			{
				return;
			}

			try
			{
				// The last backslash separates the parent key from the value name. The parent is
				// opened writable and disposed, and a missing parent is skipped. With no
				// backslash, the value is deleted directly under the hive root.
				int pos = subKey.LastIndexOf('\\');
				if (pos < 0)
				{
					hKey.DeleteValue(subKey);
				}
				else
				{
					using (RegistryKey valueKey = hKey.OpenSubKey(subKey.Substring(0, pos), true))
					{
						if (valueKey != null)
						{
							valueKey.DeleteValue(subKey.Substring(pos + 1));
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Walks every segment as a node and removes the last one from its parent's list, together
		/// with its whole subtree. Because at least two segments are required, a top-level node
		/// cannot be removed this way.
		/// </summary>
		private void vDeleteKeyFromObject(string key)
		{
			string[] path = strGetPath(key);
			if (path.Length < 2)
			{
				return;
			}

			SSO iprevious = m_pRegistryObject;
			for (int i = 0; i < path.Length; i++)
			{
				bool iex = false;
				for (int j = 0; j < iprevious.pObjekte.Count; j++)
				{
					SSO isequence = iprevious.pObjekte[j];
					if (isequence.bIsName(path[i]))
					{
						iex = true;
						if (i == path.Length - 1)
						{
							iprevious.pObjekte.RemoveAt(j);
							return;
						}
						iprevious = isequence;
						break;
					}
				}

				if (!iex)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Walks the key segments through existing nodes and removes the first attribute named by
		/// the final segment. Any miss does nothing.
		/// </summary>
		private void vDeleteValueFromObject(string key)
		{
			string[] path = strGetPath(key);
			if (path.Length < 2)
			{
				return;
			}

			SSO iprevious = m_pRegistryObject;
			for (int i = 0; i < path.Length - 1; i++)
			{
				bool iex = false;
				for (int j = 0; j < iprevious.pObjekte.Count; j++)
				{
					SSO isequence = iprevious.pObjekte[j];
					if (isequence.bIsName(path[i]))
					{
						iex = true;
						iprevious = isequence;
						break;
					}
				}
				if (!iex)
				{
					return;
				}
			}

			string value = path[path.Length - 1];
			for (int j = 0; j < iprevious.pAttribute.Count; j++)
			{
				if (iprevious.pAttribute[j].bIsName(value))
				{
					iprevious.pAttribute.RemoveAt(j);
					return;
				}
			}
		}

		/// <summary>
		/// Appends the child key names to folder and the value names to values without clearing
		/// either list. The key is upper-cased first. The length checks let a bare hive name list
		/// the hive root.
		/// </summary>
		public bool bGetEntryList(string key, ArrayList folder, ArrayList values)
		{
			RegistryKey hKey = null;
			string subKey = "";

			key = key.ToUpper();
			if (key.StartsWith("HKEY_LOCAL_MACHINE"))
			{
				hKey = Registry.LocalMachine;
				subKey = (key.Length > 19) ? key.Substring(19) : "";
			}
			else if (key.StartsWith("HKEY_CURRENT_USER"))
			{
				hKey = Registry.CurrentUser;
				subKey = (key.Length > 18) ? key.Substring(18) : "";
			}

			// With an unknown hive, subKey stays empty, so the tree walk returns false.
			if ((m_pRegistryObject != null) && (!m_bUseNoFile))
			{
				return bGetEntryListFromObject(subKey, folder, values);
			}

			if (hKey == null)
			{
				return false;
			}

			try
			{
				// An empty subKey lists the hive root itself. Otherwise the key is opened
				// read-only, and null means it does not exist.
				RegistryKey listKey = (subKey == String.Empty) ? hKey : hKey.OpenSubKey(subKey);
				if (listKey == null)
				{
					return false;
				}

				string[] keys = listKey.GetSubKeyNames();
				string[] vals = listKey.GetValueNames();

				folder.AddRange(keys);
				values.AddRange(vals);

				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Every segment must match a node, and the listing is that node's direct children and
		/// attributes. A path shorter than two segments, such as a bare hive or Software alone,
		/// returns false.
		/// </summary>
		private bool bGetEntryListFromObject(string key, ArrayList folder, ArrayList values)
		{
			string[] path = strGetPath(key);
			if (path.Length < 2)
			{
				return false;
			}

			SSO iprevious = m_pRegistryObject;
			for (int i = 0; i < path.Length; i++)
			{
				bool iex = false;
				for (int j = 0; j < iprevious.pObjekte.Count; j++)
				{
					SSO isequence = iprevious.pObjekte[j];
					if (isequence.bIsName(path[i]))
					{
						iex = true;
						iprevious = isequence;
						break;
					}
				}

				if (!iex)
				{
					return false;
				}
			}

			for (int j = 0; j < iprevious.pObjekte.Count; j++)
			{
				folder.Add(iprevious.pObjekte[j].strName);
			}

			for (int j = 0; j < iprevious.pAttribute.Count; j++)
			{
				values.Add(iprevious.pAttribute[j].strName);
			}

			return true;
		}
	}
}
