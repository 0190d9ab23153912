/*
 * Holds one row of the Berichte table as a serializable ExoBase object, with each column in a
 * private field behind a typed property. Every property setter compares the new value with the
 * stored one and sets the inherited m_bModified flag only on a real change, so callers can tell
 * whether anything was edited; string setters first turn null into an empty string. The string
 * indexer reaches the same properties by name, converting between text and int or date, and hands
 * any name it does not match to the ExoBase indexer. vSetData copies all fields from another
 * ExoBerichte after the base copy, and pGetEmpty yields a blank instance of the same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The attribute lets the runtime serializer write the object field by field; every field
    /// declared here is an int, string or DateTime, all of which are serializable.
    /// </summary>
    [Serializable()]
    public class ExoBerichte : ExoBase
    {
        #region variablen

        /// <summary>
        /// Int fields start at 0 and DateTime fields at DateTime.MinValue; string fields start
        /// empty and their setters map null to empty, so in this code they stay non-null, which the
        /// setters' Equals calls and the indexer's ToString calls depend on.
        /// </summary>
        int m_iTyp;
        string m_strBerichtsname = "";
        string m_strBerichtsdatei="";
        string m_strSQLServer="";
        int m_iBriefkopf;
        int m_iAnzahlPrint;
        int m_iTage;
        string m_strListFile="";
        int m_iToBMWA;
        string m_strUserEdit="";
        string m_strUserAdd="";
        DateTime m_dtDateEdit;
        DateTime m_dtDateAdd;
        int m_iNSAID;
        string m_strAnnex="";
        int m_iFormClass;
        int m_iFlags;

        #endregion

        /// <summary>
        /// Stores the table name in the inherited m_strTable, so a newly constructed instance,
        /// including one made by pGetEmpty, starts bound to Berichte.
        /// </summary>
        public ExoBerichte()
        {
            m_strTable = "Berichte";
        }

        /// <summary>
        /// Kopiert in einer Instanz die Daten einer anderen Instanz
        /// </summary>
        /// <param name="data">ExoData</param>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // The cast throws InvalidCastException if data is some other ExoBase subtype, so only
            // an ExoBerichte or a subclass of it can be copied in.
            ExoBerichte exoTemp = (ExoBerichte)data;

            // Fields are assigned directly rather than through the properties, so these copies do
            // not themselves set m_bModified; string fields end up sharing the same immutable
            // string instances as data.
            m_iTyp = exoTemp.m_iTyp;
            m_strBerichtsname = exoTemp.m_strBerichtsname;
            m_strBerichtsdatei = exoTemp.m_strBerichtsdatei;
            m_strSQLServer = exoTemp.m_strSQLServer;
            m_iBriefkopf = exoTemp.m_iBriefkopf;
            m_iAnzahlPrint = exoTemp.m_iAnzahlPrint;
            m_iTage = exoTemp.m_iTage;
            m_strListFile = exoTemp.m_strListFile;
            m_iToBMWA = exoTemp.m_iToBMWA;
            m_strUserEdit = exoTemp.m_strUserEdit;
            m_strUserAdd = exoTemp.m_strUserAdd;
            m_dtDateEdit = exoTemp.m_dtDateEdit;
            m_dtDateAdd = exoTemp.m_dtDateAdd;
            m_iNSAID = exoTemp.m_iNSAID;
            m_strAnnex = exoTemp.m_strAnnex;
            m_iFormClass = exoTemp.m_iFormClass;
            m_iFlags = exoTemp.m_iFlags;
        }

        /// <summary>
        /// Returns a blank ExoBerichte typed as ExoBase, so code that knows only the base type can
        /// create an empty object of the right concrete type, for example as the target of
        /// vSetData.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase)new ExoBerichte();
        }

        #region Properties

        /// <summary>
        /// Each setter in this region raises m_bModified only when the new value differs from the
        /// stored one and never lowers it. With m_iTyp at 3, assigning 3 leaves the flag as it was,
        /// while assigning 4 sets it to true and stores 4.
        /// </summary>
        public int iTyp
        {
            get { return m_iTyp; }
            set 
            {
                if (!m_iTyp.Equals(value)) this.m_bModified = true;
                this.m_iTyp = value; 
            }
        }
        public string strBerichtsname
        {
            get { return m_strBerichtsname; }
            set 
            {
                // Null is stored as an empty string, so assigning null to a property that already
                // holds empty text counts as no change and leaves the modified flag alone.
                string s = value;

                if (s==null)
                {
                    s="";
                }

                // string.Equals compares ordinally and case-sensitively, so changing only the
                // letter case, say from abc to ABC, does mark the object modified.
                if (!m_strBerichtsname.Equals(s)) this.m_bModified = true;
                this.m_strBerichtsname = s; 
            }
        }
        public string strBerichtsdatei
        {
            get { return m_strBerichtsdatei; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strBerichtsdatei.Equals(s)) this.m_bModified = true;
                this.m_strBerichtsdatei = s; 
            }
        }
        public string strSQLServer
        {
            get { return m_strSQLServer; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strSQLServer.Equals(s)) this.m_bModified = true;
                this.m_strSQLServer = s; 
            }
        }
        public int iBriefkopf
        {
            get { return m_iBriefkopf; }
            set 
            {
                if (!m_iBriefkopf.Equals(value)) this.m_bModified = true;
                this.m_iBriefkopf = value; 
            }
        }
        public int iAnzahlPrint
        {
            get { return m_iAnzahlPrint; }
            set 
            {
                if (!m_iAnzahlPrint.Equals(value)) this.m_bModified = true;
                this.m_iAnzahlPrint = value; 
            }
        }
        public int iTage
        {
            get { return m_iTage; }
            set 
            {
                if (!m_iTage.Equals(value)) this.m_bModified = true;
                this.m_iTage = value; 
            }
        }
        public string strListFile
        {
            get { return m_strListFile; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strListFile.Equals(s)) this.m_bModified = true;
                this.m_strListFile = s; 
            }
        }
        public int iToBMWA
        {
            get { return m_iToBMWA; }
            set 
            {
                if (!m_iToBMWA.Equals(value)) this.m_bModified = true;
                this.m_iToBMWA = value; 
            }
        }
        public string strUserEdit
        {
            get { return m_strUserEdit; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strUserEdit.Equals(s)) this.m_bModified = true;
                this.m_strUserEdit = s; 
            }
        }
        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strUserAdd.Equals(s)) this.m_bModified = true;
                this.m_strUserAdd = s; 
            }
        }
        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set 
            {
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different DateTimeKind is treated as no change.
                if (!m_dtDateEdit.Equals(value)) this.m_bModified = true;
                this.m_dtDateEdit = value; 
            }
        }
        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set 
            {
                if (!m_dtDateAdd.Equals(value)) this.m_bModified = true;
                this.m_dtDateAdd = value; 
            }
        }
        public int iNSAID
        {
            get { return m_iNSAID; }
            set 
            {
                if (!m_iNSAID.Equals(value)) this.m_bModified = true;
                this.m_iNSAID = value; 
            }
        }
        public string strAnnex
        {
            get { return m_strAnnex; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }

                if (!m_strAnnex.Equals(s)) this.m_bModified = true;
                this.m_strAnnex = s; 
            }
        }
        public int iFormClass
        {
            get { return m_iFormClass; }
            set 
            {
                if (!m_iFormClass.Equals(value)) this.m_bModified = true;
                this.m_iFormClass = value; 
            }
        }
        public int iFlags
        {
            get { return m_iFlags; }
            set 
            {
                if (!m_iFlags.Equals(value)) this.m_bModified = true;
                this.m_iFlags = value; 
            }
        }

        #endregion

        #region Indexer
        /// <summary>
        /// Maps a field name given as text to its property so columns can be read and written by
        /// name; names are upper-cased before comparison, so the caller's casing does not matter,
        /// and a null name throws NullReferenceException on ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("ITYP"))
                    return iTyp.ToString();
                if (fieldname.Equals("STRBERICHTSNAME"))
                    return strBerichtsname.ToString();
                if (fieldname.Equals("STRBERICHTSDATEI"))
                    return strBerichtsdatei.ToString();
                if (fieldname.Equals("STRSQLSERVER"))
                    return strSQLServer.ToString();
                if (fieldname.Equals("IBRIEFKOPF"))
                    return iBriefkopf.ToString();
                if (fieldname.Equals("IANZAHLPRINT"))
                    return iAnzahlPrint.ToString();
                if (fieldname.Equals("ITAGE"))
                    return iTage.ToString();
                if (fieldname.Equals("STRLISTFILE"))
                    return strListFile.ToString();
                if (fieldname.Equals("ITOBMWA"))
                    return iToBMWA.ToString();
                if (fieldname.Equals("STRUSEREDIT"))
                    return strUserEdit.ToString();
                if (fieldname.Equals("STRUSERADD"))
                    return strUserAdd.ToString();
                // Dates are rendered with ToShortDateString, which uses the current culture and
                // drops the time of day, so the text depends on machine settings.
                if (fieldname.Equals("DTDATEEDIT"))
                    return dtDateEdit.ToShortDateString();
                if (fieldname.Equals("DTDATEADD"))
                    return dtDateAdd.ToShortDateString();
                if (fieldname.Equals("INSAID"))
                    return iNSAID.ToString();
                if (fieldname.Equals("STRANNEX"))
                    return strAnnex.ToString();
                if (fieldname.Equals("IFORMCLASS"))
                    return iFormClass.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();

                // Any name not matched above is passed, in its upper-cased form, to the ExoBase
                // indexer.
                return base[fieldname];
            }
            set
            {
                // DTDATEEDIT and DTDATEADD have no branch in this chain, so writing either by name
                // reaches the base indexer rather than dtDateEdit or dtDateAdd.
                fieldname = fieldname.ToUpper();

                // Int columns are parsed with Convert.ToInt32: a null string gives 0, text that is
                // not a whole number throws FormatException and a number beyond the Int32 range
                // throws OverflowException. Each branch assigns through the property, so the same
                // change check applies: this["itage"] = "14" becomes ITAGE, then 14, then iTage =
                // 14, which marks the object modified only if m_iTage was not already 14.
                if (fieldname.Equals("ITYP"))
                    iTyp = Convert.ToInt32(value);
                else if (fieldname.Equals("STRBERICHTSNAME"))
                    strBerichtsname = value;
                else if (fieldname.Equals("STRBERICHTSDATEI"))
                    strBerichtsdatei = value;
                else if (fieldname.Equals("STRSQLSERVER"))
                    strSQLServer = value;
                else if (fieldname.Equals("IBRIEFKOPF"))
                    iBriefkopf = Convert.ToInt32(value);
                else if (fieldname.Equals("IANZAHLPRINT"))
                    iAnzahlPrint = Convert.ToInt32(value);
                else if (fieldname.Equals("ITAGE"))
                    iTage = Convert.ToInt32(value);
                else if (fieldname.Equals("STRLISTFILE"))
                    strListFile = value;
                else if (fieldname.Equals("ITOBMWA"))
                    iToBMWA = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSEREDIT"))
                    strUserEdit = value;
                else if (fieldname.Equals("STRUSERADD"))
                    strUserAdd = value;
                else if (fieldname.Equals("INSAID"))
                    iNSAID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRANNEX"))
                    strAnnex = value;
                else if (fieldname.Equals("IFORMCLASS"))
                    iFormClass = Convert.ToInt32(value);
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else
                    base[fieldname] = value;
            }
        }

        #endregion

    }
}
