/*
 * Holds a list layout (its columns, filter, sort order, SQL text and print and size settings) and
 * reads and writes it in the ScriptSave object format. Loading reads a base description and drops
 * any column the Rightslist does not allow. When user settings are given, it then lays them over
 * the base: base definitions win, but the user's column order, widths and visibility stay. Rights
 * flags are set before any column is read, because bHasRight decides on each column while loading.
 * pSave, bSaveToString and pCopy all build their output through pSaveSSO. Columns are reordered by
 * calling vBeginSort, vSetSortID and vEndSort in that order.
 */
namespace CYTELOR.IO.ScriptListDescription
{
	public class ListDescription
	{
		/// <summary>
		/// Column IDs in the wanted order, filled between vBeginSort and vEndSort; null after
		/// vClear.
		/// </summary>
		private string[] m_strOrderIDs;
		private ColumnDescriptionList m_pCols;
		private FilterDescription m_pFilter = new FilterDescription();
		private OrderDescription m_pOrder = new OrderDescription();
		private string m_strFileNameExtension = "";
		private bool m_bQuerformat = true;
		private int m_iMaxDatacount;
		private string m_strSQL = "";
		private string m_strOracleSQL = "";
		private bool m_bIsOracle;
		private bool m_bNeedRights = true;
		private Rightslist m_pRightslist = new Rightslist();
		private bool m_bRightsOverride;
		private string m_strListDescription = "";

		public ListDescription()
		{
			m_pCols = new ColumnDescriptionList(this);
		}

		public ColumnDescription pCreateColumnDescription() { return new ColumnDescription(this); }
		public string strListDescription { get { return m_strListDescription; } set { m_strListDescription = value; } }

		public Rightslist pRightslist { get { return m_pRightslist; } }
		public bool bIsRightsOverride { get { return m_bRightsOverride; } set { m_bRightsOverride = value; } }
		public bool bIsNeedRights { get { return m_bNeedRights; } set { m_bNeedRights = value; } }
		public bool bIsOracle { get { return m_bIsOracle; } set { m_bIsOracle = value; } }
		public string strSQL
		{
			get
			{
				// With m_bIsOracle set, m_strOracleSQL is used only when it is not empty, else
				// m_strSQL; the setter writes only m_strSQL.
				if (m_bIsOracle)
				{
					if (m_strOracleSQL == string.Empty) return m_strSQL;
					return m_strOracleSQL;
				}
				return m_strSQL;
			}
			set { m_strSQL = value; }
		}
		public string strOracleSQL { get { return m_strOracleSQL; } set { m_strOracleSQL = value; } }
		public int iMinSQLQuality
		{
			get
			{
				// Highest iMinSQLQuality among visible columns; 0 when no column is visible or the
				// list is empty.
				int erg = 0;
				for (int i = 0; i < m_pCols.Count; i++)
				{
					if (m_pCols[i].Sichtbar && (m_pCols[i].iMinSQLQuality > erg)) erg = m_pCols[i].iMinSQLQuality;
				}
				return erg;
			}
		}
		public int iMaxDatacount { get { return m_iMaxDatacount; } set { m_iMaxDatacount = value; } }
		public bool bIsQuerformat { get { return m_bQuerformat; } set { m_bQuerformat = value; } }
		public string FileNameExtension { get { return m_strFileNameExtension; } set { m_strFileNameExtension = value; } }
		public FilterDescription Filter { get { return m_pFilter; } }
		public OrderDescription Order { get { return m_pOrder; } }

		/// <summary>
		/// vClear replaces the column list, so the loaders save this LCID and put it back by hand.
		/// </summary>
		public void vSetEnvironment(int lcid, bool bIsOracle)
		{
			m_pCols.iLCID = lcid;
			m_bIsOracle = bIsOracle;
		}

