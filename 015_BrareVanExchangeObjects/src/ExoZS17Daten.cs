/*
 * Holds the values of one record for the table named "ZS17Daten" as a serializable object derived
 * from ExoBase. Each value has a private field, a typed property and an entry in the string-keyed
 * indexer. Property setters raise the inherited m_bModified flag whenever a new value differs from
 * the stored one, so change tracking works whichever path writes the value. The indexer reads and
 * writes fields by name as text and passes unknown names to the base class indexer. vSetData
 * copies every field from another instance after the base copy, and pGetEmpty lets the base class
 * create fresh instances of this same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
/// <summary>
/// Klasse ZS17Daten
/// Basisklasse: ExoBase
/// </summary>
[Serializable()]
public class ExoZS17Daten : ExoBase
{
	///<summary>liefert ein leeres Objekt</summary>
	public override ExoBase pGetEmpty(){ return new ExoZS17Daten(); }
	///<summary>konstruktor</summary>
	public ExoZS17Daten() 
	{
		// Stores the table name in the inherited m_strTable field, so every instance, including
		// those made by pGetEmpty, carries the same name while all other fields start at their
		// declared defaults.
		m_strTable = "ZS17Daten";
	}
	
	///<summary>Member</summary>
	private int m_iPersonalID;
	/// <summary>
	/// Integer fields start at 0, so the indexer getter returns "0" for any of them until a value
	/// is assigned.
	/// </summary>
	private int m_iZugangZu;
	private int m_iZugangU1;
	private int m_iZugangU2;
	private int m_iZugangU3;
	private int m_iZugangAnzahlU1;
	private int m_iZugangAnzahlU2;
	/// <summary>
	/// DateTime fields start at the struct default, DateTime.MinValue, until assigned; the indexer
	/// getter reports them only as a short date string.
	/// </summary>
	private DateTime m_dtAlteErmDatum;
	private int m_iIstErmaechtigt;
	private int m_iRegelmAktWieder;
	private int m_iNeueVerwendung;
	private int m_iAnlass;
	private int m_iAUIstErmaechtigt;
	private int m_iAUEinverst;
	private int m_iAUZusatzvereinb;
	private int m_iNATO;
	private int m_iSicherheitsrisiken;
	private int m_iNotwendigkeit;
	private int m_iGeeignet;
	private int m_iGeprueft;
	private int m_iArtU1;
	private int m_iArtU2;
	private int m_iArtU3;
	private int m_iDringlichkeit;
	private DateTime m_dtDatum;
	private int m_iSERM;
	private int m_iSERMKEINE;
	private int m_iSERMAEND;
	private int m_iSERMBMWA;
	private int m_iOriginal;
	/// <summary>
	/// Every string field starts as "" and the setters turn null into "", so within this class
	/// these fields never hold null; the Equals calls in the setters and the ToString calls in the
	/// indexer getter depend on that.
	/// </summary>
	private string m_strBezug = "";
	private string m_strAnlage = "";
	private string m_strProgramm = "";
	private string m_strAlteErmZSNr = "";
	private string m_strAlteKennNr = "";
	private string m_strAUUnternehmen = "";
	private string m_strAUZSNr = "";
	private string m_strAUKennNr = "";
	private string m_strAUGrad = "";
	private string m_strGeprueftText = "";
	private string m_strMemo = "";
	private string m_strUNQID = "";
	private string m_strProjekte = "";
	private string m_strArtU23Grund = "";

	#region public Methoden
	/// <summary>
	/// kopiert Daten
	/// </summary>
	public override void vSetData( ExoBase data )
	{
		// The base copy runs first, so base class state is in place before this type's fields are
		// taken over; if data is null and the base call returns normally, the field reads below
		// throw NullReferenceException.
		base.vSetData(data);

		// The cast throws InvalidCastException when data is not an ExoZS17Daten, so callers must
		// pass an object of this type or a subclass of it.
		ExoZS17Daten o = ( ExoZS17Daten )data;
		// Fields are assigned directly rather than through the properties, so these assignments
		// never raise m_bModified; any flag state afterwards comes from the base call. Strings are
		// immutable and the setters replace references, so sharing them with the source does not
		// let later edits on one object show up in the other.
		m_iPersonalID		 = o.m_iPersonalID;
		m_strBezug			 = o.m_strBezug;
		m_strAnlage			 = o.m_strAnlage;
		m_strProgramm		 = o.m_strProgramm;
		m_iZugangZu			 = o.m_iZugangZu;
		m_iZugangU1			 = o.m_iZugangU1;
		m_iZugangU2			 = o.m_iZugangU2;
		m_iZugangU3			 = o.m_iZugangU3;
		m_iZugangAnzahlU1	 = o.m_iZugangAnzahlU1;
		m_iZugangAnzahlU2	 = o.m_iZugangAnzahlU2;
		m_strAlteErmZSNr	 = o.m_strAlteErmZSNr;
		m_dtAlteErmDatum	 = o.m_dtAlteErmDatum;
		m_strAlteKennNr		 = o.m_strAlteKennNr;
		m_iIstErmaechtigt	 = o.m_iIstErmaechtigt;
		m_iRegelmAktWieder	 = o.m_iRegelmAktWieder;
		m_iNeueVerwendung	 = o.m_iNeueVerwendung;
		m_iAnlass			 = o.m_iAnlass;
		m_iAUIstErmaechtigt	 = o.m_iAUIstErmaechtigt;
		m_strAUUnternehmen	 = o.m_strAUUnternehmen;
		m_strAUZSNr			 = o.m_strAUZSNr;
		m_strAUKennNr		 = o.m_strAUKennNr;
		m_strAUGrad			 = o.m_strAUGrad;
		m_iAUEinverst		 = o.m_iAUEinverst;
		m_iAUZusatzvereinb	 = o.m_iAUZusatzvereinb;
		m_iNATO				 = o.m_iNATO;
		m_iSicherheitsrisiken = o.m_iSicherheitsrisiken;
		m_iNotwendigkeit	 = o.m_iNotwendigkeit;
		m_iGeeignet			 = o.m_iGeeignet;
		m_iGeprueft			 = o.m_iGeprueft;
		m_strGeprueftText	 = o.m_strGeprueftText;
		m_iArtU1			 = o.m_iArtU1;
		m_iArtU2			 = o.m_iArtU2;
		m_iArtU3			 = o.m_iArtU3;
		m_iDringlichkeit	 = o.m_iDringlichkeit;
		m_strMemo			 = o.m_strMemo;
		m_dtDatum			 = o.m_dtDatum;
		m_strUNQID			 = o.m_strUNQID;
		m_strProjekte		 = o.m_strProjekte;
		m_iSERM				 = o.m_iSERM;
		m_iSERMKEINE		 = o.m_iSERMKEINE;
		m_iSERMAEND			 = o.m_iSERMAEND;
		m_iSERMBMWA			 = o.m_iSERMBMWA;
		m_iOriginal			 = o.m_iOriginal;
		// A field added to this class must also be copied here, or vSetData leaves that field at
		// this object's previous value.
		m_strArtU23Grund	 = o.m_strArtU23Grund;
	}
	#endregion
	//##################	START: Member-Attribute #########

	#region Property iPersonalID
	/// <summary>
	/// PersonalID
	/// </summary>
	public int iPersonalID 
	{
		get { return m_iPersonalID; }
		set 
		{
			// int.Equals compares values, so setting 5 over 5 leaves the flag as it was. The flag
			// is only ever raised here, never cleared, so after one real change the object stays
			// marked modified even if the old value is written back later.
			if ( !m_iPersonalID.Equals( value ) ) m_bModified = true;
			m_iPersonalID = value;
		}
	}
	#endregion

	#region Property strBezug
	public string strBezug 
	{
		get { return m_strBezug; }
		set 
		{ 
			// A null argument is stored as "", so assigning null to a field that already holds ""
			// counts as no change and leaves m_bModified untouched.
			string v = value;
			if ( v == null )
				v = "";
			// String.Equals is ordinal and case-sensitive, so writing "abc" over "ABC" marks the
			// object modified.
			if ( !m_strBezug.Equals( v ) ) m_bModified = true;
			m_strBezug = v;
		}
	}
	#endregion

	#region Property strAnlage
	public string strAnlage 
	{
		get { return m_strAnlage; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAnlage.Equals( v ) ) m_bModified = true;
			m_strAnlage = v;
		}
	}
	#endregion

	#region Property strProgramm
	public string strProgramm 
	{
		get { return m_strProgramm; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strProgramm.Equals( v ) ) m_bModified = true;
			m_strProgramm = v;
		}
	}
	#endregion

	#region Property iZugangZu
	public int iZugangZu 
	{
		get { return m_iZugangZu; }
		set 
		{
			// Same compare-then-assign rule as iPersonalID: the field is always overwritten, but
			// the flag is raised only when the integer actually differs.
			if ( !m_iZugangZu.Equals( value ) ) m_bModified = true;
			m_iZugangZu = value;
		}
	}
	#endregion

	#region Property iZugangU1
	public int iZugangU1 
	{
		get { return m_iZugangU1; }
		set 
		{
			if ( !m_iZugangU1.Equals( value ) ) m_bModified = true;
			m_iZugangU1 = value;
		}
	}
	#endregion

	#region Property iZugangU2
	public int iZugangU2 
	{
		get { return m_iZugangU2; }
		set 
		{
			if ( !m_iZugangU2.Equals( value ) ) m_bModified = true;
			m_iZugangU2 = value;
		}
	}
	#endregion

	#region Property iZugangU3
	public int iZugangU3 
	{
		get { return m_iZugangU3; }
		set 
		{
			if ( !m_iZugangU3.Equals( value ) ) m_bModified = true;
			m_iZugangU3 = value;
		}
	}
	#endregion

	#region Property iZugangAnzahlU1
	public int iZugangAnzahlU1 
	{
		get { return m_iZugangAnzahlU1; }
		set 
		{
			if ( !m_iZugangAnzahlU1.Equals( value ) ) m_bModified = true;
			m_iZugangAnzahlU1 = value;
		}
	}
	#endregion

	#region Property iZugangAnzahlU2
	public int iZugangAnzahlU2 
	{
		get { return m_iZugangAnzahlU2; }
		set 
		{
			if ( !m_iZugangAnzahlU2.Equals( value ) ) m_bModified = true;
			m_iZugangAnzahlU2 = value;
		}
	}
	#endregion

	#region Property strAlteErmZSNr
	public string strAlteErmZSNr 
	{
		get { return m_strAlteErmZSNr; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			// Same null-to-empty normalisation as strBezug, applied before the comparison so that
			// null and "" are treated as equal.
			if ( !m_strAlteErmZSNr.Equals( v ) ) m_bModified = true;
			m_strAlteErmZSNr = v;
		}
	}
	#endregion

	#region Property dtAlteErmDatum
	public DateTime dtAlteErmDatum 
	{
		get { return m_dtAlteErmDatum; }
		set 
		{
			// DateTime.Equals compares tick counts only, so the same instant with a different Kind
			// is not a change, while a different time of day on the same date is one, even though
			// the indexer shows only the date.
			if ( !m_dtAlteErmDatum.Equals( value ) ) m_bModified = true;
			m_dtAlteErmDatum = value;
		}
	}
	#endregion

	#region Property strAlteKennNr
	public string strAlteKennNr 
	{
		get { return m_strAlteKennNr; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAlteKennNr.Equals( v ) ) m_bModified = true;
			m_strAlteKennNr = v;
		}
	}
	#endregion

	#region Property iIstErmaechtigt
	public int iIstErmaechtigt 
	{
		get { return m_iIstErmaechtigt; }
		set 
		{
			if ( !m_iIstErmaechtigt.Equals( value ) ) m_bModified = true;
			m_iIstErmaechtigt = value;
		}
	}
	#endregion

	#region Property iRegelmAktWieder
	public int iRegelmAktWieder 
	{
		get { return m_iRegelmAktWieder; }
		set 
		{
			if ( !m_iRegelmAktWieder.Equals( value ) ) m_bModified = true;
			m_iRegelmAktWieder = value;
		}
	}
	#endregion

	#region Property iNeueVerwendung
	public int iNeueVerwendung 
	{
		get { return m_iNeueVerwendung; }
		set 
		{
			if ( !m_iNeueVerwendung.Equals( value ) ) m_bModified = true;
			m_iNeueVerwendung = value;
		}
	}
	#endregion

	#region Property iAnlass
	public int iAnlass 
	{
		get { return m_iAnlass; }
		set 
		{
			if ( !m_iAnlass.Equals( value ) ) m_bModified = true;
			m_iAnlass = value;
		}
	}
	#endregion

	#region Property iAUIstErmaechtigt
	public int iAUIstErmaechtigt 
	{
		get { return m_iAUIstErmaechtigt; }
		set 
		{
			if ( !m_iAUIstErmaechtigt.Equals( value ) ) m_bModified = true;
			m_iAUIstErmaechtigt = value;
		}
	}
	#endregion

	#region Property strAUUnternehmen
	public string strAUUnternehmen 
	{
		get { return m_strAUUnternehmen; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAUUnternehmen.Equals( v ) ) m_bModified = true;
			m_strAUUnternehmen = v;
		}
	}
	#endregion

	#region Property strAUZSNr
	public string strAUZSNr 
	{
		get { return m_strAUZSNr; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAUZSNr.Equals( v ) ) m_bModified = true;
			m_strAUZSNr = v;
		}
	}
	#endregion

	#region Property strAUKennNr
	public string strAUKennNr 
	{
		get { return m_strAUKennNr; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAUKennNr.Equals( v ) ) m_bModified = true;
			m_strAUKennNr = v;
		}
	}
	#endregion

	#region Property strAUGrad
	public string strAUGrad 
	{
		get { return m_strAUGrad; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strAUGrad.Equals( v ) ) m_bModified = true;
			m_strAUGrad = v;
		}
	}
	#endregion

	#region Property iAUEinverst
	public int iAUEinverst 
	{
		get { return m_iAUEinverst; }
		set 
		{
			if ( !m_iAUEinverst.Equals( value ) ) m_bModified = true;
			m_iAUEinverst = value;
		}
	}
	#endregion

	#region Property iAUZusatzvereinb
	public int iAUZusatzvereinb 
	{
		get { return m_iAUZusatzvereinb; }
		set 
		{
			if ( !m_iAUZusatzvereinb.Equals( value ) ) m_bModified = true;
			m_iAUZusatzvereinb = value;
		}
	}
	#endregion

	#region Property iNATO
	public int iNATO 
	{
		get { return m_iNATO; }
		set 
		{
			if ( !m_iNATO.Equals( value ) ) m_bModified = true;
			m_iNATO = value;
		}
	}
	#endregion

	#region Property iSicherheitsrisiken
	public int iSicherheitsrisiken 
	{
		get { return m_iSicherheitsrisiken; }
		set 
		{
			if ( !m_iSicherheitsrisiken.Equals( value ) ) m_bModified = true;
			m_iSicherheitsrisiken = value;
		}
	}
	#endregion

	#region Property iNotwendigkeit
	public int iNotwendigkeit 
	{
		get { return m_iNotwendigkeit; }
		set 
		{
			if ( !m_iNotwendigkeit.Equals( value ) ) m_bModified = true;
			m_iNotwendigkeit = value;
		}
	}
	#endregion

	#region Property iGeeignet
	public int iGeeignet 
	{
		get { return m_iGeeignet; }
		set 
		{
			if ( !m_iGeeignet.Equals( value ) ) m_bModified = true;
			m_iGeeignet = value;
		}
	}
	#endregion

	#region Property iGeprueft
	public int iGeprueft 
	{
		get { return m_iGeprueft; }
		set 
		{
			if ( !m_iGeprueft.Equals( value ) ) m_bModified = true;
			m_iGeprueft = value;
		}
	}
	#endregion

	#region Property strGeprueftText
	public string strGeprueftText 
	{
		get { return m_strGeprueftText; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strGeprueftText.Equals( v ) ) m_bModified = true;
			m_strGeprueftText = v;
		}
	}
	#endregion

	#region Property iArtU1
	public int iArtU1 
	{
		get { return m_iArtU1; }
		set 
		{
			if ( !m_iArtU1.Equals( value ) ) m_bModified = true;
			m_iArtU1 = value;
		}
	}
	#endregion

	#region Property iArtU2
	public int iArtU2 
	{
		get { return m_iArtU2; }
		set 
		{
			if ( !m_iArtU2.Equals( value ) ) m_bModified = true;
			m_iArtU2 = value;
		}
	}
	#endregion

	#region Property iArtU3
	public int iArtU3 
	{
		get { return m_iArtU3; }
		set 
		{
			if ( !m_iArtU3.Equals( value ) ) m_bModified = true;
			m_iArtU3 = value;
		}
	}
	#endregion

	#region Property iDringlichkeit
	public int iDringlichkeit 
	{
		get { return m_iDringlichkeit; }
		set 
		{
			if ( !m_iDringlichkeit.Equals( value ) ) m_bModified = true;
			m_iDringlichkeit = value;
		}
	}
	#endregion

	#region Property strMemo
	public string strMemo 
	{
		get { return m_strMemo; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strMemo.Equals( v ) ) m_bModified = true;
			m_strMemo = v;
		}
	}
	#endregion

	#region Property dtDatum
	public DateTime dtDatum 
	{
		get { return m_dtDatum; }
		set 
		{
			// Same rule as dtAlteErmDatum: any tick difference raises m_bModified. In this class
			// only this property and vSetData write the field, because the indexer setter has no
			// branch for it.
			if ( !m_dtDatum.Equals( value ) ) m_bModified = true;
			m_dtDatum = value;
		}
	}
	#endregion

	#region Property strUNQID
	public string strUNQID 
	{
		get { return m_strUNQID; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			// The same normalisation applies here, so an unset and a cleared value both read back
			// as "" and cannot be told apart.
			if ( !m_strUNQID.Equals( v ) ) m_bModified = true;
			m_strUNQID = v;
		}
	}
	#endregion

	#region Property strProjekte
	public string strProjekte 
	{
		get { return m_strProjekte; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			if ( !m_strProjekte.Equals( v ) ) m_bModified = true;
			m_strProjekte = v;
		}
	}
	#endregion

	#region Property iSERM
	public int iSERM 
	{
		get { return m_iSERM; }
		set 
		{
			if ( !m_iSERM.Equals( value ) ) m_bModified = true;
			m_iSERM = value;
		}
	}
	#endregion

	#region Property iSERMKEINE
	public int iSERMKEINE 
	{
		get { return m_iSERMKEINE; }
		set 
		{
			if ( !m_iSERMKEINE.Equals( value ) ) m_bModified = true;
			m_iSERMKEINE = value;
		}
	}
	#endregion

	#region Property iSERMAEND
	public int iSERMAEND 
	{
		get { return m_iSERMAEND; }
		set 
		{
			if ( !m_iSERMAEND.Equals( value ) ) m_bModified = true;
			m_iSERMAEND = value;
		}
	}
	#endregion

	#region Property iSERMBMWA
	public int iSERMBMWA 
	{
		get { return m_iSERMBMWA; }
		set 
		{
			if ( !m_iSERMBMWA.Equals( value ) ) m_bModified = true;
			m_iSERMBMWA = value;
		}
	}
	#endregion

	#region Property iOriginal
	public int iOriginal 
	{
		get { return m_iOriginal; }
		set 
		{
			if ( !m_iOriginal.Equals( value ) ) m_bModified = true;
			// iOriginal, like the other integer properties, accepts any int; no range is checked,
			// so negative or large values are stored and flagged like any other change.
			m_iOriginal = value;
		}
	}

	#endregion
	#region Property strArtU23Grund
	/// <summary>
	/// Grund für U2/U3
	/// </summary>
	public string strArtU23Grund 
	{
		get { return m_strArtU23Grund; }
		set 
		{ 
			string v = value;
			if ( v == null )
				v = "";
			// Same null-to-empty rule; this field is also copied in vSetData and listed in both
			// indexer branches, which every new field needs to be reachable by name and copy.
			if ( !m_strArtU23Grund.Equals( v ) ) m_bModified = true;
			m_strArtU23Grund = v;
		}
	}

	#endregion
	//##################	ENDE: Member-Attribute #########

	/// <summary>
	/// Index-Funktion
	/// </summary>
	public override string this[string fieldname]
	{
		get
		{
			// The key is upper-cased before matching, so "iPersonalID" and "IPERSONALID" reach the
			// same branch; a null name throws NullReferenceException here.
			fieldname = fieldname.ToUpper();
			//##################	START: Schreiblesende-Eigenschaften #########
			if ( fieldname.Equals( "IPERSONALID" ) ) return iPersonalID.ToString();
			// ToString on a string property returns that same string, and because the string
			// fields are never null these calls do not throw.
			if ( fieldname.Equals( "STRBEZUG" ) ) return strBezug.ToString();
			if ( fieldname.Equals( "STRANLAGE" ) ) return strAnlage.ToString();
			if ( fieldname.Equals( "STRPROGRAMM" ) ) return strProgramm.ToString();
			if ( fieldname.Equals( "IZUGANGZU" ) ) return iZugangZu.ToString();
			if ( fieldname.Equals( "IZUGANGU1" ) ) return iZugangU1.ToString();
			if ( fieldname.Equals( "IZUGANGU2" ) ) return iZugangU2.ToString();
			if ( fieldname.Equals( "IZUGANGU3" ) ) return iZugangU3.ToString();
			if ( fieldname.Equals( "IZUGANGANZAHLU1" ) ) return iZugangAnzahlU1.ToString();
			if ( fieldname.Equals( "IZUGANGANZAHLU2" ) ) return iZugangAnzahlU2.ToString();
			if ( fieldname.Equals( "STRALTEERMZSNR" ) ) return strAlteErmZSNr.ToString();
			// Dates are returned via ToShortDateString, which drops the time of day and uses the
			// current culture's short date format, so the text varies by culture and a round trip
			// through text loses the time.
			if ( fieldname.Equals( "DTALTEERMDATUM" ) ) return dtAlteErmDatum.ToShortDateString();
			if ( fieldname.Equals( "STRALTEKENNNR" ) ) return strAlteKennNr.ToString();
			if ( fieldname.Equals( "IISTERMAECHTIGT" ) ) return iIstErmaechtigt.ToString();
			if ( fieldname.Equals( "IREGELMAKTWIEDER" ) ) return iRegelmAktWieder.ToString();
			if ( fieldname.Equals( "INEUEVERWENDUNG" ) ) return iNeueVerwendung.ToString();
			if ( fieldname.Equals( "IANLASS" ) ) return iAnlass.ToString();
			if ( fieldname.Equals( "IAUISTERMAECHTIGT" ) ) return iAUIstErmaechtigt.ToString();
			if ( fieldname.Equals( "STRAUUNTERNEHMEN" ) ) return strAUUnternehmen.ToString();
			if ( fieldname.Equals( "STRAUZSNR" ) ) return strAUZSNr.ToString();
			if ( fieldname.Equals( "STRAUKENNNR" ) ) return strAUKennNr.ToString();
			if ( fieldname.Equals( "STRAUGRAD" ) ) return strAUGrad.ToString();
			if ( fieldname.Equals( "IAUEINVERST" ) ) return iAUEinverst.ToString();
			if ( fieldname.Equals( "IAUZUSATZVEREINB" ) ) return iAUZusatzvereinb.ToString();
			if ( fieldname.Equals( "INATO" ) ) return iNATO.ToString();
			if ( fieldname.Equals( "ISICHERHEITSRISIKEN" ) ) return iSicherheitsrisiken.ToString();
			if ( fieldname.Equals( "INOTWENDIGKEIT" ) ) return iNotwendigkeit.ToString();
			if ( fieldname.Equals( "IGEEIGNET" ) ) return iGeeignet.ToString();
			if ( fieldname.Equals( "IGEPRUEFT" ) ) return iGeprueft.ToString();
			if ( fieldname.Equals( "STRGEPRUEFTTEXT" ) ) return strGeprueftText.ToString();
			if ( fieldname.Equals( "IARTU1" ) ) return iArtU1.ToString();
			if ( fieldname.Equals( "IARTU2" ) ) return iArtU2.ToString();
			if ( fieldname.Equals( "IARTU3" ) ) return iArtU3.ToString();
			if ( fieldname.Equals( "IDRINGLICHKEIT" ) ) return iDringlichkeit.ToString();
			if ( fieldname.Equals( "STRMEMO" ) ) return strMemo.ToString();
			if ( fieldname.Equals( "DTDATUM" ) ) return dtDatum.ToShortDateString();
			if ( fieldname.Equals( "STRUNQID" ) ) return strUNQID.ToString();
			if ( fieldname.Equals( "STRPROJEKTE" ) ) return strProjekte.ToString();
			if ( fieldname.Equals( "ISERM" ) ) return iSERM.ToString();
			if ( fieldname.Equals( "ISERMKEINE" ) ) return iSERMKEINE.ToString();
			if ( fieldname.Equals( "ISERMAEND" ) ) return iSERMAEND.ToString();
			if ( fieldname.Equals( "ISERMBMWA" ) ) return iSERMBMWA.ToString();
			if ( fieldname.Equals( "IORIGINAL" ) ) return iOriginal.ToString();
			// A name matching none of these branches is handed to the base indexer already
			// upper-cased, so the base sees keys in the "STRMEMO" form rather than the caller's
			// spelling.
			if ( fieldname.Equals( "STRARTU23GRUND" ) ) return strArtU23Grund.ToString();
			//##################	ENDE: Schreiblesende-Eigenschaften #########
			return base [fieldname]; 
		}

		// Writes take text and convert it to the field's type; every branch goes through the typed
		// property, so change tracking matches direct assignment.
		set 
		{ 

			// The key is upper-cased exactly as in the getter, so reads and writes accept the same
			// spellings of a field name.
			fieldname = fieldname.ToUpper();
			//##################	START: Schreibende-Eigenschaften #########
				if ( fieldname.Equals( "IPERSONALID" ) ) { iPersonalID = Convert.ToInt32( value ); return; }
				// String values pass through the property setter, so a null value is stored as ""
				// and m_bModified follows the same rule as a direct assignment.
				if ( fieldname.Equals( "STRBEZUG" ) ) { strBezug = value; return; }
				if ( fieldname.Equals( "STRANLAGE" ) ) { strAnlage = value; return; }
				if ( fieldname.Equals( "STRPROGRAMM" ) ) { strProgramm = value; return; }
				// Convert.ToInt32 on a string turns null into 0, parses "42" to 42, throws
				// FormatException for text such as "4x" or "4.5", and throws OverflowException
				// outside the Int32 range; when it throws, the setter is never reached, so field
				// and flag stay unchanged.
				if ( fieldname.Equals( "IZUGANGZU" ) ) { iZugangZu = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IZUGANGU1" ) ) { iZugangU1 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IZUGANGU2" ) ) { iZugangU2 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IZUGANGU3" ) ) { iZugangU3 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IZUGANGANZAHLU1" ) ) { iZugangAnzahlU1 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IZUGANGANZAHLU2" ) ) { iZugangAnzahlU2 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "STRALTEERMZSNR" ) ) { strAlteErmZSNr = value; return; }
				// No branch exists for DTALTEERMDATUM or DTDATUM, so writing either name through
				// the indexer goes on to the base indexer rather than setting this class's date
				// fields.
				if ( fieldname.Equals( "STRALTEKENNNR" ) ) { strAlteKennNr = value; return; }
				if ( fieldname.Equals( "IISTERMAECHTIGT" ) ) { iIstErmaechtigt = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IREGELMAKTWIEDER" ) ) { iRegelmAktWieder = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "INEUEVERWENDUNG" ) ) { iNeueVerwendung = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IANLASS" ) ) { iAnlass = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IAUISTERMAECHTIGT" ) ) { iAUIstErmaechtigt = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "STRAUUNTERNEHMEN" ) ) { strAUUnternehmen = value; return; }
				if ( fieldname.Equals( "STRAUZSNR" ) ) { strAUZSNr = value; return; }
				if ( fieldname.Equals( "STRAUKENNNR" ) ) { strAUKennNr = value; return; }
				if ( fieldname.Equals( "STRAUGRAD" ) ) { strAUGrad = value; return; }
				if ( fieldname.Equals( "IAUEINVERST" ) ) { iAUEinverst = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IAUZUSATZVEREINB" ) ) { iAUZusatzvereinb = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "INATO" ) ) { iNATO = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "ISICHERHEITSRISIKEN" ) ) { iSicherheitsrisiken = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "INOTWENDIGKEIT" ) ) { iNotwendigkeit = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IGEEIGNET" ) ) { iGeeignet = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IGEPRUEFT" ) ) { iGeprueft = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "STRGEPRUEFTTEXT" ) ) { strGeprueftText = value; return; }
				if ( fieldname.Equals( "IARTU1" ) ) { iArtU1 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IARTU2" ) ) { iArtU2 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IARTU3" ) ) { iArtU3 = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IDRINGLICHKEIT" ) ) { iDringlichkeit = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "STRMEMO" ) ) { strMemo = value; return; }
				if ( fieldname.Equals( "STRUNQID" ) ) { strUNQID = value; return; }
				if ( fieldname.Equals( "STRPROJEKTE" ) ) { strProjekte = value; return; }
				if ( fieldname.Equals( "ISERM" ) ) { iSERM = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "ISERMKEINE" ) ) { iSERMKEINE = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "ISERMAEND" ) ) { iSERMAEND = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "ISERMBMWA" ) ) { iSERMBMWA = Convert.ToInt32( value ); return; }
				if ( fieldname.Equals( "IORIGINAL" ) ) { iOriginal = Convert.ToInt32( value ); return; }
				// Each branch returns right after its assignment, so only the first matching name
				// is written; any other name falls through to the base indexer with the
				// upper-cased key and the unchanged value.
				if ( fieldname.Equals( "STRARTU23GRUND" ) ) { strArtU23Grund = value; return; }
			//##################	ENDE: Schreibende-Eigenschaften #########
			base [fieldname] = value; 
		}
	}
}
}
