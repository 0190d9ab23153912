using System;

namespace CYTELOR.Database.DynDB.Network
{
    /// <summary>
    /// Die Spaltenbeschreibung eines Datensatzes
    /// </summary>
    [Serializable()]
    public class DynColumn
    {
        /// <summary>
        /// Die Typen die für Spalten im Datensatz möglich sind
        /// </summary>
        public enum Coltypes
        {
            /// <summary>
            /// Ein Text
            /// </summary>
            Text = 1,
            /// <summary>
            /// 8-Bit Integer
            /// </summary>
            Int8 = 2,
            /// <summary>
            /// 16-Bit Integer
            /// </summary>
            Int16 = 3,
            /// <summary>
            /// 32-Bit Integer
            /// </summary>
            Int32 = 4,
            /// <summary>
            /// 64-Bit Integer
            /// </summary>
            Int64 = 5,
            /// <summary>
            /// Double
            /// </summary>
            Double = 6,
            /// <summary>
            /// Datum/Zeit
            /// </summary>
            Date = 7,
            /// <summary>
            /// binaere Daten
            /// </summary>
            Binary = 8,
            /// <summary>
            /// Time Wert
            /// </summary>
            TimeSpan = 9,
            /// <summary>
            /// Decimal Wert
            /// </summary>
            Decimal = 10
        }

        /// <summary>
        /// Flags fuer die Datensaetze
        /// </summary>
        [FlagsAttribute()]
        public enum Flags
        {
            /// <summary>
            /// Kann die Spalte NULL sein
            /// </summary>
            CanNull = 1,
            /// <summary>
            /// Autoincrement Column
            /// </summary>
            AutoIncrement = 2,
            /// <summary>
            /// Key Spalte fuer Datensatz
            /// </summary>
            KeyCol = 4
        }

        /// <summary>
        /// The class is serialized for transfer to and from the data server, so field changes alter
        /// the wire format on both sides.
        /// </summary>
        Coltypes m_iTyp;
        Flags m_iFlags;
        private string m_strName = "";
        private int m_iMaxLength = 0;

        /// <summary>
        /// Die maximale Laenge fuer einen String ist ueblicherweise auf 255 Zeichen begrenzt. Soll eine
        /// groessere Laenge verwendet werden muss hier die Laenge hinterlegt werden.
        /// </summary>
        public int iMaxLength
        {
            get { return m_iMaxLength; }
            set { m_iMaxLength = value; }
        }


        /// <summary>
        /// Flag helpers: each bool property reads or toggles one bit of iFlags and leaves the other
        /// bits as they are.
        /// </summary>
        internal bool bCanNull
        {
            get
            {
                return Convert.ToBoolean(iFlags & Flags.CanNull);
            }
            set
            {
                if (value)
                {
                    iFlags |= Flags.CanNull;
                }
                else
                {
                    iFlags &= ~Flags.CanNull;
                }
            }
        }
        internal bool bIsAutoIncrement
        {
            get
            {
                return Convert.ToBoolean(iFlags & Flags.AutoIncrement);
            }
            set
            {
                if (value)
                {
                    iFlags |= Flags.AutoIncrement;
                }
                else
                {
                    iFlags &= ~Flags.AutoIncrement;
                }            }
        }
        internal bool bIsKeyCol
        {
            get
            {
                return Convert.ToBoolean(iFlags & Flags.KeyCol);
            }
            set
            {
                if (value)
                {
                    iFlags |= Flags.KeyCol;
                }
                else
                {
                    iFlags &= ~Flags.KeyCol;
                }
            }
        }
        internal Flags iFlags
        {
            get { return m_iFlags; }
            set { m_iFlags = value; }
        }
        internal Coltypes iTyp
        {
            get { return m_iTyp; }
            set { m_iTyp = value; }
        }

        internal string strName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        /// <summary>
        /// Initialisierender Konstruktor
        /// </summary>
        internal DynColumn()
        {
        }

        /// <summary>
        /// Konstruktor für eine neue Spalte
        /// </summary>
        /// <param name="name">Name der Spalte</param>
        /// <param name="maxlength">Maximale Länge der Spalte bei Texten (kann auch länger werden)</param>
        /// <param name="typ">Datentyp der Spalte</param>
        /// <param name="flags">Flags für Spalten</param>
        public DynColumn(string name,int maxlength,Coltypes typ,Flags flags)
        {
            m_strName = name;
            m_iTyp = typ;
            m_iFlags = flags;
            // maxlength is stored as given; 0 or a negative number is not checked here.
            m_iMaxLength = maxlength;
        }
    }
}
