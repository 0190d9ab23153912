/*
 * Holds one serializable record for the table name "LabelDesign": a name, an int of flags, six
 * double measurements, and column and row counts. Setters raise the inherited m_bModified flag
 * only when a value changes, and vSetData copies all ten fields directly from another instance.
 * The string indexer reads and writes each field by its upper-cased property name and passes
 * unknown names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoLabelDesign : ExoBase
	{
		/// <summary>
		/// Numbers start at 0 and the name at an empty string. Nothing here requires positive sizes
		/// or counts, so a zero or negative iColCount or iRowCount is stored as given.
		/// </summary>
		private string m_strName = "";
		private int m_iFlags = 0;
		private double m_dTopBorder = 0;
		private double m_dPageBorder = 0;
		private double m_dVerticalDist = 0;
		private double m_dHorizontalDist = 0;
		private double m_dLabelHeight = 0;
		private double m_dLabelWidth = 0;
		private int m_iColCount = 0;
		private int m_iRowCount = 0;

		public ExoLabelDesign():base()
		{
			m_strTable = "LabelDesign";
		}
		/// <summary>
		/// The direct field copies skip the setters. A data object of another ExoBase subclass
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoLabelDesign td = (ExoLabelDesign)data;
			m_strName = td.m_strName;
			m_iFlags = td.m_iFlags;
			m_dTopBorder = td.m_dTopBorder;
			m_dPageBorder = td.m_dPageBorder;
			m_dVerticalDist = td.m_dVerticalDist;
			m_dHorizontalDist = td.m_dHorizontalDist;
			m_dLabelHeight = td.m_dLabelHeight;
			m_dLabelWidth = td.m_dLabelWidth;
			m_iColCount = td.m_iColCount;
			m_iRowCount = td.m_iRowCount;
		}
		public override ExoBase pGetEmpty()
		{
			return new ExoLabelDesign();
		}
		public string strName
		{
			get { return m_strName; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strName.Equals(value)) { m_bModified = true; }
				m_strName = value;
			}
		}
		public int iFlags
		{
			get { return m_iFlags; }
			set
			{
				// The flags are kept and compared as one int, so changing any single bit marks the
				// record modified.
				if (!m_iFlags.Equals(value)) { m_bModified = true; }
				m_iFlags = value;
			}
		}
		public double dTopBorder
		{
			get { return m_dTopBorder; }
			set
			{
				// double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so those
				// assignments leave m_bModified unchanged.
				if (!m_dTopBorder.Equals(value)) { m_bModified = true; }
				m_dTopBorder = value;
			}
		}
		public double dPageBorder
		{
			get { return m_dPageBorder; }
			set
			{
				if (!m_dPageBorder.Equals(value)) { m_bModified = true; }
				m_dPageBorder = value;
			}
		}
		public double dVerticalDist
		{
			get { return m_dVerticalDist; }
			set
			{
				if (!m_dVerticalDist.Equals(value)) { m_bModified = true; }
				m_dVerticalDist = value;
			}
		}
		public double dHorizontalDist
		{
			get { return m_dHorizontalDist; }
			set
			{
				if (!m_dHorizontalDist.Equals(value)) { m_bModified = true; }
				m_dHorizontalDist = value;
			}
		}
		public double dLabelHeight
		{
			get { return m_dLabelHeight; }
			set
			{
				if (!m_dLabelHeight.Equals(value)) { m_bModified = true; }
				m_dLabelHeight = value;
			}
		}
		public double dLabelWidth
		{
			get { return m_dLabelWidth; }
			set
			{
				if (!m_dLabelWidth.Equals(value)) { m_bModified = true; }
				m_dLabelWidth = value;
			}
		}
		public int iColCount
		{
			get { return m_iColCount; }
			set
			{
				if (!m_iColCount.Equals(value)) { m_bModified = true; }
				m_iColCount = value;
			}
		}
		public int iRowCount
		{
			get { return m_iRowCount; }
			set
			{
				if (!m_iRowCount.Equals(value)) { m_bModified = true; }
				m_iRowCount = value;
			}
		}
		public override string this[string fieldname]
		{
			get
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) { return strName.ToString(); }
				if (fieldname.Equals("IFLAGS")) { return iFlags.ToString(); }
				// Doubles are formatted in the current culture, so 2.5 reads as "2,5" under de-DE
				// and as "2.5" under en-US.
				if (fieldname.Equals("DTOPBORDER")) { return dTopBorder.ToString(); }
				if (fieldname.Equals("DPAGEBORDER")) { return dPageBorder.ToString(); }
				if (fieldname.Equals("DVERTICALDIST")) { return dVerticalDist.ToString(); }
				if (fieldname.Equals("DHORIZONTALDIST")) { return dHorizontalDist.ToString(); }
				if (fieldname.Equals("DLABELHEIGHT")) { return dLabelHeight.ToString(); }
				if (fieldname.Equals("DLABELWIDTH")) { return dLabelWidth.ToString(); }
				if (fieldname.Equals("ICOLCOUNT")) { return iColCount.ToString(); }
				if (fieldname.Equals("IROWCOUNT")) { return iRowCount.ToString(); }
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) { strName = value; return; }
				if (fieldname.Equals("IFLAGS")) { iFlags = Convert.ToInt32(value); return; }
				if (fieldname.Equals("DTOPBORDER")) { dTopBorder = Convert.ToDouble(value); return; }
				if (fieldname.Equals("DPAGEBORDER")) { dPageBorder = Convert.ToDouble(value); return; }
				if (fieldname.Equals("DVERTICALDIST")) { dVerticalDist = Convert.ToDouble(value); return; }
				if (fieldname.Equals("DHORIZONTALDIST")) { dHorizontalDist = Convert.ToDouble(value); return; }
				if (fieldname.Equals("DLABELHEIGHT")) { dLabelHeight = Convert.ToDouble(value); return; }
				if (fieldname.Equals("DLABELWIDTH")) { dLabelWidth = Convert.ToDouble(value); return; }
				if (fieldname.Equals("ICOLCOUNT")) { iColCount = Convert.ToInt32(value); return; }
				if (fieldname.Equals("IROWCOUNT")) { iRowCount = Convert.ToInt32(value); return; }
				// Names not matched above go to the ExoBase indexer, already upper-cased.
				base[fieldname] = value;
			}
		}
	}
}
