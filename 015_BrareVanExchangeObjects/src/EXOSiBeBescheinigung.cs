/*
 * Holds one record tied to the table name "SiBeBescheinigung" as a serializable ExoBase subclass,
 * with each int, string and DateTime value kept in a private field behind a public property. Every
 * property setter compares the new value with the stored one and raises the inherited m_bModified
 * flag when they differ, so callers can tell whether the record was edited. vSetData copies a
 * whole record from another instance straight into the fields, and pGetEmpty hands the base code a
 * blank instance of this exact type. The string indexer gives name-based access to the same
 * properties, turning values into text on read and parsing text on write, and passes any name it
 * does not match up to the ExoBase indexer.
 */
namespace BrareVan.ExchangeObjects
{
	using System;
	
	[Serializable]
	public class ExoSiBeBescheinigung : ExoBase
	{
		/// <summary>
		/// Int fields start at 0 and DateTime fields at default(DateTime), which is
		/// DateTime.MinValue, until something sets them; only the string fields carry an explicit
		/// initializer.
		/// </summary>
		private int m_iFolder;
		/// <summary>
		/// Every string field starts as "" rather than null, and every string setter turns null
		/// into "" as well. This keeps the fields non-null, which the setters rely on because they
		/// call Equals on the stored string and would throw NullReferenceException on a null field.
		/// </summary>
		private string m_strFolderText = "";
		private int m_iFremdPers;
		private int m_iSammel;
		private int m_iAufbewahrung;
		private string m_strAufbewahrungText = "";
		private string m_strSiBeNr = "";
		/// <summary>
		/// DateTime fields keep their full value including the time of day, but the indexer getter
		/// returns only ToShortDateString, so the time part never appears in the text form.
		/// </summary>
		private DateTime m_dtGueltigVon;
		private DateTime m_dtGueltigBis;
		private string m_strAngehoeriger = "";
		private string m_strBesuchszeitraum = "";
		private string m_strBesuchszweck = "";
		private string m_strGespraechspartner = "";
		private int m_iFirmaID;
		private DateTime m_dtAusstellDatum;
		private int m_iEinstufung;
		private int m_iLfdNrVon;
		private int m_iLfdNrBis;
		private int m_iInternational;
		private string m_strIntAntrag = "";
		private int m_iIntAn;
		private string m_strIntGrund = "";
		private string m_strIntZusammenhang = "";
		private string m_strIntWelches = "";
		private int m_iIntStaatID;
		private int m_iELOKA;
		private int m_iEmpfaengerID;
		private int m_iFmAukl;
		private int m_iCopy;
		private string m_strBemerkung = "";
		private string m_strLOIVerantw = "";
		private int m_iVorlaeufig;
		private string m_strUNQID = "";
		private int m_iDeleted;
		private int m_iNATO;
		private string m_strUserEdit = "";
		private string m_strUserAdd = "";
		private DateTime m_dtDateEdit;
		private DateTime m_dtDateAdd;
		private string m_strRfVCertficationKurz = "";
		private string m_strRfVCertficationName = "";
		private string m_strRfVCertficationTelefon = "";
		private string m_strRfVCertficationAddress = "";
		private int m_iSpezialType;
		private string m_strFachReferat = "";
		private string m_strUnterschrift = "";
		private int m_iAnzFirmen;
		private int m_iASAP;
		private string m_strGespraechspartnerTel = "";
		private string m_strGespraechspartnerFax = "";
		private string m_strGespraechspartnerMail = "";
		private int m_iRfVErgaenzungID;
		private int m_iRfVErgaenzung;
		private int m_iRfVStatus;
		private DateTime m_dtRfVMaxGenehmigung;
		private string m_strSonderRfV = "";
		private DateTime m_dtGenDateIntern;
		private string m_strEingangsart = "";
		private DateTime m_dtRuecknahme;
		private string m_strEinstufungText = "";
		private int m_iFlags;
		private int m_iAuftragID;
		private int m_iLfdNr;
		private int m_iJahr;
		private string m_strRfVCertficationMail = "";

		/// <summary>
		/// base() runs before this body, so the table name assigned here replaces whatever base
		/// construction left in the inherited m_strTable field. Every instance, including the blank
		/// one from pGetEmpty, starts with this table name and all other fields at their initial
		/// values.
		/// </summary>
		public ExoSiBeBescheinigung() : base()
		{
			m_strTable = "SiBeBescheinigung";
		}