		/// <summary>
		/// Loads the base description from orig and merges the user settings in ld2 over it.
		/// Returns false only when orig cannot be loaded; an empty or unreadable ld2 gives a plain
		/// load of orig.
		/// </summary>
		public bool bLoadFromString(byte[] orig, string ld2, byte[] rightslist)
		{
			int lcid = m_pCols.iLCID;
			vClear();
			m_pCols.iLCID = lcid;

			m_pRightslist.vClear();
			// A null rights list switches checking off and sets the override, so every column
			// loads.
			if (rightslist != null)
			{
				m_pRightslist.bLoad(rightslist);
			}
			m_bNeedRights = true;
			if (rightslist == null)
			{
				m_bNeedRights = false;
				m_bRightsOverride = true;
			}
			// ld gets the base columns, filtered by the same Rightslist object and flags as this
			// instance.
			ListDescription ld = new CYTELOR.IO.ScriptListDescription.ListDescription();
            ld.m_bRightsOverride = m_bRightsOverride;
            ld.m_bNeedRights = m_bNeedRights;
            ld.m_pRightslist = m_pRightslist;
            ld.m_strListDescription = m_strListDescription;

			if (!ld.bLoad(orig)) return false;
			ld.Spalten.iLCID = m_pCols.iLCID;

			// After this line, this instance holds the user's columns in the user's order; on
			// failure it is rebuilt from orig alone.
			if ((ld2 == string.Empty) || (!bLoadFromString(ld2))) return bLoad(orig);

			//Schauen ob neue Spalten dazwischen liegen könnten
			for (int i = 0; i < ld.Spalten.Count; i++)
			{
				// Example: base A,B,C and user C,A. A is found at 1 and replaced; B is missing and
				// inserted at 1, giving C,B,A; C is replaced at 0. Result C,B,A.
				int ind = Spalten.iGetIndexOf(ld.Spalten[i].ID);
				if (ind < 0)
				{
					//Spalte ist neu
					Spalten.Insert(i, ld.Spalten[i]);
				}
				else
				{
					//ID vorhanden, Breiteneinstellungen kopieren
					int wid = Spalten[ind].Width;
                    bool show = Spalten[ind].Sichtbar;
					// The base column takes the user column's place; only a positive user width
					// and the visibility carry over.
					Spalten.RemoveAt(ind);
                    Spalten.Insert(ind, ld.Spalten[i]);
					if (wid > 0) Spalten[ind].Width = wid;
                    Spalten[ind].Sichtbar = show;
				}
			}

			//letzter Aufwasch Unbenutzte Spalten löschen
			for (int i = 0; i < Spalten.Count; i++)
			{
				// Drops user columns the base no longer has; i steps back so the shifted next
				// column is not skipped.
				if (ld.Spalten.iGetIndexOf(Spalten[i].ID) < 0)
				{
					Spalten.RemoveAt(i);
					--i;
				}
			}
			// Takes the flags as ld read them, since a NeedRights attribute in orig may have
			// changed them.
			m_bNeedRights = ld.m_bNeedRights;
			m_bRightsOverride = ld.m_bRightsOverride;
			return true;
		}
		/// <summary>
		/// Same merge as bLoadFromString(byte[], string, byte[]), with the user settings coming as
		/// a string in dbSettings.
		/// </summary>
		public bool bLoadFromDB(byte[] origFile, string dbSettings, byte[] rightsFile)
		{
			int lcid = m_pCols.iLCID;
			vClear();
			m_pCols.iLCID = lcid;

			m_pRightslist.vClear();
			if (rightsFile != null)
			{
				m_pRightslist.bLoad(rightsFile);
			}
			m_bNeedRights = true;
			if (rightsFile == null)
			{
				m_bNeedRights = false;
				m_bRightsOverride = true;
			}
			ListDescription ld = new CYTELOR.IO.ScriptListDescription.ListDescription();
            ld.m_bRightsOverride = m_bRightsOverride;
            ld.m_bNeedRights = m_bNeedRights;
            ld.m_pRightslist = m_pRightslist;
            ld.m_strListDescription = m_strListDescription;
			if (!ld.bLoad(origFile)) return false;
			ld.Spalten.iLCID = m_pCols.iLCID;

			if ((dbSettings == string.Empty) || (!bLoadFromString(dbSettings))) return bLoad(origFile);

			//Schauen ob neue Spalten dazwischen liegen könnten
			for (int i = 0; i < ld.Spalten.Count; i++)
			{
				int ind = Spalten.iGetIndexOf(ld.Spalten[i].ID);
				if (ind < 0)
				{
					//Spalte ist neu
					Spalten.Insert(i, ld.Spalten[i]);
				}
				else
				{
					//ID vorhanden, Breiteneinstellungen kopieren
					int wid = Spalten[ind].Width;
					bool show = Spalten[ind].Sichtbar;
					Spalten.RemoveAt(ind);
					Spalten.Insert(ind, ld.Spalten[i]);
					if (wid > 0) Spalten[ind].Width = wid;
					Spalten[ind].Sichtbar = show;
				}
			}

			//letzter Aufwasch Unbenutzte Spalten löschen
			for (int i = 0; i < Spalten.Count; i++)
			{
				if (ld.Spalten.iGetIndexOf(Spalten[i].ID) < 0)
				{
					Spalten.RemoveAt(i);
					--i;
				}
			}
			m_bNeedRights = ld.m_bNeedRights;
			m_bRightsOverride = ld.m_bRightsOverride;
			return true;
		}

