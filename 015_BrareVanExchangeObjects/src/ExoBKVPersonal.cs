/*
 * Holds one BKVPersonal table record as two string IDs, strBKVOnlineID and strPersonalID, on top
 * of ExoBase. The IDs are readable through typed properties or through a case-insensitive string
 * indexer that passes unknown names to ExoBase. Setters turn null into "" and set m_bModified only
 * on a real change; vSetData copies both fields after the base copy.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoBKVPersonal : ExoBase
    {

        private string m_strBKVOnlineID = "";
        private string m_strPersonalID = "";
        

        public ExoBKVPersonal()
        {
            m_strTable = "BKVPersonal";
        }



        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // Throws InvalidCastException unless data is an ExoBKVPersonal. The fields are copied
            // directly, so these lines do not touch m_bModified.
            ExoBKVPersonal node = (ExoBKVPersonal)data;
            m_strBKVOnlineID = node.m_strBKVOnlineID;
            m_strPersonalID = node.m_strPersonalID;
        }



        public override ExoBase pGetEmpty()
        {
            return new ExoBKVPersonal();
        }



        /// <summary>
        /// strBKVOnlineID
        /// </summary>
        public string strBKVOnlineID
        {
            get
            {
                return m_strBKVOnlineID;
            }
            set
            {
                // Null becomes "", so clearing an ID that is already empty does not count as a
                // modification.
                if (value == null) value = "";
                if (!m_strBKVOnlineID.Equals(value)) m_bModified = true;
                m_strBKVOnlineID = value;
            }
        }



        /// <summary>
        /// strPersonalID
        /// </summary>
        public string strPersonalID
        {
            get
            {
                return m_strPersonalID;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strPersonalID.Equals(value)) m_bModified = true;
                m_strPersonalID = value;
            }
        }



        public override string this[string fieldname]
        {
            get
            {
                // Both sides are compared after current-culture ToUpper, so "strpersonalid"
                // matches; a null name throws NullReferenceException.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals(("strBKVOnlineID").ToUpper()))
                {
                    return strBKVOnlineID.ToString();
                }
                else if (fieldname.Equals(("strPersonalID").ToUpper()))
                {
                    return strPersonalID.ToString();
                }
                else
                {
                    return (base[fieldname]);
                }
            }

            set
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals(("strBKVOnlineID").ToUpper()))
                {
                    this.strBKVOnlineID = value;
                }
                else if (fieldname.Equals(("strPersonalID").ToUpper()))
                {
                    this.strPersonalID = value;
                }
                else
                {
                    // Names other than the two IDs go to the ExoBase indexer in upper-cased form.
                    base[fieldname] = value;
                }
            }
        }

    }

}
