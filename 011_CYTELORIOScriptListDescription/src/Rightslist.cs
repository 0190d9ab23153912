/*
 * Keeps the allowed column rights as Rightsobject entries keyed by their ID in a SortedList. It
 * reads and writes them as a Rightslist object tree with Rightsobject children, using m_strKey for
 * both. ListDescription asks bIsInList for each column ID while loading.
 */
namespace CYTELOR.IO.ScriptListDescription
{
	public class Rightslist
	{
		/// <summary>
		/// Clears first. A duplicate ID makes vAdd throw, which is logged and gives false, leaving
		/// the entries read so far.
		/// </summary>
		public bool bLoad(byte[] file)
		{
			try
			{
				//Nur Spalten nehmen die erlaubt sind
				m_pRights.Clear();
				CYTELOR.IO.ScriptSave.SSO o = new CYTELOR.IO.ScriptSave.SSO("Rightslist", "1.0", m_strKey);
				if (!o.bLoad(file)) return false;
				for (int i = 0; i < o.pObjekte.Count; i++)
				{
					CYTELOR.IO.ScriptSave.SSO soo = o.pObjekte[i];
					if (soo.bIsName("Rightsobject"))
					{
						Rightsobject ro = new CYTELOR.IO.ScriptListDescription.Rightsobject();
						if (!ro.bLoad(soo)) return false;
						vAdd(ro);
					}
				}
				return true;
			}
			catch (System.Exception e)
			{
				CYTELOR.Log.Logdata.pLog.vAddLog("Rechteliste laden fehlgeschlagen.", e, "NT.IO.ScriptListDescription.Rightslist.bLoad");
				return false;
			}
		}

		private byte[] pLoadFromDisk(string filename)
		{
			if (string.IsNullOrEmpty(filename)) return null;
			try
			{
				return System.IO.File.ReadAllBytes(filename);
			}
			catch { }
			return null;
		}
		public bool bLoad(string filename)
		{
			return bLoad(pLoadFromDisk(filename));
		}
		public bool bSave(string filename)
		{
			try
			{
				byte[] file = pSave();
				if (file == null) return false;
				System.IO.File.WriteAllBytes(filename, file);
				return true;
			}
			catch { }
			return false;
		}

		public byte[] pSave()
		{
			CYTELOR.IO.ScriptSave.SSO o = new CYTELOR.IO.ScriptSave.SSO("Rightslist", "1.0", m_strKey);
			for (int i = 0; i < m_pRights.Count; i++)
			{
				// Entries are written in the SortedList's key order.
				if (!((Rightsobject)m_pRights.GetByIndex(i)).bSave(o)) return null;
			}
			return o.pSave();
		}

		private System.Collections.SortedList m_pRights = new System.Collections.SortedList();
		private string m_strKey = "YOUR_RIGHTSLIST_KEY";
		public void vAdd(Rightsobject ro)
		{
			// SortedList.Add throws on a null or duplicate ID.
			m_pRights.Add(ro.strID, ro);
		}
		public Rightsobject pGet(string id)
		{
			// Returns null when the ID is not present.
			return (Rightsobject)m_pRights[id];
		}
		public Rightsobject pGet(int index)
		{
			return (Rightsobject)m_pRights.GetByIndex(index);
		}
		public bool bIsInList(string id)
		{
			return m_pRights[id] != null;
		}

		public void vClear() { m_pRights.Clear(); }
		public void vRemove(string id)
		{
			if (m_pRights[id] == null) return;
			m_pRights.Remove(id);
		}
		public int iCount { get { return m_pRights.Count; } }
	}
}
