/*
 * Represents one row of the Bestand table as a serializable ExoBase subclass: every column is a
 * private field, exposed through a typed property, reachable by name through a string indexer, and
 * copied by vSetData. The string setters turn null into an empty string, and every setter raises
 * the m_bModified flag inherited from ExoBase only when the new value differs from the stored one;
 * nothing in this class clears it again. The indexer upper-cases the requested name, turns ints
 * and dates into text on read, parses ints on write, and passes any name it does not recognize on
 * to the base indexer. Adding a column means touching the field list, vSetData, a property and
 * both indexer branches.
 */
using System;

namespace BrareVan.ExchangeObjects
{
   #region Klasse ExoBestand

   /// <summary>
   /// Extended - Objekt für Tabelle Bestand
   /// </summary>
   [Serializable]
   public class ExoBestand : ExoBase
   {
      #region Private Variable


      /// <summary>
      /// String fields start as empty strings and the string setters replace null by an empty
      /// string, so as long as they are written only through these initializers, the property
      /// setters and vSetData they never hold null; the setters call Equals on the old field value
      /// and the indexer getter calls ToString on it, and both rely on that.
      /// </summary>
      private string m_strTgbID = "";
      private string m_strTgbNummerKomplett = "";
      private string m_strVerweis = "";
      private string m_strErsteller = "";
      private string m_strTgbNummerErsteller = "";
      private string m_strErstellDatum = "";
      private string m_strProjekt = "";
      private string m_strTitel = "";
      /// <summary>
      /// DateTime fields have no initializer, so a fresh or empty instance holds default(DateTime),
      /// which is DateTime.MinValue; nothing in this class marks such a value as unset, and the
      /// indexer getter reports it as the short-date text of that minimum date.
      /// </summary>
      private DateTime m_dtZurueck;
      private DateTime m_dtZurueckStufen;
      private DateTime m_dtBuild;
      private string m_strUser = "";
      /// <summary>
      /// Held as a string and treated exactly like the other string fields by its setter, by
      /// vSetData and by both indexer branches.
      /// </summary>
      private string m_striLogID = "";
      /// <summary>
      /// Int fields default to 0, and the indexer setter turns a null text into 0 through
      /// Convert.ToInt32, so a stored 0 can come either from a fresh instance or from a null
      /// written by name.
      /// </summary>
      private int m_iGGradID;
      private int m_iGGradStufe;
      private string m_strNummerSort = "";
      private int m_iAnzAusf;
      private string m_strBemerkung = "";
      private string m_strBerichtsnr = "";
      private string m_strLanguage = "";
      private string m_strIssue = "";
      private string m_strWarnung = "";
      /// <summary>
      /// The whole integer is compared and replaced as one value; this class reads or sets no
      /// single bits of it.
      /// </summary>
      private int m_iFlags;
      private int m_iTgbNummer;
      private int m_iTgbNummerJahr;
      private string m_strTgbNummerGGrad = "";
      private int m_iTgbNummerJahrErsteller;
      private string m_strTgbNummerGGradErsteller = "";
      private string m_strEigenErstellungPerson = "";
      private string m_strChecksumme = "";
      private DateTime m_dtEingangDatum;
      private string m_strEinsender = "";
      private string m_strEinsenderTgbNummer = "";
      private int m_iEinsenderTgbNummerJahr;
      private string m_strEinsenderTgbNummerGGrad = "";
      private string m_strEingangESNr = "";
      private DateTime m_dtEingangESDatum;
      private DateTime m_dtCreateDT;
      private string m_strEinsenderTgbNummerZusatz = "";
      private string m_strTgbNummerZusatzErsteller = "";
      private string m_strSchlBereichPrefix = "";
      private string m_strSchlBereich = "";
      private DateTime m_dtSchlGueltigAb;
      private DateTime m_dtSchlGueltigBis;
      private string m_strWarnvermerk = "";
      private int m_iTableVersion;
      private string m_strTgbNummerKurz = "";
      private string m_strErstellDatumFormat = "";
      private string m_strVersNr = "";
      private string m_strTKZ = "";
      private DateTime m_dtAbstrahlpruefung;
      private DateTime m_dtBatCheckDatum;
      private int m_iAbstrahlpruefungInvervall;
      private int m_iBatCheckDatumIntervall;
      private string m_strEinzustufendeStelle = "";
      private string m_strUrsprungTgbNr = "";
      private string m_strUrsprungHrsg = "";
      private string m_strUrsprungHrsgTgbNr = "";
      private int m_iUrsprungHrsgTgbNrJahr;
      private string m_strUrsprungHrsgTgbNrGGrad = "";
      private string m_strUrsprungHrsgTitel = "";
      private string m_strUrsprungHrsgDatum = "";
      private string m_strUrsprungHrsgTgbNrZusatz = "";
      private string m_strTgbNummerGGradErstellerLang = "";
      private string m_strUrsprungHrsgTgbNrGGradLang = "";
      private string m_strDokumentVersion = "";
      private string m_strZurueckStufenBem = "";
      private string m_strLogVonBisID = "";
      private int m_iErstellerGGradID;
      private int m_iUrsprungHrsgGGradID;
      private DateTime m_dtEditDate;
      private string m_strEditUser = "";
      private int m_iSortIndex;
      private string m_strUrsprungHrsgAusftg = "";
      private DateTime m_dtTerminVorlage;
      private string m_strTerminVorlageBem = "";
      private DateTime m_dtBearbFrist;
      private string m_strBearbFristText = "";
      private string m_strAzErsteller = "";
      private string m_strUrsprungHrsgAz = "";
      private string m_strInterneInfo = "";
      private DateTime m_dtDatumVS;
      private string m_strTgbNummerGGradExport = "";
      private string m_strTgbNummerHrsgExport = "";
      
      #endregion Private Variable


      #region Konstruktor
      /// <summary>
      /// The base constructor runs before this body, so the table name assigned here replaces
      /// anything the base may have put into m_strTable; pGetEmpty creates its instances through
      /// this constructor, so each empty instance it returns carries the same table name.
      /// </summary>
      public ExoBestand()
      {
         m_strTable = "Bestand";         
      }
      #endregion Konstruktor


