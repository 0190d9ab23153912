/*
 * Holds one row's worth of values for the "Ehegatte" table: strings, one DateTime and a set of int
 * fields, among them numbered WSI, WSA and APIP groups. Each value can be reached through its
 * typed property or through the string indexer, which upper-cases a field name and routes it to
 * the same property, so both paths share the same null handling and change tracking. A setter
 * raises the inherited m_bModified flag only when the stored value really changes, while vSetData
 * copies a whole other instance field by field without going through the setters. Names the
 * indexer does not match go on to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// With runtime serialization every private field below is written, because none of them is
	/// marked NonSerialized.
	/// </summary>
	[Serializable()]
	public class ExoEhegatte: ExoBase
	{
		/// <summary>
		/// The int and DateTime fields start at their defaults, 0 and DateTime.MinValue, until a
		/// setter, the indexer or vSetData assigns them.
		/// </summary>
		private int m_iPersonalID;
		/// <summary>
		/// Every string field starts as "" rather than null, and the setters map null to "" as
		/// well, so the Equals calls in the setters can be made on the stored value.
		/// </summary>
		private string m_strName = "";
		private string m_strVornamen = "";
		private DateTime m_dtGeburtsdatum;
		private string m_strGeburtsname = "";
		private string m_strStaatsangehoerigkeit = "";
		private string m_strGeburtsort = "";
		private string m_strBeruf = "";
		private string m_strArbeitgeber = "";
		private string m_strWSI1 = "";
		private int m_iWSI1EGHaupt;
		private string m_strWSI2 = "";
		private int m_iWSI2EGHaupt;
		private string m_strWSI3 = "";
		private int m_iWSI3EGHaupt;
		private string m_strWSI4 = "";
		private int m_iWSI4EGHaupt;
		private string m_strWSI5 = "";
		private int m_iWSI5EGHaupt;
		private string m_strWSA1 = "";
		private string m_strWSA2 = "";
		private string m_strWSA3 = "";
		private string m_strWSA4 = "";
		private string m_strWSA5 = "";
		private string m_strAPIP1 = "";
		private string m_strAPIP2 = "";
		private int m_iBBEGDDRWohnortBis03101990;
		private int m_iBBEGDDRWohnortBis13081963;
		private string m_strUNQID = "";
		private int m_iEntfaellt;
		private int m_iWSIEntfaellt;
		private int m_iWSIKeine;
		private int m_iWSAEntfaellt;
		private int m_iWSAKeine;
		private int m_iAPIPEntfaellt;
		private int m_iAPIPKeine;
		private string m_strPANr = "";
		private string m_strRPNr = "";
		private string m_strVornameShort = "";
		/// <summary>
		/// Only sets the inherited m_strTable to "Ehegatte"; all other fields keep their initial
		/// values, and m_bModified is not touched here.
		/// </summary>
		public ExoEhegatte()
		{
			m_strTable = "Ehegatte";
		}
		
		/// <summary>
		/// Copies each field of data into this instance after the base class has handled its own
		/// part. The assignments go straight to the private fields, so unlike the property setters
		/// they do not compare values or set m_bModified; any change to that flag during this call
		/// can come only from base.vSetData. Strings are shared by reference, which is harmless
		/// because .NET strings are immutable.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// The cast requires data to be an ExoEhegatte or a subclass of it; any other ExoBase
			// type throws InvalidCastException here, after base.vSetData has already run.
			ExoEhegatte o = (ExoEhegatte)data;
			m_iPersonalID = o.m_iPersonalID;
			m_strName = o.m_strName;
			m_strVornamen = o.m_strVornamen;
			m_dtGeburtsdatum = o.m_dtGeburtsdatum;
			m_strGeburtsname = o.m_strGeburtsname;
			m_strStaatsangehoerigkeit = o.m_strStaatsangehoerigkeit;
			m_strGeburtsort = o.m_strGeburtsort;
			m_strBeruf = o.m_strBeruf;
			m_strArbeitgeber = o.m_strArbeitgeber;
			m_strWSI1 = o.m_strWSI1;
			m_iWSI1EGHaupt = o.m_iWSI1EGHaupt;
			m_strWSI2 = o.m_strWSI2;
			m_iWSI2EGHaupt = o.m_iWSI2EGHaupt;
			m_strWSI3 = o.m_strWSI3;
			m_iWSI3EGHaupt = o.m_iWSI3EGHaupt;
			m_strWSI4 = o.m_strWSI4;
			m_iWSI4EGHaupt = o.m_iWSI4EGHaupt;
			m_strWSI5 = o.m_strWSI5;
			m_iWSI5EGHaupt = o.m_iWSI5EGHaupt;
			m_strWSA1 = o.m_strWSA1;
			m_strWSA2 = o.m_strWSA2;
			m_strWSA3 = o.m_strWSA3;
			m_strWSA4 = o.m_strWSA4;
			m_strWSA5 = o.m_strWSA5;
			m_strAPIP1 = o.m_strAPIP1;
			m_strAPIP2 = o.m_strAPIP2;
			m_iBBEGDDRWohnortBis03101990 = o.m_iBBEGDDRWohnortBis03101990;
			m_iBBEGDDRWohnortBis13081963 = o.m_iBBEGDDRWohnortBis13081963;
			m_strUNQID = o.m_strUNQID;
			m_iEntfaellt = o.m_iEntfaellt;
			m_iWSIEntfaellt = o.m_iWSIEntfaellt;
			m_iWSIKeine = o.m_iWSIKeine;
			m_iWSAEntfaellt = o.m_iWSAEntfaellt;
			m_iWSAKeine = o.m_iWSAKeine;
			m_iAPIPEntfaellt = o.m_iAPIPEntfaellt;
			m_iAPIPKeine = o.m_iAPIPKeine;
			m_strPANr = o.m_strPANr;
			m_strRPNr = o.m_strRPNr;
			// m_strVornameShort is copied like the rest; nothing in this class derives it from
			// m_strVornamen.
			m_strVornameShort = o.m_strVornameShort;
		}
		
		/// <summary>
		/// Returns a new blank ExoEhegatte rather than an ExoBase, so callers working through the
		/// base type get an object whose vSetData cast succeeds when given another ExoEhegatte.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoEhegatte();
		}
		/// <summary>
		/// Int setters follow one pattern: compare with the stored value via Equals, raise
		/// m_bModified on a difference, then store. No range is checked, so negative values are
		/// kept as given. Example: stored 0, set 0 leaves the flag unchanged; set 15 makes it true.
		/// </summary>
		public int iPersonalID
		{
			get { return m_iPersonalID; }
			set
			{
				// The flag is only raised here and this class never clears it, so once true it
				// stays true even if the old value is later set back.
				if(!m_iPersonalID.Equals(value))
				{
					m_bModified = true;
				}
				m_iPersonalID = value;
			}
		}
		/// <summary>
		/// String setters follow one pattern: null becomes "", the result is compared with the
		/// stored value by ordinal, case-sensitive string.Equals, and m_bModified is raised on a
		/// difference. Example: stored "" and value null gives temp "", so no change is flagged;
		/// stored "Abc" and value "abc" is flagged.
		/// </summary>
		public string strName
		{
			get { return m_strName; }
			set
			{
				string temp = value;
				// Without this mapping a null would be stored, and the next setter call would call
				// Equals on a null field.
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strName.Equals(temp))
				{
					m_bModified = true;
				}
				m_strName = temp;
			}
		}
		public string strVornamen
		{
			get { return m_strVornamen; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				// No trimming is done, so " x" and "x" count as different values and raise the
				// flag.
				if(!m_strVornamen.Equals(temp))
				{
					m_bModified = true;
				}
				m_strVornamen = temp;
			}
		}
		/// <summary>
		/// DateTime.Equals compares ticks, so a value that differs only in its time of day still
		/// raises m_bModified, although the indexer getter shows only the date part.
		/// </summary>
		public DateTime dtGeburtsdatum
		{
			get { return m_dtGeburtsdatum; }
			set
			{
				if(!m_dtGeburtsdatum.Equals(value))
				{
					m_bModified = true;
				}
				m_dtGeburtsdatum = value;
			}
		}
		public string strGeburtsname
		{
			get { return m_strGeburtsname; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strGeburtsname.Equals(temp))
				{
					m_bModified = true;
				}
				m_strGeburtsname = temp;
			}
		}
		public string strStaatsangehoerigkeit
		{
			get { return m_strStaatsangehoerigkeit; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strStaatsangehoerigkeit.Equals(temp))
				{
					m_bModified = true;
				}
				m_strStaatsangehoerigkeit = temp;
			}
		}
		public string strGeburtsort
		{
			get { return m_strGeburtsort; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strGeburtsort.Equals(temp))
				{
					m_bModified = true;
				}
				m_strGeburtsort = temp;
			}
		}
		public string strBeruf
		{
			get { return m_strBeruf; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strBeruf.Equals(temp))
				{
					m_bModified = true;
				}
				m_strBeruf = temp;
			}
		}
		public string strArbeitgeber
		{
			get { return m_strArbeitgeber; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strArbeitgeber.Equals(temp))
				{
					m_bModified = true;
				}
				m_strArbeitgeber = temp;
			}
		}
		public string strWSI1
		{
			get { return m_strWSI1; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSI1.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSI1 = temp;
			}
		}
		/// <summary>
		/// Each WSI string and its EGHaupt int are separate fields with separate setters; setting
		/// one never changes the other.
		/// </summary>
		public int iWSI1EGHaupt
		{
			get { return m_iWSI1EGHaupt; }
			set
			{
				if(!m_iWSI1EGHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI1EGHaupt = value;
			}
		}
		public string strWSI2
		{
			get { return m_strWSI2; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSI2.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSI2 = temp;
			}
		}
		public int iWSI2EGHaupt
		{
			get { return m_iWSI2EGHaupt; }
			set
			{
				if(!m_iWSI2EGHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI2EGHaupt = value;
			}
		}
		public string strWSI3
		{
			get { return m_strWSI3; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSI3.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSI3 = temp;
			}
		}
		public int iWSI3EGHaupt
		{
			get { return m_iWSI3EGHaupt; }
			set
			{
				if(!m_iWSI3EGHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI3EGHaupt = value;
			}
		}
		public string strWSI4
		{
			get { return m_strWSI4; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSI4.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSI4 = temp;
			}
		}
		public int iWSI4EGHaupt
		{
			get { return m_iWSI4EGHaupt; }
			set
			{
				if(!m_iWSI4EGHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI4EGHaupt = value;
			}
		}
		public string strWSI5
		{
			get { return m_strWSI5; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSI5.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSI5 = temp;
			}
		}
		public int iWSI5EGHaupt
		{
			get { return m_iWSI5EGHaupt; }
			set
			{
				if(!m_iWSI5EGHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI5EGHaupt = value;
			}
		}
		public string strWSA1
		{
			get { return m_strWSA1; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSA1.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSA1 = temp;
			}
		}
		public string strWSA2
		{
			get { return m_strWSA2; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSA2.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSA2 = temp;
			}
		}
		public string strWSA3
		{
			get { return m_strWSA3; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSA3.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSA3 = temp;
			}
		}
		public string strWSA4
		{
			get { return m_strWSA4; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSA4.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSA4 = temp;
			}
		}
		public string strWSA5
		{
			get { return m_strWSA5; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strWSA5.Equals(temp))
				{
					m_bModified = true;
				}
				m_strWSA5 = temp;
			}
		}
		public string strAPIP1
		{
			get { return m_strAPIP1; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strAPIP1.Equals(temp))
				{
					m_bModified = true;
				}
				m_strAPIP1 = temp;
			}
		}
		public string strAPIP2
		{
			get { return m_strAPIP2; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strAPIP2.Equals(temp))
				{
					m_bModified = true;
				}
				m_strAPIP2 = temp;
			}
		}
		/// <summary>
		/// The two iBBEGDDR ints are plain numbers to this class; nothing here ties them to each
		/// other or to dtGeburtsdatum.
		/// </summary>
		public int iBBEGDDRWohnortBis03101990
		{
			get { return m_iBBEGDDRWohnortBis03101990; }
			set
			{
				if(!m_iBBEGDDRWohnortBis03101990.Equals(value))
				{
					m_bModified = true;
				}
				m_iBBEGDDRWohnortBis03101990 = value;
			}
		}
		public int iBBEGDDRWohnortBis13081963
		{
			get { return m_iBBEGDDRWohnortBis13081963; }
			set
			{
				if(!m_iBBEGDDRWohnortBis13081963.Equals(value))
				{
					m_bModified = true;
				}
				m_iBBEGDDRWohnortBis13081963 = value;
			}
		}
		/// <summary>
		/// Accepted as any string with no format or length check; a fresh instance holds "" here.
		/// </summary>
		public string strUNQID
		{
			get { return m_strUNQID; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strUNQID.Equals(temp))
				{
					m_bModified = true;
				}
				m_strUNQID = temp;
			}
		}
		/// <summary>
		/// This and the Entfaellt and Keine ints below are not limited to 0 and 1; the setters and
		/// the indexer store any Int32, such as -1 or 2.
		/// </summary>
		public int iEntfaellt
		{
			get { return m_iEntfaellt; }
			set
			{
				if(!m_iEntfaellt.Equals(value))
				{
					m_bModified = true;
				}
				m_iEntfaellt = value;
			}
		}
		public int iWSIEntfaellt
		{
			get { return m_iWSIEntfaellt; }
			set
			{
				if(!m_iWSIEntfaellt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSIEntfaellt = value;
			}
		}
		public int iWSIKeine
		{
			get { return m_iWSIKeine; }
			set
			{
				if(!m_iWSIKeine.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSIKeine = value;
			}
		}
		public int iWSAEntfaellt
		{
			get { return m_iWSAEntfaellt; }
			set
			{
				if(!m_iWSAEntfaellt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSAEntfaellt = value;
			}
		}
		public int iWSAKeine
		{
			get { return m_iWSAKeine; }
			set
			{
				if(!m_iWSAKeine.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSAKeine = value;
			}
		}
		public int iAPIPEntfaellt
		{
			get { return m_iAPIPEntfaellt; }
			set
			{
				if(!m_iAPIPEntfaellt.Equals(value))
				{
					m_bModified = true;
				}
				m_iAPIPEntfaellt = value;
			}
		}
		public int iAPIPKeine
		{
			get { return m_iAPIPKeine; }
			set
			{
				if(!m_iAPIPKeine.Equals(value))
				{
					m_bModified = true;
				}
				m_iAPIPKeine = value;
			}
		}
		/// <summary>
		/// Plain text like the other string fields; no parsing or validation is applied, so digits
		/// stored here stay text and the indexer returns them unchanged.
		/// </summary>
		public string strPANr
		{
			get { return m_strPANr; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strPANr.Equals(temp))
				{
					m_bModified = true;
				}
				m_strPANr = temp;
			}
		}
		public string strRPNr
		{
			get { return m_strRPNr; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strRPNr.Equals(temp))
				{
					m_bModified = true;
				}
				m_strRPNr = temp;
			}
		}
		public string strVornameShort
		{
			get { return m_strVornameShort; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strVornameShort.Equals(temp))
				{
					m_bModified = true;
				}
				m_strVornameShort = temp;
			}
		}
		/// <summary>
		/// Both accessors accept any casing of the property name, since it is upper-cased before
		/// the exact comparisons; "strname", "StrName" and "STRNAME" all reach strName.
		/// </summary>
		public override String this[String fieldname]
		{
			get
			{
				// ToUpper uses the current culture, and a null fieldname throws
				// NullReferenceException here before any match.
				fieldname = fieldname.ToUpper();
				// Int fields come back as decimal text from ToString (12 gives "12"), string
				// fields as the stored text itself, since string.ToString returns the same string.
				if(fieldname.Equals("IPERSONALID"))		return iPersonalID.ToString();
				if(fieldname.Equals("STRNAME"))		return strName.ToString();
				if(fieldname.Equals("STRVORNAMEN"))		return strVornamen.ToString();
				// ToShortDateString formats with the current culture's short date pattern and
				// drops the time, so the returned text depends on the machine's culture, and a
				// never-set DateTime.MinValue prints as that culture's form of the first day of
				// year 1.
				if(fieldname.Equals("DTGEBURTSDATUM"))		return dtGeburtsdatum.ToShortDateString();
				if(fieldname.Equals("STRGEBURTSNAME"))		return strGeburtsname.ToString();
				if(fieldname.Equals("STRSTAATSANGEHOERIGKEIT"))		return strStaatsangehoerigkeit.ToString();
				if(fieldname.Equals("STRGEBURTSORT"))		return strGeburtsort.ToString();
				if(fieldname.Equals("STRBERUF"))		return strBeruf.ToString();
				if(fieldname.Equals("STRARBEITGEBER"))		return strArbeitgeber.ToString();
				if(fieldname.Equals("STRWSI1"))		return strWSI1.ToString();
				if(fieldname.Equals("IWSI1EGHAUPT"))		return iWSI1EGHaupt.ToString();
				if(fieldname.Equals("STRWSI2"))		return strWSI2.ToString();
				if(fieldname.Equals("IWSI2EGHAUPT"))		return iWSI2EGHaupt.ToString();
				if(fieldname.Equals("STRWSI3"))		return strWSI3.ToString();
				if(fieldname.Equals("IWSI3EGHAUPT"))		return iWSI3EGHaupt.ToString();
				if(fieldname.Equals("STRWSI4"))		return strWSI4.ToString();
				if(fieldname.Equals("IWSI4EGHAUPT"))		return iWSI4EGHaupt.ToString();
				if(fieldname.Equals("STRWSI5"))		return strWSI5.ToString();
				if(fieldname.Equals("IWSI5EGHAUPT"))		return iWSI5EGHaupt.ToString();
				if(fieldname.Equals("STRWSA1"))		return strWSA1.ToString();
				if(fieldname.Equals("STRWSA2"))		return strWSA2.ToString();
				if(fieldname.Equals("STRWSA3"))		return strWSA3.ToString();
				if(fieldname.Equals("STRWSA4"))		return strWSA4.ToString();
				if(fieldname.Equals("STRWSA5"))		return strWSA5.ToString();
				if(fieldname.Equals("STRAPIP1"))		return strAPIP1.ToString();
				if(fieldname.Equals("STRAPIP2"))		return strAPIP2.ToString();
				if(fieldname.Equals("IBBEGDDRWOHNORTBIS03101990"))		return iBBEGDDRWohnortBis03101990.ToString();
				if(fieldname.Equals("IBBEGDDRWOHNORTBIS13081963"))		return iBBEGDDRWohnortBis13081963.ToString();
				if(fieldname.Equals("STRUNQID"))		return strUNQID.ToString();
				if(fieldname.Equals("IENTFAELLT"))		return iEntfaellt.ToString();
				if(fieldname.Equals("IWSIENTFAELLT"))		return iWSIEntfaellt.ToString();
				if(fieldname.Equals("IWSIKEINE"))		return iWSIKeine.ToString();
				if(fieldname.Equals("IWSAENTFAELLT"))		return iWSAEntfaellt.ToString();
				if(fieldname.Equals("IWSAKEINE"))		return iWSAKeine.ToString();
				if(fieldname.Equals("IAPIPENTFAELLT"))		return iAPIPEntfaellt.ToString();
				if(fieldname.Equals("IAPIPKEINE"))		return iAPIPKeine.ToString();
				if(fieldname.Equals("STRPANR"))		return strPANr.ToString();
				if(fieldname.Equals("STRRPNR"))		return strRPNr.ToString();
				if(fieldname.Equals("STRVORNAMESHORT"))		return strVornameShort.ToString();
				// Any name not listed above, including a misspelled one, is passed upper-cased to
				// the ExoBase indexer, which decides what an unknown name returns.
				return base[fieldname];
			}
			set
			{
				// The setter upper-cases the same way; string values go through the property
				// setters, so null becomes "" and change tracking applies just as with direct
				// property use.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("IPERSONALID"))
				{
					// Convert.ToInt32(string) turns null into 0, parses with the current culture,
					// and throws FormatException for text such as "abc" and OverflowException
					// beyond Int32 range; on a throw the field and m_bModified stay as they were.
					// Example: "15" stores 15.
					iPersonalID = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}
				if(fieldname.Equals("STRVORNAMEN"))
				{
					strVornamen = value;
					return;
				}
				if(fieldname.Equals("STRGEBURTSNAME"))
				{
					strGeburtsname = value;
					return;
				}
				if(fieldname.Equals("STRSTAATSANGEHOERIGKEIT"))
				{
					strStaatsangehoerigkeit = value;
					return;
				}
				if(fieldname.Equals("STRGEBURTSORT"))
				{
					strGeburtsort = value;
					return;
				}
				if(fieldname.Equals("STRBERUF"))
				{
					strBeruf = value;
					return;
				}
				if(fieldname.Equals("STRARBEITGEBER"))
				{
					strArbeitgeber = value;
					return;
				}
				if(fieldname.Equals("STRWSI1"))
				{
					strWSI1 = value;
					return;
				}
				if(fieldname.Equals("IWSI1EGHAUPT"))
				{
					iWSI1EGHaupt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRWSI2"))
				{
					strWSI2 = value;
					return;
				}
				if(fieldname.Equals("IWSI2EGHAUPT"))
				{
					iWSI2EGHaupt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRWSI3"))
				{
					strWSI3 = value;
					return;
				}
				if(fieldname.Equals("IWSI3EGHAUPT"))
				{
					iWSI3EGHaupt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRWSI4"))
				{
					strWSI4 = value;
					return;
				}
				if(fieldname.Equals("IWSI4EGHAUPT"))
				{
					iWSI4EGHaupt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRWSI5"))
				{
					strWSI5 = value;
					return;
				}
				if(fieldname.Equals("IWSI5EGHAUPT"))
				{
					iWSI5EGHaupt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRWSA1"))
				{
					strWSA1 = value;
					return;
				}
				if(fieldname.Equals("STRWSA2"))
				{
					strWSA2 = value;
					return;
				}
				if(fieldname.Equals("STRWSA3"))
				{
					strWSA3 = value;
					return;
				}
				if(fieldname.Equals("STRWSA4"))
				{
					strWSA4 = value;
					return;
				}
				if(fieldname.Equals("STRWSA5"))
				{
					strWSA5 = value;
					return;
				}
				if(fieldname.Equals("STRAPIP1"))
				{
					strAPIP1 = value;
					return;
				}
				if(fieldname.Equals("STRAPIP2"))
				{
					strAPIP2 = value;
					return;
				}
				if(fieldname.Equals("IBBEGDDRWOHNORTBIS03101990"))
				{
					iBBEGDDRWohnortBis03101990 = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IBBEGDDRWOHNORTBIS13081963"))
				{
					iBBEGDDRWohnortBis13081963 = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRUNQID"))
				{
					strUNQID = value;
					return;
				}
				if(fieldname.Equals("IENTFAELLT"))
				{
					iEntfaellt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IWSIENTFAELLT"))
				{
					iWSIEntfaellt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IWSIKEINE"))
				{
					iWSIKeine = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IWSAENTFAELLT"))
				{
					iWSAEntfaellt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IWSAKEINE"))
				{
					iWSAKeine = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IAPIPENTFAELLT"))
				{
					iAPIPEntfaellt = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IAPIPKEINE"))
				{
					iAPIPKeine = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRPANR"))
				{
					strPANr = value;
					return;
				}
				if(fieldname.Equals("STRRPNR"))
				{
					strRPNr = value;
					return;
				}
				if(fieldname.Equals("STRVORNAMESHORT"))
				{
					strVornameShort = value;
					return;
				}
				// Names not matched above are passed on upper-cased, together with the unchanged
				// value, to the ExoBase indexer setter.
				base[fieldname] = value;
			}
		}
	}
}
