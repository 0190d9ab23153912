using System;
using System.Threading;

namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// zdiedyczony typ DateTime na wypadek zajścia realnej potrzeby dodanie do niego waznosci
    /// </summary>
    [Serializable]
    public class CDateTime
    {
        private bool m_bNull = true;
        private DateTime m_dtDateTime = DateTime.MinValue;

        /// <summary>
        /// ustawia datę na null
        /// </summary>
        public CDateTime()
        {
            m_bNull = true;
        }
       
        /// <summary>
        /// przypisuje datę
        /// </summary>
        public CDateTime(DateTime dt)
        {
            if (dt == DateTime.MinValue)
                m_bNull = true;
            else
                m_bNull = false;

            m_dtDateTime = dt;
            // wartości mniejsze niż 1800 i większe od 3000 samoczynnie uznaj za null
            vMakeSQLYear();
        }
        /// <summary>
        /// wartości mniejsze niż 1800 i większe od 3000 samoczynnie uznaj za null
        /// </summary>
        private void vMakeSQLYear()
        {
            // Both bounds are kept: 1800-01-01 stays, 1799-12-31 becomes null, 3000-12-31 stays.
            if (m_dtDateTime.Year < 1800 || m_dtDateTime.Year > 3000)
            {
                m_bNull = true;
                m_dtDateTime = DateTime.MinValue;
            }
        }
       
        /// <summary>
        /// przypisuje datę
        /// </summary>
        public CDateTime(CDateTime dt)
        {
            // bIsNull can be set to false directly, so the source may hold an out-of-range date
            // marked not-null; checking again keeps the rule.
            m_bNull = dt.m_bNull;
            m_dtDateTime = dt.m_dtDateTime;
            vMakeSQLYear();
        }
       
        /// <summary>
        /// przypisuje datę 
        /// </summary>
        public CDateTime(string dt)
        {
            this.strDate = dt;
        }
      
        /// <summary>
        /// ustawia datę
        /// </summary>
        public void vSetDateTime(DateTime dt)
        {
            // Passing DateTime.MinValue still ends as null, because the year check below resets
            // it.
            m_bNull = false;
            m_dtDateTime = dt;
            vMakeSQLYear();
        }

        /// <summary>
        /// zeruje godzinę, minutę i sekundę
        /// </summary>
        public void vClearTime()
        {
            if (this.bIsNull)
                return;
            m_dtDateTime = new DateTime(m_dtDateTime.Year, m_dtDateTime.Month, m_dtDateTime.Day, 0, 0, 0);
            vMakeSQLYear();
        }
       
        /// <summary>
        /// sprawdza czy jest nullem
        /// </summary>
        public bool bIsNull
        {
            get { return m_bNull; }
            set { m_bNull = value; }
        }
      
        /// <summary>
        /// zwraca wartość daty
        /// </summary>
        public DateTime dtGetDateTime()
        {
            if (this.bIsNull)
                return DateTime.MinValue;
            return m_dtDateTime;
        }
        /// <summary>
        /// zwraca wartość daty ale tylko bez godziny
        /// </summary>
        public DateTime dtDateOnly
        {
            get
            {
                if (this.bIsNull)
                    return new DateTime(DateTime.MinValue.Year,DateTime.MinValue.Month,DateTime.MinValue.Day,0,0,0);
                return new DateTime(m_dtDateTime.Year, m_dtDateTime.Month, m_dtDateTime.Day, 0,0,0);
            }
        }

        /// <summary>
        /// gdy paramter godzina minuta i sekunda są na zero zwraca true
        /// </summary>
        public bool bIsDateOnly
        {
            get
            {
                // A null value is never date-only; milliseconds are not checked, so 00:00:00.500
                // counts as date-only.
                if (this.bIsNull)
                    return false;
                return m_dtDateTime.Hour == 0 && m_dtDateTime.Minute == 0 && m_dtDateTime.Second == 0;
            }
        }
        /// <summary>
        /// zwraca datę jako string
        /// </summary>
        public string strDate
        {
            get
            {
                if (this.bIsNull)
                    return "";
                return m_dtDateTime.Date.ToShortDateString();
            }
            set
            {
                // Text made only of dots, slashes, the current culture's date separator and
                // spaces, e.g. " . . ", counts as empty and gives null; a null string throws here
                // and the catch also gives null.
                try
                {
                    //jak puste wartosci jakies rozne
                    if (value.Replace(".", "").Replace("/", "").Replace(Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator, "").Trim() == String.Empty)
                    {
                        this.bIsNull= true;
                        return;
                    }
                    // Parsed with the current culture and the time of day is kept, even though the
                    // strDate getter shows only the date; text that cannot be parsed throws and
                    // ends as null.
                    m_dtDateTime = Convert.ToDateTime(value);
                    m_bNull = false;
                    vMakeSQLYear();
                }
                catch (Exception)
                { // rzucony wyjątek powoduje ustawienie daty na null
                    bIsNull= true;
                }
            }
        }
 
        /// <summary>
        /// zwraca datę z czasem jako string
        /// </summary>
        public string strDateTime
        {
            get
            {
                if (this.bIsNull)
                    return "";
                return m_dtDateTime.ToString();
            }
            set { this.strDate = value; }
        }
      /// <summary>
        /// zwraca datę dla ADO.NET tak aby string był dobry
        /// </summary>
        public object pGetForDB()
        {
            // The bIsNull setter can mark a value not-null without a range check, so the range is
            // checked again here; new CDateTime() with bIsNull = false gives DBNull.Value.
            vMakeSQLYear();
            if (this.bIsNull)
                return DBNull.Value;
            return m_dtDateTime;
        }

        /// <summary>
        /// funkcja która porównuje czy obiekt jest równy, po typie czyli porównanie mixed
        /// </summary>
        public override bool Equals(object obj)
        {
            // String and DateTime arguments go through the same null and range rules first, so
            // Equals("") is true for a null-valued instance.
            CDateTime cdt = null;
            if (obj is string)
                cdt = new CDateTime((string)(obj));
            else if (obj is DateTime)
                cdt = new CDateTime((DateTime)obj);
            else cdt = (obj as CDateTime);
            if (object.ReferenceEquals(cdt, null)) return false;
            if (cdt.bIsNull != bIsNull) return false;
            if (cdt.bIsNull == true) return true;
            return cdt.dtGetDateTime().Equals(dtGetDateTime());

        }
        /// <summary>
        /// Equals compares the full DateTime including fractions of a second, while == compares
        /// only to the second; a null-valued instance hashes as DateTime.MinValue.
        /// </summary>
        public override int GetHashCode()
        {
            return this.dtGetDateTime().GetHashCode();
        }
        public override string ToString()
        {
            return this.strDateTime;
        }

        public static CDateTime Now
        {
            get
            {
                return new CDateTime(DateTime.Now);
            }
        }
      
        /// <summary>
        /// If either side is null-valued, both &gt; and &lt; return false, so a null date is
        /// neither before nor after anything.
        /// </summary>
        public static bool operator >(CDateTime dt1, CDateTime dt)
        {
            if (dt.bIsNull || dt1.bIsNull)
                return false;
            return dt1.dtGetDateTime() > dt.dtGetDateTime();// tak aby godzina minuta sekunda albo były albo nie były sprawdzane

        }
      
        public static bool operator <(CDateTime dt1, CDateTime dt)
        {
            if (dt.bIsNull || dt1.bIsNull)
                return false;
            return dt1.dtGetDateTime() < dt.dtGetDateTime();// tak aby godzina minuta sekunda albo były albo nie były sprawdzane

        }

        public static bool operator ==(CDateTime dt1,CDateTime dt)
        {
            // Two null references are equal; a null reference and a null-valued instance are not.
            if (object.ReferenceEquals(dt1, null) || object.ReferenceEquals(dt, null)) 
                return object.ReferenceEquals(dt1, dt);

            if (dt.bIsNull || dt1.bIsNull)
            {
                if (dt.bIsNull && dt1.bIsNull)
                    return true;
                return false;
            }

            return bIsSame(dt1.dtGetDateTime(), dt.dtGetDateTime());

        }
        /// <summary>
        /// A null-valued instance never equals any DateTime, not even DateTime.MinValue.
        /// </summary>
        public static bool operator ==(CDateTime dt1, DateTime dt)
        {
            if (object.ReferenceEquals(dt1, null))  
                return false;

            if (dt1.bIsNull)
            {
                return false;
            }

            return bIsSame(dt1.dtGetDateTime(), dt);

        }
        public static bool operator !=(DateTime dt, CDateTime dt1)
        {
            return !(dt == dt1);
            
        }
      
        public static bool operator !=(CDateTime dt1, DateTime dt)
        {
            return !(dt1 == dt);
        }
        public static bool operator ==(DateTime dt, CDateTime dt1)
        {
            if (object.ReferenceEquals(dt1, null))  
                return false;

            if (dt1.bIsNull)
            {
                return false;
            }

            return bIsSame(dt1.dtGetDateTime(), dt);


        }
        /// <summary>
        /// porównuje dokładnie datę do sekund
        /// </summary>
        private static bool bIsSame(DateTime dt1, DateTime dt)
        {
            // Milliseconds are ignored, so 10:00:00.100 and 10:00:00.900 are the same.
            if (dt1.Year != dt.Year) return false;
            if (dt1.Month != dt.Month) return false;
            if (dt1.Day != dt.Day) return false;
            if (dt1.Hour != dt.Hour) return false;
            if (dt1.Minute != dt.Minute) return false;
            if (dt1.Second != dt.Second) return false;
            return true;
        }
        public static bool operator !=(CDateTime dt1, CDateTime dt)
        {
            return !(dt1 == dt);
            
        }
       
        /// <summary>
        /// Reads the stored value without checking bIsNull.
        /// </summary>
        public int Year { get { 
            return m_dtDateTime.Year; } }

        public string strGetSortString()
        {
            if(this.bIsNull)
                return "";
            
            // Fixed width and culture-independent, so text order matches time order; a null value
            // gives "" and sorts first.
            return m_dtDateTime.ToString("yyyyMMddHHmmssfff");

        }

    }
  
}
