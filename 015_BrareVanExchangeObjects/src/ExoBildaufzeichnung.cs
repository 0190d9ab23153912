/*
 * Holds one record of many string, int and DateTime columns and sets the inherited table name in
 * the constructor. Every property setter compares the incoming value with the stored one and sets
 * the inherited m_bModified flag only on a real change; nothing here clears it. vSetData copies
 * all fields from another instance after the base copy, and pGetEmpty hands out a fresh instance
 * of the same type. The string indexer gives name-based access: it reads every field as text, but
 * writes only the string and int fields and sends every other name to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoBildaufzeichnung : ExoBase {
		/// <summary>
		/// String fields start as empty strings and the setters store "" in place of null. This
		/// means the setters' Equals calls and the indexer getter's ToString calls never run on a
		/// null field.
		/// </summary>
		private String m_strNummer = "";
		/// <summary>
		/// Int fields have no initializer, so they hold 0 until set, and the indexer getter then
		/// returns "0".
		/// </summary>
		private int m_iFirmaID;
		/// <summary>
		/// DateTime fields have no initializer, so they hold DateTime.MinValue until set. The
		/// indexer getter then renders that as a short date in year 1.
		/// </summary>
		private DateTime m_dtStart;
		private DateTime m_dtEnde;
		private String m_strProjekt = "";
		private String m_strBereich = "";
		private String m_strGrund = "";
		private DateTime m_dtDatum;
		private DateTime m_dtAddDate;
		private DateTime m_dtEditDate;
		private String m_strAddUser = "";
		private String m_strEditUser = "";
		private String m_strUNQID = "";
		private int m_iDeleted;
		private String m_strBemerkung = "";
		private int m_iAntragstellerID;
		private int m_iZeugeID;
		private int m_iGeraetID;
		private int m_iAufnahmeVS;
		private int m_iAnzahlFotoOffen;
		private int m_iAnzahlFotoNfD;
		private int m_iAnzahlFotoVSV;
		private int m_iAnzahlFotoGeh;
		private DateTime m_dtZurueckDatum;
		private String m_strAusweis = "";
		private String m_strGeraet = "";
		private int m_iGesichtet;
		private int m_iAnzahlPers;
		private DateTime m_dtAusweisZurueck;
		private DateTime m_dtAusweisVerloren;
		private int m_iImport;
		private String m_strPersName = "";
		private String m_strPersFirma = "";
		private String m_strPersTelefon = "";
		private int m_iLfdNr;
		private int m_iJahr;

		/// <summary>
		/// base() runs before the body, so the table name is assigned after the base constructor
		/// has finished its own setup.
		/// </summary>
		public ExoBildaufzeichnung() :base() {
			m_strTable = "Bildaufzeichnung";
		}

		/// <summary>
		/// The base part is copied first, then each of the fields declared here. Values are
		/// assigned to the fields, not through the properties, so these copies do not set
		/// m_bModified themselves. The cast throws InvalidCastException when data is another
		/// ExoBase subclass.
		/// </summary>
		public override void vSetData( ExoBase data ) {
			base.vSetData( data );
			ExoBildaufzeichnung obj			= (ExoBildaufzeichnung)data;
			m_strNummer = obj.m_strNummer;
			m_iFirmaID = obj.m_iFirmaID;
			m_dtStart = obj.m_dtStart;
			m_dtEnde = obj.m_dtEnde;
			m_strProjekt = obj.m_strProjekt;
			m_strBereich = obj.m_strBereich;
			m_strGrund = obj.m_strGrund;
			m_dtDatum = obj.m_dtDatum;
			m_dtAddDate = obj.m_dtAddDate;
			m_dtEditDate = obj.m_dtEditDate;
			m_strAddUser = obj.m_strAddUser;
			m_strEditUser = obj.m_strEditUser;
			m_strUNQID = obj.m_strUNQID;
			m_iDeleted = obj.m_iDeleted;
			m_strBemerkung = obj.m_strBemerkung;
			m_iAntragstellerID = obj.m_iAntragstellerID;
			m_iZeugeID = obj.m_iZeugeID;
			m_iGeraetID = obj.m_iGeraetID;
			m_iAufnahmeVS = obj.m_iAufnahmeVS;
			m_iAnzahlFotoOffen = obj.m_iAnzahlFotoOffen;
			m_iAnzahlFotoNfD = obj.m_iAnzahlFotoNfD;
			m_iAnzahlFotoVSV = obj.m_iAnzahlFotoVSV;
			m_iAnzahlFotoGeh = obj.m_iAnzahlFotoGeh;
			m_dtZurueckDatum = obj.m_dtZurueckDatum;
			m_strAusweis = obj.m_strAusweis;
			m_strGeraet = obj.m_strGeraet;
			m_iGesichtet = obj.m_iGesichtet;
			m_iAnzahlPers = obj.m_iAnzahlPers;
			m_dtAusweisZurueck = obj.m_dtAusweisZurueck;
			m_dtAusweisVerloren = obj.m_dtAusweisVerloren;
			m_iImport = obj.m_iImport;
			m_strPersName = obj.m_strPersName;
			m_strPersFirma = obj.m_strPersFirma;
			m_strPersTelefon = obj.m_strPersTelefon;
			m_iLfdNr = obj.m_iLfdNr;
			m_iJahr = obj.m_iJahr;
		}

		/// <summary>
		/// Returns a new instance with the table name already set and every column at its default:
		/// "" for strings, 0 for ints and DateTime.MinValue for dates.
		/// </summary>
		public override ExoBase pGetEmpty() {
			return new ExoBildaufzeichnung();
		}



		/// <summary>
		/// The setter maps null to "" before comparing, so setting null on an empty field leaves
		/// m_bModified as it was. String.Equals is ordinal and case-sensitive: going from "abc" to
		/// "ABC" sets the flag, but assigning "abc" again does not.
		/// </summary>
		public String strNummer {
			set {
				if (value == null) value = "";
				if (!m_strNummer.Equals(value)) m_bModified = true;
				m_strNummer = value;
			}
			get {
				return m_strNummer;
			}
		}
		/// <summary>
		/// Int setters raise the flag only on a value change. If iFirmaID is 5, setting 5 again
		/// leaves m_bModified unchanged, while setting 6 sets it to true.
		/// </summary>
		public int iFirmaID {
			set {
				if (!m_iFirmaID.Equals(value)) m_bModified = true;
				m_iFirmaID = value;
			}
			get {
				return m_iFirmaID;
			}
		}
		/// <summary>
		/// DateTime.Equals compares ticks, so a change in the time of day alone sets m_bModified.
		/// This happens even though the indexer getter shows only the date part.
		/// </summary>
		public DateTime dtStart {
			set {
				if (!m_dtStart.Equals(value)) m_bModified = true;
				m_dtStart = value;
			}
			get {
				return m_dtStart;
			}
		}
		public DateTime dtEnde {
			set {
				if (!m_dtEnde.Equals(value)) m_bModified = true;
				m_dtEnde = value;
			}
			get {
				return m_dtEnde;
			}
		}
		public String strProjekt {
			set {
				if (value == null) value = "";
				if (!m_strProjekt.Equals(value)) m_bModified = true;
				m_strProjekt = value;
			}
			get {
				return m_strProjekt;
			}
		}
		public String strBereich {
			set {
				if (value == null) value = "";
				if (!m_strBereich.Equals(value)) m_bModified = true;
				m_strBereich = value;
			}
			get {
				return m_strBereich;
			}
		}
		public String strGrund {
			set {
				if (value == null) value = "";
				if (!m_strGrund.Equals(value)) m_bModified = true;
				m_strGrund = value;
			}
			get {
				return m_strGrund;
			}
		}
		public DateTime dtDatum {
			set {
				if (!m_dtDatum.Equals(value)) m_bModified = true;
				m_dtDatum = value;
			}
			get {
				return m_dtDatum;
			}
		}
		public DateTime dtAddDate {
			set {
				if (!m_dtAddDate.Equals(value)) m_bModified = true;
				m_dtAddDate = value;
			}
			get {
				return m_dtAddDate;
			}
		}
		public DateTime dtEditDate {
			set {
				if (!m_dtEditDate.Equals(value)) m_bModified = true;
				m_dtEditDate = value;
			}
			get {
				return m_dtEditDate;
			}
		}
		public String strAddUser {
			set {
				if (value == null) value = "";
				if (!m_strAddUser.Equals(value)) m_bModified = true;
				m_strAddUser = value;
			}
			get {
				return m_strAddUser;
			}
		}
		public String strEditUser {
			set {
				if (value == null) value = "";
				if (!m_strEditUser.Equals(value)) m_bModified = true;
				m_strEditUser = value;
			}
			get {
				return m_strEditUser;
			}
		}
		public String strUNQID {
			set {
				if (value == null) value = "";
				if (!m_strUNQID.Equals(value)) m_bModified = true;
				m_strUNQID = value;
			}
			get {
				return m_strUNQID;
			}
		}
		public int iDeleted {
			set {
				if (!m_iDeleted.Equals(value)) m_bModified = true;
				m_iDeleted = value;
			}
			get {
				return m_iDeleted;
			}
		}
		public String strBemerkung {
			set {
				if (value == null) value = "";
				if (!m_strBemerkung.Equals(value)) m_bModified = true;
				m_strBemerkung = value;
			}
			get {
				return m_strBemerkung;
			}
		}
		public int iAntragstellerID {
			set {
				if (!m_iAntragstellerID.Equals(value)) m_bModified = true;
				m_iAntragstellerID = value;
			}
			get {
				return m_iAntragstellerID;
			}
		}
		public int iZeugeID {
			set {
				if (!m_iZeugeID.Equals(value)) m_bModified = true;
				m_iZeugeID = value;
			}
			get {
				return m_iZeugeID;
			}
		}
		public int iGeraetID {
			set {
				if (!m_iGeraetID.Equals(value)) m_bModified = true;
				m_iGeraetID = value;
			}
			get {
				return m_iGeraetID;
			}
		}
		public int iAufnahmeVS {
			set {
				if (!m_iAufnahmeVS.Equals(value)) m_bModified = true;
				m_iAufnahmeVS = value;
			}
			get {
				return m_iAufnahmeVS;
			}
		}
		public int iAnzahlFotoOffen {
			set {
				if (!m_iAnzahlFotoOffen.Equals(value)) m_bModified = true;
				m_iAnzahlFotoOffen = value;
			}
			get {
				return m_iAnzahlFotoOffen;
			}
		}
		public int iAnzahlFotoNfD {
			set {
				if (!m_iAnzahlFotoNfD.Equals(value)) m_bModified = true;
				m_iAnzahlFotoNfD = value;
			}
			get {
				return m_iAnzahlFotoNfD;
			}
		}
		public int iAnzahlFotoVSV {
			set {
				if (!m_iAnzahlFotoVSV.Equals(value)) m_bModified = true;
				m_iAnzahlFotoVSV = value;
			}
			get {
				return m_iAnzahlFotoVSV;
			}
		}
		public int iAnzahlFotoGeh {
			set {
				if (!m_iAnzahlFotoGeh.Equals(value)) m_bModified = true;
				m_iAnzahlFotoGeh = value;
			}
			get {
				return m_iAnzahlFotoGeh;
			}
		}
		public DateTime dtZurueckDatum {
			set {
				if (!m_dtZurueckDatum.Equals(value)) m_bModified = true;
				m_dtZurueckDatum = value;
			}
			get {
				return m_dtZurueckDatum;
			}
		}
		public String strAusweis {
			set {
				if (value == null) value = "";
				if (!m_strAusweis.Equals(value)) m_bModified = true;
				m_strAusweis = value;
			}
			get {
				return m_strAusweis;
			}
		}
		public String strGeraet {
			set {
				if (value == null) value = "";
				if (!m_strGeraet.Equals(value)) m_bModified = true;
				m_strGeraet = value;
			}
			get {
				return m_strGeraet;
			}
		}
		public int iGesichtet {
			set {
				if (!m_iGesichtet.Equals(value)) m_bModified = true;
				m_iGesichtet = value;
			}
			get {
				return m_iGesichtet;
			}
		}
		public int iAnzahlPers {
			set {
				if (!m_iAnzahlPers.Equals(value)) m_bModified = true;
				m_iAnzahlPers = value;
			}
			get {
				return m_iAnzahlPers;
			}
		}
		public DateTime dtAusweisZurueck {
			set {
				if (!m_dtAusweisZurueck.Equals(value)) m_bModified = true;
				m_dtAusweisZurueck = value;
			}
			get {
				return m_dtAusweisZurueck;
			}
		}
		public DateTime dtAusweisVerloren {
			set {
				if (!m_dtAusweisVerloren.Equals(value)) m_bModified = true;
				m_dtAusweisVerloren = value;
			}
			get {
				return m_dtAusweisVerloren;
			}
		}
		public int iImport {
			set {
				if (!m_iImport.Equals(value)) m_bModified = true;
				m_iImport = value;
			}
			get {
				return m_iImport;
			}
		}
		public String strPersName {
			set {
				if (value == null) value = "";
				if (!m_strPersName.Equals(value)) m_bModified = true;
				m_strPersName = value;
			}
			get {
				return m_strPersName;
			}
		}
		public String strPersFirma {
			set {
				if (value == null) value = "";
				if (!m_strPersFirma.Equals(value)) m_bModified = true;
				m_strPersFirma = value;
			}
			get {
				return m_strPersFirma;
			}
		}
		public String strPersTelefon {
			set {
				if (value == null) value = "";
				if (!m_strPersTelefon.Equals(value)) m_bModified = true;
				m_strPersTelefon = value;
			}
			get {
				return m_strPersTelefon;
			}
		}
		public int iLfdNr {
			set {
				if (!m_iLfdNr.Equals(value)) m_bModified = true;
				m_iLfdNr = value;
			}
			get {
				return m_iLfdNr;
			}
		}
		public int iJahr {
			set {
				if (!m_iJahr.Equals(value)) m_bModified = true;
				m_iJahr = value;
			}
			get {
				return m_iJahr;
			}
		}
		/// <summary>
		/// Field names are matched after ToUpper, so "strNummer", "STRNUMMER" and "strnummer" all
		/// reach the same property. Values go in and out as strings.
		/// </summary>
		public override String this[String fieldname] { 
			set {
				// A null fieldname throws NullReferenceException here, before any matching is
				// done.
				fieldname = fieldname.ToUpper();
				// String names go to the string setters, so null becomes "". Int names go through
				// Convert.ToInt32: null gives 0, "42" gives 42, text that is not a number throws
				// FormatException, and a value beyond the int range throws OverflowException. None
				// of the date field names appear in this chain, so names such as DTSTART reach the
				// base indexer, as does any other unmatched name.
				if (fieldname.Equals("STRNUMMER")) strNummer = value;
				else if (fieldname.Equals("IFIRMAID")) iFirmaID = Convert.ToInt32(value);
				else if (fieldname.Equals("STRPROJEKT")) strProjekt = value;
				else if (fieldname.Equals("STRBEREICH")) strBereich = value;
				else if (fieldname.Equals("STRGRUND")) strGrund = value;
				else if (fieldname.Equals("STRADDUSER")) strAddUser = value;
				else if (fieldname.Equals("STREDITUSER")) strEditUser = value;
				else if (fieldname.Equals("STRUNQID")) strUNQID = value;
				else if (fieldname.Equals("IDELETED")) iDeleted = Convert.ToInt32(value);
				else if (fieldname.Equals("STRBEMERKUNG")) strBemerkung = value;
				else if (fieldname.Equals("IANTRAGSTELLERID")) iAntragstellerID = Convert.ToInt32(value);
				else if (fieldname.Equals("IZEUGEID")) iZeugeID = Convert.ToInt32(value);
				else if (fieldname.Equals("IGERAETID")) iGeraetID = Convert.ToInt32(value);
				else if (fieldname.Equals("IAUFNAHMEVS")) iAufnahmeVS = Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLFOTOOFFEN")) iAnzahlFotoOffen = Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLFOTONFD")) iAnzahlFotoNfD = Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLFOTOVSV")) iAnzahlFotoVSV = Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLFOTOGEH")) iAnzahlFotoGeh = Convert.ToInt32(value);
				else if (fieldname.Equals("STRAUSWEIS")) strAusweis = value;
				else if (fieldname.Equals("STRGERAET")) strGeraet = value;
				else if (fieldname.Equals("IGESICHTET")) iGesichtet = Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLPERS")) iAnzahlPers = Convert.ToInt32(value);
				else if (fieldname.Equals("IIMPORT")) iImport = Convert.ToInt32(value);
				else if (fieldname.Equals("STRPERSNAME")) strPersName = value;
				else if (fieldname.Equals("STRPERSFIRMA")) strPersFirma = value;
				else if (fieldname.Equals("STRPERSTELEFON")) strPersTelefon = value;
				else if (fieldname.Equals("ILFDNR")) iLfdNr = Convert.ToInt32(value);
				else if (fieldname.Equals("IJAHR")) iJahr = Convert.ToInt32(value);
				else base[ fieldname ] = value;
			}
			get {
				// Each matching name returns at once, so the order of the checks does not change
				// the result. A name that matches none of them falls through to the base indexer.
				fieldname = fieldname.ToUpper();
				// Calling ToString on a string returns that same string, so string fields come
				// back unchanged. They are never null, because the setters and initializers never
				// store null.
				if (fieldname.Equals("STRNUMMER")) return strNummer.ToString();
				if (fieldname.Equals("IFIRMAID")) return iFirmaID.ToString();
				// ToShortDateString uses the current culture's short date pattern and drops the
				// time. Because of this, the text returned depends on the culture of the machine,
				// and two values that differ only in time read the same.
				if (fieldname.Equals("DTSTART")) return dtStart.ToShortDateString();
				if (fieldname.Equals("DTENDE")) return dtEnde.ToShortDateString();
				if (fieldname.Equals("STRPROJEKT")) return strProjekt.ToString();
				if (fieldname.Equals("STRBEREICH")) return strBereich.ToString();
				if (fieldname.Equals("STRGRUND")) return strGrund.ToString();
				if (fieldname.Equals("DTDATUM")) return dtDatum.ToShortDateString();
				if (fieldname.Equals("DTADDDATE")) return dtAddDate.ToShortDateString();
				if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString();
				if (fieldname.Equals("STRADDUSER")) return strAddUser.ToString();
				if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString();
				if (fieldname.Equals("STRUNQID")) return strUNQID.ToString();
				if (fieldname.Equals("IDELETED")) return iDeleted.ToString();
				if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();
				if (fieldname.Equals("IANTRAGSTELLERID")) return iAntragstellerID.ToString();
				if (fieldname.Equals("IZEUGEID")) return iZeugeID.ToString();
				if (fieldname.Equals("IGERAETID")) return iGeraetID.ToString();
				if (fieldname.Equals("IAUFNAHMEVS")) return iAufnahmeVS.ToString();
				if (fieldname.Equals("IANZAHLFOTOOFFEN")) return iAnzahlFotoOffen.ToString();
				if (fieldname.Equals("IANZAHLFOTONFD")) return iAnzahlFotoNfD.ToString();
				if (fieldname.Equals("IANZAHLFOTOVSV")) return iAnzahlFotoVSV.ToString();
				if (fieldname.Equals("IANZAHLFOTOGEH")) return iAnzahlFotoGeh.ToString();
				// DTZURUECKDATUM is readable here but has no case in the setter chain above. That
				// makes it read-only through the indexer.
				if (fieldname.Equals("DTZURUECKDATUM")) return dtZurueckDatum.ToShortDateString();
				if (fieldname.Equals("STRAUSWEIS")) return strAusweis.ToString();
				if (fieldname.Equals("STRGERAET")) return strGeraet.ToString();
				if (fieldname.Equals("IGESICHTET")) return iGesichtet.ToString();
				if (fieldname.Equals("IANZAHLPERS")) return iAnzahlPers.ToString();
				// DTAUSWEISZURUECK and DTAUSWEISVERLOREN follow the same short-date rule. An unset
				// value reads back as a date in year 1.
				if (fieldname.Equals("DTAUSWEISZURUECK")) return dtAusweisZurueck.ToShortDateString();
				if (fieldname.Equals("DTAUSWEISVERLOREN")) return dtAusweisVerloren.ToShortDateString();
				if (fieldname.Equals("IIMPORT")) return iImport.ToString();
				if (fieldname.Equals("STRPERSNAME")) return strPersName.ToString();
				if (fieldname.Equals("STRPERSFIRMA")) return strPersFirma.ToString();
				if (fieldname.Equals("STRPERSTELEFON")) return strPersTelefon.ToString();
				if (fieldname.Equals("ILFDNR")) return iLfdNr.ToString();
				// This is the last field name matched in this class. Any name not listed here ends
				// up in the base indexer's get on the next line.
				if (fieldname.Equals("IJAHR")) return iJahr.ToString();
				else return base[ fieldname ];
			}
		}
	}
}