		/// <summary>
		/// Copies every field of data into this instance after letting ExoBase copy its own state
		/// first. The fields are assigned directly rather than through the properties, so these
		/// assignments do not touch m_bModified; whatever base.vSetData does with that flag is what
		/// the caller gets.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// If data is a different ExoBase subclass this cast throws InvalidCastException, but
			// only after base.vSetData has already run, so the base part would be copied while
			// these fields stay as they were.
			ExoSiBeBescheinigung dat = (ExoSiBeBescheinigung) data;
			// Strings are immutable and DateTime and int are value types, so sharing the same
			// string references with dat is harmless: a later change on either object cannot show
			// up in the other.
			m_iFolder = dat.m_iFolder;
			m_strFolderText = dat.m_strFolderText;
			m_iFremdPers = dat.m_iFremdPers;
			m_iSammel = dat.m_iSammel;
			m_iAufbewahrung = dat.m_iAufbewahrung;
			m_strAufbewahrungText = dat.m_strAufbewahrungText;
			m_strSiBeNr = dat.m_strSiBeNr;
			m_dtGueltigVon = dat.m_dtGueltigVon;
			m_dtGueltigBis = dat.m_dtGueltigBis;
			m_strAngehoeriger = dat.m_strAngehoeriger;
			m_strBesuchszeitraum = dat.m_strBesuchszeitraum;
			m_strBesuchszweck = dat.m_strBesuchszweck;
			m_strGespraechspartner = dat.m_strGespraechspartner;
			m_iFirmaID = dat.m_iFirmaID;
			m_dtAusstellDatum = dat.m_dtAusstellDatum;
			m_iEinstufung = dat.m_iEinstufung;
			m_iLfdNrVon = dat.m_iLfdNrVon;
			m_iLfdNrBis = dat.m_iLfdNrBis;
			m_iInternational = dat.m_iInternational;
			m_strIntAntrag = dat.m_strIntAntrag;
			m_iIntAn = dat.m_iIntAn;
			m_strIntGrund = dat.m_strIntGrund;
			m_strIntZusammenhang = dat.m_strIntZusammenhang;
			m_strIntWelches = dat.m_strIntWelches;
			m_iIntStaatID = dat.m_iIntStaatID;
			m_iELOKA = dat.m_iELOKA;
			m_iEmpfaengerID = dat.m_iEmpfaengerID;
			m_iFmAukl = dat.m_iFmAukl;
			m_iCopy = dat.m_iCopy;
			m_strBemerkung = dat.m_strBemerkung;
			m_strLOIVerantw = dat.m_strLOIVerantw;
			m_iVorlaeufig = dat.m_iVorlaeufig;
			m_strUNQID = dat.m_strUNQID;
			m_iDeleted = dat.m_iDeleted;
			m_iNATO = dat.m_iNATO;
			m_strUserEdit = dat.m_strUserEdit;
			m_strUserAdd = dat.m_strUserAdd;
			m_dtDateEdit = dat.m_dtDateEdit;
			m_dtDateAdd = dat.m_dtDateAdd;
			m_strRfVCertficationKurz = dat.m_strRfVCertficationKurz;
			m_strRfVCertficationName = dat.m_strRfVCertficationName;
			m_strRfVCertficationTelefon = dat.m_strRfVCertficationTelefon;
			m_strRfVCertficationAddress = dat.m_strRfVCertficationAddress;
			m_iSpezialType = dat.m_iSpezialType;
			m_strFachReferat = dat.m_strFachReferat;
			m_strUnterschrift = dat.m_strUnterschrift;
			m_iAnzFirmen = dat.m_iAnzFirmen;
			m_iASAP = dat.m_iASAP;
			m_strGespraechspartnerTel = dat.m_strGespraechspartnerTel;
			m_strGespraechspartnerFax = dat.m_strGespraechspartnerFax;
			m_strGespraechspartnerMail = dat.m_strGespraechspartnerMail;
			m_iRfVErgaenzungID = dat.m_iRfVErgaenzungID;
			m_iRfVErgaenzung = dat.m_iRfVErgaenzung;
			m_iRfVStatus = dat.m_iRfVStatus;
			m_dtRfVMaxGenehmigung = dat.m_dtRfVMaxGenehmigung;
			m_strSonderRfV = dat.m_strSonderRfV;
			m_dtGenDateIntern = dat.m_dtGenDateIntern;
			m_strEingangsart = dat.m_strEingangsart;
			m_dtRuecknahme = dat.m_dtRuecknahme;
			m_strEinstufungText = dat.m_strEinstufungText;
			m_iFlags = dat.m_iFlags;
			m_iAuftragID = dat.m_iAuftragID;
			m_iLfdNr = dat.m_iLfdNr;
			m_iJahr = dat.m_iJahr;
			m_strRfVCertficationMail = dat.m_strRfVCertficationMail;
		}