      #region interne Methoden
      /// <summary>
		/// Kopieren auf bestehendes Objekt
		/// </summary>
		/// <param name="data">Objekt Data</param>
		public override void vSetData(ExoBase data)
		{
		   // The base part is copied first, then the fields declared here; because the base call
		   // comes before the cast below, it has already run by the time a cast of the wrong type
		   // fails.
		   base.vSetData(data);
		   // Casting throws InvalidCastException when data is an ExoBase of another type; a null
		   // data passes the cast and then throws NullReferenceException on the first field read
		   // below, provided the base call returned.
		   ExoBestand tempData = (ExoBestand)data;
		   // Fields are assigned directly, not through the properties, so no null check runs and
		   // these lines leave m_bModified as it is; strings are immutable and ints and DateTimes
		   // are value types, so the copy shares no mutable state with data. Each field declared
		   // above needs its own line here, otherwise it keeps its old value after a copy.
		   m_strTgbID = tempData.m_strTgbID;
		   m_strTgbNummerKomplett = tempData.m_strTgbNummerKomplett;
		   m_strVerweis = tempData.m_strVerweis;
		   m_strErsteller = tempData.m_strErsteller;
		   m_strTgbNummerErsteller = tempData.m_strTgbNummerErsteller;
		   m_strErstellDatum = tempData.m_strErstellDatum;
		   m_strProjekt = tempData.m_strProjekt;
		   m_strTitel = tempData.m_strTitel;
		   m_dtZurueck = tempData.m_dtZurueck;
		   m_dtZurueckStufen = tempData.m_dtZurueckStufen;
		   m_dtBuild = tempData.m_dtBuild;
		   m_strUser = tempData.m_strUser;
		   m_striLogID = tempData.m_striLogID;
		   m_iGGradID = tempData.m_iGGradID;
		   m_iGGradStufe = tempData.m_iGGradStufe;
		   m_strNummerSort = tempData.m_strNummerSort;
		   m_iAnzAusf = tempData.m_iAnzAusf;
		   m_strBemerkung = tempData.m_strBemerkung;
		   m_strBerichtsnr = tempData.m_strBerichtsnr;
		   m_strLanguage = tempData.m_strLanguage;
		   m_strIssue = tempData.m_strIssue;
		   m_strWarnung = tempData.m_strWarnung;
		   m_iFlags = tempData.m_iFlags;
		   m_iTgbNummer = tempData.m_iTgbNummer;
		   m_iTgbNummerJahr = tempData.m_iTgbNummerJahr;
		   m_strTgbNummerGGrad = tempData.m_strTgbNummerGGrad;
		   m_iTgbNummerJahrErsteller = tempData.m_iTgbNummerJahrErsteller;
		   m_strTgbNummerGGradErsteller = tempData.m_strTgbNummerGGradErsteller;
		   m_strEigenErstellungPerson = tempData.m_strEigenErstellungPerson;
		   m_strChecksumme = tempData.m_strChecksumme;
		   m_dtEingangDatum = tempData.m_dtEingangDatum;
		   m_strEinsender = tempData.m_strEinsender;
		   m_strEinsenderTgbNummer = tempData.m_strEinsenderTgbNummer;
		   m_iEinsenderTgbNummerJahr = tempData.m_iEinsenderTgbNummerJahr;
		   m_strEinsenderTgbNummerGGrad = tempData.m_strEinsenderTgbNummerGGrad;
		   m_strEingangESNr = tempData.m_strEingangESNr;
		   m_dtEingangESDatum = tempData.m_dtEingangESDatum;
		   m_dtCreateDT = tempData.m_dtCreateDT;
		   m_strEinsenderTgbNummerZusatz = tempData.m_strEinsenderTgbNummerZusatz;
		   m_strTgbNummerZusatzErsteller = tempData.m_strTgbNummerZusatzErsteller;
		   m_strSchlBereichPrefix = tempData.m_strSchlBereichPrefix;
		   m_strSchlBereich = tempData.m_strSchlBereich;
		   m_dtSchlGueltigAb = tempData.m_dtSchlGueltigAb;
		   m_dtSchlGueltigBis = tempData.m_dtSchlGueltigBis;
		   m_strWarnvermerk = tempData.m_strWarnvermerk;
		   m_iTableVersion = tempData.m_iTableVersion;
		   m_strTgbNummerKurz = tempData.m_strTgbNummerKurz;
		   m_strErstellDatumFormat = tempData.m_strErstellDatumFormat;
		   m_strVersNr = tempData.m_strVersNr;
		   m_strTKZ = tempData.m_strTKZ;
		   m_dtAbstrahlpruefung = tempData.m_dtAbstrahlpruefung;
		   m_dtBatCheckDatum = tempData.m_dtBatCheckDatum;
		   m_iAbstrahlpruefungInvervall = tempData.m_iAbstrahlpruefungInvervall;
		   m_iBatCheckDatumIntervall = tempData.m_iBatCheckDatumIntervall;
		   m_strEinzustufendeStelle = tempData.m_strEinzustufendeStelle;
		   m_strUrsprungTgbNr = tempData.m_strUrsprungTgbNr;
		   m_strUrsprungHrsg = tempData.m_strUrsprungHrsg;
		   m_strUrsprungHrsgTgbNr = tempData.m_strUrsprungHrsgTgbNr;
		   m_iUrsprungHrsgTgbNrJahr = tempData.m_iUrsprungHrsgTgbNrJahr;
		   m_strUrsprungHrsgTgbNrGGrad = tempData.m_strUrsprungHrsgTgbNrGGrad;
		   m_strUrsprungHrsgTitel = tempData.m_strUrsprungHrsgTitel;
		   m_strUrsprungHrsgDatum = tempData.m_strUrsprungHrsgDatum;
		   m_strUrsprungHrsgTgbNrZusatz = tempData.m_strUrsprungHrsgTgbNrZusatz;
		   m_strTgbNummerGGradErstellerLang = tempData.m_strTgbNummerGGradErstellerLang;
		   m_strUrsprungHrsgTgbNrGGradLang = tempData.m_strUrsprungHrsgTgbNrGGradLang;
		   m_strDokumentVersion = tempData.m_strDokumentVersion;
		   m_strZurueckStufenBem = tempData.m_strZurueckStufenBem;
		   m_strLogVonBisID = tempData.m_strLogVonBisID;
		   m_iErstellerGGradID = tempData.m_iErstellerGGradID;
		   m_iUrsprungHrsgGGradID = tempData.m_iUrsprungHrsgGGradID;
		   m_dtEditDate = tempData.m_dtEditDate;
		   m_strEditUser = tempData.m_strEditUser;
		   m_iSortIndex = tempData.m_iSortIndex;
		   m_strUrsprungHrsgAusftg = tempData.m_strUrsprungHrsgAusftg;
		   m_dtTerminVorlage = tempData.m_dtTerminVorlage;
		   m_strTerminVorlageBem = tempData.m_strTerminVorlageBem;
		   m_dtBearbFrist = tempData.m_dtBearbFrist;
		   m_strBearbFristText = tempData.m_strBearbFristText;
		   m_strAzErsteller = tempData.m_strAzErsteller;
		   m_strUrsprungHrsgAz = tempData.m_strUrsprungHrsgAz;
		   m_strInterneInfo = tempData.m_strInterneInfo;
		   m_dtDatumVS = tempData.m_dtDatumVS;
		   m_strTgbNummerGGradExport = tempData.m_strTgbNummerGGradExport;
		   m_strTgbNummerHrsgExport = tempData.m_strTgbNummerHrsgExport;
		}
		/// <summary>
		/// Leere Instanz zurückgeben
		/// </summary>
		/// <returns>Empty - Instanz</returns>
		public override ExoBase pGetEmpty()
		{
			// The new instance has empty strings, zero ints, DateTime.MinValue dates and the table
			// name from the constructor; the cast to ExoBase is only an upcast and cannot fail. It
			// can be filled afterwards through vSetData or the setters.
			return new ExoBestand() as ExoBase; 
		}
      #endregion interne Methoden


      #region Eigenschaften
      
