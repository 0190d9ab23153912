/*
 * Holds one record of the VGKey table as a serializable ExoBase object. The record carries a
 * reference ID and table name, a number, type, description, sort fields, a flags value and
 * add/edit audit data. Property setters store values and set the inherited m_bModified flag on
 * change, keeping null strings as "". vSetData copies all fields from another ExoVGKey and
 * pGetEmpty creates a blank one. The string indexer reads and writes fields by case-insensitive
 * name and defers unknown names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Summary description for ExoVGKey.
	/// </summary>
	[Serializable()]
	public class ExoVGKey : ExoBase
	{
		/// <summary>
		/// Puts the table name into the inherited m_strTable; other fields keep their initializers
		/// or type defaults.
		/// </summary>
		public ExoVGKey()
		{
			m_strTable = "VGKey";
		}

		#region public override void vSetData(ExoBase data)
		/// <summary>
		/// Copies the base state, then writes the fourteen fields of this class straight into their
		/// backing fields. These assignments do not go through the setters or their m_bModified
		/// checks.
		/// </summary>
		override public void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// If data is another ExoBase type, this cast throws InvalidCastException after the
			// base copy has already run.
			ExoVGKey DataSource = (ExoVGKey) data;

			m_iRefID=DataSource.m_iRefID;
			m_strRefTable=DataSource.m_strRefTable;
			m_strUNQID=DataSource.m_strUNQID;

			m_iDeleted=DataSource.m_iDeleted;
			m_strNummer=DataSource.m_strNummer;
			m_strType=DataSource.m_strType;
			
			m_strUserEdit=DataSource.m_strUserEdit;
			m_strUserAdd=DataSource.m_strUserAdd;
			m_dtDateEdit=DataSource.m_dtDateEdit;
			m_dtDateAdd=DataSource.m_dtDateAdd;

			m_strDesc=DataSource.m_strDesc;
			m_strSortName=DataSource.m_strSortName;
			m_strSortNummer=DataSource.m_strSortNummer;
			m_iFlags=DataSource.m_iFlags;
		}
		#endregion

		#region public override ExoBase pGetEmpty()
		/// <summary>
		/// Gives a new default ExoVGKey, so callers holding an ExoBase can obtain a blank object of
		/// this class.
		/// </summary>
		override public ExoBase pGetEmpty()
		{
			return new ExoVGKey();
		}
		#endregion
	
		#region Members

		private int							m_iRefID;					// die eigene ID des Schl-/Teils/Behaelters aus der jeweiligen Tabelle 
		private string						m_strRefTable = "";			// Name der jeweiligen Tabelle

		private string						m_strUNQID = "";			// eindeutige ID für jede Tabelle (VGKey)

		private int							m_iDeleted=0;				// Status ob der Datensatz nicht mehr vorhanden sein soll ... bzw.behaelterid (-1)		 

		private string						m_strNummer = "";			// Schl-/Teil/Behaeltnummer
		private string						m_strType = "";				// Art 

		private string						m_strUserEdit = "";			// der User, welcher den Datensatz editiert hat
		private string						m_strUserAdd = "";			// der User, welcher den Datensatz angelegt hat
		/// <summary>
		/// Both dates stay DateTime.MinValue until they are set or copied.
		/// </summary>
		private DateTime					m_dtDateEdit;		// das Editierdatum
		private DateTime					m_dtDateAdd;			// das Ertellungsdatum

		private string						m_strDesc = "";				// Beschreibung zum Schl-/Teil/Behaeltnummer
		private string						m_strSortName = "";			// Schlüsselsortiername
		private string						m_strSortNummer = "";		// Schlüsselsortiernummer
		private int							m_iFlags = 0;				// Flag für Status
		#endregion

		#region Properties

		/// <summary>
		/// Setters compare with the stored value and set m_bModified only on a difference. Nothing
		/// here resets the flag, so one real change keeps the object marked.
		/// </summary>
		public int iRefID 
		{ 
			get { return m_iRefID; }
			set 
			{
				if(!m_iRefID.Equals(value))
					m_bModified = true;

				m_iRefID = value; 
			}
		}
		public string strRefTable 
		{ 
			get { return m_strRefTable; }
			set 
			{
				// Null is stored as "". This keeps the Equals call on the stored string valid, and
				// assigning null over "" counts as no change.
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strRefTable.Equals(newValue))
					m_bModified = true;

				m_strRefTable = newValue; 
			}
		}
		public string strUNQID 
		{ 
			get { return m_strUNQID; }
			set 
			{	
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUNQID.Equals(newValue))
					m_bModified = true;

				m_strUNQID = newValue;
			}
		}
		public int iDeleted 
		{
			get { return m_iDeleted; }
			set
			{
				if(!m_iDeleted.Equals(value))
					m_bModified = true;

				m_iDeleted = value;
			}
		}
		public string strNummer 
		{ 
			get { return m_strNummer; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strNummer.Equals(newValue))
					m_bModified = true;

				m_strNummer = newValue;
			}
		}
		public string strType 
		{ 
			get { return m_strType; }
			set 
			{	
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strType.Equals(newValue))
					m_bModified = true;

				m_strType = newValue;
			}
		}

		public string strUserEdit 
		{ 
			get { return m_strUserEdit; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUserEdit.Equals(newValue))
					m_bModified = true;

				m_strUserEdit = newValue;
			}
		}
		public string strUserAdd 
		{ 
			get { return m_strUserAdd; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUserAdd.Equals(newValue))
					m_bModified = true;

				m_strUserAdd = newValue;
			}
		}
		public DateTime dtDateEdit 
		{ 
			get { return m_dtDateEdit; }
			set 
			{
				if(!m_dtDateEdit.Equals(value))
					m_bModified = true;

				m_dtDateEdit = value;
			}
		}
		public DateTime dtDateAdd 
		{ 
			get { return m_dtDateAdd; }
			set 
			{
				if(!m_dtDateAdd.Equals(value))
					m_bModified = true;

				m_dtDateAdd = value;
			}
		}

		public string strDesc 
		{ 
			get { return m_strDesc; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strDesc.Equals(newValue))
					m_bModified = true;

				m_strDesc = newValue;
			}
		}
		public string strSortName
		{ 
			get { return m_strSortName; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strSortName.Equals(newValue))
					m_bModified = true;

				m_strSortName = newValue;
			}
		}
		public string strSortNummer
		{ 
			get { return m_strSortNummer; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strSortNummer.Equals(newValue))
					m_bModified = true;

				m_strSortNummer = newValue;
			}
		}
		public int iFlags 
		{
			get {return m_iFlags;} 
			set 
			{
				if(!m_iFlags.Equals(value))
					m_bModified = true;
				
				m_iFlags = value;
			}
		}

		#endregion

		#region Indizierer

		/// <summary>
		/// Field names are upper-cased first, so any casing of a property name works. A null name
		/// throws NullReferenceException from ToUpper.
		/// </summary>
		override public string this[string fieldname]
		{
			get 
			{  
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("IREFID"))
					return iRefID.ToString();

				if (fieldname.Equals("STRREFTABLE"))
					return strRefTable.ToString();

				if (fieldname.Equals("STRUNQID"))
					return strUNQID.ToString();

				if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString();
			
				if (fieldname.Equals("STRNUMMER"))
					return strNummer.ToString();

				if (fieldname.Equals("STRTYPE"))
					return strType.ToString();

				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();

				if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString();

				// Dates are returned as culture-dependent short date strings, without the time of
				// day.
				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();

				if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString();
				
				if (fieldname.Equals("STRDESC"))
					return strDesc.ToString();

				if (fieldname.Equals("STRSORTNAME"))
					return strSortName.ToString();

				if (fieldname.Equals("STRSORTNUMMER"))
					return strSortNummer.ToString();

				if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString();

				// Unknown names reach the base indexer in upper case.
				return base[fieldname];												
			}
			set 
			{		
				// Neither date field has a branch in this chain, so DTDATEEDIT and DTDATEADD are
				// handed to the base indexer.
				fieldname = fieldname.ToUpper();

				// Integer fields use Convert.ToInt32: "12" gives 12, null gives 0, and "x" throws
				// FormatException. String fields go through their setters, so null is stored as
				// "".
				if (fieldname.Equals("IREFID"))
					iRefID = Convert.ToInt32(value);

				else if (fieldname.Equals("STRREFTABLE"))
					strRefTable = value;

				else if (fieldname.Equals("STRUNQID"))
					strUNQID = value;

				else if (fieldname.Equals("IDELETED"))
					iDeleted = Convert.ToInt32(value);
				
				else if (fieldname.Equals("STRNUMMER"))
					strNummer = value;

				else if (fieldname.Equals("STRTYPE"))
					strType = value;

				else if (fieldname.Equals("STRUSEREDIT"))
					strUserEdit = value;

				else if (fieldname.Equals("STRUSERADD"))
					strUserAdd = value;

				else if (fieldname.Equals("STRDESC"))
					strDesc = value;

				else if (fieldname.Equals("STRSORTNAME"))
					strSortName = value;

				else if (fieldname.Equals("STRSORTNUMMER"))
					strSortNummer = value;

				else if (fieldname.Equals("IFLAGS"))
					iFlags = Convert.ToInt32(value);
				
				else
					base[fieldname] = value;												
			}	
		}
		#endregion
	}
}