		/// <summary>
		/// Returns null for an empty path or any read failure.
		/// </summary>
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
		public bool bLoad(string orig, string filename, string rightslist)
		{
			byte[] rights = pLoadFromDisk(rightslist);
			// An unreadable rights file becomes an empty array rather than null, so rights
			// checking stays on instead of being switched off as for an empty path.
			if ((rights == null) && !string.IsNullOrEmpty(rightslist)) rights = new byte[0];
			return bLoad(pLoadFromDisk(orig), pLoadFromDisk(filename), rights);
		}

		/// <summary>
		/// Same merge as bLoadFromString(byte[], string, byte[]), but the user settings come as
		/// bytes; a null filename loads orig alone.
		/// </summary>
		public bool bLoad(byte[] orig, byte[] filename, byte[] rightslist)
		{
			int lcid = m_pCols.iLCID;
			vClear();
			m_pCols.iLCID = lcid;

			m_pRightslist.vClear();
			if (rightslist != null)
			{
				m_pRightslist.bLoad(rightslist);
			}
			m_bNeedRights = true;
			if (rightslist == null)
			{
				m_bNeedRights = false;
				m_bRightsOverride = true;
			}
			ListDescription ld = new CYTELOR.IO.ScriptListDescription.ListDescription();
            ld.m_bRightsOverride = m_bRightsOverride;
            ld.m_bNeedRights = m_bNeedRights;
            ld.m_pRightslist = m_pRightslist;
            ld.m_strListDescription = m_strListDescription;

			if (!ld.bLoad(orig)) return false;
			ld.Spalten.iLCID = m_pCols.iLCID;

			if ((filename == null) || (!bLoad(filename))) return bLoad(orig);

			//Schauen ob neue Spalten dazwischen liegen könnten
			for (int i = 0; i < ld.Spalten.Count; i++)
			{
				int ind = Spalten.iGetIndexOf(ld.Spalten[i].ID);
				if (ind < 0)
				{
					//Spalte ist neu
					Spalten.Insert(i, ld.Spalten[i]);
				}
				else
				{
					//ID vorhanden, Breiteneinstellungen kopieren
					int wid = Spalten[ind].Width;
					bool show = Spalten[ind].Sichtbar;
					Spalten.RemoveAt(ind);
					Spalten.Insert(ind, ld.Spalten[i]);
					if (wid > 0) Spalten[ind].Width = wid;
					Spalten[ind].Sichtbar = show;
				}
			}

			//letzter Aufwasch Unbenutzte Spalten löschen
			for (int i = 0; i < Spalten.Count; i++)
			{
				if (ld.Spalten.iGetIndexOf(Spalten[i].ID) < 0)
				{
					Spalten.RemoveAt(i);
					--i;
				}
			}
			m_bNeedRights = ld.m_bNeedRights;
			m_bRightsOverride = ld.m_bRightsOverride;
			return true;
		}

