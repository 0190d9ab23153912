using System;
using System.Collections;

using CYTELOR.IO.ScriptSave;
namespace CYTELOR.IO.ScriptListDescription
{
	/// <summary>
	/// Summary description for ColumnDescriptionList.
	/// </summary>
	public class ColumnDescriptionList 
	{
		/// <summary>
		/// Holds the columns matching the current LCID; m_pListNoLCID parks the rest so a later
		/// LCID change can bring them back.
		/// </summary>
		internal System.Collections.ArrayList m_pList=new System.Collections.ArrayList();
		private System.Collections.ArrayList m_pListNoLCID=new ArrayList();
		private int m_iLCID=0;
		ListDescription m_pParent;

		internal ColumnDescriptionList(ListDescription parent)
		{
			m_pParent=parent;
		}
		/// <summary>
		/// Returns der Spaltenindex der Spalte mit der ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int iGetIndexOf(string id)
		{
			for(int i=0;i<m_pList.Count;i++)
			{
				ColumnDescription a=(ColumnDescription)m_pList[i];
				if(a.ID.Equals(id))
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Liefert den indes einer Sichtbaren Spalte
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int iGetVisibleIndexOf(string id)
		{
			// j counts only visible columns, so the result is the position among visible columns,
			// not in m_pList.
			int j=0;
			for(int i=0;i<m_pList.Count;i++)
			{
				ColumnDescription a=(ColumnDescription)m_pList[i];
				if(a.Sichtbar)
				{
					if(a.ID.Equals(id))
					{
						return j;
					}
					j++;
				}
			}
			return -1;

		}
		/// <summary>
		/// Fügt eine Spalte an Spaltenindex dort ein
		/// </summary>
		/// <param name="id"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		public int Insert(string id,ColumnDescription col)
		{
			// An unknown ID yields -1, which the index overload rejects without inserting.
			int j=iGetIndexOf(id);
			return Insert(j,col);
		}
		/// <summary>
		/// Fügt eine Spalte an Spaltenindex dort ein
		/// </summary>
		/// <param name="index"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		public int Insert(int index,ColumnDescription col)
		{
			if(index<0) return -1;
			// An index at or past the end appends, and the actual position is returned.
			if(index>=m_pList.Count)
			{
				return m_pList.Add(col);
			}
			m_pList.Insert(index,col);
			return index;
		}
		/// <summary>
		/// Liefert eine Liste von Sichtbaren spalten zurück
		/// </summary>
		public ColumnDescriptionList pVisibleColumns
		{
			get
			{
				// The copy goes through Add with LCID 0 while filling, so every column with any
				// header is kept; m_iLCID is copied only afterwards.
				ColumnDescriptionList p=new ColumnDescriptionList(m_pParent);
				for(int i=0;i<m_pList.Count;i++)
				{
					if(((ColumnDescription)m_pList[i]).Sichtbar)
					{
						p.Add((ColumnDescription)m_pList[i]);
					}
				}
				p.m_iLCID=m_iLCID;
				return p;
			}
		}
									 
		/// <summary>
		/// LCID der KopfzeileLCID der Kopfzeile ColumnDescription ist sprachabhängig.
		/// </summary>
		public int iLCID
		{
			get
			{
				return m_iLCID;	
			}
			set
			{
				m_iLCID=value;
				vSortNoLCIDList();
			}
		}
		/// <summary>
		/// Pools all columns, then moves back those having a header in the current LCID; with LCID
		/// 0 everything returns in pooled order.
		/// </summary>
		internal void vSortNoLCIDList()
		{
			m_pListNoLCID.AddRange(m_pList);
			m_pList.Clear();
			if(m_iLCID==0)			
			{
				m_pList.AddRange(m_pListNoLCID);
				m_pListNoLCID.Clear();
				return;
			}
			//sonst lCID und reinsortieren
			for(int i=0;i<m_pListNoLCID.Count;i++)
			{
				ColumnDescription p=(ColumnDescription)m_pListNoLCID[i];
				if(p.bHasLCID(m_iLCID))
				{
					m_pList.Add(m_pListNoLCID[i]);
					Console.WriteLine(p.DBName+"\n");
					// i is decremented after RemoveAt so the element shifted into slot i is not
					// skipped.
					m_pListNoLCID.RemoveAt(i);
					i--;
				}
			}
		}
		public ColumnDescription pGetVisible(int index)
		{
			int j=0;
			for(int i=0;i<Count;i++)
			{
				ColumnDescription p=this[i];
				if(p.Sichtbar)
				{
					if(j==index) return p;
					j++;
				}
			}
			// An out-of-range visible index returns a fresh empty column, never null.
			return new ColumnDescription(m_pParent);
		}
		/// <summary>
		/// Anzahl Spalten
		/// </summary>
		public int Count
		{
			get
			{
				return m_pList.Count;
			}
		}
		/// <summary>
		/// Spalte hinzufügen
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public int Add(object value)
		{
			if(value.GetType()!=typeof(ColumnDescription))return -1;
			// Columns without a header for the current LCID are parked in the hidden pool and -1
			// is returned, as for a wrong type.
			if(((ColumnDescription)value).bHasLCID( m_iLCID))
				return m_pList.Add(value);
			m_pListNoLCID.Add(value);
			return -1;
		}
		/// <summary>
		/// Spalte nach indes
		/// </summary>
		public ColumnDescription this[int index]  
		{
			get  
			{
				return m_pList[index] as ColumnDescription;
			}
		}
		/// <summary>
		/// Spalte nach ID
		/// </summary>
		public ColumnDescription this[string id]  
		{
			get  
			{
				// ID comparison is case-insensitive; both sides are upper-cased.
				id=id.ToUpper();
				for(int i=0;i<m_pList.Count;i++)
				{
					ColumnDescription col=(ColumnDescription)m_pList[i];
					if(col.ID.ToUpper().Equals(id))
					{
						return col;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Spalte nach DBName
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public ColumnDescription pGetFromDBName(string name)
		{
			name=name.ToUpper();
			for(int i=0;i<m_pList.Count;i++)
			{
				ColumnDescription col=(ColumnDescription)m_pList[i];
				if(col.DBName.ToUpper().Equals(name)) return col;
			}
			return null;
		}
		/// <summary>
		/// Listeninhalt leeren
		/// </summary>
		public void Clear()
		{
			// Only the active list is cleared; parked columns stay and can reappear on the next
			// LCID change.
			m_pList.Clear();
		}
		/// <summary>
		/// Spalte nach index löschen
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			m_pList.RemoveAt(index);
		}
		/// <summary>
		/// Spalte nach ID löschen.
		/// </summary>
		/// <param name="id"></param>
		public void RemoveAt(string id)
		{
			int i=iGetIndexOf(id);
			if(i>=0)RemoveAt(i);			
		}
		/// <summary>
		/// Liefert den Index der Spalte mit DBName zurück.		
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public int iGetByDBName(string name)
		{
			name=name.ToUpper();
			for(int i=0;i<m_pList.Count;i++)
			{
				if(((ColumnDescription)m_pList[i]).DBName.ToUpper().Equals(name)) return i;
			}
			return -1;
		}
	}
}
