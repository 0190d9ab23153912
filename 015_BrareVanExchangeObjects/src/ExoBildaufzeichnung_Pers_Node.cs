/*
 * Holds one Bildaufzeichnung_Pers_Node table record as a pair of integer IDs, iFotoID and
 * iPersonalID, on top of ExoBase. Setters set m_bModified only when the value changes. The string
 * indexer matches names case-insensitively, formats the ints on read, parses them on write, and
 * forwards other names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoBildaufzeichnung_Pers_Node : ExoBase
    {

        private int m_iFotoID;
        private int m_iPersonalID;
        

        public ExoBildaufzeichnung_Pers_Node()
        {
            m_strTable = "Bildaufzeichnung_Pers_Node";
        }



        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // Throws InvalidCastException if data is another ExoBase type; both ints are copied by
            // value without going through the setters.
            ExoBildaufzeichnung_Pers_Node node = (ExoBildaufzeichnung_Pers_Node)data;
            m_iFotoID = node.m_iFotoID;
            m_iPersonalID = node.m_iPersonalID;
        }



        public override ExoBase pGetEmpty()
        {
            return new ExoBildaufzeichnung_Pers_Node();
        }



        /// <summary>
        /// FotoID
        /// </summary>
        public int iFotoID
        {
            get
            {
                return m_iFotoID;
            }
            set
            {
                // Both IDs start at 0, and any int, including 0 and negative values, is accepted.
                if (!m_iFotoID.Equals(value)) m_bModified = true;
                m_iFotoID = value;
            }
        }



        /// <summary>
        /// PersonalID
        /// </summary>
        public int iPersonalID
        {
            get
            {
                return m_iPersonalID;
            }
            set
            {
                if (!m_iPersonalID.Equals(value)) m_bModified = true;
                m_iPersonalID = value;
            }
        }



        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals(("iFotoID").ToUpper()))
                {
                    return iFotoID.ToString();
                }
                else if (fieldname.Equals(("iPersonalID").ToUpper()))
                {
                    return iPersonalID.ToString();
                }
                else
                {
                    return (base[fieldname]);
                }
            }

            set
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals(("iFotoID").ToUpper()))
                {
                    // Convert.ToInt32 maps null to 0 and throws FormatException for "" or
                    // non-numeric text, leaving the ID unchanged. "17" sets iFotoID to 17 and sets
                    // m_bModified unless iFotoID already was 17.
                    this.iFotoID = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("iPersonalID").ToUpper()))
                {
                    this.iPersonalID = Convert.ToInt32(value);
                }
                else
                {
                    base[fieldname] = value;
                }
            }
        }



    }

}