		/// <summary>
		/// Attributes are read before child objects, so a NeedRights value in the data is in force
		/// when bHasRight filters each column. Unknown names are ignored. A failing filter or order
		/// child returns false and keeps whatever was read before it.
		/// </summary>
		private bool bLoad(CYTELOR.IO.ScriptSave.SSO o)
		{
			if (!o.bIsName("ScriptListDescription")) return false;
			for (int i = 0; i < o.pAttribute.Count; i++)
			{
				CYTELOR.IO.ScriptSave.SSA att = o.pAttribute[i];
				if (att.bIsName("NeedRights")) m_bNeedRights = att.bGet(0);
				if (att.bIsName("FileNameExtension")) m_strFileNameExtension = att.strGet(0);
				if (att.bIsName("Querformat")) m_bQuerformat = att.bGet(0);
				if (att.bIsName("MaxDatacount")) m_iMaxDatacount = att.iGet(0);
				if (att.bIsName("SQL")) m_strSQL = att.strGet(0);
				if (att.bIsName("DescriptionText")) m_strListDescription = att.strGet(0);
				if (att.bIsName("OracleSQL")) m_strOracleSQL = att.strGet(0);
			}
			for (int i = 0; i < o.pObjekte.Count; i++)
			{
				CYTELOR.IO.ScriptSave.SSO soo = o.pObjekte[i];
				if (soo.bIsName("ColumnDescription"))
				{
					ColumnDescription cd = new ColumnDescription(this);
					cd.bLoad(soo);
					if (bHasRight(cd)) m_pCols.Add(cd);
				}
				if (soo.bIsName("FilterDescription"))
				{
					if (!m_pFilter.bLoad(soo)) return false;
				}
				if (soo.bIsName("OrderDescription"))
				{
					if (!m_pOrder.bLoad(soo)) return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Only the columns are cleared first; other settings keep their values unless the string
		/// sets them.
		/// </summary>
		public bool bLoadFromString(string str)
		{
			m_pCols.Clear();
			CYTELOR.IO.ScriptSave.SSO o = new CYTELOR.IO.ScriptSave.SSO("");
			if (!o.bLoadFromString(str)) return false;
			return bLoad(o);
		}
		/// <summary>
		/// Returns false for null data, a failed parse or a root not named ScriptListDescription;
		/// exceptions are logged and give false.
		/// </summary>
		private bool bLoad(byte[] file)
		{
			if (file == null) return false;
			try
			{
				CYTELOR.IO.ScriptSave.SSO o = new CYTELOR.IO.ScriptSave.SSO("", "1.0", "YOUR_LISTDESCRIPTION_KEY");
				if (!o.bLoad(file))
				{
					return false;
				}
				return bLoad(o);
			}
			catch (System.Exception e)
			{
				CYTELOR.Log.Logdata.pLog.vAddLog("ListDescription laden fehlgeschlagen.", e, "NT.IO.ScriptListDescription.ListDescription.bLoad");
				return false;
			}
		}

		/// <summary>
		/// Returns null as soon as any column, the filter or the order fails to save. Attribute
		/// names match those read in bLoad(SSO); m_bIsOracle is not written.
		/// </summary>
		private CYTELOR.IO.ScriptSave.SSO pSaveSSO()
		{
			CYTELOR.IO.ScriptSave.SSO o = new CYTELOR.IO.ScriptSave.SSO("ScriptListDescription", "1.0", "YOUR_LISTDESCRIPTION_KEY");

			for (int i = 0; i < m_pCols.Count; i++)
			{
				if (!m_pCols[i].bSave(ref o)) return null;
			}
			if (!m_pFilter.bSave(ref o)) return null;
			if (!m_pOrder.bSave(ref o)) return null;
			CYTELOR.IO.ScriptSave.SSA att = new CYTELOR.IO.ScriptSave.SSA("FileNameExtension");
			att.vAdd(m_strFileNameExtension);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("Querformat");
			att.vAdd(m_bQuerformat);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("MaxDatacount");
			att.vAdd(m_iMaxDatacount);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("SQL");
			att.vAdd(m_strSQL);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("NeedRights");
			att.vAdd(m_bNeedRights);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("DescriptionText");
			att.vAdd(m_strListDescription);
			o.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("OracleSQL");
			att.vAdd(m_strOracleSQL);
			o.vAdd(att);

			return o;
		}

		/// <summary>
		/// The copy shares the same Rightslist object and reloads from a fresh save, so its columns
		/// pass through bHasRight again with the copied flags.
		/// </summary>
		public ListDescription pCopy()
		{
			ListDescription l = new CYTELOR.IO.ScriptListDescription.ListDescription();
			l.m_pRightslist = m_pRightslist;
			l.m_bRightsOverride = m_bRightsOverride;
			l.m_bNeedRights = m_bNeedRights;
			l.vSetEnvironment(m_pCols.iLCID, m_bIsOracle);
			CYTELOR.IO.ScriptSave.SSO o = pSaveSSO();
			l.bLoad(o);
			return l;
		}

		public byte[] pSave()
		{
			CYTELOR.IO.ScriptSave.SSO o = pSaveSSO();
			if (o == null) return null;
			return o.pSave();
		}
		/// <summary>
		/// Returns false when saving fails or the file cannot be written; exceptions are swallowed.
		/// </summary>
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

		public bool bSaveToString(out string str)
		{
			str = "";
			CYTELOR.IO.ScriptSave.SSO o = pSaveSSO();
			if (o == null) return false;
			str = o.strSave();
			return true;
		}

		public ColumnDescriptionList Spalten { get { return m_pCols; } set { m_pCols = value; } }
		/// <summary>
		/// The new column list starts without the LCID, so callers needing it set it again;
		/// m_strOracleSQL, m_bIsOracle and the rights list keep their values.
		/// </summary>
		public void vClear()
		{
			m_strOrderIDs = null;
			m_pCols = new ColumnDescriptionList(this);
			m_pFilter = new FilterDescription();
			m_pOrder = new OrderDescription();
			m_strFileNameExtension = "";
			m_bQuerformat = true;
			m_iMaxDatacount = 0;
			m_strSQL = "";
			m_bNeedRights = true;
			m_bRightsOverride = false;
			m_strListDescription = "";
		}

		/// <summary>
		/// Sizes the ID array to the current column count; with no columns the earlier array stays.
		/// </summary>
		public void vBeginSort()
		{
			if (m_pCols.Count == 0) return;
			m_strOrderIDs = new string[m_pCols.Count];
		}
		/// <summary>
		/// Needs vBeginSort first; index must be below the column count at that call.
		/// </summary>
		public void vSetSortID(int index, string id)
		{
			m_strOrderIDs[index] = id;
		}
		/// <summary>
		/// Builds the new order from three groups. Locked columns come first in their current
		/// order, then the columns named by the IDs, then the rest in their old order. Empty,
		/// unknown or repeated IDs are skipped. Example: A(locked),B,C,D with IDs D,B gives
		/// A,D,B,C.
		/// </summary>
		public void vEndSort()
		{
			int lcid = m_pCols.iLCID;
			ColumnDescriptionList newList = new ColumnDescriptionList(this);
			//zuerst alles Locken Spalten raus
			for (int i = 0; i < m_pCols.Count; i++)
			{
				if (m_pCols[i].LockedColumn)
				{
					//Locked column
					newList.Add(m_pCols[i]);
					// Removing the column keeps the later passes from adding it twice; i steps
					// back over the shifted list.
					m_pCols.RemoveAt(i);
					--i;
				}
			}
			for (int i = 0; (m_strOrderIDs != null) && (i < m_strOrderIDs.Length); i++)
			{
				if ((m_strOrderIDs[i] == null) || (m_strOrderIDs[i] == string.Empty)) continue;
				//gesuchte Spalte aus tmp nehmen
				int erase = m_pCols.iGetIndexOf(m_strOrderIDs[i]);
				if (erase < 0) continue;
				ColumnDescription cd = m_pCols[erase];
				newList.Add(cd);
				m_pCols.RemoveAt(erase);
			}
			//was noch übrig ist in Reihenfolge auffüllen
			for (int i = 0; i < m_pCols.Count; i++)
			{
				newList.Add(m_pCols[i]);
			}
			m_pCols = newList;
			// The new list starts without the LCID, so the saved value is put back.
			m_pCols.iLCID = lcid;
		}

		/// <summary>
		/// The name is upper-cased before the lookup in the column list.
		/// </summary>
		public int iFindCol(string dbName)
		{
			dbName = dbName.ToUpper();
			{
				return m_pCols.iGetByDBName(dbName);
			}
		}

		/// <summary>
		/// Override or switched-off checking allows every column; otherwise the column ID must be a
		/// key in the rights list.
		/// </summary>
		private bool bHasRight(ColumnDescription cd)
		{
			if (bIsRightsOverride) return true; //Admin
			if (!m_bNeedRights) return true; //Keine Rechteüberprüfung mehr
			return m_pRightslist.bIsInList(cd.ID);
		}
	}
}
