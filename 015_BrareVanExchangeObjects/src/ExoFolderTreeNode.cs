/*
 * Holds a record of a table named "FolderTreeNode" with three string fields: a reference ID, a
 * reference table and a folder ID. Setters store null as "" and raise the inherited m_bModified
 * flag on a real change. The indexer reaches these three fields by upper-cased name and defers any
 * other name to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoFolderTreeNode : ExoBase
	{
	
		private string		m_strRefID		= "";
		private string		m_strRefTable	= "";
		private string		m_strFolderID	= "";
	
		
		public ExoFolderTreeNode() : base()
		{
			// Sets the inherited table name used by this record type, including blank copies from
			// pGetEmpty.
			m_strTable					= "FolderTreeNode";
		}


		public override void vSetData(ExoBase data)
		{
			// The base part is copied first, and the cast throws InvalidCastException for any
			// other ExoBase subtype.
			base.vSetData(data);
						ExoFolderTreeNode eObj				= (ExoFolderTreeNode) data;
			m_strRefID		= eObj.m_strRefID;
			m_strRefTable	= eObj.m_strRefTable;
			m_strFolderID	= eObj.m_strFolderID;
						}

		
		public override ExoBase pGetEmpty()
		{
			return new ExoFolderTreeNode();

		}
	

		public string strRefID
		{
			get
			{
				return m_strRefID;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				// The flag is ORed, so an equal value keeps its previous state and a change keeps
				// it true.
				m_bModified       |= !m_strRefID.Equals(strVal);
				m_strRefID = strVal;
			}
		}
		
		public string strRefTable
		{
			get
			{
				return m_strRefTable;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strRefTable.Equals(strVal);
				m_strRefTable = strVal;
			}
		}
		
		public string strFolderID
		{
			get
			{
				return m_strFolderID;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strFolderID.Equals(strVal);
				m_strFolderID = strVal;
			}
		}


		public override string this[string fieldname]
		{
			get
			{
				// Any casing of the three names matches, and a null name throws here.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRREFID"))
					return strRefID.ToString();

				if(fieldname.Equals("STRREFTABLE"))
					return strRefTable.ToString();

				if(fieldname.Equals("STRFOLDERID"))
					return strFolderID.ToString();

				return base[fieldname];
			}

			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRREFID"))
				{
					strRefID = value;
					return;
				}

				if(fieldname.Equals("STRREFTABLE"))
				{
					strRefTable = value;
					return;
				}

				if(fieldname.Equals("STRFOLDERID"))
				{
					strFolderID = value;
					return;
				}

				// Any name other than the three listed is written through the base indexer.
				base[fieldname] = value;
			}
		}

	}


}
