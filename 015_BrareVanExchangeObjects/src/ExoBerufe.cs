/*
 * Holds one row of the Berufe table as a serializable ExoBase object with two text columns. Their
 * setters turn null into an empty string and raise the inherited m_bModified flag only on a real
 * change, the indexer maps STRNAME and STRNAMEENG to them in any casing, and vSetData and
 * pGetEmpty copy and create instances.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoBerufe : ExoBase
    {
        #region Variablen

        string m_strName="";
        string m_strNameEng="";

        #endregion

        /// <summary>
        /// A newly constructed instance starts bound to the Berufe table via the inherited
        /// m_strTable.
        /// </summary>
        public ExoBerufe()
        {
            m_strTable = "Berufe";
        }

        /// <summary>
        /// Kopiert in einer Instanz die Daten einer anderen Instanz
        /// </summary>
        /// <param name="data">ExoData</param>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            ExoBerufe exoTemp = (ExoBerufe)data;

            m_strName = exoTemp.m_strName;
            m_strNameEng = exoTemp.m_strNameEng;
        }

        public override ExoBase pGetEmpty()
        {
            return (ExoBase)new ExoBerufe();
        }

        #region Properties

        public string strName
        {
            get { return m_strName; }
            set 
            {
                // Null becomes empty before comparing, so setting null on an empty name is not a
                // change.
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strName.Equals(s)) this.m_bModified = true;
                this.m_strName = s; 
            }
        }
        public string strNameEng
        {
            get { return m_strNameEng; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strNameEng.Equals(s)) this.m_bModified = true;
                this.m_strNameEng = s; 
            }
        }

        #endregion

        #region Indexer
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRNAME"))
                    return strName.ToString();
                if (fieldname.Equals("STRNAMEENG"))
                    return strNameEng.ToString();

                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Any name other than the two columns goes to the ExoBase indexer; text is passed
                // to the property unchanged, apart from the null rule in the setters.
                if (fieldname.Equals("STRNAME"))
                    strName = value;
                else if (fieldname.Equals("STRNAMEENG"))
                    strNameEng = value;
                else
                    base[fieldname] = value;
            }
        }

        #endregion

    }
}
