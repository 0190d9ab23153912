/*
 * Holds one record for the ESchein table as a serializable object whose typed fields are exposed
 * through properties that set the inherited m_bModified flag only when a value really changes. The
 * constructor records the table name in the inherited m_strTable, pGetEmpty produces a blank
 * record of this type, and vSetData copies all fields from another instance after the base class
 * has copied its own state, so code holding only an ExoBase can create and fill records. The
 * string indexer gives access by name: reads format each value as text, writes parse text into the
 * string and int fields, and unknown names go on to the base indexer. String setters turn null
 * into an empty string before storing.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Every field declared in this class is a string, int or DateTime, all of which .NET
	/// serialization handles directly.
	/// </summary>
	[Serializable]
	public class ExoESchein : ExoBase
	{
		/// <summary>
		/// Every DateTime field starts at DateTime.MinValue and every string at an empty string, so
		/// a fresh record has no null strings, and the string setters can call Equals on the
		/// current value without a null check.
		/// </summary>
		private DateTime	m_dtDateAdd = DateTime.MinValue;
		private string		m_strUserAdd = "";
		/// <summary>
		/// Integer fields start at zero; through the indexer they read back as "0", and writing a
		/// null text through the indexer stores zero again because Convert.ToInt32 turns null into
		/// 0.
		/// </summary>
		private	int			m_iNummer = 0;
		private	string		m_strNummerKomplett = "";
		private string		m_strEmpfaengerLine = "";
		private string		m_strEmpfaengerAdresse = "";
		private	int			m_iEmpfaengerID = 0;
		private DateTime	m_dtDatum = DateTime.MinValue;
		private DateTime	m_dtVersandAm = DateTime.MinValue;
		private DateTime	m_dtZurueck = DateTime.MinValue;
		/// <summary>
		/// This class only stores the flags as one int and compares whole values in the setter, so
		/// changing a single bit counts as a change and sets m_bModified.
		/// </summary>
		private	int			m_iFlags = 0;
		private DateTime	m_dtLetztePruefung = DateTime.MinValue;
		private string		m_strNamePruefer = "";
		private string		m_strChecksumme = "";
		private DateTime	m_dtTerminRueckgabe = DateTime.MinValue;
		private string		m_strVerpackung = "";
		private string		m_strVeranlasser = "";
		private string		m_strBemerkung = "";
		private	int			m_iTyp = 0;
		private string		m_strNummerSort = "";
		private string		m_strVersandTypID = "";
		private string		m_strEmpfaengerPerson = "";
		private string		m_strZustellOptionen = "";
		private string		m_strFinalDestLine = "";
		private string		m_strFinalDestAdresse = "";
		private	int			m_iFinalDestID = 0;
		private	int			m_iEmpfaengerKK = 0;
		private	int			m_iFinalDestKK = 0;
		/// <summary>
		/// Treated like any other data field here: copied in vSetData, flagged in its setter and
		/// reachable through the indexer; nothing in this class reads it to choose behaviour.
		/// </summary>
		private int			m_iTableVersion = 0;
		private string		m_strAbsenderAdresse = "";
		private string		m_strAbsenderLine = "";
		private	int			m_iAbsenderKK = 0;
		private DateTime	m_dtURZurueck = DateTime.MinValue;
		private string		m_strAbsenderKurz = "";
		private string		m_strEmpfaengerKurz = "";
		private string		m_strFinalDestKurz = "";
		private string		m_strVerteilerName = "";
		private	int			m_iJahr = 0;
		private DateTime	m_dtReminder = DateTime.MinValue;
		private string		m_strKurierbuchNr = "";
		private string		m_strBAMASignatur = "";
		private string		m_strBAMAInhalt = "";
		private string		m_strBAMAAktenplan = "";
		private string		m_strBAMAOrgEinheit = "";
		private string		m_strBAMALaufzeit = "";
		private string		m_strBAMAOrgEinheit2 = "";
		private string		m_strBAMABemerkung = "";
		private	int			m_iSortIndex = 0;
		private string		m_strAbsenderOrt = "";
		private	DateTime	m_dtRetKryZwischen = DateTime.MinValue;

		/// <summary>
		/// The table name is the only table-specific state set here, and pGetEmpty goes through
		/// this constructor, so blank records made that way carry it too.
		/// </summary>
		public ExoESchein()
		{
			this.m_strTable = "ESchein";
		}

		/// <summary>
		/// Copies straight into the backing fields rather than through the properties, so this
		/// method itself never raises m_bModified; only base.vSetData can affect that flag during a
		/// copy.
		/// </summary>
		public override void vSetData (ExoBase data)
		{
			base.vSetData(data);
			// The base copy runs before this cast, so passing a different ExoBase subtype throws
			// InvalidCastException after the base fields have already been overwritten; data must
			// be another ExoESchein.
			ExoESchein ioData = (ExoESchein) data;
			m_dtDateAdd = ioData.m_dtDateAdd;
			m_strUserAdd = ioData.m_strUserAdd;
			m_iNummer = ioData.m_iNummer;
			m_strNummerKomplett = ioData.m_strNummerKomplett;
			m_strEmpfaengerLine = ioData.m_strEmpfaengerLine;
			m_strEmpfaengerAdresse = ioData.m_strEmpfaengerAdresse;
			m_iEmpfaengerID = ioData.m_iEmpfaengerID;
			m_dtDatum = ioData.m_dtDatum;
			m_dtVersandAm = ioData.m_dtVersandAm;
			m_dtZurueck = ioData.m_dtZurueck;
			m_iFlags = ioData.m_iFlags;
			m_dtLetztePruefung = ioData.m_dtLetztePruefung;
			m_strNamePruefer = ioData.m_strNamePruefer;
			m_strChecksumme = ioData.m_strChecksumme;
			m_dtTerminRueckgabe = ioData.m_dtTerminRueckgabe;
			m_strVerpackung = ioData.m_strVerpackung;
			m_strVeranlasser = ioData.m_strVeranlasser;
			m_strBemerkung = ioData.m_strBemerkung;
			m_iTyp = ioData.m_iTyp;
			m_strNummerSort = ioData.m_strNummerSort;
			m_strVersandTypID = ioData.m_strVersandTypID;
			m_strEmpfaengerPerson = ioData.m_strEmpfaengerPerson;
			m_strZustellOptionen = ioData.m_strZustellOptionen;
			m_strFinalDestLine = ioData.m_strFinalDestLine;
			m_strFinalDestAdresse = ioData.m_strFinalDestAdresse;
			m_iFinalDestID = ioData.m_iFinalDestID;
			m_iEmpfaengerKK = ioData.m_iEmpfaengerKK;
			m_iFinalDestKK = ioData.m_iFinalDestKK;
			m_iTableVersion = ioData.m_iTableVersion;
			m_strAbsenderAdresse = ioData.m_strAbsenderAdresse;
			m_strAbsenderLine = ioData.m_strAbsenderLine;
			m_iAbsenderKK = ioData.m_iAbsenderKK;
			m_dtURZurueck = ioData.m_dtURZurueck;
			m_strAbsenderKurz = ioData.m_strAbsenderKurz;
			m_strEmpfaengerKurz = ioData.m_strEmpfaengerKurz;
			m_strFinalDestKurz = ioData.m_strFinalDestKurz;
			m_strVerteilerName = ioData.m_strVerteilerName;
			m_iJahr = ioData.m_iJahr;
			m_dtReminder = ioData.m_dtReminder;
			m_strKurierbuchNr = ioData.m_strKurierbuchNr;
			m_strBAMASignatur = ioData.m_strBAMASignatur;
			m_strBAMAInhalt = ioData.m_strBAMAInhalt;
			m_strBAMAAktenplan = ioData.m_strBAMAAktenplan;
			m_strBAMAOrgEinheit = ioData.m_strBAMAOrgEinheit;
			m_strBAMALaufzeit = ioData.m_strBAMALaufzeit;
			m_strBAMAOrgEinheit2 = ioData.m_strBAMAOrgEinheit2;
			m_strBAMABemerkung = ioData.m_strBAMABemerkung;
			m_iSortIndex = ioData.m_iSortIndex;
			m_strAbsenderOrt = ioData.m_strAbsenderOrt;
			// Fields are listed here by hand; a new field needs its own line in this method, its
			// own property and branches in both halves of the indexer, or it is lost on copy or
			// unreachable by name.
			m_dtRetKryZwischen = ioData.m_dtRetKryZwischen;
		}

		/// <summary>
		/// Returns a blank record of this concrete type, with every field at its default, so a
		/// caller holding only an ExoBase can make a matching empty object and fill it, for example
		/// with vSetData.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoESchein();
		}



		/// <summary>
		/// Every property below follows one pattern: the getter returns the field, and the setter
		/// sets m_bModified only when the new value differs, then always stores it. The flag is
		/// never cleared here, so once a change is seen it stays set even if the old value is
		/// written back later.
		/// </summary>
		public DateTime dtDateAdd
		{
			get { return this.m_dtDateAdd; }
			// DateTime.Equals compares ticks only, so two values with equal ticks but a different
			// Kind count as equal and do not mark the record modified.
			set 
			{	if (!this.m_dtDateAdd.Equals(value))
					this.m_bModified = true;
				this.m_dtDateAdd = value;
			}
		}

		public string strUserAdd
		{
			get { return this.m_strUserAdd; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				// String.Equals compares ordinally and case-sensitively: changing "abc" to "ABC"
				// sets m_bModified, while writing "abc" again does not.
				if (!this.m_strUserAdd.Equals(myvalue))
					this.m_bModified = true;
				this.m_strUserAdd = myvalue;
			}
		}

		public int iNummer
		{
			get { return this.m_iNummer; }
			// Int32.Equals is plain value equality: writing 5 over 5 leaves the flag untouched,
			// writing 6 over 5 sets it.
			set 
			{	if (!this.m_iNummer.Equals(value))
					this.m_bModified = true;
				this.m_iNummer = value;
			}
		}

		public string strNummerKomplett
		{
			get { return this.m_strNummerKomplett; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strNummerKomplett.Equals(myvalue))
					this.m_bModified = true;
				this.m_strNummerKomplett = myvalue;
			}
		}

		public string strEmpfaengerLine
		{
			get { return this.m_strEmpfaengerLine; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strEmpfaengerLine.Equals(myvalue))
					this.m_bModified = true;
				this.m_strEmpfaengerLine = myvalue;
			}
		}

		public string strEmpfaengerAdresse
		{
			get { return this.m_strEmpfaengerAdresse; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strEmpfaengerAdresse.Equals(myvalue))
					this.m_bModified = true;
				this.m_strEmpfaengerAdresse = myvalue;
			}
		}

		public int iEmpfaengerID
		{
			get { return this.m_iEmpfaengerID; }
			set 
			{	if (!this.m_iEmpfaengerID.Equals(value))
					this.m_bModified = true;
				this.m_iEmpfaengerID = value;
			}
		}

		public DateTime dtDatum
		{
			get { return this.m_dtDatum; }
			set 
			{	if (!this.m_dtDatum.Equals(value))
					this.m_bModified = true;
				this.m_dtDatum = value;
			}
		}

		public DateTime dtVersandAm
		{
			get { return this.m_dtVersandAm; }
			set 
			{	if (!this.m_dtVersandAm.Equals(value))
					this.m_bModified = true;
				this.m_dtVersandAm = value;
			}
		}

		public DateTime dtZurueck
		{
			get { return this.m_dtZurueck; }
			set 
			{	if (!this.m_dtZurueck.Equals(value))
					this.m_bModified = true;
				this.m_dtZurueck = value;
			}
		}

		/// <summary>
		/// The whole int is compared, so toggling any bit, e.g. 4 to 5, marks the record modified.
		/// </summary>
		public int iFlags
		{
			get { return this.m_iFlags; }
			set 
			{	if (!this.m_iFlags.Equals(value))
					this.m_bModified = true;
				this.m_iFlags = value;
			}
		}

		public DateTime dtLetztePruefung
		{
			get { return this.m_dtLetztePruefung; }
			set 
			{	if (!this.m_dtLetztePruefung.Equals(value))
					this.m_bModified = true;
				this.m_dtLetztePruefung = value;
			}
		}

		public string strNamePruefer
		{
			get { return this.m_strNamePruefer; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strNamePruefer.Equals(myvalue))
					this.m_bModified = true;
				this.m_strNamePruefer = myvalue;
			}
		}

		public string strChecksumme
		{
			get { return this.m_strChecksumme; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strChecksumme.Equals(myvalue))
					this.m_bModified = true;
				this.m_strChecksumme = myvalue;
			}
		}

		public DateTime dtTerminRueckgabe
		{
			get { return this.m_dtTerminRueckgabe; }
			set 
			{	if (!this.m_dtTerminRueckgabe.Equals(value))
					this.m_bModified = true;
				this.m_dtTerminRueckgabe = value;
			}
		}

		public string strVerpackung
		{
			get { return this.m_strVerpackung; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strVerpackung.Equals(myvalue))
					this.m_bModified = true;
				this.m_strVerpackung = myvalue;
			}
		}

		public string strVeranlasser
		{
			get { return this.m_strVeranlasser; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strVeranlasser.Equals(myvalue))
					this.m_bModified = true;
				this.m_strVeranlasser = myvalue;
			}
		}

		public string strBemerkung
		{
			get { return this.m_strBemerkung; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBemerkung.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBemerkung = myvalue;
			}
		}

		public int iTyp
		{
			get { return this.m_iTyp; }
			set 
			{	if (!this.m_iTyp.Equals(value))
					this.m_bModified = true;
				this.m_iTyp = value;
			}
		}

		public string strNummerSort
		{
			get { return this.m_strNummerSort; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strNummerSort.Equals(myvalue))
					this.m_bModified = true;
				this.m_strNummerSort = myvalue;
			}
		}

		public string strVersandTypID
		{
			get { return this.m_strVersandTypID; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strVersandTypID.Equals(myvalue))
					this.m_bModified = true;
				this.m_strVersandTypID = myvalue;
			}
		}

		public string strEmpfaengerPerson
		{
			get { return this.m_strEmpfaengerPerson; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strEmpfaengerPerson.Equals(myvalue))
					this.m_bModified = true;
				this.m_strEmpfaengerPerson = myvalue;
			}
		}

		public string strZustellOptionen
		{
			get { return this.m_strZustellOptionen; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strZustellOptionen.Equals(myvalue))
					this.m_bModified = true;
				this.m_strZustellOptionen = myvalue;
			}
		}

		public string strFinalDestLine
		{
			get { return this.m_strFinalDestLine; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strFinalDestLine.Equals(myvalue))
					this.m_bModified = true;
				this.m_strFinalDestLine = myvalue;
			}
		}

		public string strFinalDestAdresse
		{
			get { return this.m_strFinalDestAdresse; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strFinalDestAdresse.Equals(myvalue))
					this.m_bModified = true;
				this.m_strFinalDestAdresse = myvalue;
			}
		}

		public int iFinalDestID
		{
			get { return this.m_iFinalDestID; }
			set 
			{	if (!this.m_iFinalDestID.Equals(value))
					this.m_bModified = true;
				this.m_iFinalDestID = value;
			}
		}

		public int iEmpfaengerKK
		{
			get { return this.m_iEmpfaengerKK; }
			set 
			{	if (!this.m_iEmpfaengerKK.Equals(value))
					this.m_bModified = true;
				this.m_iEmpfaengerKK = value;
			}
		}

		public int iFinalDestKK
		{
			get { return this.m_iFinalDestKK; }
			set 
			{	if (!this.m_iFinalDestKK.Equals(value))
					this.m_bModified = true;
				this.m_iFinalDestKK = value;
			}
		}

		public int iTableVersion
		{
			get { return this.m_iTableVersion; }
			set 
			{	if (!this.m_iTableVersion.Equals(value))
					this.m_bModified = true;
				this.m_iTableVersion = value;
			}
		}

		public string strAbsenderAdresse
		{
			get { return this.m_strAbsenderAdresse; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strAbsenderAdresse.Equals(myvalue))
					this.m_bModified = true;
				this.m_strAbsenderAdresse = myvalue;
			}
		}

		public string strAbsenderLine
		{
			get { return this.m_strAbsenderLine; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strAbsenderLine.Equals(myvalue))
					this.m_bModified = true;
				this.m_strAbsenderLine = myvalue;
			}
		}

		public int iAbsenderKK
		{
			get { return this.m_iAbsenderKK; }
			set 
			{	if (!this.m_iAbsenderKK.Equals(value))
					this.m_bModified = true;
				this.m_iAbsenderKK = value;
			}
		}

		/// <summary>
		/// Like every DateTime property here, this one can be read by name through the indexer but
		/// has no branch in the indexer setter, so it can only be written through the property or
		/// vSetData.
		/// </summary>
		public DateTime dtURZurueck
		{
			get { return this.m_dtURZurueck; }
			set 
			{	if (!this.m_dtURZurueck.Equals(value))
					this.m_bModified = true;
				this.m_dtURZurueck = value;
			}
		}

		public string strAbsenderKurz
		{
			get { return this.m_strAbsenderKurz; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strAbsenderKurz.Equals(myvalue))
					this.m_bModified = true;
				this.m_strAbsenderKurz = myvalue;
			}
		}

		public string strEmpfaengerKurz
		{
			get { return this.m_strEmpfaengerKurz; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strEmpfaengerKurz.Equals(myvalue))
					this.m_bModified = true;
				this.m_strEmpfaengerKurz = myvalue;
			}
		}

		public string strFinalDestKurz
		{
			get { return this.m_strFinalDestKurz; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strFinalDestKurz.Equals(myvalue))
					this.m_bModified = true;
				this.m_strFinalDestKurz = myvalue;
			}
		}

		public string strVerteilerName
		{
			get { return this.m_strVerteilerName; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strVerteilerName.Equals(myvalue))
					this.m_bModified = true;
				this.m_strVerteilerName = myvalue;
			}
		}

		/// <summary>
		/// No range check is made: any int, zero or negative included, is accepted and only
		/// compared and stored.
		/// </summary>
		public int iJahr
		{
			get { return this.m_iJahr; }
			set 
			{	if (!this.m_iJahr.Equals(value))
					this.m_bModified = true;
				this.m_iJahr = value;
			}
		}

		public DateTime dtReminder
		{
			get { return this.m_dtReminder; }
			set 
			{	if (!this.m_dtReminder.Equals(value))
					this.m_bModified = true;
				this.m_dtReminder = value;
			}
		}

		/// <summary>
		/// String contents are neither trimmed nor length-checked, so " x" and "x" are different
		/// values and switching between them sets m_bModified.
		/// </summary>
		public string strKurierbuchNr
		{
			get { return this.m_strKurierbuchNr; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strKurierbuchNr.Equals(myvalue))
					this.m_bModified = true;
				this.m_strKurierbuchNr = myvalue;
			}
		}

		public string strBAMASignatur
		{
			get { return this.m_strBAMASignatur; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMASignatur.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMASignatur = myvalue;
			}
		}

		public string strBAMAInhalt
		{
			get { return this.m_strBAMAInhalt; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMAInhalt.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMAInhalt = myvalue;
			}
		}

		public string strBAMAAktenplan
		{
			get { return this.m_strBAMAAktenplan; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMAAktenplan.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMAAktenplan = myvalue;
			}
		}

		public string strBAMAOrgEinheit
		{
			get { return this.m_strBAMAOrgEinheit; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMAOrgEinheit.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMAOrgEinheit = myvalue;
			}
		}

		public string strBAMALaufzeit
		{
			get { return this.m_strBAMALaufzeit; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMALaufzeit.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMALaufzeit = myvalue;
			}
		}

		public string strBAMAOrgEinheit2
		{
			get { return this.m_strBAMAOrgEinheit2; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMAOrgEinheit2.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMAOrgEinheit2 = myvalue;
			}
		}

		public string strBAMABemerkung
		{
			get { return this.m_strBAMABemerkung; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strBAMABemerkung.Equals(myvalue))
					this.m_bModified = true;
				this.m_strBAMABemerkung = myvalue;
			}
		}

		/// <summary>
		/// As with all int properties, the value is not validated; the setter only compares it with
		/// the old one and stores it.
		/// </summary>
		public int iSortIndex
		{
			get { return this.m_iSortIndex; }
			set 
			{	if (!this.m_iSortIndex.Equals(value))
					this.m_bModified = true;
				this.m_iSortIndex = value;
			}
		}

		public string strAbsenderOrt
		{
			get { return this.m_strAbsenderOrt; }
			set 
			{	string myvalue = value;	if (myvalue == null) myvalue = "";
				if (!this.m_strAbsenderOrt.Equals(myvalue))
					this.m_bModified = true;
				this.m_strAbsenderOrt = myvalue;
			}
		}

		/// <summary>
		/// Last field handled by vSetData and the indexer getter; the indexer setter has no branch
		/// for it, so a write by this name reaches the base indexer.
		/// </summary>
		public DateTime dtRetKryZwischen
		{
			get { return this.m_dtRetKryZwischen; }
			set 
			{	if (!this.m_dtRetKryZwischen.Equals(value))
					this.m_bModified = true;
				this.m_dtRetKryZwischen = value;
			}
		}

        /// <summary>
        /// Maps a field name to the matching property by uppercasing it and comparing against a
        /// fixed list of the property names in capitals, so "iNummer", "inummer" and "INUMMER" all
        /// reach iNummer. Names not listed are handed to the base indexer. fieldname must not be
        /// null, since ToUpper is called on it first.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
				// Reassigning the parameter only changes this local copy; the caller's string is
				// untouched.
				fieldname = fieldname.ToUpper();
				// Dates come back through ToShortDateString, which uses the current culture and
				// drops the time of day; an unset date reads as the short form of
				// DateTime.MinValue, not as an empty string. Ints use ToString, so 42 reads as
				// "42". Matching uses exact Equals, so STRBAMAORGEINHEIT cannot catch
				// STRBAMAORGEINHEIT2 and the order of branches does not matter.
				if (fieldname.Equals("DTDATEADD")) 	return this.dtDateAdd.ToShortDateString();
				else if (fieldname.Equals("STRUSERADD")) 	return this.strUserAdd.ToString();
				else if (fieldname.Equals("INUMMER")) 	return this.iNummer.ToString();
				else if (fieldname.Equals("STRNUMMERKOMPLETT")) 	return this.strNummerKomplett.ToString();
				else if (fieldname.Equals("STREMPFAENGERLINE")) 	return this.strEmpfaengerLine.ToString();
				else if (fieldname.Equals("STREMPFAENGERADRESSE")) 	return this.strEmpfaengerAdresse.ToString();
				else if (fieldname.Equals("IEMPFAENGERID")) 	return this.iEmpfaengerID.ToString();
				else if (fieldname.Equals("DTDATUM")) 	return this.dtDatum.ToShortDateString();
				else if (fieldname.Equals("DTVERSANDAM")) 	return this.dtVersandAm.ToShortDateString();
				else if (fieldname.Equals("DTZURUECK")) 	return this.dtZurueck.ToShortDateString();
				else if (fieldname.Equals("IFLAGS")) 	return this.iFlags.ToString();
				else if (fieldname.Equals("DTLETZTEPRUEFUNG")) 	return this.dtLetztePruefung.ToShortDateString();
				else if (fieldname.Equals("STRNAMEPRUEFER")) 	return this.strNamePruefer.ToString();
				else if (fieldname.Equals("STRCHECKSUMME")) 	return this.strChecksumme.ToString();
				else if (fieldname.Equals("DTTERMINRUECKGABE")) 	return this.dtTerminRueckgabe.ToShortDateString();
				else if (fieldname.Equals("STRVERPACKUNG")) 	return this.strVerpackung.ToString();
				else if (fieldname.Equals("STRVERANLASSER")) 	return this.strVeranlasser.ToString();
				else if (fieldname.Equals("STRBEMERKUNG")) 	return this.strBemerkung.ToString();
				else if (fieldname.Equals("ITYP")) 	return this.iTyp.ToString();
				else if (fieldname.Equals("STRNUMMERSORT")) 	return this.strNummerSort.ToString();
				else if (fieldname.Equals("STRVERSANDTYPID")) 	return this.strVersandTypID.ToString();
				else if (fieldname.Equals("STREMPFAENGERPERSON")) 	return this.strEmpfaengerPerson.ToString();
				else if (fieldname.Equals("STRZUSTELLOPTIONEN")) 	return this.strZustellOptionen.ToString();
				else if (fieldname.Equals("STRFINALDESTLINE")) 	return this.strFinalDestLine.ToString();
				else if (fieldname.Equals("STRFINALDESTADRESSE")) 	return this.strFinalDestAdresse.ToString();
				else if (fieldname.Equals("IFINALDESTID")) 	return this.iFinalDestID.ToString();
				else if (fieldname.Equals("IEMPFAENGERKK")) 	return this.iEmpfaengerKK.ToString();
				else if (fieldname.Equals("IFINALDESTKK")) 	return this.iFinalDestKK.ToString();
				else if (fieldname.Equals("ITABLEVERSION")) 	return this.iTableVersion.ToString();
				else if (fieldname.Equals("STRABSENDERADRESSE")) 	return this.strAbsenderAdresse.ToString();
				else if (fieldname.Equals("STRABSENDERLINE")) 	return this.strAbsenderLine.ToString();
				else if (fieldname.Equals("IABSENDERKK")) 	return this.iAbsenderKK.ToString();
				else if (fieldname.Equals("DTURZURUECK")) 	return this.dtURZurueck.ToShortDateString();
				else if (fieldname.Equals("STRABSENDERKURZ")) 	return this.strAbsenderKurz.ToString();
				else if (fieldname.Equals("STREMPFAENGERKURZ")) 	return this.strEmpfaengerKurz.ToString();
				else if (fieldname.Equals("STRFINALDESTKURZ")) 	return this.strFinalDestKurz.ToString();
				else if (fieldname.Equals("STRVERTEILERNAME")) 	return this.strVerteilerName.ToString();
				else if (fieldname.Equals("IJAHR")) 	return this.iJahr.ToString();
				else if (fieldname.Equals("DTREMINDER")) 	return this.dtReminder.ToShortDateString();
				else if (fieldname.Equals("STRKURIERBUCHNR")) 	return this.strKurierbuchNr.ToString();
				else if (fieldname.Equals("STRBAMASIGNATUR")) 	return this.strBAMASignatur.ToString();
				else if (fieldname.Equals("STRBAMAINHALT")) 	return this.strBAMAInhalt.ToString();
				else if (fieldname.Equals("STRBAMAAKTENPLAN")) 	return this.strBAMAAktenplan.ToString();
				else if (fieldname.Equals("STRBAMAORGEINHEIT")) 	return this.strBAMAOrgEinheit.ToString();
				else if (fieldname.Equals("STRBAMALAUFZEIT")) 	return this.strBAMALaufzeit.ToString();
				else if (fieldname.Equals("STRBAMAORGEINHEIT2")) 	return this.strBAMAOrgEinheit2.ToString();
				else if (fieldname.Equals("STRBAMABEMERKUNG")) 	return this.strBAMABemerkung.ToString();
				else if (fieldname.Equals("ISORTINDEX")) 	return this.iSortIndex.ToString();
				else if (fieldname.Equals("STRABSENDERORT")) 	return this.strAbsenderOrt.ToString();
				else if (fieldname.Equals("DTRETKRYZWISCHEN")) 	return this.dtRetKryZwischen.ToShortDateString();
				else return base[fieldname];
            }
            // Only string and int properties have branches here; no DateTime property does, so a
            // name such as "DTDATUM" falls through to base[fieldname] instead of setting the date.
            // Values go through the property setters, so null strings become "" and m_bModified is
            // raised only on a real change.
            set
            {
				// Same uppercasing as the getter, so reads and writes accept the same spellings of
				// a name.
				fieldname = fieldname.ToUpper();
				// Int branches use Convert.ToInt32: "42" stores 42, " 7 " stores 7, null stores 0,
				// while "abc" throws FormatException and "3000000000" throws OverflowException; on
				// a throw the property setter is never reached, so the field and m_bModified stay
				// as they were.
				if (fieldname.Equals("STRUSERADD")) 	this.strUserAdd = value;
				else if (fieldname.Equals("INUMMER")) 	this.iNummer = Convert.ToInt32(value);
				else if (fieldname.Equals("STRNUMMERKOMPLETT")) 	this.strNummerKomplett = value;
				else if (fieldname.Equals("STREMPFAENGERLINE")) 	this.strEmpfaengerLine = value;
				else if (fieldname.Equals("STREMPFAENGERADRESSE")) 	this.strEmpfaengerAdresse = value;
				else if (fieldname.Equals("IEMPFAENGERID")) 	this.iEmpfaengerID = Convert.ToInt32(value);
				else if (fieldname.Equals("IFLAGS")) 	this.iFlags = Convert.ToInt32(value);
				else if (fieldname.Equals("STRNAMEPRUEFER")) 	this.strNamePruefer = value;
				else if (fieldname.Equals("STRCHECKSUMME")) 	this.strChecksumme = value;
				else if (fieldname.Equals("STRVERPACKUNG")) 	this.strVerpackung = value;
				else if (fieldname.Equals("STRVERANLASSER")) 	this.strVeranlasser = value;
				else if (fieldname.Equals("STRBEMERKUNG")) 	this.strBemerkung = value;
				else if (fieldname.Equals("ITYP")) 	this.iTyp = Convert.ToInt32(value);
				else if (fieldname.Equals("STRNUMMERSORT")) 	this.strNummerSort = value;
				else if (fieldname.Equals("STRVERSANDTYPID")) 	this.strVersandTypID = value;
				else if (fieldname.Equals("STREMPFAENGERPERSON")) 	this.strEmpfaengerPerson = value;
				else if (fieldname.Equals("STRZUSTELLOPTIONEN")) 	this.strZustellOptionen = value;
				else if (fieldname.Equals("STRFINALDESTLINE")) 	this.strFinalDestLine = value;
				else if (fieldname.Equals("STRFINALDESTADRESSE")) 	this.strFinalDestAdresse = value;
				else if (fieldname.Equals("IFINALDESTID")) 	this.iFinalDestID = Convert.ToInt32(value);
				else if (fieldname.Equals("IEMPFAENGERKK")) 	this.iEmpfaengerKK = Convert.ToInt32(value);
				else if (fieldname.Equals("IFINALDESTKK")) 	this.iFinalDestKK = Convert.ToInt32(value);
				else if (fieldname.Equals("ITABLEVERSION")) 	this.iTableVersion = Convert.ToInt32(value);
				else if (fieldname.Equals("STRABSENDERADRESSE")) 	this.strAbsenderAdresse = value;
				else if (fieldname.Equals("STRABSENDERLINE")) 	this.strAbsenderLine = value;
				else if (fieldname.Equals("IABSENDERKK")) 	this.iAbsenderKK = Convert.ToInt32(value);
				else if (fieldname.Equals("STRABSENDERKURZ")) 	this.strAbsenderKurz = value;
				else if (fieldname.Equals("STREMPFAENGERKURZ")) 	this.strEmpfaengerKurz = value;
				else if (fieldname.Equals("STRFINALDESTKURZ")) 	this.strFinalDestKurz = value;
				else if (fieldname.Equals("STRVERTEILERNAME")) 	this.strVerteilerName = value;
				else if (fieldname.Equals("IJAHR")) 	this.iJahr = Convert.ToInt32(value);
				else if (fieldname.Equals("STRKURIERBUCHNR")) 	this.strKurierbuchNr = value;
				else if (fieldname.Equals("STRBAMASIGNATUR")) 	this.strBAMASignatur = value;
				else if (fieldname.Equals("STRBAMAINHALT")) 	this.strBAMAInhalt = value;
				else if (fieldname.Equals("STRBAMAAKTENPLAN")) 	this.strBAMAAktenplan = value;
				else if (fieldname.Equals("STRBAMAORGEINHEIT")) 	this.strBAMAOrgEinheit = value;
				else if (fieldname.Equals("STRBAMALAUFZEIT")) 	this.strBAMALaufzeit = value;
				else if (fieldname.Equals("STRBAMAORGEINHEIT2")) 	this.strBAMAOrgEinheit2 = value;
				else if (fieldname.Equals("STRBAMABEMERKUNG")) 	this.strBAMABemerkung = value;
				else if (fieldname.Equals("ISORTINDEX")) 	this.iSortIndex = Convert.ToInt32(value);
				else if (fieldname.Equals("STRABSENDERORT")) 	this.strAbsenderOrt = value;
				else base[fieldname] = value;
            }
        }
    }
}