      /// <summary>
      /// Sets the pattern that every string property in this class repeats: the getter returns the
      /// stored text, the setter normalizes null, compares, raises the flag on a change and stores.
      /// </summary>
      public string strTgbID
		{
			get
			{
				// Never null under the invariant kept by the field initializer and the setter
				// below.
				return m_strTgbID;
			}
			// Runs both for direct writes and for writes by name through the indexer setter, so
			// the same null handling and change tracking apply to both.
			set
			{
				// The incoming value is taken into a local so that null can be replaced before the
				// comparison and the store.
				string newValue = value;
				// Null is stored as an empty string, so writing null over an empty field counts as
				// no change: newValue becomes "" and the Equals check below finds it equal,
				// leaving m_bModified untouched.
				if (newValue == null)
					newValue = "";
				// String.Equals(string) compares ordinally and case-sensitively, so changing "abc"
				// to "ABC" raises the flag while writing the same text again does not; m_bModified
				// is only ever set to true here, never back to false.
				if (!m_strTgbID.Equals(newValue))
                    m_bModified = true;
				// The store happens whether or not the value changed, which does no harm because
				// an equal string then replaces an equal string.
				m_strTgbID = newValue;
			}
		}

		/// <summary>
		/// Held independently of iTgbNummer, iTgbNummerJahr and the other number parts; nothing in
		/// this class builds it from them or checks it against them, so the parts and this complete
		/// form can disagree after separate writes.
		/// </summary>
		public string strTgbNummerKomplett
		{
			get
			{
				return m_strTgbNummerKomplett;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerKomplett.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerKomplett = newValue;
			}
		}

		public string strVerweis
		{
			get
			{
				return m_strVerweis;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strVerweis.Equals(newValue))
                    m_bModified = true;
				m_strVerweis = newValue;
			}
		}

