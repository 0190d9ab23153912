/*
 * Supplies the state shared by the exchange objects: a table name, a string ID that starts as a
 * new GUID, and flags for new, modified and deleted records. Subclasses override vSetData,
 * pGetEmpty and the indexer and chain to these base versions, so pGetCopy can clone a subtype by
 * creating an empty instance and copying the source into it.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoBase
    {
        /// <summary>
        /// Subclass setters raise this on a real change; in this class only the bModified setter
        /// and vSetData change it.
        /// </summary>
        protected bool m_bModified=false;
        private bool m_bDeleted=false;
        public bool bDeleted
        {
            get
            {
                return m_bDeleted;
            }
            set
            {
                m_bDeleted = value;
            }
        }
        protected string m_strID="";
        protected string m_strTable="";
        /// <summary>
        /// Starts true and is changed only through bNew or vSetData, not by any field setter.
        /// </summary>
        protected bool m_bNew=true;


        public ExoBase()
        {
            // Each instance gets its own GUID string, but vSetData replaces it, so a copy made by
            // pGetCopy carries the source's ID.
            m_strID= Guid.NewGuid().ToString();
        }
        public bool bNew
        {
            get
            {
                return m_bNew;
            }
            set
            {
                m_bNew = value;
            }
        }
        public bool bModified
        {
            get
            { return m_bModified; }
            set
            { m_bModified = value; }
        }


        public string strTable
        {
            get
            { return m_strTable; }
            set
            { m_strTable = value; }
        }

        public string strID
        {
            get
            { return m_strID; }
            set
            { m_strID = value; }
        }

        public virtual void vSetData(ExoBase data)
        {
            m_strTable = data.m_strTable;
            m_strID = data.m_strID;
            m_bModified = data.m_bModified;
            m_bNew = data.m_bNew;
            m_bDeleted = data.m_bDeleted;
        }

        public virtual string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRID"))
                {
                    return strID;
                }
                return "";
            }
            set
            {
                // Any exception in this block, such as one from a null fieldname, is discarded and
                // the object stays unchanged.
                try
                {
                    fieldname = fieldname.ToUpper();
                    if (fieldname.Equals("STRID"))
                    { strID = value; }
                }
                catch { }
            }
        }
        /// <summary>
        /// This base version returns null, so pGetCopy works only on subclasses that override it to
        /// return a new instance of their own type.
        /// </summary>
        public virtual ExoBase pGetEmpty()
        {
            return null;
        }
        public virtual ExoBase pGetCopy()
        {
            ExoBase newBase=pGetEmpty();
            newBase.vSetData(this);
            return newBase;
        }
    }
}
