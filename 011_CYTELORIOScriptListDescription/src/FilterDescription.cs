/*
 * Describes a named list filter made of a display name, a free text and exactly four condition
 * lines. bSave writes these six strings as attributes of a "FilterDescription" child object, and
 * bLoad reads them back under the same names.
 */
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.IO.ScriptListDescription
{
	/// <summary>
	/// FilterDescription beschreibt einen Filter
	/// </summary>
	public class FilterDescription
	{
		private string m_strFilter="";
		/// <summary>
		/// Fixed at four slots matching Filterline1 to Filterline4; the constructor and bLoad fill
		/// them with empty strings so that no slot starts as null.
		/// </summary>
		private string[] m_strFilterlines=new string[4] ;
		string m_strFiltertext="";
		/// <summary>
		/// Im konstruktor wird er Standardfilter gesetzt
		/// </summary>
		public FilterDescription()
		{
			m_strFilterlines[0]="";
			m_strFilterlines[1]="";
			m_strFilterlines[2]="";
			m_strFilterlines[3]="";
		}
		/// <summary>
		/// Text des Filters
		/// </summary>
		public string Text
		{
			 set{ m_strFiltertext=value;}
			 get{ return m_strFiltertext;}
		}
		/// <summary>
		/// Anzeigename (Bezeichnung des Filters)
		/// </summary>
		public string Filter
		{
			set{ m_strFilter=value;}
			get{ return m_strFilter;}
		}
		/// <summary>
		/// Die Filterzeilen mit der einzelnen Bedingungen
		/// </summary>
		public string[] Filterlines
		{
			// Returns the array itself, so callers change filter lines by writing its elements,
			// since there is no setter.
			get{return m_strFilterlines;}
		}
		#region intern
		internal bool bLoad(SSO o)
		{
			// Lines are cleared before reading so that a line missing from the stored data does
			// not keep a value from before the load; Filter and Text are not reset and keep their
			// old values if absent.
			m_strFilterlines[0]="";
			m_strFilterlines[1]="";
			m_strFilterlines[2]="";
			m_strFilterlines[3]="";
			for(int i=0;i<o.pAttribute.Count;i++)
			{
				SSA a=(SSA)o.pAttribute[i];
				if(a.bIsName("Filter"))				 m_strFilter=a.strGet(0);
				if(a.bIsName("Filterline1"))	m_strFilterlines[0]=a.strGet(0);
				if(a.bIsName("Filterline2"))	m_strFilterlines[1]=a.strGet(0);
				if(a.bIsName("Filterline3"))	m_strFilterlines[2]=a.strGet(0);
				if(a.bIsName("Filterline4"))	m_strFilterlines[3]=a.strGet(0);
				if(a.bIsName("Filtertext"))		m_strFiltertext=a.strGet(0);
			}
			return true;
		}
		internal bool bSave(ref SSO o)
		{
			SSO u=new SSO("FilterDescription");
			SSA a=new SSA("Filter");
			a.vAdd(m_strFilter);
			u.vAdd(a);

			a=new SSA("Filterline1");
			a.vAdd(m_strFilterlines[0]);
			u.vAdd(a);

			a=new SSA("Filterline2");
			a.vAdd(m_strFilterlines[1]);
			u.vAdd(a);

			a=new SSA("Filterline3");
			a.vAdd(m_strFilterlines[2]);
			u.vAdd(a);


			a=new SSA("Filterline4");
			a.vAdd(m_strFilterlines[3]);
			u.vAdd(a);

			a=new SSA("Filtertext");
			a.vAdd(m_strFiltertext);
			u.vAdd(a);

			o.vAdd(u);
			return true;
		}
		#endregion
	}
}
