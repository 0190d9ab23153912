/*
 * Describes one column of a list description: its database name and optional sort name, alignment,
 * field type, visibility, width, flag bits, per-language heading texts and the SQL used to select
 * it. The parent ListDescription is consulted only to decide whether the Oracle-specific select
 * SQL applies. bSave writes the scalar values as named attributes of a new "ColumnDescription"
 * object and appends one child object per language entry. bLoad reads attributes and child objects
 * by name back into the same fields. ColumnDescriptionList calls bHasLCID to decide which columns
 * it keeps for its current language.
 */
using System;

using CYTELOR.IO.ScriptSave;

namespace CYTELOR.IO.ScriptListDescription
{
	/// <summary>
	/// Summary description for ColumnDescription.
	/// </summary>
	public class ColumnDescription
	{
		string m_strDBName="";
		private string m_strSortDBName="";
		Textalignment m_iTextausrichtung;
		Fieldtype m_iFeldtyp;
		private bool m_bVisible=true;
		private ColumnDescriptionList_LCID m_pLcids=new ColumnDescriptionList_LCID();
		/// <summary>
		/// Each new instance gets a fresh GUID string as its ID; bLoad overwrites it with the
		/// stored ID, so a column keeps its identity across a save and load.
		/// </summary>
		private string m_strID=System.Guid.NewGuid().ToString();
		private Columnflags m_iFlags=Columnflags.CF_NONE;
		private int m_iWidth=0;
		private string m_strColumnSelectSQL="";
		private bool m_bMustSetColumnSelect=true;
		private string m_strOracleColumnSelectSQL="";
		private bool m_bIsLaufendeNr=false;
		int m_iMinSQLQuality=0;
		ListDescription m_pParent;

