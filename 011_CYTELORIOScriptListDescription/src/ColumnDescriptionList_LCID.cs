using System;
using System.Collections;

namespace CYTELOR.IO.ScriptListDescription
{
	/// <summary>
	/// Summary description for ColumnDescriptionList_LCID.
	/// </summary>
	public class ColumnDescriptionList_LCID : System.Collections.ArrayList
	{
		/// <summary>
		/// Fügt neue spaltestring hinzu
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public override int Add(object value)
		{
			// Only exact ColumnDescription_LCID instances are accepted; subclasses and other types
			// return -1 without adding.
			if(value.GetType()!=typeof(ColumnDescription_LCID))return -1;
			return base.Add (value);
		}
		/// <summary>
		/// Liefert punkt mit index
		/// </summary>
		public new ColumnDescription_LCID this[int index]  
		{
			get  
			{
				return base[index] as ColumnDescription_LCID;
			}
		}
		/// <summary>
		/// Liefert spalte mit LCID 
		/// </summary>
		public ColumnDescription_LCID this[string lcid]  
		{
			get  
			{
				for(int i=0;i<this.Count;i++)
				{
					ColumnDescription_LCID a=this[i];
					if(((int)a.LCID).ToString().Equals(lcid))
					{
						return a;
					}
				}
				return null;
			}
		}
	}
}
