/*
 * Holds one record of named values for the "ZS24Daten" table, with change tracking, so that it can
 * be moved around as an ExoBase. Values reach the record through typed properties, through a
 * string-keyed indexer, or in bulk through vSetData from another instance. Each property setter
 * raises the inherited m_bModified flag only when the stored value actually changes, and string
 * setters turn null into "". The indexer maps upper-cased property names to those same properties,
 * converting values to and from text, and passes any name it does not know on to ExoBase.
 * pGetEmpty lets code that only knows the base type create a blank instance of this concrete type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Marks the type for .NET runtime serialization, so every private field below becomes part of
	/// the serialized state, not only the values exposed through properties.
	/// </summary>
	[Serializable]
	public class ExoZS24Daten : ExoBase
	{
		/// <summary>
		/// Starts at 0, like every int field here. No setter in this class rejects any int value,
		/// including 0 or negative numbers.
		/// </summary>
		private int m_iPersonalIDZS24;
		/// <summary>
		/// String fields start as "" rather than null, and every setter keeps them non-null. This
		/// lets each setter call Equals on the stored value without checking for null first.
		/// </summary>
		private string m_strWSI1P = "";
		/// <summary>
		/// Each of the five WSI string slots has an int Haupt field with the same number. The class
		/// copies and exposes them side by side but does not enforce any relation between them.
		/// </summary>
		private int m_iWSI1PHaupt;
		private string m_strWSI2P = "";
		private int m_iWSI2PHaupt;
		private string m_strWSI3P = "";
		private int m_iWSI3PHaupt;
		private string m_strWSI4P = "";
		private int m_iWSI4PHaupt;
		private string m_strWSI5P = "";
		private int m_iWSI5PHaupt;
		/// <summary>
		/// The five WSA slots are strings only and have no int partner, unlike the WSI slots above.
		/// </summary>
		private string m_strWSA1P = "";
		private string m_strWSA2P = "";
		private string m_strWSA3P = "";
		private string m_strWSA4P = "";
		private string m_strWSA5P = "";
		private string m_strLLPEntlassung = "";
		/// <summary>
		/// The Von and Bis values are kept as free text, not as dates, so no format check and no
		/// ordering between them is applied.
		/// </summary>
		private string m_strLLPDauerVon = "";
		private string m_strLLPDauerBis = "";
		private string m_strLLPText = "";
		private string m_strLLPTaetigkeit = "";
		private string m_strAPIP1P = "";
		private string m_strAPIP2P = "";
		/// <summary>
		/// The int fields from here on are stored exactly as given; the class never limits them to
		/// 0 and 1 or to any other range.
		/// </summary>
		private int m_iFSVerpflichtung;
		private int m_iFSZwangs;
		private int m_iKNKontakt;
		private int m_iBSAufenthalt;
		private int m_iBSReisen;
		/// <summary>
		/// Kept as one string, not as two dates, so no parsing or range check takes place.
		/// </summary>
		private string m_strBSReisenVonBis = "";
		private string m_strBSReisenZiel = "";
		private int m_iBSAngehoerige;
		private int m_iBSSonstiges;
		private int m_iBOKontakt;
		private int m_iASStraf;
		private int m_iSOUmstaende;
		private int m_iSOFrueher;
		/// <summary>
		/// Held as text, unlike m_dtZS24Datum, so the indexer returns it unchanged instead of
		/// formatting it.
		/// </summary>
		private string m_strSOFrueherDatum = "";
		private string m_strSOFrueherVon = "";
		private string m_strSOFrueherArt = "";
		private string m_strEANr = "";
		private string m_strEAText = "";
		private string m_strEAZusatzText = "";
		private string m_strRP1P = "";
		private string m_strRP2P = "";
		private string m_strRP3P = "";
		private int m_iPGSiBe;
		private int m_iPGVerfassung;
		private string m_strPGTelBeruflich = "";
		private string m_strPGTelPrivate = "";
		private string m_strPGTelBeruflichNr = "";
		private string m_strPGTelPrivatNr = "";
		/// <summary>
		/// The digits in these two names are part of the property names and of the indexer keys.
		/// Renaming either one changes the key that callers must pass.
		/// </summary>
		private int m_iBBPDDRWohnortBis03101990;
		private int m_iBBPDDRWohnortBis13081963;
		private string m_strZS24Aenderung = "";
		/// <summary>
		/// The only DateTime field. It holds DateTime.MinValue, the struct default, until it is
		/// set.
		/// </summary>
		private DateTime m_dtZS24Datum;
		private string m_strDDRWohnort = "";
		/// <summary>
		/// Held as a plain string; nothing in this class checks that it is unique or non-empty.
		/// </summary>
		private string m_strUNQIDZS24 = "";
		/// <summary>
		/// These three ints come last in the field list, in the copy order and in both indexer
		/// chains. Any new field must also be added to vSetData and to both indexer chains, or it
		/// is neither copied nor reachable by name.
		/// </summary>
		private int m_iWSIKeineP;
		private int m_iWSAKeineP;
		private int m_iAPIPKeineP;

		/// <summary>
		/// Sets the inherited m_strTable, so every instance, including those made by pGetEmpty,
		/// names the same table. All other fields keep their initializers.
		/// </summary>
		public ExoZS24Daten()
		{
			m_strTable = "ZS24Daten";
		}

		/// <summary>
		/// Lets the base class copy its own state first, then copies every field of data onto this
		/// instance. The cast throws InvalidCastException when data is a different ExoBase subtype.
		/// If data is null and the base call returns normally, the first field read through tmp
		/// throws NullReferenceException. The assignments write the fields directly and skip the
		/// setters, so this method itself never sets m_bModified.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// Private fields of another instance can be read here because C# access rules apply
			// per type, not per object.
			ExoZS24Daten tmp = (ExoZS24Daten)data;
			m_iPersonalIDZS24 = tmp.m_iPersonalIDZS24;
			m_strWSI1P = tmp.m_strWSI1P;
			m_iWSI1PHaupt = tmp.m_iWSI1PHaupt;
			m_strWSI2P = tmp.m_strWSI2P;
			m_iWSI2PHaupt = tmp.m_iWSI2PHaupt;
			m_strWSI3P = tmp.m_strWSI3P;
			m_iWSI3PHaupt = tmp.m_iWSI3PHaupt;
			m_strWSI4P = tmp.m_strWSI4P;
			m_iWSI4PHaupt = tmp.m_iWSI4PHaupt;
			m_strWSI5P = tmp.m_strWSI5P;
			m_iWSI5PHaupt = tmp.m_iWSI5PHaupt;
			m_strWSA1P = tmp.m_strWSA1P;
			m_strWSA2P = tmp.m_strWSA2P;
			m_strWSA3P = tmp.m_strWSA3P;
			m_strWSA4P = tmp.m_strWSA4P;
			m_strWSA5P = tmp.m_strWSA5P;
			m_strLLPEntlassung = tmp.m_strLLPEntlassung;
			m_strLLPDauerVon = tmp.m_strLLPDauerVon;
			m_strLLPDauerBis = tmp.m_strLLPDauerBis;
			m_strLLPText = tmp.m_strLLPText;
			m_strLLPTaetigkeit = tmp.m_strLLPTaetigkeit;
			m_strAPIP1P = tmp.m_strAPIP1P;
			m_strAPIP2P = tmp.m_strAPIP2P;
			m_iFSVerpflichtung = tmp.m_iFSVerpflichtung;
			m_iFSZwangs = tmp.m_iFSZwangs;
			m_iKNKontakt = tmp.m_iKNKontakt;
			m_iBSAufenthalt = tmp.m_iBSAufenthalt;
			m_iBSReisen = tmp.m_iBSReisen;
			m_strBSReisenVonBis = tmp.m_strBSReisenVonBis;
			m_strBSReisenZiel = tmp.m_strBSReisenZiel;
			m_iBSAngehoerige = tmp.m_iBSAngehoerige;
			m_iBSSonstiges = tmp.m_iBSSonstiges;
			m_iBOKontakt = tmp.m_iBOKontakt;
			m_iASStraf = tmp.m_iASStraf;
			m_iSOUmstaende = tmp.m_iSOUmstaende;
			m_iSOFrueher = tmp.m_iSOFrueher;
			m_strSOFrueherDatum = tmp.m_strSOFrueherDatum;
			m_strSOFrueherVon = tmp.m_strSOFrueherVon;
			m_strSOFrueherArt = tmp.m_strSOFrueherArt;
			m_strEANr = tmp.m_strEANr;
			m_strEAText = tmp.m_strEAText;
			m_strEAZusatzText = tmp.m_strEAZusatzText;
			m_strRP1P = tmp.m_strRP1P;
			m_strRP2P = tmp.m_strRP2P;
			m_strRP3P = tmp.m_strRP3P;
			m_iPGSiBe = tmp.m_iPGSiBe;
			m_iPGVerfassung = tmp.m_iPGVerfassung;
			m_strPGTelBeruflich = tmp.m_strPGTelBeruflich;
			m_strPGTelPrivate = tmp.m_strPGTelPrivate;
			m_strPGTelBeruflichNr = tmp.m_strPGTelBeruflichNr;
			m_strPGTelPrivatNr = tmp.m_strPGTelPrivatNr;
			m_iBBPDDRWohnortBis03101990 = tmp.m_iBBPDDRWohnortBis03101990;
			m_iBBPDDRWohnortBis13081963 = tmp.m_iBBPDDRWohnortBis13081963;
			m_strZS24Aenderung = tmp.m_strZS24Aenderung;
			// DateTime is a value type, so this copies the date itself. The strings above share
			// references with the source, which is harmless because .NET strings are immutable.
			m_dtZS24Datum = tmp.m_dtZS24Datum;
			m_strDDRWohnort = tmp.m_strDDRWohnort;
			m_strUNQIDZS24 = tmp.m_strUNQIDZS24;
			m_iWSIKeineP = tmp.m_iWSIKeineP;
			m_iWSAKeineP = tmp.m_iWSAKeineP;
			m_iAPIPKeineP = tmp.m_iAPIPKeineP;
		}

		/// <summary>
		/// Returns a blank object of the same concrete type for callers that hold only an ExoBase.
		/// The result has the table name set, every string "", every int 0 and the date at
		/// DateTime.MinValue.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoZS24Daten();
		}

		/// <summary>
		/// Every int setter raises m_bModified only when the new value differs from the old one.
		/// For example, setting 5 over 5 leaves the flag as it was. The value is assigned in either
		/// case, and this class never clears the flag.
		/// </summary>
		public int iPersonalIDZS24
		{
			get { return m_iPersonalIDZS24; }
			set 
			{
				if (!m_iPersonalIDZS24.Equals(value))
				{
					m_bModified = true;
				}
				m_iPersonalIDZS24 = value; 
			}
		}

		/// <summary>
		/// Every string setter turns null into "" before comparing. Assigning null to a field that
		/// holds "" therefore counts as no change. String.Equals compares ordinally and is
		/// case-sensitive, so writing "abc" over "ABC" marks the object modified.
		/// </summary>
		public string strWSI1P
		{
			get { return m_strWSI1P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSI1P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSI1P = wert; 
			}
		}

		/// <summary>
		/// Paired with strWSI1P only by its number; setting one never touches the other.
		/// </summary>
		public int iWSI1PHaupt
		{
			get { return m_iWSI1PHaupt; }
			set 
			{
				if (!m_iWSI1PHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI1PHaupt = value; 
			}
		}

		public string strWSI2P
		{
			get { return m_strWSI2P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSI2P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSI2P = wert; 
			}
		}

		public int iWSI2PHaupt
		{
			get { return m_iWSI2PHaupt; }
			set 
			{
				if (!m_iWSI2PHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI2PHaupt = value; 
			}
		}

		public string strWSI3P
		{
			get { return m_strWSI3P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSI3P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSI3P = wert; 
			}
		}

		public int iWSI3PHaupt
		{
			get { return m_iWSI3PHaupt; }
			set 
			{
				if (!m_iWSI3PHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI3PHaupt = value; 
			}
		}

		public string strWSI4P
		{
			get { return m_strWSI4P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSI4P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSI4P = wert; 
			}
		}

		public int iWSI4PHaupt
		{
			get { return m_iWSI4PHaupt; }
			set 
			{
				if (!m_iWSI4PHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI4PHaupt = value; 
			}
		}

		public string strWSI5P
		{
			get { return m_strWSI5P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSI5P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSI5P = wert; 
			}
		}

		public int iWSI5PHaupt
		{
			get { return m_iWSI5PHaupt; }
			set 
			{
				if (!m_iWSI5PHaupt.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSI5PHaupt = value; 
			}
		}

		/// <summary>
		/// Follows the same null-to-empty and change-check rules as the WSI setters.
		/// </summary>
		public string strWSA1P
		{
			get { return m_strWSA1P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSA1P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSA1P = wert; 
			}
		}

		public string strWSA2P
		{
			get { return m_strWSA2P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSA2P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSA2P = wert; 
			}
		}

		public string strWSA3P
		{
			get { return m_strWSA3P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSA3P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSA3P = wert; 
			}
		}

		public string strWSA4P
		{
			get { return m_strWSA4P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSA4P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSA4P = wert; 
			}
		}

		public string strWSA5P
		{
			get { return m_strWSA5P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strWSA5P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strWSA5P = wert; 
			}
		}

		public string strLLPEntlassung
		{
			get { return m_strLLPEntlassung; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strLLPEntlassung.Equals(wert))
				{
					m_bModified = true;
				}
				m_strLLPEntlassung = wert; 
			}
		}

		/// <summary>
		/// Accepts any text, including "" or a value that would sort after strLLPDauerBis.
		/// </summary>
		public string strLLPDauerVon
		{
			get { return m_strLLPDauerVon; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strLLPDauerVon.Equals(wert))
				{
					m_bModified = true;
				}
				m_strLLPDauerVon = wert; 
			}
		}

		public string strLLPDauerBis
		{
			get { return m_strLLPDauerBis; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strLLPDauerBis.Equals(wert))
				{
					m_bModified = true;
				}
				m_strLLPDauerBis = wert; 
			}
		}

		public string strLLPText
		{
			get { return m_strLLPText; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strLLPText.Equals(wert))
				{
					m_bModified = true;
				}
				m_strLLPText = wert; 
			}
		}

		public string strLLPTaetigkeit
		{
			get { return m_strLLPTaetigkeit; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strLLPTaetigkeit.Equals(wert))
				{
					m_bModified = true;
				}
				m_strLLPTaetigkeit = wert; 
			}
		}

		public string strAPIP1P
		{
			get { return m_strAPIP1P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strAPIP1P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strAPIP1P = wert; 
			}
		}

		public string strAPIP2P
		{
			get { return m_strAPIP2P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strAPIP2P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strAPIP2P = wert; 
			}
		}

		/// <summary>
		/// Accepts any int. When the value arrives by name, the indexer passes it through
		/// Convert.ToInt32, so a null string stores 0.
		/// </summary>
		public int iFSVerpflichtung
		{
			get { return m_iFSVerpflichtung; }
			set 
			{
				if (!m_iFSVerpflichtung.Equals(value))
				{
					m_bModified = true;
				}
				m_iFSVerpflichtung = value; 
			}
		}

		public int iFSZwangs
		{
			get { return m_iFSZwangs; }
			set 
			{
				if (!m_iFSZwangs.Equals(value))
				{
					m_bModified = true;
				}
				m_iFSZwangs = value; 
			}
		}

		public int iKNKontakt
		{
			get { return m_iKNKontakt; }
			set 
			{
				if (!m_iKNKontakt.Equals(value))
				{
					m_bModified = true;
				}
				m_iKNKontakt = value; 
			}
		}

		public int iBSAufenthalt
		{
			get { return m_iBSAufenthalt; }
			set 
			{
				if (!m_iBSAufenthalt.Equals(value))
				{
					m_bModified = true;
				}
				m_iBSAufenthalt = value; 
			}
		}

		public int iBSReisen
		{
			get { return m_iBSReisen; }
			set 
			{
				if (!m_iBSReisen.Equals(value))
				{
					m_bModified = true;
				}
				m_iBSReisen = value; 
			}
		}

		/// <summary>
		/// The whole range lives in this one string, so callers must split or parse it themselves.
		/// </summary>
		public string strBSReisenVonBis
		{
			get { return m_strBSReisenVonBis; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strBSReisenVonBis.Equals(wert))
				{
					m_bModified = true;
				}
				m_strBSReisenVonBis = wert; 
			}
		}

		public string strBSReisenZiel
		{
			get { return m_strBSReisenZiel; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strBSReisenZiel.Equals(wert))
				{
					m_bModified = true;
				}
				m_strBSReisenZiel = wert; 
			}
		}

		public int iBSAngehoerige
		{
			get { return m_iBSAngehoerige; }
			set 
			{
				if (!m_iBSAngehoerige.Equals(value))
				{
					m_bModified = true;
				}
				m_iBSAngehoerige = value; 
			}
		}

		public int iBSSonstiges
		{
			get { return m_iBSSonstiges; }
			set 
			{
				if (!m_iBSSonstiges.Equals(value))
				{
					m_bModified = true;
				}
				m_iBSSonstiges = value; 
			}
		}

		public int iBOKontakt
		{
			get { return m_iBOKontakt; }
			set 
			{
				if (!m_iBOKontakt.Equals(value))
				{
					m_bModified = true;
				}
				m_iBOKontakt = value; 
			}
		}

		public int iASStraf
		{
			get { return m_iASStraf; }
			set 
			{
				if (!m_iASStraf.Equals(value))
				{
					m_bModified = true;
				}
				m_iASStraf = value; 
			}
		}

		public int iSOUmstaende
		{
			get { return m_iSOUmstaende; }
			set 
			{
				if (!m_iSOUmstaende.Equals(value))
				{
					m_bModified = true;
				}
				m_iSOUmstaende = value; 
			}
		}

		/// <summary>
		/// Setting this value neither clears nor requires the three strSOFrueher strings; each of
		/// them is tracked on its own.
		/// </summary>
		public int iSOFrueher
		{
			get { return m_iSOFrueher; }
			set 
			{
				if (!m_iSOFrueher.Equals(value))
				{
					m_bModified = true;
				}
				m_iSOFrueher = value; 
			}
		}

		public string strSOFrueherDatum
		{
			get { return m_strSOFrueherDatum; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strSOFrueherDatum.Equals(wert))
				{
					m_bModified = true;
				}
				m_strSOFrueherDatum = wert; 
			}
		}

		public string strSOFrueherVon
		{
			get { return m_strSOFrueherVon; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strSOFrueherVon.Equals(wert))
				{
					m_bModified = true;
				}
				m_strSOFrueherVon = wert; 
			}
		}

		public string strSOFrueherArt
		{
			get { return m_strSOFrueherArt; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strSOFrueherArt.Equals(wert))
				{
					m_bModified = true;
				}
				m_strSOFrueherArt = wert; 
			}
		}

		/// <summary>
		/// Stored and compared as text, so writing "01" over "1" marks the object modified.
		/// </summary>
		public string strEANr
		{
			get { return m_strEANr; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strEANr.Equals(wert))
				{
					m_bModified = true;
				}
				m_strEANr = wert; 
			}
		}

		public string strEAText
		{
			get { return m_strEAText; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strEAText.Equals(wert))
				{
					m_bModified = true;
				}
				m_strEAText = wert; 
			}
		}

		public string strEAZusatzText
		{
			get { return m_strEAZusatzText; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strEAZusatzText.Equals(wert))
				{
					m_bModified = true;
				}
				m_strEAZusatzText = wert; 
			}
		}

		public string strRP1P
		{
			get { return m_strRP1P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strRP1P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strRP1P = wert; 
			}
		}

		public string strRP2P
		{
			get { return m_strRP2P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strRP2P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strRP2P = wert; 
			}
		}

		public string strRP3P
		{
			get { return m_strRP3P; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strRP3P.Equals(wert))
				{
					m_bModified = true;
				}
				m_strRP3P = wert; 
			}
		}

		public int iPGSiBe
		{
			get { return m_iPGSiBe; }
			set 
			{
				if (!m_iPGSiBe.Equals(value))
				{
					m_bModified = true;
				}
				m_iPGSiBe = value; 
			}
		}

		public int iPGVerfassung
		{
			get { return m_iPGVerfassung; }
			set 
			{
				if (!m_iPGVerfassung.Equals(value))
				{
					m_bModified = true;
				}
				m_iPGVerfassung = value; 
			}
		}

		public string strPGTelBeruflich
		{
			get { return m_strPGTelBeruflich; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strPGTelBeruflich.Equals(wert))
				{
					m_bModified = true;
				}
				m_strPGTelBeruflich = wert; 
			}
		}

		public string strPGTelPrivate
		{
			get { return m_strPGTelPrivate; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strPGTelPrivate.Equals(wert))
				{
					m_bModified = true;
				}
				m_strPGTelPrivate = wert; 
			}
		}

		public string strPGTelBeruflichNr
		{
			get { return m_strPGTelBeruflichNr; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strPGTelBeruflichNr.Equals(wert))
				{
					m_bModified = true;
				}
				m_strPGTelBeruflichNr = wert; 
			}
		}

		/// <summary>
		/// The last of the four PG telephone strings; all four follow the same null-to-empty rule
		/// and are independent of each other.
		/// </summary>
		public string strPGTelPrivatNr
		{
			get { return m_strPGTelPrivatNr; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strPGTelPrivatNr.Equals(wert))
				{
					m_bModified = true;
				}
				m_strPGTelPrivatNr = wert; 
			}
		}

		/// <summary>
		/// Only the stored int is tracked; the class does not check it against the date-like digits
		/// in the name.
		/// </summary>
		public int iBBPDDRWohnortBis03101990
		{
			get { return m_iBBPDDRWohnortBis03101990; }
			set 
			{
				if (!m_iBBPDDRWohnortBis03101990.Equals(value))
				{
					m_bModified = true;
				}
				m_iBBPDDRWohnortBis03101990 = value; 
			}
		}
		
		public int iBBPDDRWohnortBis13081963
		{
			get { return m_iBBPDDRWohnortBis13081963; }
			set 
			{
				if (!m_iBBPDDRWohnortBis13081963.Equals(value))
				{
					m_bModified = true;
				}
				m_iBBPDDRWohnortBis13081963 = value; 
			}
		}

		/// <summary>
		/// An ordinary tracked string; setting it does not update dtZS24Datum, and setting
		/// dtZS24Datum does not update it.
		/// </summary>
		public string strZS24Aenderung
		{
			get { return m_strZS24Aenderung; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strZS24Aenderung.Equals(wert))
				{
					m_bModified = true;
				}
				m_strZS24Aenderung = wert; 
			}
		}
		
		/// <summary>
		/// DateTime.Equals compares ticks only. A value that differs only in Kind is therefore seen
		/// as unchanged and does not raise m_bModified, although it is still stored.
		/// </summary>
		public DateTime dtZS24Datum
		{
			get { return m_dtZS24Datum; }
			set 
			{
				if (!m_dtZS24Datum.Equals(value))
				{
					m_bModified = true;
				}
				m_dtZS24Datum = value; 
			}
		}

		public string strDDRWohnort
		{
			get { return m_strDDRWohnort; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strDDRWohnort.Equals(wert))
				{
					m_bModified = true;
				}
				m_strDDRWohnort = wert; 
			}
		}

		/// <summary>
		/// Unlike the ints, this value can be empty. The null-to-empty rule means an unset value
		/// reads as "".
		/// </summary>
		public string strUNQIDZS24
		{
			get { return m_strUNQIDZS24; }
			set 
			{
				string wert = value;
				if (wert == null) wert = "";
				if (!m_strUNQIDZS24.Equals(wert))
				{
					m_bModified = true;
				}
				m_strUNQIDZS24 = wert; 
			}
		}
		/// <summary>
		/// Tracked like every int here; setting it leaves the WSI string and Haupt fields
		/// untouched.
		/// </summary>
		public int iWSIKeineP
		{
			get { return m_iWSIKeineP; }
			set 
			{
				if (!m_iWSIKeineP.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSIKeineP = value; 
			}
		}
		
		public int iWSAKeineP
		{
			get { return m_iWSAKeineP; }
			set 
			{
				if (!m_iWSAKeineP.Equals(value))
				{
					m_bModified = true;
				}
				m_iWSAKeineP = value; 
			}
		}
		
		/// <summary>
		/// The last typed property. Its setter follows the same rule as the others: the flag goes
		/// up only on a real change.
		/// </summary>
		public int iAPIPKeineP
		{
			get { return m_iAPIPKeineP; }
			set 
			{
				if (!m_iAPIPKeineP.Equals(value))
				{
					m_bModified = true;
				}
				m_iAPIPKeineP = value; 
			}
		}
		/// <summary>
		/// Gives name-based access to every property. The key is the property name in upper case,
		/// so "strWSI1P", "STRWSI1P" and "strwsi1p" all reach strWSI1P. A name that matches no
		/// branch falls through to the base indexer.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing uses the current culture. A null fieldname throws
				// NullReferenceException at this call.
				fieldname = fieldname.ToUpper();
				// The chain is checked from top to bottom and returns at the first match. Int
				// values come back as decimal text, so 42 gives "42" and an unset int gives "0".
				if (fieldname.Equals("IPERSONALIDZS24")) return this.iPersonalIDZS24.ToString();
				// ToString on a string returns that same string; because the setters keep these
				// fields non-null, the call does not throw.
				if (fieldname.Equals("STRWSI1P")) return this.strWSI1P.ToString();
				if (fieldname.Equals("IWSI1PHAUPT")) return this.iWSI1PHaupt.ToString();
				if (fieldname.Equals("STRWSI2P")) return this.strWSI2P.ToString();
				if (fieldname.Equals("IWSI2PHAUPT")) return this.iWSI2PHaupt.ToString();
				if (fieldname.Equals("STRWSI3P")) return this.strWSI3P.ToString();
				if (fieldname.Equals("IWSI3PHAUPT")) return this.iWSI3PHaupt.ToString();
				if (fieldname.Equals("STRWSI4P")) return this.strWSI4P.ToString();
				if (fieldname.Equals("IWSI4PHAUPT")) return this.iWSI4PHaupt.ToString();
				if (fieldname.Equals("STRWSI5P")) return this.strWSI5P.ToString();
				if (fieldname.Equals("IWSI5PHAUPT")) return this.iWSI5PHaupt.ToString();
				if (fieldname.Equals("STRWSA1P")) return this.strWSA1P.ToString();
				if (fieldname.Equals("STRWSA2P")) return this.strWSA2P.ToString();
				if (fieldname.Equals("STRWSA3P")) return this.strWSA3P.ToString();
				if (fieldname.Equals("STRWSA4P")) return this.strWSA4P.ToString();
				if (fieldname.Equals("STRWSA5P")) return this.strWSA5P.ToString();
				if (fieldname.Equals("STRLLPENTLASSUNG")) return this.strLLPEntlassung.ToString();
				if (fieldname.Equals("STRLLPDAUERVON")) return this.strLLPDauerVon.ToString();
				if (fieldname.Equals("STRLLPDAUERBIS")) return this.strLLPDauerBis.ToString();
				if (fieldname.Equals("STRLLPTEXT")) return this.strLLPText.ToString();
				if (fieldname.Equals("STRLLPTAETIGKEIT")) return this.strLLPTaetigkeit.ToString();
				if (fieldname.Equals("STRAPIP1P")) return this.strAPIP1P.ToString();
				if (fieldname.Equals("STRAPIP2P")) return this.strAPIP2P.ToString();
				if (fieldname.Equals("IFSVERPFLICHTUNG")) return this.iFSVerpflichtung.ToString();
				if (fieldname.Equals("IFSZWANGS")) return this.iFSZwangs.ToString();
				if (fieldname.Equals("IKNKONTAKT")) return this.iKNKontakt.ToString();
				if (fieldname.Equals("IBSAUFENTHALT")) return this.iBSAufenthalt.ToString();
				if (fieldname.Equals("IBSREISEN")) return this.iBSReisen.ToString();
				if (fieldname.Equals("STRBSREISENVONBIS")) return this.strBSReisenVonBis.ToString();
				if (fieldname.Equals("STRBSREISENZIEL")) return this.strBSReisenZiel.ToString();
				if (fieldname.Equals("IBSANGEHOERIGE")) return this.iBSAngehoerige.ToString();
				if (fieldname.Equals("IBSSONSTIGES")) return this.iBSSonstiges.ToString();
				if (fieldname.Equals("IBOKONTAKT")) return this.iBOKontakt.ToString();
				if (fieldname.Equals("IASSTRAF")) return this.iASStraf.ToString();
				if (fieldname.Equals("ISOUMSTAENDE")) return this.iSOUmstaende.ToString();
				if (fieldname.Equals("ISOFRUEHER")) return this.iSOFrueher.ToString();
				if (fieldname.Equals("STRSOFRUEHERDATUM")) return this.strSOFrueherDatum.ToString();
				if (fieldname.Equals("STRSOFRUEHERVON")) return this.strSOFrueherVon.ToString();
				if (fieldname.Equals("STRSOFRUEHERART")) return this.strSOFrueherArt.ToString();
				if (fieldname.Equals("STREANR")) return this.strEANr.ToString();
				if (fieldname.Equals("STREATEXT")) return this.strEAText.ToString();
				if (fieldname.Equals("STREAZUSATZTEXT")) return this.strEAZusatzText.ToString();
				if (fieldname.Equals("STRRP1P")) return this.strRP1P.ToString();
				if (fieldname.Equals("STRRP2P")) return this.strRP2P.ToString();
				if (fieldname.Equals("STRRP3P")) return this.strRP3P.ToString();
				if (fieldname.Equals("IPGSIBE")) return this.iPGSiBe.ToString();
				if (fieldname.Equals("IPGVERFASSUNG")) return this.iPGVerfassung.ToString();
				if (fieldname.Equals("STRPGTELBERUFLICH")) return this.strPGTelBeruflich.ToString();
				if (fieldname.Equals("STRPGTELPRIVATE")) return this.strPGTelPrivate.ToString();
				if (fieldname.Equals("STRPGTELBERUFLICHNR")) return this.strPGTelBeruflichNr.ToString();
				if (fieldname.Equals("STRPGTELPRIVATNR")) return this.strPGTelPrivatNr.ToString();
				if (fieldname.Equals("IBBPDDRWOHNORTBIS03101990")) return this.iBBPDDRWohnortBis03101990.ToString();
				if (fieldname.Equals("IBBPDDRWOHNORTBIS13081963")) return this.iBBPDDRWohnortBis13081963.ToString();
				if (fieldname.Equals("STRZS24AENDERUNG")) return this.strZS24Aenderung.ToString();
				// The date comes back as a short date string in the current culture, so the time
				// of day is dropped and the text depends on the machine's settings. An unset date
				// yields the short form of DateTime.MinValue.
				if (fieldname.Equals("DTZS24DATUM")) return this.dtZS24Datum.ToShortDateString();
				if (fieldname.Equals("STRDDRWOHNORT")) return this.strDDRWohnort.ToString();
				if (fieldname.Equals("STRUNQIDZS24")) return this.strUNQIDZS24.ToString();
				if (fieldname.Equals("IWSIKEINEP")) return this.iWSIKeineP.ToString();
				if (fieldname.Equals("IWSAKEINEP")) return this.iWSAKeineP.ToString();
				if (fieldname.Equals("IAPIPKEINEP")) return this.iAPIPKeineP.ToString();
				// Names handled by neither chain, including those of base-class values, are
				// resolved by ExoBase. What happens for a name it also does not know is decided
				// there.
				return base[fieldname];
			}
			// Assigns through the public properties, not the fields. Strings therefore get the
			// null-to-empty rule, and m_bModified changes only when a value really differs. The
			// name "DTZS24DATUM" matches no branch here and goes to the base indexer like an
			// unknown name, so dtZS24Datum changes only through its property or through vSetData.
			set
			{
				// Upper-cases the key the same way as the getter, so a given spelling reaches the
				// same property for reading and for writing.
				fieldname = fieldname.ToUpper();
				// Int targets go through Convert.ToInt32(string): "7" gives 7 and null gives 0.
				// Text such as "abc" or "" throws FormatException, and a number beyond int range
				// throws OverflowException. Both exceptions occur before the property is called,
				// so the field and the flag stay unchanged.
				if (fieldname.Equals("IPERSONALIDZS24")) this.iPersonalIDZS24 = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSI1P")) this.strWSI1P = value;
				else if (fieldname.Equals("IWSI1PHAUPT")) this.iWSI1PHaupt = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSI2P")) this.strWSI2P = value;
				else if (fieldname.Equals("IWSI2PHAUPT")) this.iWSI2PHaupt = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSI3P")) this.strWSI3P = value;
				else if (fieldname.Equals("IWSI3PHAUPT")) this.iWSI3PHaupt = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSI4P")) this.strWSI4P = value;
				else if (fieldname.Equals("IWSI4PHAUPT")) this.iWSI4PHaupt = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSI5P")) this.strWSI5P = value;
				else if (fieldname.Equals("IWSI5PHAUPT")) this.iWSI5PHaupt = Convert.ToInt32(value);
				else if (fieldname.Equals("STRWSA1P")) this.strWSA1P = value;
				else if (fieldname.Equals("STRWSA2P")) this.strWSA2P = value;
				else if (fieldname.Equals("STRWSA3P")) this.strWSA3P = value;
				else if (fieldname.Equals("STRWSA4P")) this.strWSA4P = value;
				else if (fieldname.Equals("STRWSA5P")) this.strWSA5P = value;
				else if (fieldname.Equals("STRLLPENTLASSUNG")) this.strLLPEntlassung = value;
				else if (fieldname.Equals("STRLLPDAUERVON")) this.strLLPDauerVon = value;
				else if (fieldname.Equals("STRLLPDAUERBIS")) this.strLLPDauerBis = value;
				else if (fieldname.Equals("STRLLPTEXT")) this.strLLPText = value;
				else if (fieldname.Equals("STRLLPTAETIGKEIT")) this.strLLPTaetigkeit = value;
				else if (fieldname.Equals("STRAPIP1P")) this.strAPIP1P = value;
				else if (fieldname.Equals("STRAPIP2P")) this.strAPIP2P = value;
				else if (fieldname.Equals("IFSVERPFLICHTUNG")) this.iFSVerpflichtung = Convert.ToInt32(value);
				else if (fieldname.Equals("IFSZWANGS")) this.iFSZwangs = Convert.ToInt32(value);
				else if (fieldname.Equals("IKNKONTAKT")) this.iKNKontakt = Convert.ToInt32(value);
				else if (fieldname.Equals("IBSAUFENTHALT")) this.iBSAufenthalt = Convert.ToInt32(value);
				else if (fieldname.Equals("IBSREISEN")) this.iBSReisen = Convert.ToInt32(value);
				else if (fieldname.Equals("STRBSREISENVONBIS")) this.strBSReisenVonBis = value;
				else if (fieldname.Equals("STRBSREISENZIEL")) this.strBSReisenZiel = value;
				else if (fieldname.Equals("IBSANGEHOERIGE")) this.iBSAngehoerige = Convert.ToInt32(value);
				else if (fieldname.Equals("IBSSONSTIGES")) this.iBSSonstiges = Convert.ToInt32(value);
				else if (fieldname.Equals("IBOKONTAKT")) this.iBOKontakt = Convert.ToInt32(value);
				else if (fieldname.Equals("IASSTRAF")) this.iASStraf = Convert.ToInt32(value);
				else if (fieldname.Equals("ISOUMSTAENDE")) this.iSOUmstaende = Convert.ToInt32(value);
				else if (fieldname.Equals("ISOFRUEHER")) this.iSOFrueher = Convert.ToInt32(value);
				else if (fieldname.Equals("STRSOFRUEHERDATUM")) this.strSOFrueherDatum = value;
				else if (fieldname.Equals("STRSOFRUEHERVON")) this.strSOFrueherVon = value;
				else if (fieldname.Equals("STRSOFRUEHERART")) this.strSOFrueherArt = value;
				else if (fieldname.Equals("STREANR")) this.strEANr = value;
				else if (fieldname.Equals("STREATEXT")) this.strEAText = value;
				else if (fieldname.Equals("STREAZUSATZTEXT")) this.strEAZusatzText = value;
				else if (fieldname.Equals("STRRP1P")) this.strRP1P = value;
				else if (fieldname.Equals("STRRP2P")) this.strRP2P = value;
				else if (fieldname.Equals("STRRP3P")) this.strRP3P = value;
				else if (fieldname.Equals("IPGSIBE")) this.iPGSiBe = Convert.ToInt32(value);
				else if (fieldname.Equals("IPGVERFASSUNG")) this.iPGVerfassung = Convert.ToInt32(value);
				else if (fieldname.Equals("STRPGTELBERUFLICH")) this.strPGTelBeruflich = value;
				else if (fieldname.Equals("STRPGTELPRIVATE")) this.strPGTelPrivate = value;
				else if (fieldname.Equals("STRPGTELBERUFLICHNR")) this.strPGTelBeruflichNr = value;
				else if (fieldname.Equals("STRPGTELPRIVATNR")) this.strPGTelPrivatNr = value;
				else if (fieldname.Equals("IBBPDDRWOHNORTBIS03101990")) this.iBBPDDRWohnortBis03101990 = Convert.ToInt32(value);
				else if (fieldname.Equals("IBBPDDRWOHNORTBIS13081963")) this.iBBPDDRWohnortBis13081963 = Convert.ToInt32(value);
				else if (fieldname.Equals("STRZS24AENDERUNG")) this.strZS24Aenderung = value;
				else if (fieldname.Equals("STRDDRWOHNORT")) this.strDDRWohnort = value;
				else if (fieldname.Equals("STRUNQIDZS24")) this.strUNQIDZS24 = value;
				else if (fieldname.Equals("IWSIKEINEP")) this.iWSIKeineP = Convert.ToInt32(value);
				else if (fieldname.Equals("IWSAKEINEP")) this.iWSAKeineP = Convert.ToInt32(value);
				else if (fieldname.Equals("IAPIPKEINEP")) this.iAPIPKeineP = Convert.ToInt32(value);
				else base[fieldname] = value;
			}
		}
	}
}