		/// <summary>
		/// Instances are created only inside this library, always with their owning
		/// ListDescription, which strColumnSelectSQL queries for bIsOracle.
		/// </summary>
		internal ColumnDescription(ListDescription parent)
		{
			m_pParent=parent;
		}
		public string strSortDBName
		{
			get
			{
				return m_strSortDBName;
			}
			set
			{
				m_strSortDBName=value;
			}
		}
		/// <summary>
		/// Returns the sort column name if one is set, otherwise DBName; e.g. DBName "KDNR" with an
		/// empty sort name sorts by "KDNR".
		/// </summary>
		public string strGetSortDB()
		{
			if(m_strSortDBName!=string.Empty)return m_strSortDBName;
			return m_strDBName;
		}
		public int iMinSQLQuality
		{
			get
			{
				return m_iMinSQLQuality;
			}
			set
			{
				m_iMinSQLQuality=value;
			}
		}
		public bool bIsLaufendeNr
		{
			get
			{
				return m_bIsLaufendeNr;
			}
			set
			{
				m_bIsLaufendeNr=value;
			}
		}
		public bool bMustSetColumnSelect
		{
			get
			{
				return m_bMustSetColumnSelect;
			}
			set
			{
				m_bMustSetColumnSelect=value;
			}
		}
		public string strColumnSelectSQL
		{
			get
			{
				// For an Oracle parent the Oracle SQL is used only when non-empty, and an empty
				// one falls back to the generic SQL; the setter below writes only the generic SQL.
				if(m_pParent.bIsOracle)
				{
					if(m_strOracleColumnSelectSQL==string.Empty)
						return m_strColumnSelectSQL;
					return m_strOracleColumnSelectSQL;
				}
				return m_strColumnSelectSQL;
			}
			set
			{
				m_strColumnSelectSQL=value;
			}
		}
		public string strOracleColumnSelectSQL
		{
			get
			{
				return m_strOracleColumnSelectSQL;
			}
			set
			{
				m_strOracleColumnSelectSQL=value;
			}
		}
		/// <summary>
		/// Breite der Spalte
		/// </summary>
		public int Width
		{
			set
			{
				m_iWidth=value;
			}
			get
			{
				return m_iWidth;
			}
		}
		public string ID
		{
			get
			{
				return m_strID;
			}
		}
		public bool LockedColumn
		{
			// Tests and sets only the CF_LOCKED_COLUMN bit, leaving any other bits in m_iFlags
			// unchanged.
			get{return (m_iFlags & Columnflags.CF_LOCKED_COLUMN)==Columnflags.CF_LOCKED_COLUMN;}
			set{if(value) m_iFlags|=Columnflags.CF_LOCKED_COLUMN; else m_iFlags&=~Columnflags.CF_LOCKED_COLUMN;}
		}
		/// <summary>
		/// String des Colnames in einem bestimmte LCID
		/// </summary>
		/// <param name="lcid"></param>
		/// <returns></returns>
		public string strGetColname(int lcid)
		{
			// Returns the text of the first entry whose LCID equals lcid. With no match it falls
			// back to the first entry, and with no entries it returns an empty string; e.g. with
			// entries 1031 and 2057, asking for 1033 returns the 1031 text.
			for(int i=0;i<m_pLcids.Count;i++)
				if((int)m_pLcids[i].LCID==lcid)return m_pLcids[i].ColumnText;
			if(m_pLcids.Count==0) return "";
			return m_pLcids[0].ColumnText ;
		}
		/// <summary>
		/// Colname in verschiedenen Sprachen
		/// </summary>
		public ColumnDescriptionList_LCID Sprachabhaengig
		{
			get{return m_pLcids;}
		}
		public string DBName
		{
			set
			{
				m_strDBName=value;
			}
			get
			{
				return m_strDBName;
			}
		}
		/// <summary>
		/// Textausrichtung in der Spalte
		/// </summary>
		public Textalignment Textausrichtung
		{
			set
			{
				m_iTextausrichtung=value;
			}
			get
			{
				return m_iTextausrichtung;
			}
		}
		/// <summary>
		/// Typ der Spalte
		/// </summary>
		public Fieldtype Feldtyp
		{
			set
			{
				m_iFeldtyp=value;
			}
			get
			{
				return m_iFeldtyp;
			}
		}
		/// <summary>
		/// Sichtbar
		/// </summary>
		public bool Sichtbar
		{
			set
			{
				m_bVisible=value;
			}
			get
			{
				return m_bVisible;
			}
		}
		internal bool bLoad(SSO o)
		{
			// Each attribute is compared against every known name; unknown attributes are ignored,
			// and fields with no matching attribute keep their current values.
			for(int i=0;i<o.pAttribute.Count;i++)
			{
				SSA a=o.pAttribute[i];
				if(a.bIsName("DBName"))m_strDBName=a.strGet(0);
				if(a.bIsName("Textalignment")) m_iTextausrichtung=(Textalignment)a.iGet(0);
				if(a.bIsName("Fieldtype")) m_iFeldtyp=(Fieldtype)a.iGet(0);
				if(a.bIsName("Visible")) m_bVisible=a.bGet(0);
				if(a.bIsName("ID")) m_strID=a.strGet(0);
				if(a.bIsName("Flags")) m_iFlags=(Columnflags)a.iGet(0);
				if(a.bIsName("Width")) m_iWidth=a.iGet(0);
				if(a.bIsName("ColumnSelectSQL")) m_strColumnSelectSQL=a.strGet(0);
				if(a.bIsName("ORacleColumnSelectSQL")) m_strOracleColumnSelectSQL=a.strGet(0);
				if(a.bIsName("MustSetColumnSelect")) m_bMustSetColumnSelect=a.bGet(0);
				if(a.bIsName("IsLaufendeNummer")) m_bIsLaufendeNr=a.bGet(0);
				if(a.bIsName("MinSQLQuality")) m_iMinSQLQuality=a.iGet(0);

			}
			// The language list is rebuilt from scratch. If one child fails to load, false is
			// returned with the scalar fields already set and the list holding only the entries
			// read so far.
			m_pLcids.Clear();
			for(int i=0;i<o.pObjekte.Count;i++)
			{
				SSO a=o.pObjekte[i];
				if(a.bIsName("ColumnDescription_LCID"))
				{
					ColumnDescription_LCID b=new ColumnDescription_LCID();
					if(!b.bLoad(a))return false;
					m_pLcids.Add(b);
				}
			}
			return true;
		}
		internal bool bSave(ref SSO o)
		{
			// Everything is collected in a new child object and appended to o only at the end, so
			// a failing language entry leaves o untouched.
			SSO u=new SSO("ColumnDescription");
			SSA a=new SSA("DBName");
			a.vAdd(m_strDBName);
			u.vAdd(a);

			a=new SSA("Textalignment");
			a.vAdd((int)m_iTextausrichtung);
			u.vAdd(a);

			a=new SSA("Fieldtype");
			a.vAdd((int)m_iFeldtyp);
			u.vAdd(a);

			a=new SSA("Visible");
			a.vAdd(m_bVisible);
			u.vAdd(a);

			a=new SSA("ID");
			a.vAdd(m_strID);
			u.vAdd(a);

			a=new SSA("Flags");
			a.vAdd((int)m_iFlags);
			u.vAdd(a);

			a=new SSA("Width");
			a.vAdd(m_iWidth);
			u.vAdd(a);
			a=new SSA("ColumnSelectSQL");
			a.vAdd(m_strColumnSelectSQL);
			u.vAdd(a);
			a=new SSA("OracleColumnSelectSQL");
			a.vAdd(m_strOracleColumnSelectSQL);
			u.vAdd(a);
			a=new SSA("MustSetColumnSelect");
			a.vAdd(m_bMustSetColumnSelect);
			u.vAdd(a);
			a=new SSA("IsLaufendeNummer");
			a.vAdd(m_bIsLaufendeNr);
			u.vAdd(a);
			a=new SSA("MinSQLQuality");
			a.vAdd(m_iMinSQLQuality);
			u.vAdd(a);
			for(int i=0;i<m_pLcids.Count;i++)
			{
				if(!m_pLcids[i].bSave(ref u))return false;
			}
			o.vAdd(u);
			return true;
		}
		/// <summary>
		/// An lcid of 0 means any language and returns true as soon as at least one entry exists.
		/// Otherwise it looks for an entry whose numeric LCID, written as a string, equals lcid;
		/// e.g. 2057 matches the entry keyed "2057".
		/// </summary>
		internal bool bHasLCID(int lcid)
		{
			if(m_pLcids.Count>0 && lcid==0)return true;
			if(m_pLcids[lcid.ToString()]!=null)return true;
			return false;
		}
		/// <summary>
		/// Alignment and field type are saved as their int values and cast back on load, so
		/// renumbering members changes the meaning of saved data.
		/// </summary>
		public  enum Textalignment
		{
			Links=0,
			Mitte=1,
			Rechts=2
		}
		public  enum Fieldtype
		{
			Text=0,
			Zahl=1,
			Datum=2,
			Bit=3,
			Memo=4
		}
		/// <summary>
		/// Bits are combined with OR in m_iFlags; LockedColumn reads and writes the bit with value
		/// 1.
		/// </summary>
		[Flags]
		public enum Columnflags
		{
			CF_NONE=0,
			CF_LOCKED_COLUMN=1
		}
	}
}
