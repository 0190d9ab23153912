/*
 * Stores two text values for a record whose inherited table name is set on construction. Each
 * setter turns null into an empty string and raises the inherited modified flag only when the text
 * differs ordinally. vSetData copies another instance, and the indexer maps case-insensitive field
 * names to the properties before deferring to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoBesuchsgruende : ExoBase {
		private String m_strName = "";
		private String m_strNameEng = "";

		public ExoBesuchsgruende() :base() {
			m_strTable = "Besuchsgruende";
		}

		public override void vSetData( ExoBase data ) {
			base.vSetData( data );
			// The cast throws InvalidCastException if data is a different ExoBase subclass. The
			// fields are copied directly, so these assignments do not pass through the setters'
			// change check.
			ExoBesuchsgruende obj			= (ExoBesuchsgruende)data;
			m_strName = obj.m_strName;
			m_strNameEng = obj.m_strNameEng;
		}

		public override ExoBase pGetEmpty() {
			return new ExoBesuchsgruende();
		}



		public String strName {
			set {
				if (value == null) value = "";
				if (!m_strName.Equals(value)) m_bModified = true;
				m_strName = value;
			}
			get {
				return m_strName;
			}
		}
		public String strNameEng {
			set {
				if (value == null) value = "";
				if (!m_strNameEng.Equals(value)) m_bModified = true;
				m_strNameEng = value;
			}
			get {
				return m_strNameEng;
			}
		}
		public override String this[String fieldname] { 
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) strName = value;
				else if (fieldname.Equals("STRNAMEENG")) strNameEng = value;
				else base[ fieldname ] = value;
			}
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) return strName.ToString();
				if (fieldname.Equals("STRNAMEENG")) return strNameEng.ToString();
				else return base[ fieldname ];
			}
		}
	}
}
