/*
 * Holds one serializable record for the table name "Kinder": a personal ID, five numbered slots K1
 * to K5, plus strUNQID and iEntfaellt. Each slot has Beziehung, Name, Vorname, a Geburtsdatum and
 * a Geburtsort. The typed properties write the private fields and raise the inherited m_bModified
 * flag only when a value actually changes. vSetData copies every field from another instance
 * without going through those setters. The string indexer maps upper-cased field names to the same
 * properties for reading and writing, and hands any name it does not know to the ExoBase indexer.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// The attribute lets the runtime serializer copy all the private fields below, so a field
	/// added later is serialized too unless it is marked otherwise.
	/// </summary>
	[Serializable]
	public class ExoKinder : ExoBase
	{
		/// <summary>
		/// Fields start as 0, empty strings or DateTime.MinValue and not null, so the Equals calls
		/// in the setters and the ToString calls in the indexer never run on a null field. A date
		/// that is never assigned stays at DateTime.MinValue.
		/// </summary>
		private int m_iPersonalID = 0;
		/// <summary>
		/// Each K slot repeats the same five fields, and the slots are independent: nothing here
		/// keeps them filled in order or checks that a slot is complete.
		/// </summary>
		private string m_strK1Beziehung = "";
		private string m_strK1Name = "";
		private string m_strK1Vorname = "";
		private DateTime m_dtK1Geburtsdatum = DateTime.MinValue;
		private string m_strK1Geburtsort = "";
		private string m_strK2Beziehung = "";
		private string m_strK2Name = "";
		private string m_strK2Vorname = "";
		private DateTime m_dtK2Geburtsdatum = DateTime.MinValue;
		private string m_strK2Geburtsort = "";
		private string m_strK3Beziehung = "";
		private string m_strK3Name = "";
		private string m_strK3Vorname = "";
		private DateTime m_dtK3Geburtsdatum = DateTime.MinValue;
		private string m_strK3Geburtsort = "";
		private string m_strK4Beziehung = "";
		private string m_strK4Name = "";
		private string m_strK4Vorname = "";
		private DateTime m_dtK4Geburtsdatum = DateTime.MinValue;
		private string m_strK4Geburtsort = "";
		private string m_strK5Beziehung = "";
		private string m_strK5Name = "";
		private string m_strK5Vorname = "";
		private DateTime m_dtK5Geburtsdatum = DateTime.MinValue;
		private string m_strK5Geburtsort = "";
		private string m_strUNQID = "";
		private int m_iEntfaellt = 0;
		/// <summary>
		/// Any value the ExoBase constructor puts in m_strTable is replaced here, because the base
		/// constructor runs first.
		/// </summary>
		public ExoKinder():base()
		{
			m_strTable = "Kinder";
		}
		/// <summary>
		/// Copies the state of another ExoKinder into this one, the base part first and then all 28
		/// fields of this class. The fields are assigned directly, which skips the setters, so
		/// these copies neither turn nulls into empty strings nor touch m_bModified themselves.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// The cast throws InvalidCastException when data is another ExoBase subclass. A null
			// data gives a null td, so the next line throws NullReferenceException if the base
			// call returns normally.
			ExoKinder td = (ExoKinder)data;
			// A field added to the class must also be copied in this list, or vSetData leaves the
			// old value in place.
			m_iPersonalID = td.m_iPersonalID;
			m_strK1Beziehung = td.m_strK1Beziehung;
			m_strK1Name = td.m_strK1Name;
			m_strK1Vorname = td.m_strK1Vorname;
			m_dtK1Geburtsdatum = td.m_dtK1Geburtsdatum;
			m_strK1Geburtsort = td.m_strK1Geburtsort;
			m_strK2Beziehung = td.m_strK2Beziehung;
			m_strK2Name = td.m_strK2Name;
			m_strK2Vorname = td.m_strK2Vorname;
			m_dtK2Geburtsdatum = td.m_dtK2Geburtsdatum;
			m_strK2Geburtsort = td.m_strK2Geburtsort;
			m_strK3Beziehung = td.m_strK3Beziehung;
			m_strK3Name = td.m_strK3Name;
			m_strK3Vorname = td.m_strK3Vorname;
			m_dtK3Geburtsdatum = td.m_dtK3Geburtsdatum;
			m_strK3Geburtsort = td.m_strK3Geburtsort;
			m_strK4Beziehung = td.m_strK4Beziehung;
			m_strK4Name = td.m_strK4Name;
			m_strK4Vorname = td.m_strK4Vorname;
			m_dtK4Geburtsdatum = td.m_dtK4Geburtsdatum;
			m_strK4Geburtsort = td.m_strK4Geburtsort;
			m_strK5Beziehung = td.m_strK5Beziehung;
			m_strK5Name = td.m_strK5Name;
			m_strK5Vorname = td.m_strK5Vorname;
			m_dtK5Geburtsdatum = td.m_dtK5Geburtsdatum;
			m_strK5Geburtsort = td.m_strK5Geburtsort;
			m_strUNQID = td.m_strUNQID;
			m_iEntfaellt = td.m_iEntfaellt;
		}
		/// <summary>
		/// Returns a fresh instance with default values and m_strTable set to "Kinder", so a caller
		/// holding any ExoBase can get a matching empty record through the virtual call.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoKinder();
		}
		/// <summary>
		/// The flag is only ever raised in these setters, never cleared; assigning the same number,
		/// such as 7 over 7, leaves m_bModified as it was.
		/// </summary>
		public int iPersonalID
		{
			get { return m_iPersonalID; }
			set
			{
				if (!m_iPersonalID.Equals(value)) { m_bModified = true; }
				m_iPersonalID = value;
			}
		}
		/// <summary>
		/// A null value becomes an empty string before the comparison, so the field never holds
		/// null and setting null on an empty field counts as no change. String.Equals is ordinal
		/// and case-sensitive, so "Anna" over "anna" does mark the record modified.
		/// </summary>
		public string strK1Beziehung
		{
			get { return m_strK1Beziehung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK1Beziehung.Equals(value)) { m_bModified = true; }
				m_strK1Beziehung = value;
			}
		}
		public string strK1Name
		{
			get { return m_strK1Name; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK1Name.Equals(value)) { m_bModified = true; }
				m_strK1Name = value;
			}
		}
		public string strK1Vorname
		{
			get { return m_strK1Vorname; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK1Vorname.Equals(value)) { m_bModified = true; }
				m_strK1Vorname = value;
			}
		}
		/// <summary>
		/// DateTime.Equals compares ticks only, so a value that differs just in DateTimeKind counts
		/// as unchanged, while a different time of day on the same date counts as a change.
		/// </summary>
		public DateTime dtK1Geburtsdatum
		{
			get { return m_dtK1Geburtsdatum; }
			set
			{
				if (!m_dtK1Geburtsdatum.Equals(value)) { m_bModified = true; }
				m_dtK1Geburtsdatum = value;
			}
		}
		public string strK1Geburtsort
		{
			get { return m_strK1Geburtsort; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK1Geburtsort.Equals(value)) { m_bModified = true; }
				m_strK1Geburtsort = value;
			}
		}
		public string strK2Beziehung
		{
			get { return m_strK2Beziehung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK2Beziehung.Equals(value)) { m_bModified = true; }
				m_strK2Beziehung = value;
			}
		}
		public string strK2Name
		{
			get { return m_strK2Name; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK2Name.Equals(value)) { m_bModified = true; }
				m_strK2Name = value;
			}
		}
		public string strK2Vorname
		{
			get { return m_strK2Vorname; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK2Vorname.Equals(value)) { m_bModified = true; }
				m_strK2Vorname = value;
			}
		}
		public DateTime dtK2Geburtsdatum
		{
			get { return m_dtK2Geburtsdatum; }
			set
			{
				if (!m_dtK2Geburtsdatum.Equals(value)) { m_bModified = true; }
				m_dtK2Geburtsdatum = value;
			}
		}
		public string strK2Geburtsort
		{
			get { return m_strK2Geburtsort; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK2Geburtsort.Equals(value)) { m_bModified = true; }
				m_strK2Geburtsort = value;
			}
		}
		public string strK3Beziehung
		{
			get { return m_strK3Beziehung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK3Beziehung.Equals(value)) { m_bModified = true; }
				m_strK3Beziehung = value;
			}
		}
		public string strK3Name
		{
			get { return m_strK3Name; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK3Name.Equals(value)) { m_bModified = true; }
				m_strK3Name = value;
			}
		}
		public string strK3Vorname
		{
			get { return m_strK3Vorname; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK3Vorname.Equals(value)) { m_bModified = true; }
				m_strK3Vorname = value;
			}
		}
		public DateTime dtK3Geburtsdatum
		{
			get { return m_dtK3Geburtsdatum; }
			set
			{
				if (!m_dtK3Geburtsdatum.Equals(value)) { m_bModified = true; }
				m_dtK3Geburtsdatum = value;
			}
		}
		public string strK3Geburtsort
		{
			get { return m_strK3Geburtsort; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK3Geburtsort.Equals(value)) { m_bModified = true; }
				m_strK3Geburtsort = value;
			}
		}
		public string strK4Beziehung
		{
			get { return m_strK4Beziehung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK4Beziehung.Equals(value)) { m_bModified = true; }
				m_strK4Beziehung = value;
			}
		}
		public string strK4Name
		{
			get { return m_strK4Name; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK4Name.Equals(value)) { m_bModified = true; }
				m_strK4Name = value;
			}
		}
		public string strK4Vorname
		{
			get { return m_strK4Vorname; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK4Vorname.Equals(value)) { m_bModified = true; }
				m_strK4Vorname = value;
			}
		}
		public DateTime dtK4Geburtsdatum
		{
			get { return m_dtK4Geburtsdatum; }
			set
			{
				if (!m_dtK4Geburtsdatum.Equals(value)) { m_bModified = true; }
				m_dtK4Geburtsdatum = value;
			}
		}
		public string strK4Geburtsort
		{
			get { return m_strK4Geburtsort; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK4Geburtsort.Equals(value)) { m_bModified = true; }
				m_strK4Geburtsort = value;
			}
		}
		/// <summary>
		/// K5 is the last slot, so a sixth group would need new fields, properties, vSetData lines
		/// and branches in both indexer parts.
		/// </summary>
		public string strK5Beziehung
		{
			get { return m_strK5Beziehung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK5Beziehung.Equals(value)) { m_bModified = true; }
				m_strK5Beziehung = value;
			}
		}
		public string strK5Name
		{
			get { return m_strK5Name; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK5Name.Equals(value)) { m_bModified = true; }
				m_strK5Name = value;
			}
		}
		public string strK5Vorname
		{
			get { return m_strK5Vorname; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK5Vorname.Equals(value)) { m_bModified = true; }
				m_strK5Vorname = value;
			}
		}
		public DateTime dtK5Geburtsdatum
		{
			get { return m_dtK5Geburtsdatum; }
			set
			{
				if (!m_dtK5Geburtsdatum.Equals(value)) { m_bModified = true; }
				m_dtK5Geburtsdatum = value;
			}
		}
		public string strK5Geburtsort
		{
			get { return m_strK5Geburtsort; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strK5Geburtsort.Equals(value)) { m_bModified = true; }
				m_strK5Geburtsort = value;
			}
		}
		/// <summary>
		/// Follows the same null-to-empty and change rules as the other strings; nothing in this
		/// class checks its format or that it is unique.
		/// </summary>
		public string strUNQID
		{
			get { return m_strUNQID; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strUNQID.Equals(value)) { m_bModified = true; }
				m_strUNQID = value;
			}
		}
		/// <summary>
		/// Any int is accepted; through the indexer, a text such as "1" becomes 1 via
		/// Convert.ToInt32.
		/// </summary>
		public int iEntfaellt
		{
			get { return m_iEntfaellt; }
			set
			{
				if (!m_iEntfaellt.Equals(value)) { m_bModified = true; }
				m_iEntfaellt = value;
			}
		}
		/// <summary>
		/// The key is upper-cased first, so "strK1Name", "STRK1NAME" and "strk1name" all reach the
		/// same branch, and a null key throws NullReferenceException at ToUpper.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				fieldname = fieldname.ToUpper();
				// Branches are checked in order and the first match returns. Each key is the
				// property name upper-cased, so renaming a property means changing its key string
				// here and in the setter.
				if (fieldname.Equals("IPERSONALID")) { return iPersonalID.ToString(); }
				if (fieldname.Equals("STRK1BEZIEHUNG")) { return strK1Beziehung.ToString(); }
				if (fieldname.Equals("STRK1NAME")) { return strK1Name.ToString(); }
				if (fieldname.Equals("STRK1VORNAME")) { return strK1Vorname.ToString(); }
				// Dates come back through ToShortDateString in the current culture, so the time
				// part is dropped and an unset date reads as the date of DateTime.MinValue, for
				// example 1/1/0001 under en-US.
				if (fieldname.Equals("DTK1GEBURTSDATUM")) { return dtK1Geburtsdatum.ToShortDateString(); }
				if (fieldname.Equals("STRK1GEBURTSORT")) { return strK1Geburtsort.ToString(); }
				if (fieldname.Equals("STRK2BEZIEHUNG")) { return strK2Beziehung.ToString(); }
				if (fieldname.Equals("STRK2NAME")) { return strK2Name.ToString(); }
				if (fieldname.Equals("STRK2VORNAME")) { return strK2Vorname.ToString(); }
				if (fieldname.Equals("DTK2GEBURTSDATUM")) { return dtK2Geburtsdatum.ToShortDateString(); }
				if (fieldname.Equals("STRK2GEBURTSORT")) { return strK2Geburtsort.ToString(); }
				if (fieldname.Equals("STRK3BEZIEHUNG")) { return strK3Beziehung.ToString(); }
				if (fieldname.Equals("STRK3NAME")) { return strK3Name.ToString(); }
				if (fieldname.Equals("STRK3VORNAME")) { return strK3Vorname.ToString(); }
				if (fieldname.Equals("DTK3GEBURTSDATUM")) { return dtK3Geburtsdatum.ToShortDateString(); }
				if (fieldname.Equals("STRK3GEBURTSORT")) { return strK3Geburtsort.ToString(); }
				if (fieldname.Equals("STRK4BEZIEHUNG")) { return strK4Beziehung.ToString(); }
				if (fieldname.Equals("STRK4NAME")) { return strK4Name.ToString(); }
				if (fieldname.Equals("STRK4VORNAME")) { return strK4Vorname.ToString(); }
				if (fieldname.Equals("DTK4GEBURTSDATUM")) { return dtK4Geburtsdatum.ToShortDateString(); }
				if (fieldname.Equals("STRK4GEBURTSORT")) { return strK4Geburtsort.ToString(); }
				if (fieldname.Equals("STRK5BEZIEHUNG")) { return strK5Beziehung.ToString(); }
				if (fieldname.Equals("STRK5NAME")) { return strK5Name.ToString(); }
				if (fieldname.Equals("STRK5VORNAME")) { return strK5Vorname.ToString(); }
				if (fieldname.Equals("DTK5GEBURTSDATUM")) { return dtK5Geburtsdatum.ToShortDateString(); }
				if (fieldname.Equals("STRK5GEBURTSORT")) { return strK5Geburtsort.ToString(); }
				if (fieldname.Equals("STRUNQID")) { return strUNQID.ToString(); }
				if (fieldname.Equals("IENTFAELLT")) { return iEntfaellt.ToString(); }
				// Any name not matched above goes to the ExoBase indexer, already upper-cased.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				// Convert.ToInt32 parses the text, so "42" sets 42 and a null value gives 0. Text
				// that is not a whole number, or that is outside the int range, throws before the
				// field changes.
				if (fieldname.Equals("IPERSONALID")) { iPersonalID = Convert.ToInt32(value); return; }
				// String values go through the property setters, so a null becomes an empty string
				// and m_bModified is raised only on a real change.
				if (fieldname.Equals("STRK1BEZIEHUNG")) { strK1Beziehung = value; return; }
				if (fieldname.Equals("STRK1NAME")) { strK1Name = value; return; }
				if (fieldname.Equals("STRK1VORNAME")) { strK1Vorname = value; return; }
				// This setter has no branch for the five date fields, so within this class only
				// the typed properties and vSetData write them.
				if (fieldname.Equals("STRK1GEBURTSORT")) { strK1Geburtsort = value; return; }
				if (fieldname.Equals("STRK2BEZIEHUNG")) { strK2Beziehung = value; return; }
				if (fieldname.Equals("STRK2NAME")) { strK2Name = value; return; }
				if (fieldname.Equals("STRK2VORNAME")) { strK2Vorname = value; return; }
				if (fieldname.Equals("STRK2GEBURTSORT")) { strK2Geburtsort = value; return; }
				if (fieldname.Equals("STRK3BEZIEHUNG")) { strK3Beziehung = value; return; }
				if (fieldname.Equals("STRK3NAME")) { strK3Name = value; return; }
				if (fieldname.Equals("STRK3VORNAME")) { strK3Vorname = value; return; }
				if (fieldname.Equals("STRK3GEBURTSORT")) { strK3Geburtsort = value; return; }
				if (fieldname.Equals("STRK4BEZIEHUNG")) { strK4Beziehung = value; return; }
				if (fieldname.Equals("STRK4NAME")) { strK4Name = value; return; }
				if (fieldname.Equals("STRK4VORNAME")) { strK4Vorname = value; return; }
				if (fieldname.Equals("STRK4GEBURTSORT")) { strK4Geburtsort = value; return; }
				if (fieldname.Equals("STRK5BEZIEHUNG")) { strK5Beziehung = value; return; }
				if (fieldname.Equals("STRK5NAME")) { strK5Name = value; return; }
				if (fieldname.Equals("STRK5VORNAME")) { strK5Vorname = value; return; }
				if (fieldname.Equals("STRK5GEBURTSORT")) { strK5Geburtsort = value; return; }
				if (fieldname.Equals("STRUNQID")) { strUNQID = value; return; }
				if (fieldname.Equals("IENTFAELLT")) { iEntfaellt = Convert.ToInt32(value); return; }
				// Unmatched names, including the date keys, are passed to the ExoBase indexer with
				// the key already upper-cased.
				base[fieldname] = value;
			}
		}
	}
}