		public string strErsteller
		{
			get
			{
				return m_strErsteller;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strErsteller.Equals(newValue))
                    m_bModified = true;
				m_strErsteller = newValue;
			}
		}

		public string strTgbNummerErsteller
		{
			get
			{
				return m_strTgbNummerErsteller;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerErsteller.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerErsteller = newValue;
			}
		}

		/// <summary>
		/// A date kept as text: the setter compares strings ordinally, so two spellings of the same
		/// day, such as with and without leading zeros, count as a change, and the indexer returns
		/// the text unchanged instead of a short date.
		/// </summary>
		public string strErstellDatum
		{
			get
			{
				return m_strErstellDatum;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strErstellDatum.Equals(newValue))
                    m_bModified = true;
				m_strErstellDatum = newValue;
			}
		}

		public string strProjekt
		{
			get
			{
				return m_strProjekt;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strProjekt.Equals(newValue))
                    m_bModified = true;
				m_strProjekt = newValue;
			}
		}

		public string strTitel
		{
			get
			{
				return m_strTitel;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTitel.Equals(newValue))
                    m_bModified = true;
				m_strTitel = newValue;
			}
		}

		/// <summary>
		/// DateTime is a value type, so this setter has no null step and any value, including
		/// DateTime.MinValue, is stored as given.
		/// </summary>
		public DateTime dtZurueck
		{
			get
			{
				return m_dtZurueck;
			}
			set
			{
				// DateTime.Equals compares tick counts only, so two values that differ just in
				// their Kind count as equal and leave m_bModified alone.
				if (!m_dtZurueck.Equals(value))
                    m_bModified = true;
				m_dtZurueck = value;
			}
		}

		public DateTime dtZurueckStufen
		{
			get
			{
				return m_dtZurueckStufen;
			}
			set
			{
				if (!m_dtZurueckStufen.Equals(value))
                    m_bModified = true;
				m_dtZurueckStufen = value;
			}
		}

		public DateTime dtBuild
		{
			get
			{
				return m_dtBuild;
			}
			set
			{
				if (!m_dtBuild.Equals(value))
                    m_bModified = true;
				m_dtBuild = value;
			}
		}

		public string strUser
		{
			get
			{
				return m_strUser;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUser.Equals(newValue))
                    m_bModified = true;
				m_strUser = newValue;
			}
		}

		public string striLogID
		{
			get
			{
				return m_striLogID;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_striLogID.Equals(newValue))
                    m_bModified = true;
				m_striLogID = newValue;
			}
		}

		/// <summary>
		/// Int setters compare by value: writing 5 over 5 leaves m_bModified unchanged, writing 6
		/// over 5 raises it. The indexer setter reaches this property only after Convert.ToInt32
		/// has parsed the text.
		/// </summary>
		public int iGGradID
		{
			get
			{
				return m_iGGradID;
			}
			set
			{
				if (!m_iGGradID.Equals(value))
                    m_bModified = true;
				m_iGGradID = value;
			}
		}

		/// <summary>
		/// Set independently of iGGradID; nothing in this class keeps the two consistent with each
		/// other.
		/// </summary>
		public int iGGradStufe
		{
			get
			{
				return m_iGGradStufe;
			}
			set
			{
				if (!m_iGGradStufe.Equals(value))
                    m_bModified = true;
				m_iGGradStufe = value;
			}
		}

		public string strNummerSort
		{
			get
			{
				return m_strNummerSort;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strNummerSort.Equals(newValue))
                    m_bModified = true;
				m_strNummerSort = newValue;
			}
		}

		public int iAnzAusf
		{
			get
			{
				return m_iAnzAusf;
			}
			set
			{
				if (!m_iAnzAusf.Equals(value))
                    m_bModified = true;
				m_iAnzAusf = value;
			}
		}

		public string strBemerkung
		{
			get
			{
				return m_strBemerkung;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strBemerkung.Equals(newValue))
                    m_bModified = true;
				m_strBemerkung = newValue;
			}
		}

		public string strBerichtsnr
		{
			get
			{
				return m_strBerichtsnr;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strBerichtsnr.Equals(newValue))
                    m_bModified = true;
				m_strBerichtsnr = newValue;
			}
		}

		public string strLanguage
		{
			get
			{
				return m_strLanguage;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strLanguage.Equals(newValue))
                    m_bModified = true;
				m_strLanguage = newValue;
			}
		}

		public string strIssue
		{
			get
			{
				return m_strIssue;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strIssue.Equals(newValue))
                    m_bModified = true;
				m_strIssue = newValue;
			}
		}

		public string strWarnung
		{
			get
			{
				return m_strWarnung;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strWarnung.Equals(newValue))
                    m_bModified = true;
				m_strWarnung = newValue;
			}
		}

		public int iFlags
		{
			get
			{
				return m_iFlags;
			}
			set
			{
				if (!m_iFlags.Equals(value))
                    m_bModified = true;
				m_iFlags = value;
			}
		}

		/// <summary>
		/// Through the indexer, "17" is parsed to 17 before this setter runs; text such as "17a"
		/// throws FormatException inside Convert.ToInt32, so neither the field nor m_bModified
		/// changes.
		/// </summary>
		public int iTgbNummer
		{
			get
			{
				return m_iTgbNummer;
			}
			set
			{
				if (!m_iTgbNummer.Equals(value))
                    m_bModified = true;
				m_iTgbNummer = value;
			}
		}

		public int iTgbNummerJahr
		{
			get
			{
				return m_iTgbNummerJahr;
			}
			set
			{
				if (!m_iTgbNummerJahr.Equals(value))
                    m_bModified = true;
				m_iTgbNummerJahr = value;
			}
		}

		public string strTgbNummerGGrad
		{
			get
			{
				return m_strTgbNummerGGrad;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerGGrad.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerGGrad = newValue;
			}
		}

		public int iTgbNummerJahrErsteller
		{
			get
			{
				return m_iTgbNummerJahrErsteller;
			}
			set
			{
				if (!m_iTgbNummerJahrErsteller.Equals(value))
                    m_bModified = true;
				m_iTgbNummerJahrErsteller = value;
			}
		}

		public string strTgbNummerGGradErsteller
		{
			get
			{
				return m_strTgbNummerGGradErsteller;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerGGradErsteller.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerGGradErsteller = newValue;
			}
		}

		public string strEigenErstellungPerson
		{
			get
			{
				return m_strEigenErstellungPerson;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEigenErstellungPerson.Equals(newValue))
                    m_bModified = true;
				m_strEigenErstellungPerson = newValue;
			}
		}

		/// <summary>
		/// Stored as given; this class neither computes nor verifies it, and a change to any other
		/// field does not update it.
		/// </summary>
		public string strChecksumme
		{
			get
			{
				return m_strChecksumme;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strChecksumme.Equals(newValue))
                    m_bModified = true;
				m_strChecksumme = newValue;
			}
		}

		public DateTime dtEingangDatum
		{
			get
			{
				return m_dtEingangDatum;
			}
			set
			{
				if (!m_dtEingangDatum.Equals(value))
                    m_bModified = true;
				m_dtEingangDatum = value;
			}
		}

		/// <summary>
		/// The Einsender number parts (number text, year int, GGrad text and Zusatz text) are
		/// separate properties; like the own number parts they are neither combined nor checked
		/// against each other in this class.
		/// </summary>
		public string strEinsender
		{
			get
			{
				return m_strEinsender;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEinsender.Equals(newValue))
                    m_bModified = true;
				m_strEinsender = newValue;
			}
		}

		public string strEinsenderTgbNummer
		{
			get
			{
				return m_strEinsenderTgbNummer;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEinsenderTgbNummer.Equals(newValue))
                    m_bModified = true;
				m_strEinsenderTgbNummer = newValue;
			}
		}

		public int iEinsenderTgbNummerJahr
		{
			get
			{
				return m_iEinsenderTgbNummerJahr;
			}
			set
			{
				if (!m_iEinsenderTgbNummerJahr.Equals(value))
                    m_bModified = true;
				m_iEinsenderTgbNummerJahr = value;
			}
		}

		public string strEinsenderTgbNummerGGrad
		{
			get
			{
				return m_strEinsenderTgbNummerGGrad;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEinsenderTgbNummerGGrad.Equals(newValue))
                    m_bModified = true;
				m_strEinsenderTgbNummerGGrad = newValue;
			}
		}

		public string strEingangESNr
		{
			get
			{
				return m_strEingangESNr;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEingangESNr.Equals(newValue))
                    m_bModified = true;
				m_strEingangESNr = newValue;
			}
		}

		public DateTime dtEingangESDatum
		{
			get
			{
				return m_dtEingangESDatum;
			}
			set
			{
				if (!m_dtEingangESDatum.Equals(value))
                    m_bModified = true;
				m_dtEingangESDatum = value;
			}
		}

		public DateTime dtCreateDT
		{
			get
			{
				return m_dtCreateDT;
			}
			set
			{
				if (!m_dtCreateDT.Equals(value))
                    m_bModified = true;
				m_dtCreateDT = value;
			}
		}

		public string strEinsenderTgbNummerZusatz
		{
			get
			{
				return m_strEinsenderTgbNummerZusatz;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEinsenderTgbNummerZusatz.Equals(newValue))
                    m_bModified = true;
				m_strEinsenderTgbNummerZusatz = newValue;
			}
		}

		public string strTgbNummerZusatzErsteller
		{
			get
			{
				return m_strTgbNummerZusatzErsteller;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerZusatzErsteller.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerZusatzErsteller = newValue;
			}
		}

		/// <summary>
		/// Prefix and strSchlBereich are two separate strings; nothing here joins them or requires
		/// one when the other is set.
		/// </summary>
		public string strSchlBereichPrefix
		{
			get
			{
				return m_strSchlBereichPrefix;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strSchlBereichPrefix.Equals(newValue))
                    m_bModified = true;
				m_strSchlBereichPrefix = newValue;
			}
		}

		public string strSchlBereich
		{
			get
			{
				return m_strSchlBereich;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strSchlBereich.Equals(newValue))
                    m_bModified = true;
				m_strSchlBereich = newValue;
			}
		}

		/// <summary>
		/// dtSchlGueltigAb and dtSchlGueltigBis are set independently with no check that one lies
		/// before the other, and both start at DateTime.MinValue.
		/// </summary>
		public DateTime dtSchlGueltigAb
		{
			get
			{
				return m_dtSchlGueltigAb;
			}
			set
			{
				if (!m_dtSchlGueltigAb.Equals(value))
                    m_bModified = true;
				m_dtSchlGueltigAb = value;
			}
		}

		public DateTime dtSchlGueltigBis
		{
			get
			{
				return m_dtSchlGueltigBis;
			}
			set
			{
				if (!m_dtSchlGueltigBis.Equals(value))
                    m_bModified = true;
				m_dtSchlGueltigBis = value;
			}
		}

		public string strWarnvermerk
		{
			get
			{
				return m_strWarnvermerk;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strWarnvermerk.Equals(newValue))
                    m_bModified = true;
				m_strWarnvermerk = newValue;
			}
		}

		/// <summary>
		/// An ordinary settable int: it is compared, flagged, copied and parsed by name like the
		/// others, and nothing in this class sets it on its own.
		/// </summary>
		public int iTableVersion
		{
			get
			{
				return m_iTableVersion;
			}
			set
			{
				if (!m_iTableVersion.Equals(value))
                    m_bModified = true;
				m_iTableVersion = value;
			}
		}

		public string strTgbNummerKurz
		{
			get
			{
				return m_strTgbNummerKurz;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerKurz.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerKurz = newValue;
			}
		}

		/// <summary>
		/// Text only; nothing in this class applies it to strErstellDatum or to any DateTime value.
		/// </summary>
		public string strErstellDatumFormat
		{
			get
			{
				return m_strErstellDatumFormat;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strErstellDatumFormat.Equals(newValue))
                    m_bModified = true;
				m_strErstellDatumFormat = newValue;
			}
		}

		public string strVersNr
		{
			get
			{
				return m_strVersNr;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strVersNr.Equals(newValue))
                    m_bModified = true;
				m_strVersNr = newValue;
			}
		}

		public string strTKZ
		{
			get
			{
				return m_strTKZ;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTKZ.Equals(newValue))
                    m_bModified = true;
				m_strTKZ = newValue;
			}
		}

		/// <summary>
		/// Neither this date nor dtBatCheckDatum is advanced by its interval field in this class;
		/// iAbstrahlpruefungInvervall and iBatCheckDatumIntervall are plain ints stored and copied
		/// as they are.
		/// </summary>
		public DateTime dtAbstrahlpruefung
		{
			get
			{
				return m_dtAbstrahlpruefung;
			}
			set
			{
				if (!m_dtAbstrahlpruefung.Equals(value))
                    m_bModified = true;
				m_dtAbstrahlpruefung = value;
			}
		}

		public DateTime dtBatCheckDatum
		{
			get
			{
				return m_dtBatCheckDatum;
			}
			set
			{
				if (!m_dtBatCheckDatum.Equals(value))
                    m_bModified = true;
				m_dtBatCheckDatum = value;
			}
		}

		public int iAbstrahlpruefungInvervall
		{
			get
			{
				return m_iAbstrahlpruefungInvervall;
			}
			set
			{
				if (!m_iAbstrahlpruefungInvervall.Equals(value))
                    m_bModified = true;
				m_iAbstrahlpruefungInvervall = value;
			}
		}

		public int iBatCheckDatumIntervall
		{
			get
			{
				return m_iBatCheckDatumIntervall;
			}
			set
			{
				if (!m_iBatCheckDatumIntervall.Equals(value))
                    m_bModified = true;
				m_iBatCheckDatumIntervall = value;
			}
		}

		public string strEinzustufendeStelle
		{
			get
			{
				return m_strEinzustufendeStelle;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEinzustufendeStelle.Equals(newValue))
                    m_bModified = true;
				m_strEinzustufendeStelle = newValue;
			}
		}

		/// <summary>
		/// The Ursprung fields from here on are plain values set one by one; nothing in this class
		/// fills them from the Einsender or Ersteller fields or checks them against those.
		/// </summary>
		public string strUrsprungTgbNr
		{
			get
			{
				return m_strUrsprungTgbNr;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungTgbNr.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungTgbNr = newValue;
			}
		}

		public string strUrsprungHrsg
		{
			get
			{
				return m_strUrsprungHrsg;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsg.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsg = newValue;
			}
		}

		public string strUrsprungHrsgTgbNr
		{
			get
			{
				return m_strUrsprungHrsgTgbNr;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgTgbNr.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgTgbNr = newValue;
			}
		}

		public int iUrsprungHrsgTgbNrJahr
		{
			get
			{
				return m_iUrsprungHrsgTgbNrJahr;
			}
			set
			{
				if (!m_iUrsprungHrsgTgbNrJahr.Equals(value))
                    m_bModified = true;
				m_iUrsprungHrsgTgbNrJahr = value;
			}
		}

		public string strUrsprungHrsgTgbNrGGrad
		{
			get
			{
				return m_strUrsprungHrsgTgbNrGGrad;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgTgbNrGGrad.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgTgbNrGGrad = newValue;
			}
		}

		public string strUrsprungHrsgTitel
		{
			get
			{
				return m_strUrsprungHrsgTitel;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgTitel.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgTitel = newValue;
			}
		}

		/// <summary>
		/// Kept as text like strErstellDatum, so it comes back by name exactly as stored, while the
		/// DateTime properties come back only as short dates.
		/// </summary>
		public string strUrsprungHrsgDatum
		{
			get
			{
				return m_strUrsprungHrsgDatum;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgDatum.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgDatum = newValue;
			}
		}

		public string strUrsprungHrsgTgbNrZusatz
		{
			get
			{
				return m_strUrsprungHrsgTgbNrZusatz;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgTgbNrZusatz.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgTgbNrZusatz = newValue;
			}
		}

		public string strTgbNummerGGradErstellerLang
		{
			get
			{
				return m_strTgbNummerGGradErstellerLang;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerGGradErstellerLang.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerGGradErstellerLang = newValue;
			}
		}

		public string strUrsprungHrsgTgbNrGGradLang
		{
			get
			{
				return m_strUrsprungHrsgTgbNrGGradLang;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgTgbNrGGradLang.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgTgbNrGGradLang = newValue;
			}
		}

		public string strDokumentVersion
		{
			get
			{
				return m_strDokumentVersion;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strDokumentVersion.Equals(newValue))
                    m_bModified = true;
				m_strDokumentVersion = newValue;
			}
		}

		public string strZurueckStufenBem
		{
			get
			{
				return m_strZurueckStufenBem;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strZurueckStufenBem.Equals(newValue))
                    m_bModified = true;
				m_strZurueckStufenBem = newValue;
			}
		}

		public string strLogVonBisID
		{
			get
			{
				return m_strLogVonBisID;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strLogVonBisID.Equals(newValue))
                    m_bModified = true;
				m_strLogVonBisID = newValue;
			}
		}

		/// <summary>
		/// iErstellerGGradID and iUrsprungHrsgGGradID are ints separate from iGGradID, and the
		/// GGrad text fields beside them are not derived from any of these ids here.
		/// </summary>
		public int iErstellerGGradID
		{
			get
			{
				return m_iErstellerGGradID;
			}
			set
			{
				if (!m_iErstellerGGradID.Equals(value))
                    m_bModified = true;
				m_iErstellerGGradID = value;
			}
		}

		public int iUrsprungHrsgGGradID
		{
			get
			{
				return m_iUrsprungHrsgGGradID;
			}
			set
			{
				if (!m_iUrsprungHrsgGGradID.Equals(value))
                    m_bModified = true;
				m_iUrsprungHrsgGGradID = value;
			}
		}

		/// <summary>
		/// No setter in this class updates dtEditDate or strEditUser when another field changes;
		/// raising m_bModified is the only side effect of a write, so these two hold whatever was
		/// last put into them.
		/// </summary>
		public DateTime dtEditDate
		{
			get
			{
				return m_dtEditDate;
			}
			set
			{
				if (!m_dtEditDate.Equals(value))
                    m_bModified = true;
				m_dtEditDate = value;
			}
		}

		public string strEditUser
		{
			get
			{
				return m_strEditUser;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strEditUser.Equals(newValue))
                    m_bModified = true;
				m_strEditUser = newValue;
			}
		}

		/// <summary>
		/// A plain int compared and stored like the others; nothing in this class assigns it from a
		/// position in a list.
		/// </summary>
		public int iSortIndex
		{
			get
			{
				return m_iSortIndex;
			}
			set
			{
				if (!m_iSortIndex.Equals(value))
                    m_bModified = true;
				m_iSortIndex = value;
			}
		}

		public string strUrsprungHrsgAusftg
		{
			get
			{
				return m_strUrsprungHrsgAusftg;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgAusftg.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgAusftg = newValue;
			}
		}

		/// <summary>
		/// Each date here and its text companion (strTerminVorlageBem, and for dtBearbFrist
		/// strBearbFristText) are separate fields; setting one leaves the other as it is.
		/// </summary>
		public DateTime dtTerminVorlage
		{
			get
			{
				return m_dtTerminVorlage;
			}
			set
			{
				if (!m_dtTerminVorlage.Equals(value))
                    m_bModified = true;
				m_dtTerminVorlage = value;
			}
		}

		public string strTerminVorlageBem
		{
			get
			{
				return m_strTerminVorlageBem;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTerminVorlageBem.Equals(newValue))
                    m_bModified = true;
				m_strTerminVorlageBem = newValue;
			}
		}

		public DateTime dtBearbFrist
		{
			get
			{
				return m_dtBearbFrist;
			}
			set
			{
				if (!m_dtBearbFrist.Equals(value))
                    m_bModified = true;
				m_dtBearbFrist = value;
			}
		}

		public string strBearbFristText
		{
			get
			{
				return m_strBearbFristText;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strBearbFristText.Equals(newValue))
                    m_bModified = true;
				m_strBearbFristText = newValue;
			}
		}

		public string strAzErsteller
		{
			get
			{
				return m_strAzErsteller;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strAzErsteller.Equals(newValue))
                    m_bModified = true;
				m_strAzErsteller = newValue;
			}
		}

		public string strUrsprungHrsgAz
		{
			get
			{
				return m_strUrsprungHrsgAz;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strUrsprungHrsgAz.Equals(newValue))
                    m_bModified = true;
				m_strUrsprungHrsgAz = newValue;
			}
		}

		public string strInterneInfo
		{
			get
			{
				return m_strInterneInfo;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strInterneInfo.Equals(newValue))
                    m_bModified = true;
				m_strInterneInfo = newValue;
			}
		}

		public DateTime dtDatumVS
		{
			get
			{
				return m_dtDatumVS;
			}
			set
			{
				if (!m_dtDatumVS.Equals(value))
                    m_bModified = true;
				m_dtDatumVS = value;
			}
		}

		/// <summary>
		/// Stored and copied like the other strings; nothing here derives it from strTgbNummerGGrad
		/// or the other number parts.
		/// </summary>
		public string strTgbNummerGGradExport
		{
			get
			{
				return m_strTgbNummerGGradExport;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerGGradExport.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerGGradExport = newValue;
			}
		}

		public string strTgbNummerHrsgExport
		{
			get
			{
				return m_strTgbNummerHrsgExport;
			}
			set
			{
				string newValue = value;
				if (newValue == null)
					newValue = "";
				if (!m_strTgbNummerHrsgExport.Equals(newValue))
                    m_bModified = true;
				m_strTgbNummerHrsgExport = newValue;
			}
		}
		#endregion
      /// <summary>
		/// Indexer
		/// </summary>
		/// <param name="fieldname">Feldname</param>
		public override string this[string fieldname]
		{
			// Lookup is case-insensitive because the name is upper-cased first; the checks run in
			// sequence and the first match returns, and since each check tests a different name
			// the order only affects how many comparisons a lookup needs.
			get
			{
				// ToUpper uses the current culture, turning "strTgbID" into "STRTGBID". A null
				// name throws NullReferenceException here, before any match or the base indexer is
				// tried. The parameter itself is overwritten, so the base indexer receives the
				// upper-cased form.
				fieldname = fieldname.ToUpper();
				// String properties are returned through ToString, which gives back the same text;
				// as these values are kept non-null, the call does not need a null check.
				if (fieldname.Equals("STRTGBID"))
				   return strTgbID.ToString();
				if (fieldname.Equals("STRTGBNUMMERKOMPLETT"))
				   return strTgbNummerKomplett.ToString();
				if (fieldname.Equals("STRVERWEIS"))
				   return strVerweis.ToString();
				if (fieldname.Equals("STRERSTELLER"))
				   return strErsteller.ToString();
				if (fieldname.Equals("STRTGBNUMMERERSTELLER"))
				   return strTgbNummerErsteller.ToString();
				if (fieldname.Equals("STRERSTELLDATUM"))
				   return strErstellDatum.ToString();
				if (fieldname.Equals("STRPROJEKT"))
				   return strProjekt.ToString();
				if (fieldname.Equals("STRTITEL"))
				   return strTitel.ToString();
				// DateTime values come back through ToShortDateString in the current culture, so
				// the time of day is dropped and the text format follows the culture in effect; an
				// unset date gives the short-date text of DateTime.MinValue.
				if (fieldname.Equals("DTZURUECK"))
				   return dtZurueck.ToShortDateString();
				if (fieldname.Equals("DTZURUECKSTUFEN"))
				   return dtZurueckStufen.ToShortDateString();
				if (fieldname.Equals("DTBUILD"))
				   return dtBuild.ToShortDateString();
				if (fieldname.Equals("STRUSER"))
				   return strUser.ToString();
				if (fieldname.Equals("STRILOGID"))
				   return striLogID.ToString();
				// Ints are formatted with ToString in the current culture, so 42 gives "42", and
				// the same text written back through the setter parses to 42 again.
				if (fieldname.Equals("IGGRADID"))
				   return iGGradID.ToString();
				if (fieldname.Equals("IGGRADSTUFE"))
				   return iGGradStufe.ToString();
				if (fieldname.Equals("STRNUMMERSORT"))
				   return strNummerSort.ToString();
				if (fieldname.Equals("IANZAUSF"))
				   return iAnzAusf.ToString();
				if (fieldname.Equals("STRBEMERKUNG"))
				   return strBemerkung.ToString();
				if (fieldname.Equals("STRBERICHTSNR"))
				   return strBerichtsnr.ToString();
				if (fieldname.Equals("STRLANGUAGE"))
				   return strLanguage.ToString();
				if (fieldname.Equals("STRISSUE"))
				   return strIssue.ToString();
				if (fieldname.Equals("STRWARNUNG"))
				   return strWarnung.ToString();
				if (fieldname.Equals("IFLAGS"))
				   return iFlags.ToString();
				if (fieldname.Equals("ITGBNUMMER"))
				   return iTgbNummer.ToString();
				if (fieldname.Equals("ITGBNUMMERJAHR"))
				   return iTgbNummerJahr.ToString();
				if (fieldname.Equals("STRTGBNUMMERGGRAD"))
				   return strTgbNummerGGrad.ToString();
				if (fieldname.Equals("ITGBNUMMERJAHRERSTELLER"))
				   return iTgbNummerJahrErsteller.ToString();
				if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLER"))
				   return strTgbNummerGGradErsteller.ToString();
				if (fieldname.Equals("STREIGENERSTELLUNGPERSON"))
				   return strEigenErstellungPerson.ToString();
				if (fieldname.Equals("STRCHECKSUMME"))
				   return strChecksumme.ToString();
				if (fieldname.Equals("DTEINGANGDATUM"))
				   return dtEingangDatum.ToShortDateString();
				if (fieldname.Equals("STREINSENDER"))
				   return strEinsender.ToString();
				if (fieldname.Equals("STREINSENDERTGBNUMMER"))
				   return strEinsenderTgbNummer.ToString();
				if (fieldname.Equals("IEINSENDERTGBNUMMERJAHR"))
				   return iEinsenderTgbNummerJahr.ToString();
				if (fieldname.Equals("STREINSENDERTGBNUMMERGGRAD"))
				   return strEinsenderTgbNummerGGrad.ToString();
				if (fieldname.Equals("STREINGANGESNR"))
				   return strEingangESNr.ToString();
				if (fieldname.Equals("DTEINGANGESDATUM"))
				   return dtEingangESDatum.ToShortDateString();
				if (fieldname.Equals("DTCREATEDT"))
				   return dtCreateDT.ToShortDateString();
				if (fieldname.Equals("STREINSENDERTGBNUMMERZUSATZ"))
				   return strEinsenderTgbNummerZusatz.ToString();
				if (fieldname.Equals("STRTGBNUMMERZUSATZERSTELLER"))
				   return strTgbNummerZusatzErsteller.ToString();
				if (fieldname.Equals("STRSCHLBEREICHPREFIX"))
				   return strSchlBereichPrefix.ToString();
				if (fieldname.Equals("STRSCHLBEREICH"))
				   return strSchlBereich.ToString();
				if (fieldname.Equals("DTSCHLGUELTIGAB"))
				   return dtSchlGueltigAb.ToShortDateString();
				if (fieldname.Equals("DTSCHLGUELTIGBIS"))
				   return dtSchlGueltigBis.ToShortDateString();
				if (fieldname.Equals("STRWARNVERMERK"))
				   return strWarnvermerk.ToString();
				if (fieldname.Equals("ITABLEVERSION"))
				   return iTableVersion.ToString();
				if (fieldname.Equals("STRTGBNUMMERKURZ"))
				   return strTgbNummerKurz.ToString();
				if (fieldname.Equals("STRERSTELLDATUMFORMAT"))
				   return strErstellDatumFormat.ToString();
				if (fieldname.Equals("STRVERSNR"))
				   return strVersNr.ToString();
				if (fieldname.Equals("STRTKZ"))
				   return strTKZ.ToString();
				if (fieldname.Equals("DTABSTRAHLPRUEFUNG"))
				   return dtAbstrahlpruefung.ToShortDateString();
				if (fieldname.Equals("DTBATCHECKDATUM"))
				   return dtBatCheckDatum.ToShortDateString();
				if (fieldname.Equals("IABSTRAHLPRUEFUNGINVERVALL"))
				   return iAbstrahlpruefungInvervall.ToString();
				if (fieldname.Equals("IBATCHECKDATUMINTERVALL"))
				   return iBatCheckDatumIntervall.ToString();
				if (fieldname.Equals("STREINZUSTUFENDESTELLE"))
				   return strEinzustufendeStelle.ToString();
				if (fieldname.Equals("STRURSPRUNGTGBNR"))
				   return strUrsprungTgbNr.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSG"))
				   return strUrsprungHrsg.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNR"))
				   return strUrsprungHrsgTgbNr.ToString();
				if (fieldname.Equals("IURSPRUNGHRSGTGBNRJAHR"))
				   return iUrsprungHrsgTgbNrJahr.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRGGRAD"))
				   return strUrsprungHrsgTgbNrGGrad.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGTITEL"))
				   return strUrsprungHrsgTitel.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGDATUM"))
				   return strUrsprungHrsgDatum.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRZUSATZ"))
				   return strUrsprungHrsgTgbNrZusatz.ToString();
				if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLERLANG"))
				   return strTgbNummerGGradErstellerLang.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRGGRADLANG"))
				   return strUrsprungHrsgTgbNrGGradLang.ToString();
				if (fieldname.Equals("STRDOKUMENTVERSION"))
				   return strDokumentVersion.ToString();
				if (fieldname.Equals("STRZURUECKSTUFENBEM"))
				   return strZurueckStufenBem.ToString();
				if (fieldname.Equals("STRLOGVONBISID"))
				   return strLogVonBisID.ToString();
				if (fieldname.Equals("IERSTELLERGGRADID"))
				   return iErstellerGGradID.ToString();
				if (fieldname.Equals("IURSPRUNGHRSGGGRADID"))
				   return iUrsprungHrsgGGradID.ToString();
				if (fieldname.Equals("DTEDITDATE"))
				   return dtEditDate.ToShortDateString();
				if (fieldname.Equals("STREDITUSER"))
				   return strEditUser.ToString();
				if (fieldname.Equals("ISORTINDEX"))
				   return iSortIndex.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGAUSFTG"))
				   return strUrsprungHrsgAusftg.ToString();
				if (fieldname.Equals("DTTERMINVORLAGE"))
				   return dtTerminVorlage.ToShortDateString();
				if (fieldname.Equals("STRTERMINVORLAGEBEM"))
				   return strTerminVorlageBem.ToString();
				if (fieldname.Equals("DTBEARBFRIST"))
				   return dtBearbFrist.ToShortDateString();
				if (fieldname.Equals("STRBEARBFRISTTEXT"))
				   return strBearbFristText.ToString();
				if (fieldname.Equals("STRAZERSTELLER"))
				   return strAzErsteller.ToString();
				if (fieldname.Equals("STRURSPRUNGHRSGAZ"))
				   return strUrsprungHrsgAz.ToString();
				if (fieldname.Equals("STRINTERNEINFO"))
				   return strInterneInfo.ToString();
				if (fieldname.Equals("DTDATUMVS"))
				   return dtDatumVS.ToShortDateString();
				if (fieldname.Equals("STRTGBNUMMERGGRADEXPORT"))
				   return strTgbNummerGGradExport.ToString();
				if (fieldname.Equals("STRTGBNUMMERHRSGEXPORT"))
				   return strTgbNummerHrsgExport.ToString();
				// A name not matched above goes to the base indexer, already upper-cased; what
				// comes back for such a name is decided there.
				return base[fieldname];
			}
			// The setter accepts text only: string properties take it as is, int properties parse
			// it first, and every assignment goes through the properties, so null handling and
			// m_bModified behave as for direct writes.
			set
			{
				// Upper-cased the same way as in the getter, so names match regardless of case and
				// a null name throws before anything is written.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTGBID"))
				{
				   // value may be null; the property turns it into an empty string, so writing
				   // null by name over an empty field changes nothing and raises no flag.
				   strTgbID = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERKOMPLETT"))
				{
				   strTgbNummerKomplett = value;
				   return;
				}
				if (fieldname.Equals("STRVERWEIS"))
				{
				   strVerweis = value;
				   return;
				}
				if (fieldname.Equals("STRERSTELLER"))
				{
				   strErsteller = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERERSTELLER"))
				{
				   strTgbNummerErsteller = value;
				   return;
				}
				if (fieldname.Equals("STRERSTELLDATUM"))
				{
				   strErstellDatum = value;
				   return;
				}
				if (fieldname.Equals("STRPROJEKT"))
				{
				   strProjekt = value;
				   return;
				}
				if (fieldname.Equals("STRTITEL"))
				{
				   strTitel = value;
				   return;
				}
				// No name of a DateTime property is matched anywhere in this setter; "dtZurueck",
				// for instance, falls through as "DTZURUECK" to the base indexer at the end, so
				// the result of writing a date by name is decided by the base. The getter above
				// does match these names.
				if (fieldname.Equals("STRUSER"))
				{
				   strUser = value;
				   return;
				}
				if (fieldname.Equals("STRILOGID"))
				{
				   striLogID = value;
				   return;
				}
				if (fieldname.Equals("IGGRADID"))
				{
				   // Convert.ToInt32 on a string gives 0 for null, parses "42" to 42 using the
				   // current culture, and throws FormatException for text like "4x" and
				   // OverflowException for a number beyond Int32 such as "3000000000". An
				   // exception leaves the field and m_bModified unchanged because it is raised
				   // before the property is called.
				   iGGradID = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("IGGRADSTUFE"))
				{
				   iGGradStufe = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRNUMMERSORT"))
				{
				   strNummerSort = value;
				   return;
				}
				if (fieldname.Equals("IANZAUSF"))
				{
				   iAnzAusf = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
				   strBemerkung = value;
				   return;
				}
				if (fieldname.Equals("STRBERICHTSNR"))
				{
				   strBerichtsnr = value;
				   return;
				}
				if (fieldname.Equals("STRLANGUAGE"))
				{
				   strLanguage = value;
				   return;
				}
				if (fieldname.Equals("STRISSUE"))
				{
				   strIssue = value;
				   return;
				}
				if (fieldname.Equals("STRWARNUNG"))
				{
				   strWarnung = value;
				   return;
				}
				if (fieldname.Equals("IFLAGS"))
				{
				   iFlags = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("ITGBNUMMER"))
				{
				   iTgbNummer = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("ITGBNUMMERJAHR"))
				{
				   iTgbNummerJahr = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERGGRAD"))
				{
				   strTgbNummerGGrad = value;
				   return;
				}
				if (fieldname.Equals("ITGBNUMMERJAHRERSTELLER"))
				{
				   iTgbNummerJahrErsteller = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLER"))
				{
				   strTgbNummerGGradErsteller = value;
				   return;
				}
				if (fieldname.Equals("STREIGENERSTELLUNGPERSON"))
				{
				   strEigenErstellungPerson = value;
				   return;
				}
				if (fieldname.Equals("STRCHECKSUMME"))
				{
				   strChecksumme = value;
				   return;
				}
				if (fieldname.Equals("STREINSENDER"))
				{
				   strEinsender = value;
				   return;
				}
				if (fieldname.Equals("STREINSENDERTGBNUMMER"))
				{
				   strEinsenderTgbNummer = value;
				   return;
				}
				if (fieldname.Equals("IEINSENDERTGBNUMMERJAHR"))
				{
				   iEinsenderTgbNummerJahr = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STREINSENDERTGBNUMMERGGRAD"))
				{
				   strEinsenderTgbNummerGGrad = value;
				   return;
				}
				if (fieldname.Equals("STREINGANGESNR"))
				{
				   strEingangESNr = value;
				   return;
				}
				if (fieldname.Equals("STREINSENDERTGBNUMMERZUSATZ"))
				{
				   strEinsenderTgbNummerZusatz = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERZUSATZERSTELLER"))
				{
				   strTgbNummerZusatzErsteller = value;
				   return;
				}
				if (fieldname.Equals("STRSCHLBEREICHPREFIX"))
				{
				   strSchlBereichPrefix = value;
				   return;
				}
				if (fieldname.Equals("STRSCHLBEREICH"))
				{
				   strSchlBereich = value;
				   return;
				}
				if (fieldname.Equals("STRWARNVERMERK"))
				{
				   strWarnvermerk = value;
				   return;
				}
				if (fieldname.Equals("ITABLEVERSION"))
				{
				   iTableVersion = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERKURZ"))
				{
				   strTgbNummerKurz = value;
				   return;
				}
				if (fieldname.Equals("STRERSTELLDATUMFORMAT"))
				{
				   strErstellDatumFormat = value;
				   return;
				}
				if (fieldname.Equals("STRVERSNR"))
				{
				   strVersNr = value;
				   return;
				}
				if (fieldname.Equals("STRTKZ"))
				{
				   strTKZ = value;
				   return;
				}
				if (fieldname.Equals("IABSTRAHLPRUEFUNGINVERVALL"))
				{
				   iAbstrahlpruefungInvervall = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("IBATCHECKDATUMINTERVALL"))
				{
				   iBatCheckDatumIntervall = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STREINZUSTUFENDESTELLE"))
				{
				   strEinzustufendeStelle = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGTGBNR"))
				{
				   strUrsprungTgbNr = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSG"))
				{
				   strUrsprungHrsg = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNR"))
				{
				   strUrsprungHrsgTgbNr = value;
				   return;
				}
				if (fieldname.Equals("IURSPRUNGHRSGTGBNRJAHR"))
				{
				   iUrsprungHrsgTgbNrJahr = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRGGRAD"))
				{
				   strUrsprungHrsgTgbNrGGrad = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGTITEL"))
				{
				   strUrsprungHrsgTitel = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGDATUM"))
				{
				   strUrsprungHrsgDatum = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRZUSATZ"))
				{
				   strUrsprungHrsgTgbNrZusatz = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLERLANG"))
				{
				   strTgbNummerGGradErstellerLang = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGTGBNRGGRADLANG"))
				{
				   strUrsprungHrsgTgbNrGGradLang = value;
				   return;
				}
				if (fieldname.Equals("STRDOKUMENTVERSION"))
				{
				   strDokumentVersion = value;
				   return;
				}
				if (fieldname.Equals("STRZURUECKSTUFENBEM"))
				{
				   strZurueckStufenBem = value;
				   return;
				}
				if (fieldname.Equals("STRLOGVONBISID"))
				{
				   strLogVonBisID = value;
				   return;
				}
				if (fieldname.Equals("IERSTELLERGGRADID"))
				{
				   iErstellerGGradID = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("IURSPRUNGHRSGGGRADID"))
				{
				   iUrsprungHrsgGGradID = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STREDITUSER"))
				{
				   strEditUser = value;
				   return;
				}
				if (fieldname.Equals("ISORTINDEX"))
				{
				   iSortIndex = Convert.ToInt32(value);
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGAUSFTG"))
				{
				   strUrsprungHrsgAusftg = value;
				   return;
				}
				if (fieldname.Equals("STRTERMINVORLAGEBEM"))
				{
				   strTerminVorlageBem = value;
				   return;
				}
				if (fieldname.Equals("STRBEARBFRISTTEXT"))
				{
				   strBearbFristText = value;
				   return;
				}
				if (fieldname.Equals("STRAZERSTELLER"))
				{
				   strAzErsteller = value;
				   return;
				}
				if (fieldname.Equals("STRURSPRUNGHRSGAZ"))
				{
				   strUrsprungHrsgAz = value;
				   return;
				}
				if (fieldname.Equals("STRINTERNEINFO"))
				{
				   strInterneInfo = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERGGRADEXPORT"))
				{
				   strTgbNummerGGradExport = value;
				   return;
				}
				if (fieldname.Equals("STRTGBNUMMERHRSGEXPORT"))
				{
				   strTgbNummerHrsgExport = value;
				   return;
				}
				// Names matched nowhere above, including those of the DateTime properties, are
				// handed on upper-cased to the base indexer together with the unchanged value.
				base[fieldname] = value;
			}
		}
	}
}
#endregion Klasse ExoBestand
