/*
 * Holds one Berechnungsblatt record as typed fields: identifiers, paired Detail and Aktion counts,
 * descriptive text, a checksum string and a table version. Property setters set the inherited
 * m_bModified flag only when a value really changes, and string setters replace null with "".
 * vSetData copies each field straight from another instance of this type, and pGetEmpty returns a
 * blank one. The string indexer gives access by case-insensitive field name, formats dtBuild as a
 * short date when reading and parses Int32 fields when writing. Unknown names are passed to
 * ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Runtime serialization works on the private fields, so their names and types define what
	/// serialized copies contain.
	/// </summary>
	[Serializable()]
	public class ExoBerechnungsblatt : ExoBase
	{
		/// <summary>
		/// Field initializers run first, so a new instance starts with strings at "", Int32 values
		/// at 0 and dtBuild at DateTime.MinValue.
		/// </summary>
		public ExoBerechnungsblatt()
		{
			// Every instance, including those returned by pGetEmpty, carries this table name in
			// the inherited m_strTable.
			m_strTable = "Berechnungsblatt";
		}

		/// <summary>
		/// Copies the base part first, then each field of this class, replacing the current values.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
      base.vSetData(data);

			ExoBerechnungsblatt tmp;
			// Data of another ExoBase type throws InvalidCastException here, after base.vSetData
			// has already run. A null data fails at the first field read below, unless the base
			// call has already thrown.
			tmp = (ExoBerechnungsblatt)data;

      // Assigning the backing fields skips the setters, so this copy never sets m_bModified
      // itself, even when values differ.
      this.m_strDetailID = tmp.m_strDetailID;
			this.m_strBuchungenDetailID = tmp.m_strBuchungenDetailID;
			this.m_iFlags = tmp.m_iFlags;
			this.m_strUser = tmp.m_strUser;
			this.m_dtBuild = tmp.m_dtBuild;
			this.m_strInfotraegerID = tmp.m_strInfotraegerID;
			this.m_iDetailMengeStrGeh = tmp.m_iDetailMengeStrGeh;
			this.m_iDetailMengeGeh = tmp.m_iDetailMengeGeh;
			this.m_iDetailMengeVSV = tmp.m_iDetailMengeVSV;
			this.m_iDetailMengeNfD = tmp.m_iDetailMengeNfD;
			this.m_iDetailMengeOffen = tmp.m_iDetailMengeOffen;
			this.m_iAktionMengeStrGeh = tmp.m_iAktionMengeStrGeh;
			this.m_iAktionMengeGeh = tmp.m_iAktionMengeGeh;
			this.m_iAktionMengeVSV = tmp.m_iAktionMengeVSV;
			this.m_iAktionMengeNfD = tmp.m_iAktionMengeNfD;
			this.m_iAktionMengeOffen = tmp.m_iAktionMengeOffen;
			this.m_strKurz = tmp.m_strKurz;
			this.m_strBeschreibung = tmp.m_strBeschreibung;
			this.m_iSortIndex = tmp.m_iSortIndex;
			this.m_iTyp = tmp.m_iTyp;
			this.m_strChecksumme = tmp.m_strChecksumme;
			this.m_iTableVersion = tmp.m_iTableVersion;
		}

		/// <summary>
		/// Returns a default-valued instance, not a copy of this record's data.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoBerechnungsblatt();
		}

    /// <summary>
    /// The setter replaces null with "" before the ordinal, case-sensitive comparison, so the field
    /// is never null after a setter call. Assigning null over "" leaves m_bModified untouched.
    /// </summary>
    private string m_strDetailID = "";
    public string strDetailID
    {
      get { return m_strDetailID; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strDetailID.Equals(helper))
          m_bModified = true;
        m_strDetailID = helper;
      }
    }

		private string m_strBuchungenDetailID = "";
		public string strBuchungenDetailID
		{
			get { return m_strBuchungenDetailID; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strBuchungenDetailID.Equals(helper))
					m_bModified = true;
				m_strBuchungenDetailID = helper;
			}
		}

		private Int32 m_iFlags;
		public Int32 iFlags
		{
			get { return m_iFlags; }
			set
			{
				if (!m_iFlags.Equals(value))
					m_bModified = true;
				m_iFlags = value;
			}
		}

		private string m_strUser = "";
		public string strUser
		{
			get { return m_strUser; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strUser.Equals(helper))
					m_bModified = true;
				m_strUser = helper;
			}
		}

		/// <summary>
		/// DateTime.Equals compares ticks only, so a change of DateTimeKind alone does not set
		/// m_bModified. dtBuild can be read through the indexer but has no branch there that writes
		/// it.
		/// </summary>
		private DateTime m_dtBuild;
		public DateTime dtBuild
		{
			get { return m_dtBuild; }
			set
			{
				if (!m_dtBuild.Equals(value))
					m_bModified = true;
				m_dtBuild = value;
			}
		}

		private string m_strInfotraegerID = "";
		public string strInfotraegerID
		{
			get { return m_strInfotraegerID; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strInfotraegerID.Equals(helper))
					m_bModified = true;
				m_strInfotraegerID = helper;
			}
		}

		/// <summary>
		/// Each Detail and Aktion count is an independent Int32. This class enforces no range and
		/// no relation between the two groups, so negative values and mismatched pairs are stored
		/// as given.
		/// </summary>
		private Int32 m_iDetailMengeStrGeh;
		public Int32 iDetailMengeStrGeh
		{
			get { return m_iDetailMengeStrGeh; }
			set
			{
				if (!m_iDetailMengeStrGeh.Equals(value))
					m_bModified = true;
				m_iDetailMengeStrGeh = value;
			}
		}

		private Int32 m_iDetailMengeGeh;
		public Int32 iDetailMengeGeh
		{
			get { return m_iDetailMengeGeh; }
			set
			{
				if (!m_iDetailMengeGeh.Equals(value))
					m_bModified = true;
				m_iDetailMengeGeh = value;
			}
		}

		private Int32 m_iDetailMengeVSV;
		public Int32 iDetailMengeVSV
		{
			get { return m_iDetailMengeVSV; }
			set
			{
				if (!m_iDetailMengeVSV.Equals(value))
					m_bModified = true;
				m_iDetailMengeVSV = value;
			}
		}

		private Int32 m_iDetailMengeNfD;
		public Int32 iDetailMengeNfD
		{
			get { return m_iDetailMengeNfD; }
			set
			{
				if (!m_iDetailMengeNfD.Equals(value))
					m_bModified = true;
				m_iDetailMengeNfD = value;
			}
		}

		private Int32 m_iDetailMengeOffen;
		public Int32 iDetailMengeOffen
		{
			get { return m_iDetailMengeOffen; }
			set
			{
				if (!m_iDetailMengeOffen.Equals(value))
					m_bModified = true;
				m_iDetailMengeOffen = value;
			}
		}

		private Int32 m_iAktionMengeStrGeh;
		public Int32 iAktionMengeStrGeh
		{
			get { return m_iAktionMengeStrGeh; }
			set
			{
				if (!m_iAktionMengeStrGeh.Equals(value))
					m_bModified = true;
				m_iAktionMengeStrGeh = value;
			}
		}

		private Int32 m_iAktionMengeGeh;
		public Int32 iAktionMengeGeh
		{
			get { return m_iAktionMengeGeh; }
			set
			{
				if (!m_iAktionMengeGeh.Equals(value))
					m_bModified = true;
				m_iAktionMengeGeh = value;
			}
		}

		private Int32 m_iAktionMengeVSV;
		public Int32 iAktionMengeVSV
		{
			get { return m_iAktionMengeVSV; }
			set
			{
				if (!m_iAktionMengeVSV.Equals(value))
					m_bModified = true;
				m_iAktionMengeVSV = value;
			}
		}

		private Int32 m_iAktionMengeNfD;
		public Int32 iAktionMengeNfD
		{
			get { return m_iAktionMengeNfD; }
			set
			{
				if (!m_iAktionMengeNfD.Equals(value))
					m_bModified = true;
				m_iAktionMengeNfD = value;
			}
		}

		private Int32 m_iAktionMengeOffen;
		public Int32 iAktionMengeOffen
		{
			get { return m_iAktionMengeOffen; }
			set
			{
				if (!m_iAktionMengeOffen.Equals(value))
					m_bModified = true;
				m_iAktionMengeOffen = value;
			}
		}

		private string m_strKurz = "";
		public string strKurz
		{
			get { return m_strKurz; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strKurz.Equals(helper))
					m_bModified = true;
				m_strKurz = helper;
			}
		}

		private string m_strBeschreibung = "";
		public string strBeschreibung
		{
			get { return m_strBeschreibung; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strBeschreibung.Equals(helper))
					m_bModified = true;
				m_strBeschreibung = helper;
			}
		}

		private Int32 m_iSortIndex;
		public Int32 iSortIndex
		{
			get { return m_iSortIndex; }
			set
			{
				if (!m_iSortIndex.Equals(value))
					m_bModified = true;
				m_iSortIndex = value;
			}
		}

		private Int32 m_iTyp;
		public Int32 iTyp
		{
			get { return m_iTyp; }
			set
			{
				if (!m_iTyp.Equals(value))
					m_bModified = true;
				m_iTyp = value;
			}
		}

		/// <summary>
		/// The checksum is stored and compared like any other string. Nothing in this class
		/// computes or verifies it.
		/// </summary>
		private string m_strChecksumme = "";
		public string strChecksumme
		{
			get { return m_strChecksumme; }
			set
			{
				var helper = value;
				if (helper == null) { helper = ""; }
				if (!m_strChecksumme.Equals(helper))
					m_bModified = true;
				m_strChecksumme = helper;
			}
		}

		private Int32 m_iTableVersion;
		public Int32 iTableVersion
		{
			get { return m_iTableVersion; }
			set
			{
				if (!m_iTableVersion.Equals(value))
					m_bModified = true;
				m_iTableVersion = value;
			}
		}

		/// <summary>
		/// Field names are upper-cased before matching, so "iTyp" and "ITYP" select the same
		/// property. A null name throws NullReferenceException.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				// preprocessing
				fieldname = fieldname.ToUpper();
        // The first matching branch returns. Int32 values use ToString, so iSortIndex 3 gives "3",
        // while dtBuild uses ToShortDateString, which drops the time and follows the current
        // culture.
        if (fieldname.Equals("STRDETAILID"))
          return strDetailID.ToString();
        else if (fieldname.Equals("STRBUCHUNGENDETAILID"))
					return strBuchungenDetailID.ToString();
				else if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString();
				else if (fieldname.Equals("STRUSER"))
					return strUser.ToString();
				else if (fieldname.Equals("DTBUILD"))
					return dtBuild.ToShortDateString();
				else if (fieldname.Equals("STRINFOTRAEGERID"))
					return strInfotraegerID.ToString();
				else if (fieldname.Equals("IDETAILMENGESTRGEH"))
					return iDetailMengeStrGeh.ToString();
				else if (fieldname.Equals("IDETAILMENGEGEH"))
					return iDetailMengeGeh.ToString();
				else if (fieldname.Equals("IDETAILMENGEVSV"))
					return iDetailMengeVSV.ToString();
				else if (fieldname.Equals("IDETAILMENGENFD"))
					return iDetailMengeNfD.ToString();
				else if (fieldname.Equals("IDETAILMENGEOFFEN"))
					return iDetailMengeOffen.ToString();
				else if (fieldname.Equals("IAKTIONMENGESTRGEH"))
					return iAktionMengeStrGeh.ToString();
				else if (fieldname.Equals("IAKTIONMENGEGEH"))
					return iAktionMengeGeh.ToString();
				else if (fieldname.Equals("IAKTIONMENGEVSV"))
					return iAktionMengeVSV.ToString();
				else if (fieldname.Equals("IAKTIONMENGENFD"))
					return iAktionMengeNfD.ToString();
				else if (fieldname.Equals("IAKTIONMENGEOFFEN"))
					return iAktionMengeOffen.ToString();
				else if (fieldname.Equals("STRKURZ"))
					return strKurz.ToString();
				else if (fieldname.Equals("STRBESCHREIBUNG"))
					return strBeschreibung.ToString();
				else if (fieldname.Equals("ISORTINDEX"))
					return iSortIndex.ToString();
				else if (fieldname.Equals("ITYP"))
					return iTyp.ToString();
				else if (fieldname.Equals("STRCHECKSUMME"))
					return strChecksumme.ToString();
				else if (fieldname.Equals("ITABLEVERSION"))
					return iTableVersion.ToString();
				// Names not matched above are resolved by the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
        // Int32 fields go through Convert.ToInt32(string): null gives 0, non-numeric text throws
        // FormatException and out-of-range text throws OverflowException, leaving the field
        // unchanged. "DTBUILD" has no branch here and falls through to the base indexer.
        if (fieldname.Equals("STRDETAILID"))
          strDetailID = value;
        else if (fieldname.Equals("STRBUCHUNGENDETAILID"))
					strBuchungenDetailID = value;
				else if (fieldname.Equals("IFLAGS"))
					iFlags = Convert.ToInt32(value);
				else if (fieldname.Equals("STRUSER"))
					strUser = value;
				else if (fieldname.Equals("STRINFOTRAEGERID"))
					strInfotraegerID = value;
				else if (fieldname.Equals("IDETAILMENGESTRGEH"))
					iDetailMengeStrGeh = Convert.ToInt32(value);
				else if (fieldname.Equals("IDETAILMENGEGEH"))
					iDetailMengeGeh = Convert.ToInt32(value);
				else if (fieldname.Equals("IDETAILMENGEVSV"))
					iDetailMengeVSV = Convert.ToInt32(value);
				else if (fieldname.Equals("IDETAILMENGENFD"))
					iDetailMengeNfD = Convert.ToInt32(value);
				else if (fieldname.Equals("IDETAILMENGEOFFEN"))
					iDetailMengeOffen = Convert.ToInt32(value);
				else if (fieldname.Equals("IAKTIONMENGESTRGEH"))
					iAktionMengeStrGeh = Convert.ToInt32(value);
				else if (fieldname.Equals("IAKTIONMENGEGEH"))
					iAktionMengeGeh = Convert.ToInt32(value);
				else if (fieldname.Equals("IAKTIONMENGEVSV"))
					iAktionMengeVSV = Convert.ToInt32(value);
				else if (fieldname.Equals("IAKTIONMENGENFD"))
					iAktionMengeNfD = Convert.ToInt32(value);
				else if (fieldname.Equals("IAKTIONMENGEOFFEN"))
					iAktionMengeOffen = Convert.ToInt32(value);
				else if (fieldname.Equals("STRKURZ"))
					strKurz = value;
				else if (fieldname.Equals("STRBESCHREIBUNG"))
					strBeschreibung = value;
				else if (fieldname.Equals("ISORTINDEX"))
					iSortIndex = Convert.ToInt32(value);
				else if (fieldname.Equals("ITYP"))
					iTyp = Convert.ToInt32(value);
				else if (fieldname.Equals("STRCHECKSUMME"))
					strChecksumme = value;
				else if (fieldname.Equals("ITABLEVERSION"))
					iTableVersion = Convert.ToInt32(value);
				else
					base[fieldname] = value;
			}
		}
	}
}