		/// <summary>
		/// Returns a fresh, unmodified instance of this concrete type, so code working only with
		/// ExoBase references can create a blank record of the right kind, for example as a target
		/// for vSetData.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoSiBeBescheinigung();
		}

		/// <summary>
		/// Every int property follows the same pattern: the getter returns the field, and the
		/// setter raises m_bModified only when the new value differs, then stores it
		/// unconditionally.
		/// </summary>
		public int iFolder
		{
			get
			{
				return m_iFolder;
			}
			set
			{
				// For example, with m_iFolder at 3, setting 3 leaves m_bModified untouched and
				// setting 4 sets it to true. The flag is only ever set to true here; nothing in
				// this class clears it, so setting the value back to 3 afterwards keeps it true.
				if (!m_iFolder.Equals(value))
					m_bModified = true;

				m_iFolder = value;
			}

		}

		/// <summary>
		/// Every string property follows this pattern: null becomes "", then a change check, then
		/// the store. A getter therefore never returns null.
		/// </summary>
		public string strFolderText
		{
			get
			{
				return m_strFolderText;
			}
			set
			{
				// Because null is turned into "" before the comparison, assigning null to a field
				// that already holds "" counts as no change and does not raise m_bModified.
				if (value == null)
					value = "";

				// string.Equals compares ordinally and is case-sensitive, so replacing "abc" with
				// "ABC" counts as a change and sets m_bModified.
				if (!m_strFolderText.Equals(value))
					m_bModified = true;

				m_strFolderText = value;
			}

		}

		public int iFremdPers
		{
			get
			{
				return m_iFremdPers;
			}
			set
			{
				if (!m_iFremdPers.Equals(value))
					m_bModified = true;

				m_iFremdPers = value;
			}

		}

		public int iSammel
		{
			get
			{
				return m_iSammel;
			}
			set
			{
				if (!m_iSammel.Equals(value))
					m_bModified = true;

				m_iSammel = value;
			}

		}

		public int iAufbewahrung
		{
			get
			{
				return m_iAufbewahrung;
			}
			set
			{
				if (!m_iAufbewahrung.Equals(value))
					m_bModified = true;

				m_iAufbewahrung = value;
			}

		}

		public string strAufbewahrungText
		{
			get
			{
				return m_strAufbewahrungText;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strAufbewahrungText.Equals(value))
					m_bModified = true;

				m_strAufbewahrungText = value;
			}

		}

		public string strSiBeNr
		{
			get
			{
				return m_strSiBeNr;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strSiBeNr.Equals(value))
					m_bModified = true;

				m_strSiBeNr = value;
			}

		}

		/// <summary>
		/// DateTime.Equals compares only the tick count and ignores Kind, so assigning the same
		/// clock time with a different Kind leaves m_bModified unchanged, although the line below
		/// still stores the new Kind.
		/// </summary>
		public DateTime dtGueltigVon
		{
			get
			{
				return m_dtGueltigVon;
			}
			set
			{
				if (!m_dtGueltigVon.Equals(value))
					m_bModified = true;

				m_dtGueltigVon = value;
			}

		}

		/// <summary>
		/// Accepts any value, including one earlier than dtGueltigVon; this class keeps no ordering
		/// between the two dates.
		/// </summary>
		public DateTime dtGueltigBis
		{
			get
			{
				return m_dtGueltigBis;
			}
			set
			{
				if (!m_dtGueltigBis.Equals(value))
					m_bModified = true;

				m_dtGueltigBis = value;
			}

		}

		public string strAngehoeriger
		{
			get
			{
				return m_strAngehoeriger;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strAngehoeriger.Equals(value))
					m_bModified = true;

				m_strAngehoeriger = value;
			}

		}

		public string strBesuchszeitraum
		{
			get
			{
				return m_strBesuchszeitraum;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strBesuchszeitraum.Equals(value))
					m_bModified = true;

				m_strBesuchszeitraum = value;
			}

		}

		public string strBesuchszweck
		{
			get
			{
				return m_strBesuchszweck;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strBesuchszweck.Equals(value))
					m_bModified = true;

				m_strBesuchszweck = value;
			}

		}

		public string strGespraechspartner
		{
			get
			{
				return m_strGespraechspartner;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strGespraechspartner.Equals(value))
					m_bModified = true;

				m_strGespraechspartner = value;
			}

		}

		public int iFirmaID
		{
			get
			{
				return m_iFirmaID;
			}
			set
			{
				if (!m_iFirmaID.Equals(value))
					m_bModified = true;

				m_iFirmaID = value;
			}

		}

		public DateTime dtAusstellDatum
		{
			get
			{
				return m_dtAusstellDatum;
			}
			set
			{
				if (!m_dtAusstellDatum.Equals(value))
					m_bModified = true;

				m_dtAusstellDatum = value;
			}

		}

		public int iEinstufung
		{
			get
			{
				return m_iEinstufung;
			}
			set
			{
				if (!m_iEinstufung.Equals(value))
					m_bModified = true;

				m_iEinstufung = value;
			}

		}

		public int iLfdNrVon
		{
			get
			{
				return m_iLfdNrVon;
			}
			set
			{
				if (!m_iLfdNrVon.Equals(value))
					m_bModified = true;

				m_iLfdNrVon = value;
			}

		}

		/// <summary>
		/// Like dtGueltigBis, this value is stored as given, with no check that it is at least
		/// iLfdNrVon.
		/// </summary>
		public int iLfdNrBis
		{
			get
			{
				return m_iLfdNrBis;
			}
			set
			{
				if (!m_iLfdNrBis.Equals(value))
					m_bModified = true;

				m_iLfdNrBis = value;
			}

		}

		public int iInternational
		{
			get
			{
				return m_iInternational;
			}
			set
			{
				if (!m_iInternational.Equals(value))
					m_bModified = true;

				m_iInternational = value;
			}

		}

		public string strIntAntrag
		{
			get
			{
				return m_strIntAntrag;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strIntAntrag.Equals(value))
					m_bModified = true;

				m_strIntAntrag = value;
			}

		}

		public int iIntAn
		{
			get
			{
				return m_iIntAn;
			}
			set
			{
				if (!m_iIntAn.Equals(value))
					m_bModified = true;

				m_iIntAn = value;
			}

		}

		public string strIntGrund
		{
			get
			{
				return m_strIntGrund;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strIntGrund.Equals(value))
					m_bModified = true;

				m_strIntGrund = value;
			}

		}

		public string strIntZusammenhang
		{
			get
			{
				return m_strIntZusammenhang;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strIntZusammenhang.Equals(value))
					m_bModified = true;

				m_strIntZusammenhang = value;
			}

		}

		public string strIntWelches
		{
			get
			{
				return m_strIntWelches;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strIntWelches.Equals(value))
					m_bModified = true;

				m_strIntWelches = value;
			}

		}

		public int iIntStaatID
		{
			get
			{
				return m_iIntStaatID;
			}
			set
			{
				if (!m_iIntStaatID.Equals(value))
					m_bModified = true;

				m_iIntStaatID = value;
			}

		}

		public int iELOKA
		{
			get
			{
				return m_iELOKA;
			}
			set
			{
				if (!m_iELOKA.Equals(value))
					m_bModified = true;

				m_iELOKA = value;
			}

		}

		public int iEmpfaengerID
		{
			get
			{
				return m_iEmpfaengerID;
			}
			set
			{
				if (!m_iEmpfaengerID.Equals(value))
					m_bModified = true;

				m_iEmpfaengerID = value;
			}

		}

		public int iFmAukl
		{
			get
			{
				return m_iFmAukl;
			}
			set
			{
				if (!m_iFmAukl.Equals(value))
					m_bModified = true;

				m_iFmAukl = value;
			}

		}

		public int iCopy
		{
			get
			{
				return m_iCopy;
			}
			set
			{
				if (!m_iCopy.Equals(value))
					m_bModified = true;

				m_iCopy = value;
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
				if (value == null)
					value = "";

				if (!m_strBemerkung.Equals(value))
					m_bModified = true;

				m_strBemerkung = value;
			}

		}

		public string strLOIVerantw
		{
			get
			{
				return m_strLOIVerantw;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strLOIVerantw.Equals(value))
					m_bModified = true;

				m_strLOIVerantw = value;
			}

		}

		public int iVorlaeufig
		{
			get
			{
				return m_iVorlaeufig;
			}
			set
			{
				if (!m_iVorlaeufig.Equals(value))
					m_bModified = true;

				m_iVorlaeufig = value;
			}

		}

		public string strUNQID
		{
			get
			{
				return m_strUNQID;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strUNQID.Equals(value))
					m_bModified = true;

				m_strUNQID = value;
			}

		}

		/// <summary>
		/// Stored and compared like any other int; this class gives no special behaviour to any
		/// value of it.
		/// </summary>
		public int iDeleted
		{
			get
			{
				return m_iDeleted;
			}
			set
			{
				if (!m_iDeleted.Equals(value))
					m_bModified = true;

				m_iDeleted = value;
			}

		}

		public int iNATO
		{
			get
			{
				return m_iNATO;
			}
			set
			{
				if (!m_iNATO.Equals(value))
					m_bModified = true;

				m_iNATO = value;
			}

		}

		public string strUserEdit
		{
			get
			{
				return m_strUserEdit;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strUserEdit.Equals(value))
					m_bModified = true;

				m_strUserEdit = value;
			}

		}

		public string strUserAdd
		{
			get
			{
				return m_strUserAdd;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strUserAdd.Equals(value))
					m_bModified = true;

				m_strUserAdd = value;
			}

		}

		/// <summary>
		/// Neither this date nor strUserEdit is stamped automatically when another property
		/// changes; they change only when a caller sets them, either directly or through vSetData.
		/// </summary>
		public DateTime dtDateEdit
		{
			get
			{
				return m_dtDateEdit;
			}
			set
			{
				if (!m_dtDateEdit.Equals(value))
					m_bModified = true;

				m_dtDateEdit = value;
			}

		}

		/// <summary>
		/// Like dtDateEdit, this is set only by a caller or copied in by vSetData; the constructor
		/// leaves it at DateTime.MinValue.
		/// </summary>
		public DateTime dtDateAdd
		{
			get
			{
				return m_dtDateAdd;
			}
			set
			{
				if (!m_dtDateAdd.Equals(value))
					m_bModified = true;

				m_dtDateAdd = value;
			}

		}

		public string strRfVCertficationKurz
		{
			get
			{
				return m_strRfVCertficationKurz;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strRfVCertficationKurz.Equals(value))
					m_bModified = true;

				m_strRfVCertficationKurz = value;
			}

		}

		public string strRfVCertficationName
		{
			get
			{
				return m_strRfVCertficationName;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strRfVCertficationName.Equals(value))
					m_bModified = true;

				m_strRfVCertficationName = value;
			}

		}

		public string strRfVCertficationTelefon
		{
			get
			{
				return m_strRfVCertficationTelefon;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strRfVCertficationTelefon.Equals(value))
					m_bModified = true;

				m_strRfVCertficationTelefon = value;
			}

		}

		public string strRfVCertficationAddress
		{
			get
			{
				return m_strRfVCertficationAddress;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strRfVCertficationAddress.Equals(value))
					m_bModified = true;

				m_strRfVCertficationAddress = value;
			}

		}

		public int iSpezialType
		{
			get
			{
				return m_iSpezialType;
			}
			set
			{
				if (!m_iSpezialType.Equals(value))
					m_bModified = true;

				m_iSpezialType = value;
			}

		}

		public string strFachReferat
		{
			get
			{
				return m_strFachReferat;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strFachReferat.Equals(value))
					m_bModified = true;

				m_strFachReferat = value;
			}

		}

		public string strUnterschrift
		{
			get
			{
				return m_strUnterschrift;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strUnterschrift.Equals(value))
					m_bModified = true;

				m_strUnterschrift = value;
			}

		}

		public int iAnzFirmen
		{
			get
			{
				return m_iAnzFirmen;
			}
			set
			{
				if (!m_iAnzFirmen.Equals(value))
					m_bModified = true;

				m_iAnzFirmen = value;
			}

		}

		public int iASAP
		{
			get
			{
				return m_iASAP;
			}
			set
			{
				if (!m_iASAP.Equals(value))
					m_bModified = true;

				m_iASAP = value;
			}

		}

		public string strGespraechspartnerTel
		{
			get
			{
				return m_strGespraechspartnerTel;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strGespraechspartnerTel.Equals(value))
					m_bModified = true;

				m_strGespraechspartnerTel = value;
			}

		}

		public string strGespraechspartnerFax
		{
			get
			{
				return m_strGespraechspartnerFax;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strGespraechspartnerFax.Equals(value))
					m_bModified = true;

				m_strGespraechspartnerFax = value;
			}

		}

		public string strGespraechspartnerMail
		{
			get
			{
				return m_strGespraechspartnerMail;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strGespraechspartnerMail.Equals(value))
					m_bModified = true;

				m_strGespraechspartnerMail = value;
			}

		}

		public int iRfVErgaenzungID
		{
			get
			{
				return m_iRfVErgaenzungID;
			}
			set
			{
				if (!m_iRfVErgaenzungID.Equals(value))
					m_bModified = true;

				m_iRfVErgaenzungID = value;
			}

		}

		public int iRfVErgaenzung
		{
			get
			{
				return m_iRfVErgaenzung;
			}
			set
			{
				if (!m_iRfVErgaenzung.Equals(value))
					m_bModified = true;

				m_iRfVErgaenzung = value;
			}

		}

		public int iRfVStatus
		{
			get
			{
				return m_iRfVStatus;
			}
			set
			{
				if (!m_iRfVStatus.Equals(value))
					m_bModified = true;

				m_iRfVStatus = value;
			}

		}

		public DateTime dtRfVMaxGenehmigung
		{
			get
			{
				return m_dtRfVMaxGenehmigung;
			}
			set
			{
				if (!m_dtRfVMaxGenehmigung.Equals(value))
					m_bModified = true;

				m_dtRfVMaxGenehmigung = value;
			}

		}

		public string strSonderRfV
		{
			get
			{
				return m_strSonderRfV;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strSonderRfV.Equals(value))
					m_bModified = true;

				m_strSonderRfV = value;
			}

		}

		public DateTime dtGenDateIntern
		{
			get
			{
				return m_dtGenDateIntern;
			}
			set
			{
				if (!m_dtGenDateIntern.Equals(value))
					m_bModified = true;

				m_dtGenDateIntern = value;
			}

		}

		public string strEingangsart
		{
			get
			{
				return m_strEingangsart;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strEingangsart.Equals(value))
					m_bModified = true;

				m_strEingangsart = value;
			}

		}

		public DateTime dtRuecknahme
		{
			get
			{
				return m_dtRuecknahme;
			}
			set
			{
				if (!m_dtRuecknahme.Equals(value))
					m_bModified = true;

				m_dtRuecknahme = value;
			}

		}

		public string strEinstufungText
		{
			get
			{
				return m_strEinstufungText;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strEinstufungText.Equals(value))
					m_bModified = true;

				m_strEinstufungText = value;
			}

		}

		/// <summary>
		/// Kept and compared as one whole int; this class reads or sets no single part of it.
		/// </summary>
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

		public int iAuftragID
		{
			get
			{
				return m_iAuftragID;
			}
			set
			{
				if (!m_iAuftragID.Equals(value))
					m_bModified = true;

				m_iAuftragID = value;
			}

		}

		public int iLfdNr
		{
			get
			{
				return m_iLfdNr;
			}
			set
			{
				if (!m_iLfdNr.Equals(value))
					m_bModified = true;

				m_iLfdNr = value;
			}

		}

		public int iJahr
		{
			get
			{
				return m_iJahr;
			}
			set
			{
				if (!m_iJahr.Equals(value))
					m_bModified = true;

				m_iJahr = value;
			}

		}

		/// <summary>
		/// Handled exactly like the other string properties and, like them, also listed in vSetData
		/// and in both indexer branches.
		/// </summary>
		public string strRfVCertficationMail
		{
			get
			{
				return m_strRfVCertficationMail;
			}
			set
			{
				if (value == null)
					value = "";

				if (!m_strRfVCertficationMail.Equals(value))
					m_bModified = true;

				m_strRfVCertficationMail = value;
			}

		}
		
		/// <summary>
		/// Gives access to the properties by name as text, mostly for code that only knows the
		/// field names as strings. Names match with any casing, because the name is upper-cased
		/// before it is compared with the upper-case names in the chains below.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				// A null fieldname throws NullReferenceException here. ToUpper uses the current
				// culture, so the upper-case form of a name can depend on the culture the thread
				// runs under.
				fieldname = fieldname.ToUpper();

				// The first matching name wins and returns at once. Ints come back as ToString
				// text, for example iFolder 7 gives "7"; strings come back unchanged and are never
				// null. DateTime values come back as ToShortDateString, which uses the current
				// culture's short date pattern and drops the time. A name with no match, for
				// example "foo", reaches base as "FOO", already upper-cased.
				if (fieldname.Equals("IFOLDER"))
					return iFolder.ToString();
				else if (fieldname.Equals("STRFOLDERTEXT"))
					return strFolderText.ToString();
				else if (fieldname.Equals("IFREMDPERS"))
					return iFremdPers.ToString();
				else if (fieldname.Equals("ISAMMEL"))
					return iSammel.ToString();
				else if (fieldname.Equals("IAUFBEWAHRUNG"))
					return iAufbewahrung.ToString();
				else if (fieldname.Equals("STRAUFBEWAHRUNGTEXT"))
					return strAufbewahrungText.ToString();
				else if (fieldname.Equals("STRSIBENR"))
					return strSiBeNr.ToString();
				else if (fieldname.Equals("DTGUELTIGVON"))
					return dtGueltigVon.ToShortDateString();
				else if (fieldname.Equals("DTGUELTIGBIS"))
					return dtGueltigBis.ToShortDateString();
				else if (fieldname.Equals("STRANGEHOERIGER"))
					return strAngehoeriger.ToString();
				else if (fieldname.Equals("STRBESUCHSZEITRAUM"))
					return strBesuchszeitraum.ToString();
				else if (fieldname.Equals("STRBESUCHSZWECK"))
					return strBesuchszweck.ToString();
				else if (fieldname.Equals("STRGESPRAECHSPARTNER"))
					return strGespraechspartner.ToString();
				else if (fieldname.Equals("IFIRMAID"))
					return iFirmaID.ToString();
				else if (fieldname.Equals("DTAUSSTELLDATUM"))
					return dtAusstellDatum.ToShortDateString();
				else if (fieldname.Equals("IEINSTUFUNG"))
					return iEinstufung.ToString();
				else if (fieldname.Equals("ILFDNRVON"))
					return iLfdNrVon.ToString();
				else if (fieldname.Equals("ILFDNRBIS"))
					return iLfdNrBis.ToString();
				else if (fieldname.Equals("IINTERNATIONAL"))
					return iInternational.ToString();
				else if (fieldname.Equals("STRINTANTRAG"))
					return strIntAntrag.ToString();
				else if (fieldname.Equals("IINTAN"))
					return iIntAn.ToString();
				else if (fieldname.Equals("STRINTGRUND"))
					return strIntGrund.ToString();
				else if (fieldname.Equals("STRINTZUSAMMENHANG"))
					return strIntZusammenhang.ToString();
				else if (fieldname.Equals("STRINTWELCHES"))
					return strIntWelches.ToString();
				else if (fieldname.Equals("IINTSTAATID"))
					return iIntStaatID.ToString();
				else if (fieldname.Equals("IELOKA"))
					return iELOKA.ToString();
				else if (fieldname.Equals("IEMPFAENGERID"))
					return iEmpfaengerID.ToString();
				else if (fieldname.Equals("IFMAUKL"))
					return iFmAukl.ToString();
				else if (fieldname.Equals("ICOPY"))
					return iCopy.ToString();
				else if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString();
				else if (fieldname.Equals("STRLOIVERANTW"))
					return strLOIVerantw.ToString();
				else if (fieldname.Equals("IVORLAEUFIG"))
					return iVorlaeufig.ToString();
				else if (fieldname.Equals("STRUNQID"))
					return strUNQID.ToString();
				else if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString();
				else if (fieldname.Equals("INATO"))
					return iNATO.ToString();
				else if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();
				else if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString();
				else if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();
				else if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString();
				else if (fieldname.Equals("STRRFVCERTFICATIONKURZ"))
					return strRfVCertficationKurz.ToString();
				else if (fieldname.Equals("STRRFVCERTFICATIONNAME"))
					return strRfVCertficationName.ToString();
				else if (fieldname.Equals("STRRFVCERTFICATIONTELEFON"))
					return strRfVCertficationTelefon.ToString();
				else if (fieldname.Equals("STRRFVCERTFICATIONADDRESS"))
					return strRfVCertficationAddress.ToString();
				else if (fieldname.Equals("ISPEZIALTYPE"))
					return iSpezialType.ToString();
				else if (fieldname.Equals("STRFACHREFERAT"))
					return strFachReferat.ToString();
				else if (fieldname.Equals("STRUNTERSCHRIFT"))
					return strUnterschrift.ToString();
				else if (fieldname.Equals("IANZFIRMEN"))
					return iAnzFirmen.ToString();
				else if (fieldname.Equals("IASAP"))
					return iASAP.ToString();
				else if (fieldname.Equals("STRGESPRAECHSPARTNERTEL"))
					return strGespraechspartnerTel.ToString();
				else if (fieldname.Equals("STRGESPRAECHSPARTNERFAX"))
					return strGespraechspartnerFax.ToString();
				else if (fieldname.Equals("STRGESPRAECHSPARTNERMAIL"))
					return strGespraechspartnerMail.ToString();
				else if (fieldname.Equals("IRFVERGAENZUNGID"))
					return iRfVErgaenzungID.ToString();
				else if (fieldname.Equals("IRFVERGAENZUNG"))
					return iRfVErgaenzung.ToString();
				else if (fieldname.Equals("IRFVSTATUS"))
					return iRfVStatus.ToString();
				else if (fieldname.Equals("DTRFVMAXGENEHMIGUNG"))
					return dtRfVMaxGenehmigung.ToShortDateString();
				else if (fieldname.Equals("STRSONDERRFV"))
					return strSonderRfV.ToString();
				else if (fieldname.Equals("DTGENDATEINTERN"))
					return dtGenDateIntern.ToShortDateString();
				else if (fieldname.Equals("STREINGANGSART"))
					return strEingangsart.ToString();
				else if (fieldname.Equals("DTRUECKNAHME"))
					return dtRuecknahme.ToShortDateString();
				else if (fieldname.Equals("STREINSTUFUNGTEXT"))
					return strEinstufungText.ToString();
				else if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString();
				else if (fieldname.Equals("IAUFTRAGID"))
					return iAuftragID.ToString();
				else if (fieldname.Equals("ILFDNR"))
					return iLfdNr.ToString();
				else if (fieldname.Equals("IJAHR"))
					return iJahr.ToString();
				else if (fieldname.Equals("STRRFVCERTFICATIONMAIL"))
					return strRfVCertficationMail.ToString();
				else
					return base[fieldname];

			}
			// Writes go through the properties, so m_bModified and the null-to-"" rule for strings
			// apply just as for direct property sets. Int fields are parsed with Convert.ToInt32:
			// "12" stores 12, a null string stores 0, and text such as "" or "abc" throws
			// FormatException, while a number outside the int range throws OverflowException.
			set
			{
				// Upper-casing happens before any branch, so a name passed on to base[fieldname]
				// at the end is the upper-cased form, not the caller's original casing.
				fieldname = fieldname.ToUpper();

				// Only int and string names are matched in this chain. The DateTime names, such as
				// DTGUELTIGVON, have no branch here and go to the ExoBase indexer like any other
				// unknown name, so text read from the getter cannot be written back to a date
				// through this path.
				if (fieldname.Equals("IFOLDER"))
					iFolder = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRFOLDERTEXT"))
					strFolderText = value;
				else if (fieldname.Equals("IFREMDPERS"))
					iFremdPers = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ISAMMEL"))
					iSammel = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IAUFBEWAHRUNG"))
					iAufbewahrung = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRAUFBEWAHRUNGTEXT"))
					strAufbewahrungText = value;
				else if (fieldname.Equals("STRSIBENR"))
					strSiBeNr = value;
				else if (fieldname.Equals("STRANGEHOERIGER"))
					strAngehoeriger = value;
				else if (fieldname.Equals("STRBESUCHSZEITRAUM"))
					strBesuchszeitraum = value;
				else if (fieldname.Equals("STRBESUCHSZWECK"))
					strBesuchszweck = value;
				else if (fieldname.Equals("STRGESPRAECHSPARTNER"))
					strGespraechspartner = value;
				else if (fieldname.Equals("IFIRMAID"))
					iFirmaID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IEINSTUFUNG"))
					iEinstufung = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ILFDNRVON"))
					iLfdNrVon = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ILFDNRBIS"))
					iLfdNrBis = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IINTERNATIONAL"))
					iInternational = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRINTANTRAG"))
					strIntAntrag = value;
				else if (fieldname.Equals("IINTAN"))
					iIntAn = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRINTGRUND"))
					strIntGrund = value;
				else if (fieldname.Equals("STRINTZUSAMMENHANG"))
					strIntZusammenhang = value;
				else if (fieldname.Equals("STRINTWELCHES"))
					strIntWelches = value;
				else if (fieldname.Equals("IINTSTAATID"))
					iIntStaatID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IELOKA"))
					iELOKA = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IEMPFAENGERID"))
					iEmpfaengerID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IFMAUKL"))
					iFmAukl = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ICOPY"))
					iCopy = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRBEMERKUNG"))
					strBemerkung = value;
				else if (fieldname.Equals("STRLOIVERANTW"))
					strLOIVerantw = value;
				else if (fieldname.Equals("IVORLAEUFIG"))
					iVorlaeufig = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRUNQID"))
					strUNQID = value;
				else if (fieldname.Equals("IDELETED"))
					iDeleted = System.Convert.ToInt32(value);
				else if (fieldname.Equals("INATO"))
					iNATO = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRUSEREDIT"))
					strUserEdit = value;
				else if (fieldname.Equals("STRUSERADD"))
					strUserAdd = value;
				else if (fieldname.Equals("STRRFVCERTFICATIONKURZ"))
					strRfVCertficationKurz = value;
				else if (fieldname.Equals("STRRFVCERTFICATIONNAME"))
					strRfVCertficationName = value;
				else if (fieldname.Equals("STRRFVCERTFICATIONTELEFON"))
					strRfVCertficationTelefon = value;
				else if (fieldname.Equals("STRRFVCERTFICATIONADDRESS"))
					strRfVCertficationAddress = value;
				else if (fieldname.Equals("ISPEZIALTYPE"))
					iSpezialType = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRFACHREFERAT"))
					strFachReferat = value;
				else if (fieldname.Equals("STRUNTERSCHRIFT"))
					strUnterschrift = value;
				else if (fieldname.Equals("IANZFIRMEN"))
					iAnzFirmen = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IASAP"))
					iASAP = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRGESPRAECHSPARTNERTEL"))
					strGespraechspartnerTel = value;
				else if (fieldname.Equals("STRGESPRAECHSPARTNERFAX"))
					strGespraechspartnerFax = value;
				else if (fieldname.Equals("STRGESPRAECHSPARTNERMAIL"))
					strGespraechspartnerMail = value;
				else if (fieldname.Equals("IRFVERGAENZUNGID"))
					iRfVErgaenzungID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IRFVERGAENZUNG"))
					iRfVErgaenzung = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IRFVSTATUS"))
					iRfVStatus = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRSONDERRFV"))
					strSonderRfV = value;
				else if (fieldname.Equals("STREINGANGSART"))
					strEingangsart = value;
				else if (fieldname.Equals("STREINSTUFUNGTEXT"))
					strEinstufungText = value;
				else if (fieldname.Equals("IFLAGS"))
					iFlags = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IAUFTRAGID"))
					iAuftragID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ILFDNR"))
					iLfdNr = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IJAHR"))
					iJahr = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRRFVCERTFICATIONMAIL"))
					strRfVCertficationMail = value;
				else
					base[fieldname] = value;

			}

		}
	}
}
