using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Datenklasse für Versandtypen
	/// </summary>
	[Serializable]
	public class ExoVersandtypen : ExoBase
	{
		/// <summary>
		/// Every field is copied in vSetData and exposed by name in the indexer; a new field has to
		/// be added to both or it is lost on copy or not reachable by name.
		/// </summary>
		private int m_iEScheinZeit;
		private int m_iFlags;
		private string m_strName = "";

		public ExoVersandtypen()
		{
			// The table name is set in the constructor, so each instance from pGetEmpty already
			// knows its table.
			m_strTable = "Versandtypen";
		}
		
		/// <summary>
		/// Datenklasse per Referenz kopieren
		/// </summary>
		/// <param name="data">Quell-Datenklasse</param>
		public override void vSetData(ExoBase data)
		{
			// Base fields are copied first. The cast below throws InvalidCastException if data is
			// another ExoBase subtype, and a null data fails before any field is copied.
			base.vSetData(data);
			ExoVersandtypen exo = (ExoVersandtypen)data;

			m_strName			= exo.m_strName;
			m_iEScheinZeit		= exo.m_iEScheinZeit;
			m_iFlags			= exo.m_iFlags;
		}

		/// <summary>
		/// Returns a fresh instance with default values and this class's table name, so callers get
		/// the right subtype without knowing it.
		/// </summary>
		public override ExoBase pGetEmpty ()
		{
			return new ExoVersandtypen();
		}


        public string strName {
			get {return m_strName;}
			set {
				// Null becomes an empty string, so the field is never null and Equals below cannot
				// be called on null.
				if (value == null) value = "";
				// The modified flag is only raised on a real change and never cleared here.
				// Setting the same value again leaves it as it was.
				if (!m_strName.Equals(value)) m_bModified = true;
				m_strName = value;
			}
		}
		/// <summary>
		/// Zeit bei e-Scheinen
		/// </summary>
		public int iEScheinZeit {
			get {return m_iEScheinZeit;}
			set {
				if (!m_iEScheinZeit.Equals(value)) m_bModified = true;
				m_iEScheinZeit = value;
			}
		}
		/// <summary>
		/// Flags
		/// Bit0:Kopieren auf Eingabe (für FenviVan3.0 GUI)
		/// Bit0:Bestand löschen bei Rückmeldung (für DeviceHubs)
		/// Bit1:3er-Lauf (für FenviVan3.0 GUI)
		/// Bit2:Einlauf Postdienst (für FenviVan3.0 GUI)
		/// Bit3:Briefversand (für FenviVan3.0 GUI)
		/// </summary>
		public int iFlags {
			get {return m_iFlags;}
			set {
				if (!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}

        /// <summary>
        /// Indexer, da man C# keine Casting-Operatoren vorschreiben kann
        /// </summary>
        public override string this[string fieldname]
        {
			get {
				// Field names are matched without regard to case, so "strName" and "STRNAME" reach
				// the same property. Names not listed here go to the base indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")){
					return strName.ToString();
				}else if (fieldname.Equals("IESCHEINZEIT")){
					return iEScheinZeit.ToString();
				}else if (fieldname.Equals("IFLAGS")){
					return iFlags.ToString();
				}else{
					return base[fieldname];
				}
			}

			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")){
					strName = value;
				}else if (fieldname.Equals("IESCHEINZEIT")){
					// Convert.ToInt32 turns null into 0 and throws FormatException on non-numeric
					// text.
					iEScheinZeit = Convert.ToInt32(value);
				}else if (fieldname.Equals("IFLAGS")){
					iFlags = Convert.ToInt32(value);
				}else{
					base[fieldname] = value;
				}
			}
        }
		
    }
}
