using System;
using System.Collections.Generic;
using System.Security.Permissions;

namespace CYTELOR.Database.DynDB.Network
{
    /// <summary>
    /// Datenzeile für dynDB
    /// </summary>
    [Serializable()]
    public class DataRow
    {
        /// <summary>
        /// Die Flags die für die Spalten angegeben sind
        /// </summary>
        [FlagsAttribute()]
        public enum ColFlags
        {
            /// <summary>
            /// Die Spalte enthält null. Hierbei kann null gehalten werden, weil stark typisierte Spalten
            /// auch null enthalten können
            /// </summary>
            IsNull = 1


        }

        /// <summary>
        /// Die Flags die für die Rows angegeben sind
        /// </summary>
         [FlagsAttribute()]
        public enum RowFlags
        {
            /// <summary>
            /// Wurde die Zeile bereits gelöscht
            /// </summary>
             IsDeleted = 1, 
             /// <summary>
             /// Ist die Row neu
             /// </summary>
             IsNewRow = 2,
             /// <summary>
             /// Wurde die Row bereits geändert und existiert in der Datenbank bereits
             /// </summary>
             IsModified= 4
        }

        /// <summary>
        /// pCols and iColFlags run in parallel: index i in one belongs to index i in the other, and
        /// vAddCol keeps them the same length.
        /// </summary>
        List<object> m_pCols = new List<object>();
        List<ColFlags> m_iColFlags = new List<ColFlags>();
        RowFlags m_iRowFlags = 0;
        /// <summary>
        /// The row's key in the dataset; new rows use -1 until they are written.
        /// </summary>
        int m_iIndex = 0;

        /// <summary>
        /// Die Flags der Zeile
        /// </summary>
        public RowFlags iRowFlags
        {
            get { return m_iRowFlags; }
            set { m_iRowFlags = value; }
        }

        /// <summary>
        /// Der Index (Rang) der Zeile
        /// </summary>
        public int iIndex
        {
            get { return m_iIndex; }
            set { m_iIndex = value; }
        }

        /// <summary>
        /// Enthält alle Spalten der Zeile
        /// </summary>
        public List<object> pCols
        {
            get { return m_pCols; }
        }

        /// <summary>
        /// Die Flags der Spalten
        /// </summary>
        public List<ColFlags> iColFlags
        {
            get { return m_iColFlags; }
            set { m_iColFlags = value; }
        }
        /// <summary>
        /// Eine Spalte hinzufügen
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flags"></param>
        public void vAddCol(object data, ColFlags flags)
        {
            m_pCols.Add(data);
            m_iColFlags.Add(flags);
        }

        /// <summary>
        /// Ist die Zeile geändert worden
        /// </summary>
        public bool bIsModified
        {
            get
            {
                // Convert.ToBoolean on the masked enum gives true whenever the bit is set.
                return Convert.ToBoolean(m_iRowFlags & RowFlags.IsModified);
            }
            set
            {
                if (value)
                {
                    m_iRowFlags |= RowFlags.IsModified;
                }
                else
                {
                    m_iRowFlags &=  ~RowFlags.IsModified;
                }
            }
        }
        /// <summary>
        /// Wurde die Zeile zum Löschen markiert
        /// </summary>
        public bool bIsRowDeleted
        {
            get
            {
                return Convert.ToBoolean(m_iRowFlags & RowFlags.IsDeleted);
            }
            set
            {
                if (value)
                {
                    // IsModified is set only when the deleted state really changes, so setting the
                    // same value twice does not mark the row changed.
                    if ((m_iRowFlags & RowFlags.IsDeleted) != RowFlags.IsDeleted)
                    {
                        bIsModified = true;
                    }
                    // IsModified stays set after undoing a delete; it is not cleared back.
                    m_iRowFlags |= RowFlags.IsDeleted;
                }
                else
                {
                    if ((m_iRowFlags & RowFlags.IsDeleted) == RowFlags.IsDeleted)
                    {
                        bIsModified = true;
                    }
                    m_iRowFlags &=  ~RowFlags.IsDeleted;
                }
            }
        }
        /// <summary>
        /// Ist die Zeile neu eingefügt worden
        /// </summary>
        public bool bIsNewRow
        {
            get
            {
                return Convert.ToBoolean(m_iRowFlags & RowFlags.IsNewRow);
            }
            set
            {
                // Unlike the delete flag, changing IsNewRow does not mark the row as modified.
                if (value)
                {
                    m_iRowFlags |= RowFlags.IsNewRow;
                }
                else
                {
                    m_iRowFlags &= ~RowFlags.IsNewRow;
                }
            }
        }

        /// <summary>
        /// Ist die Spalte null 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool bIsColNull(int index)
        {
            // Throws ArgumentOutOfRangeException if index is outside the column list.
            if ((m_iColFlags[index] & ColFlags.IsNull) == ColFlags.IsNull)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Setzt oder entfernt das Null-Flag einer Spalte
        /// </summary>
        /// <param name="index">Index der Spalte</param>
        /// <param name="bNull">Soll die Spalte null sein</param>
        public void vSetColNull(int index, bool bNull)
        {
            if (bNull)
            {
                // As with the row flags, IsModified is set only on a real change of the null
                // state; the value in pCols is left untouched.
                if ((m_iColFlags[index] & ColFlags.IsNull) != ColFlags.IsNull)
                {
                    bIsModified = true;
                }
                m_iColFlags[index] |= ColFlags.IsNull;
            }
            else
            {
                if ((m_iColFlags[index] & ColFlags.IsNull) == ColFlags.IsNull)
                {
                    bIsModified = true;
                }
                m_iColFlags[index] &= ~ColFlags.IsNull;
            }
        }

    }
}
