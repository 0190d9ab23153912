/*
 * Holds one Mail record as typed properties with change tracking on top of ExoBase. The
 * constructor tags the instance with the table name "Mail". Each setter compares the incoming
 * value with the stored one and sets the inherited m_bModified flag only when they differ, so
 * assigning an equal value leaves the flag as it was. vSetData copies every field from another
 * ExoMail after the base copy, and pGetEmpty returns a fresh blank instance. The string indexer
 * maps upper-cased field names to the properties for text-based access and passes unknown names to
 * the base indexer.
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoMail : ExoBase
	{
		private string m_strSubject = "";
		private string m_strBody = "";
		/// <summary>
		/// Attachment bytes; the only field that can hold null, because the string fields start as
		/// "" and their setters turn null into "".
		/// </summary>
		private byte[] m_blobAttch;
		private int m_iFlags;
		private string m_strUserAdd = "";
		private string m_strUserEdit = "";
		/// <summary>
		/// DateTime fields hold DateTime.MinValue until they are set.
		/// </summary>
		private DateTime m_dtDateAdd;
		private DateTime m_dtDateEdit;
		private string m_strName = "";
		private string m_strBemerkung = "";
		private string m_strTyp = "";
		private int m_iAttCount;

		public ExoMail()
		{
			m_strTable = "Mail";
		}

		/// <summary>
		/// Copies all Mail fields from data after the base fields. data must be an ExoMail, or the
		/// cast throws InvalidCastException. This method does not itself set m_bModified.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoMail ExoMail = (ExoMail)data; 
			m_strSubject = ExoMail.m_strSubject;
			m_strBody = ExoMail.m_strBody;
			// The attachment array is cloned, so later byte edits on one object do not show in the
			// other; strings are immutable and can be shared.
			if (ExoMail.m_blobAttch != null)
				m_blobAttch = (byte[])ExoMail.m_blobAttch.Clone ();
			else
				m_blobAttch = null;
			m_iFlags = ExoMail.m_iFlags;
			m_strUserAdd = ExoMail.m_strUserAdd;
			m_strUserEdit = ExoMail.m_strUserEdit;
			m_dtDateAdd = ExoMail.m_dtDateAdd;
			m_dtDateEdit = ExoMail.m_dtDateEdit;
			m_strName = ExoMail.m_strName;
			m_strBemerkung = ExoMail.m_strBemerkung;
			m_strTyp = ExoMail.m_strTyp;
			m_iAttCount = ExoMail.m_iAttCount;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoMail ();
		}


		public string strSubject{
			get { return m_strSubject; }
			
			set { 
								string neu = value;
								// Null is stored as "", so the getter never returns null and the
								// Equals call always has a non-null receiver. For example, setting
								// null while the subject is "" leaves the flag unchanged.
								if (neu == null) neu = "";
								if (! m_strSubject.Equals (neu))
									m_bModified = true;

				m_strSubject = neu;
			}
		}
		
		public string strBody{
			get { return m_strBody; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strBody.Equals (neu))
									m_bModified = true;

				m_strBody = neu;
			}
		}
		
		public byte[] blobAttch{
			get { return m_blobAttch; }
			
			set { 
							// Array Equals compares references. Assigning the same array instance
							// leaves the flag alone, while a different array with identical bytes
							// sets it, and so does assigning null over a non-null array.
							if (m_blobAttch == null) {
								if (value != null)
									m_bModified = true;
							} else if (!m_blobAttch.Equals(value))
								m_bModified = true;
                
				m_blobAttch = value;
			}
		}
		
		public int iFlags{
			get { return m_iFlags; }
			
			set { 
							if (!m_iFlags.Equals(value))
								m_bModified = true;

				m_iFlags = value;
			}
		}
		
		public string strUserAdd{
			get { return m_strUserAdd; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserAdd.Equals (neu))
									m_bModified = true;

				m_strUserAdd = neu;
			}
		}
		
		public string strUserEdit{
			get { return m_strUserEdit; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserEdit.Equals (neu))
									m_bModified = true;

				m_strUserEdit = neu;
			}
		}
		
		public DateTime dtDateAdd{
			get { return m_dtDateAdd; }
			
			set { 
							if (!m_dtDateAdd.Equals(value))
								m_bModified = true;

				m_dtDateAdd = value;
			}
		}
		
		public DateTime dtDateEdit{
			get { return m_dtDateEdit; }
			
			set { 
							if (!m_dtDateEdit.Equals(value))
								m_bModified = true;

				m_dtDateEdit = value;
			}
		}
		
		public string strName{
			get { return m_strName; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strName.Equals (neu))
									m_bModified = true;

				m_strName = neu;
			}
		}
		
		public string strBemerkung{
			get { return m_strBemerkung; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strBemerkung.Equals (neu))
									m_bModified = true;

				m_strBemerkung = neu;
			}
		}
		
		public string strTyp{
			get { return m_strTyp; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strTyp.Equals (neu))
									m_bModified = true;

				m_strTyp = neu;
			}
		}
		
		public int iAttCount{
			get { return m_iAttCount; }
			
			set { 
							if (!m_iAttCount.Equals(value))
								m_bModified = true;

				m_iAttCount = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes lookups case-insensitive, so "strSubject" and "STRSUBJECT"
				// reach the same branch; a null fieldname throws here.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("STRSUBJECT"))
					return strSubject.ToString(); 
				if (fieldname.Equals("STRBODY"))
					return strBody.ToString(); 
				// Yields the attachment content as Base64, or an empty string when no attachment
				// is set.
				if (fieldname.Equals("BLOBATTCH"))
					return blobAttch == null ? "" : Convert.ToBase64String(blobAttch); 
				if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString(); 
				if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString(); 
				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString(); 
				// ToShortDateString drops the time of day and formats the date according to the
				// current culture.
				if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString(); 
				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString(); 
				if (fieldname.Equals("STRNAME"))
					return strName.ToString(); 
				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString(); 
				if (fieldname.Equals("STRTYP"))
					return strTyp.ToString(); 
				if (fieldname.Equals("IATTCOUNT"))
					return iAttCount.ToString(); 

				return base[fieldname];
			} 

			set 
			{
				// Only the names listed below are written here; every other name is passed to the
				// base indexer, already upper-cased.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRSUBJECT"))
				{
					strSubject = value;
					return;
				}
				if (fieldname.Equals("STRBODY"))
				{
					strBody = value;
					return;
				}
				if (fieldname.Equals("IFLAGS"))
				{
					// Convert.ToInt32 parses the text: "12" gives 12 and null gives 0. Non-numeric
					// text throws FormatException and out-of-range text throws OverflowException,
					// both before the flag is touched.
					iFlags = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}
				if (fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}
				if (fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					strBemerkung = value;
					return;
				}
				if (fieldname.Equals("STRTYP"))
				{
					strTyp = value;
					return;
				}

				if (fieldname.Equals("IATTCOUNT"))
				{
					iAttCount = Convert.ToInt32(value);
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
