/*
 * Holds one export record as named fields. Each field is stored as a parameter list whose first
 * entry is a type tag ("S" for text, "B" for bytes, "D" for a date) and whose second entry is the
 * value. Values go in through the Add overloads, either one by one or column by column from a
 * DynDataset. They come out through strGet, dtGet and pGet, or through Get, which writes them back
 * into a DynDataset. Field names are upper-cased on every insert and lookup, so access ignores
 * case and the sorted key order decides what an integer index refers to. bSave and bLoad move the
 * fields, together with the ID and version block from ExportAdminData, to and from an SSO tree;
 * the exclude list, when set, filters both bSave and Get.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using CYTELOR.Tools;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;
using CYTELOR.Log;
using Logdata = CYTELOR.Log.Logdata;


namespace BrareVan.Export
{
    /// <summary>
    /// Identity block written as a child object named "AdDa" next to each record's fields; a fresh
    /// instance gets a new GUID string as ID and version "1", and bLoad replaces both with the
    /// stored values.
    /// </summary>
    class ExportAdminData
    {
        private string m_strID = "";
        public String strID
        {
            get { return m_strID; }
        }

        private String m_strVersion = "";
        public String strVersion
        {
            get { return m_strVersion; }
            set { m_strVersion = value; }
        }

        public ExportAdminData()
        {
            m_strID = Guid.NewGuid().ToString();
            m_strVersion = "1";
        }

        /// <summary>
        /// Appends the identity as a child object of o rather than as attributes, so
        /// ExportData.bLoad finds it among o.pObjekte; there is no failure path, so the result is
        /// always true.
        /// </summary>
        internal bool bSave(ref SSO o)
        {
            SSO admin = new SSO("AdDa");
            admin.vAddAtt("ID", m_strID);
            admin.vAddAtt("Version", m_strVersion);
            o.vAdd(admin);
            return true;
        }
        internal bool bLoad(SSO o)
        {
            // Both values are taken from the loaded object as they are, so a loaded record keeps
            // the ID it was saved with instead of the GUID made in the constructor.
            m_strID = o.strGetAttributeParam("ID");
            m_strVersion = o.strGetAttributeParam("Version");
            return true;
        }
    }
    public class ExportData
    {
        /// <summary>
        /// A new record starts with its own ExportAdminData and therefore its own GUID;
        /// ExportHeader uses that ID as the key of its sub-elements.
        /// </summary>
        private ExportAdminData m_pAdminData = new ExportAdminData();
        /// <summary>
        /// Keys are the upper-cased field names, while each SSA keeps the name it was created with,
        /// so its strName can differ in case from its key.
        /// </summary>
        private SortedList<string, SSA> m_pData = new SortedList<string, SSA>();
        /// <summary>
        /// Null by default, in which case nothing is filtered; its keys are compared against
        /// upper-cased field names in Get and bSave.
        /// </summary>
        private MultiSortList<string, object> m_pExcludeList;

        public int Count
        {
            get { return m_pData.Count; }
        }

        public MultiSortList<string, object> pExcludeList
        {
            get { return m_pExcludeList; }
            set { m_pExcludeList = value; }
        }

        internal ExportAdminData pAdminData
        {
            get { return m_pAdminData; }
            set { m_pAdminData = value; }
        }

        /// <summary>
        /// The index follows the sorted key order, not the order of insertion: after adding "NAME"
        /// and then "ID", index 0 is "ID".
        /// </summary>
        public SSA this[int index]
        {
            get
            {
                return m_pData.Values[index];
            }
        }
        /// <summary>
        /// Returns null rather than throwing when the field is absent, unlike the integer indexer,
        /// which throws for an index outside 0 to Count - 1.
        /// </summary>
        public SSA this[string kennung]
        {
            get
            {
                kennung = kennung.ToUpper();
                if (!m_pData.ContainsKey(kennung))
                {
                    return null; 
                }
                return m_pData[kennung]; 
            }
        }

        /// <summary>
        /// Fügt einen Wert für einen Datensatz ein. 
        /// </summary>
        /// <param name="kennung">Kennung bzw. Feldnahme</param>
        /// <param name="data">Wert des Datensatzes</param>
        public void Add(string kennung, string data)
        {
            // Adding a name that already exists replaces the earlier entry, whatever its type,
            // through the private Add at the end of the class.
            SSA s = new SSA(kennung);
            s.vAdd("S");
            s.vAdd(data);
            Add(kennung, s);
        }
        /// <summary>
        /// Fügt einen Wert für einen Datensatz ein. 
        /// </summary>
        /// <param name="kennung">Kennung bzw. Feldnahme</param>
        /// <param name="data">Wert des Datensatzes</param>
        public void Add(string kennung, byte[] data)
        {
            SSA s = new SSA(kennung);
            s.vAdd("B");
            s.vAdd(data);
            Add(kennung, s);
        }
        /// <summary>
        /// Fügt einen Wert für einen Datensatz ein. 
        /// </summary>
        /// <param name="kennung">Kennung bzw. Feldnahme</param>
        /// <param name="data">Wert des Datensatzes</param>
        public void Add(string kennung, CDateTime data)
        {
            SSA s = new SSA(kennung);
            s.vAdd("D");
            
            
            // A null date is stored as an empty value string, which the readers below turn back
            // into an empty CDateTime or an empty string.
            if (data.bIsNull)
            {
                s.vAdd("");
            }
            else
            {
                DateTime _tdata = data.dtGetDateTime();
                // The date is stored as six semicolon-separated integers (year, month, day, hour,
                // minute, second) without padding, so a time of 14:07:09 ends in "14;7;9";
                // milliseconds are dropped.
                s.vAdd(_tdata.Year.ToString() + ";" + _tdata.Month.ToString() + ";" + _tdata.Day.ToString() + ";" + _tdata.Hour.ToString() + ";" + _tdata.Minute.ToString() + ";" + _tdata.Second.ToString());
            }
            Add(kennung, s);
        }

        /// <summary>
        /// Alle Datensätze befinden sich im DataSet. An diese Methode übergeben Sie dieses DynDataset. Alle Werete werden in ExportData geschrieben.
        /// </summary>
        /// <param name="ds">DynDataset, das die Datensätze enthält, die in ExportData gespeichert werden sollen.</param>
        public void Add(DynDataset ds)
        {
            // Stores every column of ds under its column name, choosing the tag from the column
            // type: date columns are tested first, then blobs, and everything else is stored as
            // trimmed text.
            for (int i = 0; i < ds.iColcount; i++)
            {
                if (ds.bIsDatefield(i))
                {
                    CDateTime _tdate = ds.dtGet(i);
                    SSA s = new SSA(ds.strGetColname(i));
                    s.vAdd("D");
                    if (_tdate.bIsNull)
                    {
                        s.vAdd("");
                    }
                    else
                    {
                        DateTime _tdata = _tdate.dtGetDateTime();
                        s.vAdd(_tdata.Year.ToString() + ";" + _tdata.Month.ToString() + ";" + _tdata.Day.ToString() + ";" + _tdata.Hour.ToString() + ";" + _tdata.Minute.ToString() + ";" + _tdata.Second.ToString());
                    }
                    Add(ds.strGetColname(i), s);
                }
                else if (ds.bIsBlob(i))
                {
                    SSA s = new SSA(ds.strGetColname(i));
                    s.vAdd("B");
                    s.vAdd(ds.blobGet(i));
                    Add(ds.strGetColname(i), s);
                }
                else
                {
                    // Text values are trimmed, so leading and trailing blanks are not kept and are
                    // not written back by Get.
                    string _data = ds.strGet(i).Trim();
                    SSA s = new SSA(ds.strGetColname(i));
                    s.vAdd("S");
                    s.vAdd(_data);
                    Add(ds.strGetColname(i), s);
                }
            }
        }
        /// <summary>
        /// Alle Datensätze befinden sich im DataSet. An diese Methode übergeben Sie dieses DynDataset. Alle Werte der übergebenin Spalten werden in ExportData geschrieben.
        /// </summary>
        /// <param name="ds">DynDataset, das die Datensätze enthält, die in ExportData gespeichert werden sollen.</param>
        public void Add(DynDataset ds, string[] cols)
        {
            // Same conversion as Add(DynDataset), limited to the given column names, looked up by
            // name and handled in the order given; the SSA is created before the type is known and
            // filled in by the branch taken.
            for (int i = 0; i < cols.Length; i++)
            {
                SSA s = new SSA(cols[i]);
                if (ds.bIsDatefield(cols[i]))
                {
                    s.vAdd("D");

                    CDateTime _tdate = ds.dtGet(cols[i]);                    
                    if (_tdate.bIsNull)
                    {
                        s.vAdd("");
                    }
                    else
                    {
                        DateTime _tdata = _tdate.dtGetDateTime();
                        s.vAdd(_tdata.Year.ToString() + ";" + _tdata.Month.ToString() + ";" + _tdata.Day.ToString() + ";" + _tdata.Hour.ToString() + ";" + _tdata.Minute.ToString() + ";" + _tdata.Second.ToString());
                    }
                }
                else if (ds.bIsBlob(ds.iGetIndexOf(cols[i])))
                {
                    s.vAdd("B");
                    s.vAdd(ds.blobGet(ds.iGetIndexOf(cols[i])));
                    Add(cols[i], s);
                }
                else
                {
                    s.vAdd("S");

                    string _data = ds.strGet(cols[i]).Trim();                    
                    s.vAdd(_data);
                }
                Add(cols[i], s);
            }
        }

        /// <summary>
        /// Liefert den Wert der angegebenen Spalte/Kennung
        /// </summary>
        /// <param name="col">Name der Spalte/Kennung</param>
        /// <returns>Wert der Spalte/Kennung</returns>
        public CDateTime dtGet(string col)
        {
            // Starts from an empty CDateTime, which is what the caller gets for a missing field, a
            // field that is not a date, an empty stored date or any parse error.
            CDateTime cdt = new CDateTime();

            try
            {
                string _col = col.ToUpper();
                if (!m_pData.ContainsKey(_col))
                {
                    return cdt;
                }

                SSA s = m_pData[_col.ToUpper()];
                if (s.strGet(0).ToUpper().Equals("D"))
                {
                    string _data = s.strGet(1);
                    if (_data == string.Empty)
                    {
                        return cdt;
                    }
                    // Splits the stored "year;month;day;hour;minute;second" text back into six
                    // integers; fewer than six parts, non-numeric text or out-of-range values
                    // throw and end in the catch below.
                    string[] _tzeit = _data.Split(";".ToCharArray());
                    cdt = new CDateTime(new DateTime(Int32.Parse(_tzeit[0]),
                                                     Int32.Parse(_tzeit[1]),
                                                     Int32.Parse(_tzeit[2]),
                                                     Int32.Parse(_tzeit[3]),
                                                     Int32.Parse(_tzeit[4]),
                                                     Int32.Parse(_tzeit[5])));
                    return cdt;
                }
                return cdt;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a caller cannot tell a failed parse from
                // a missing field except through the log.
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::dtGet");
                return cdt;
            }
        }


        /// <summary>
        /// Liefert den Wert der angegebenen Spalte
        /// </summary>
        /// <param name="col">Index (0-basiert der Spalte)</param>
        /// <returns>Wert der Spalte</returns>
        public CDateTime dtGet(int col)
        {
            // Same decoding as dtGet(string), but the field is picked by its position in sorted
            // key order; an index out of range throws inside the try and also yields the empty
            // CDateTime.
            CDateTime cdt = new CDateTime();
            try
            {
                SSA s = m_pData.Values[col];
                if (s.strGet(0).ToUpper().Equals("D"))
                {

                    string _data = s.strGet(1);
                    if (_data == string.Empty)
                    {
                        return cdt;
                    }
                    string[] _tzeit = _data.Split(";".ToCharArray());
                    cdt = new CDateTime(new DateTime(Int32.Parse(_tzeit[0]),
                                                     Int32.Parse(_tzeit[1]),
                                                     Int32.Parse(_tzeit[2]),
                                                     Int32.Parse(_tzeit[3]),
                                                     Int32.Parse(_tzeit[4]),
                                                     Int32.Parse(_tzeit[5])));

                    return cdt;
                }
                return cdt;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::dtGet");
                return cdt;
            }
        }

        /// <summary>
        /// Schreibt die gespeicherten Werte aller Spalten des DynDataset in das DynDataset.
        /// </summary>
        /// <returns>True bei Erfolg.</returns>
        public bool Get(ref DynDataset ds)
        {
            // Collects the names of all columns of ds and defers to the overload that takes a
            // column list, so stored fields without a matching column are ignored and columns
            // without a stored field keep their value.
            string[] _cols = new string[ds.iColcount];
            for (int i = 0; i < ds.iColcount; i++)
            {
                _cols[i] = ds.strGetColname(i);
            }
            return Get(ref ds, _cols);            
        }

        /// <summary>
        /// Schreibt die gespeicherten Werte der übergebenen Spalten/Kennungen in das DynDataset.
        /// </summary>
        /// <param name="cols">übergebene Spalten</param>
        /// <returns>True bei Erfolg.</returns>
        public bool Get(ref DynDataset ds, string[] cols)
        {
            // i and s are declared outside the try so the catch can report which column and which
            // stored entry were being processed.
            int i = 0;
            SSA s = null;
            try
            {
                for (i = 0; i < cols.Length; i++)
                {
                    string _col = cols[i].ToUpper();
                    // Excluded and unknown fields are skipped without a log entry and leave the
                    // column in ds untouched.
                    if (pExcludeList != null)
                    {
                        if (pExcludeList.ContainsKey(_col))
                        {
                            continue;
                        }
                    }

                    if (!m_pData.ContainsKey(_col))
                    {
                        continue;
                    }

                    s = m_pData[_col.ToUpper()];

                    // For dates the column is only set when it differs: an empty stored date
                    // clears a column that is not already null, and a stored date is written only
                    // if it is not equal to the column's current DateTime.
                    if (s.strGet(0).ToUpper().Equals("D"))
                    {
                        string _data = s.strGet(1);
                        if (_data == string.Empty)
                        {
                            if (!ds.dtGet(_col).bIsNull)
                            {
                                ds.vSet(_col, new CDateTime());
                            }
                        }
                        else
                        {
                            string[] _tzeit = _data.Split(";".ToCharArray());
                            DateTime dt = new DateTime(Int32.Parse(_tzeit[0]),
                                                         Int32.Parse(_tzeit[1]),
                                                         Int32.Parse(_tzeit[2]),
                                                         Int32.Parse(_tzeit[3]),
                                                         Int32.Parse(_tzeit[4]),
                                                         Int32.Parse(_tzeit[5]));
                            if (!ds.dtGet(_col).dtGetDateTime().Equals(dt))
                            {
                                ds.vSet(_col, new CDateTime(dt));
                            }                            
                        }
                    }
                    else if (s.strGet(0).ToUpper().Equals("B"))
                    {
                        // Blobs are written without comparing them to the column's current
                        // content.
                        ds.vSet(_col, s.blobGet(1));
                    }
                    else if (s.strGet(0).ToUpper().Equals("S"))
                    {
                        string sValue = s.strGet(1);
                        // An empty string goes into a column that does not accept database null as
                        // an explicit empty string; for any other value, or a nullable column,
                        // vSet is only called when the text differs from what ds.strGet returns.
                        if (sValue == string.Empty && !ds.bCanDBNull(ds.iGetIndexOf(_col)))
                        {
                            ds.vSet(_col, "");
                        }
                        else if(!sValue.Equals(ds.strGet(_col)))
                        {
                            ds.vSet(_col, sValue);
                        }
                    }
                    else
                    {
                        // An unrecognised type tag stops the loop and reports failure, but columns
                        // handled before it have already been written into ds.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                string _explaininsert = "";
                if (s != null)
                {
                    // Builds the context for the log entry from the loop index, the requested
                    // column name and the stored tag and value of the last entry read; s still
                    // holds an earlier column's entry if the failure came before it was
                    // reassigned.
                    _explaininsert = "Spalte: " + i.ToString()
                                   + "\r\nFeld: " + cols[i].ToUpper()
                                   + "\r\nDaten: " + s.strGet(1)
                                   + "\r\nGesp.Feldtyp: " + s.strGet(0) + "\r\n";
                }
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + _explaininsert + ex.Message, (byte)Loglevels.Fehler, "ExportData::Get");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Liefert den Wert der angegebenen Spalte
        /// </summary>
        /// <param name="col">Index (0-basiert der Spalte)</param>
        /// <returns>Wert der Spalten</returns>
        public byte[] pGet(int col)
        {
            try
            {
                // Only entries tagged "B" are returned; any other type is logged and gives null,
                // as does an index outside the list.
                SSA s = m_pData.Values[col];
                if (s.strGet(0).ToUpper().Equals("B"))
                {
                    return s.blobGet(1);
                }
                Logdata.pLog.vAddLog("Der Spaltentyp kann nicht in einen Blob umgewandelt werden", (byte)Loglevels.Fehler, "BrareVan.Export.ExportData.strGet");
                return null;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::strGet");
                return null;
            }
        }
        /// <summary>
        /// Liefert den Wert der angegebenen Spalte
        /// </summary>
        /// <param name="col">Name der Spalte/Kennung</param>
        /// <returns>Wert der Spalten</returns>
        public byte[] pGet(string col)
        {
            try
            {
                // IndexOfKey gives -1 for an unknown name, which returns null without a log entry,
                // whereas a wrong type is logged by pGet(int).
                int _pos = m_pData.IndexOfKey(col.ToUpper());
                if (_pos >= 0)
                {
                    return pGet(_pos);
                }
                return null;
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::pGet");
                return null;
            }
        }
        /// <summary>
        /// Entfernt die Spalte/Kennung mit übergebenen Namen aus der Sammlung.
        /// </summary>
        /// <param name="kennung">Spaltenname</param>
        public void Remove(string kennung)
        {
            kennung = kennung.ToUpper();
            // Removing a name that is not present does nothing.
            if (!m_pData.ContainsKey(kennung))
            {
                return;
            }
            m_pData.Remove(kennung);
        }
        /// <summary>
        /// Entfernt die Spalte an der übergebenen Position aus der Sammlung.
        /// </summary>
        /// <param name="index">0-basierter Index.</param>
        public void RemoveAt(int index)
        {
            // The index refers to sorted key order and is not checked here, so a value out of
            // range throws.
            m_pData.RemoveAt(index);
        }
        /// <summary>
        /// Liefert die Werte der übergebenen Spalten/Kennungen als 
        /// Stringdarstellung.
        /// </summary>
        /// <param name="cols">übergebene Spalten</param>
        /// <returns>Werte der  Spalten</returns>
        public SortedList<string, string> strGet(string[] cols)
        {
            // The result is keyed by the names as the caller passed them, not upper-cased. The
            // same spelling given twice throws on the second Add, which ends the loop in the catch
            // and returns the partial list.
            SortedList<string, string> slsReturn = new SortedList<string, string>();
            try
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    string _col = cols[i].ToUpper();

                    // Missing fields map to an empty string, while blob fields are logged and left
                    // out of the result entirely.
                    if (!m_pData.ContainsKey(_col))
                    {
                        slsReturn.Add(cols[i], "");
                        continue;
                    }
                    SSA s = m_pData[_col.ToUpper()];
                    if (s.strGet(0).ToUpper().Equals("D"))
                    {
                        string _data = s.strGet(1);
                        if (_data == string.Empty)
                        {
                            slsReturn.Add(cols[i], "");
                        }
                        else
                        {
                            string[] _tzeit = _data.Split(";".ToCharArray());
                            DateTime _date = new DateTime(Int32.Parse(_tzeit[0]),
                                                         Int32.Parse(_tzeit[1]),
                                                         Int32.Parse(_tzeit[2]),
                                                         Int32.Parse(_tzeit[3]),
                                                         Int32.Parse(_tzeit[4]),
                                                         Int32.Parse(_tzeit[5]));
                            // Dates are formatted with the current culture's short date and short
                            // time patterns, so the text depends on the regional settings and need
                            // not show the stored seconds.
                            slsReturn.Add(cols[i], (_date.ToShortDateString() + " " + _date.ToShortTimeString()).Trim());
                        }
                    }
                    else if (s.strGet(0).ToUpper().Equals("B"))
                    {
                        Logdata.pLog.vAddLog("Ein Blob kann nicht als String zurück gegeben werden", (byte)Loglevels.Fehler, "BrareVan.Export.ExportData.strGet");
                        continue;
                    }
                    else if (s.strGet(0).ToUpper().Equals("S"))
                    {
                        slsReturn.Add(cols[i], s.strGet(1));
                    }
                }                
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::Get");
                // On any exception the entries gathered so far are returned.
                return slsReturn;
            }
            return slsReturn;
        }
        /// <summary>
        /// Liefert den Wert der angegebenen Spalte als Stringdarstellung. Blobs werden 
        /// nicht als String zurück gegeben.
        /// </summary>
        /// <param name="col">Index (0-basiert der Spalte)</param>
        /// <returns>Wert der Spalte</returns>
        public string strGet(int col)
        {
            try
            {
                // Tags are compared after upper-casing, so a lower-case "s", "b" or "d" read back
                // by bLoad is treated the same; an unknown tag gives an empty string.
                SSA s = m_pData.Values[col];
                if (s.strGet(0).ToUpper().Equals("D"))
                {

                    string _data = s.strGet(1);
                    if (_data == string.Empty)
                    {
                        return "";
                    }
                    string[] _tzeit = _data.Split(";".ToCharArray());
                    DateTime _date = new DateTime(Int32.Parse(_tzeit[0]),
                                                     Int32.Parse(_tzeit[1]),
                                                     Int32.Parse(_tzeit[2]),
                                                     Int32.Parse(_tzeit[3]),
                                                     Int32.Parse(_tzeit[4]),
                                                     Int32.Parse(_tzeit[5]));
                    // Unlike strGet(string[]), this text is not trimmed.
                    return _date.ToShortDateString() + " " + _date.ToShortTimeString();
                }
                if (s.strGet(0).ToUpper().Equals("B"))
                {
                    Logdata.pLog.vAddLog("Ein Blob kann nicht als String zurück gegeben werden", (byte)Loglevels.Fehler, "BrareVan.Export.ExportData.strGet");
                    return "";
                }
                if (s.strGet(0).ToUpper().Equals("S"))
                {
                    return s.strGet(1);
                }
                return "";
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::strGet");
                return "";
            }
        }
        /// <summary>
        /// Liefert den Wert der angegebenen Spalte/Kennung
        /// </summary>
        /// <param name="col">Name der Spalte/Kennung</param>
        /// <returns>Wert der Spalte/Kennung</returns>
        public string strGet(string col)
        {
            try
            {
                // Finds the sorted position of the upper-cased name and reads through strGet(int);
                // an unknown name returns an empty string without a log entry.
                int _pos = m_pData.IndexOfKey(col.ToUpper());
                if (_pos >= 0)
                {
                    return strGet(_pos);
                }
                return "";
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Fehler beim Auslesen der Daten: \r\n" + ex.Message, (byte)Loglevels.Fehler, "ExportData::strGet");
                return "";
            }
        }

        /// <summary>
        /// Adds every field to d as a new SSA with the same name, its parameter entries added one
        /// by one. Fields of d with equal keys are replaced and its other fields stay in place. The
        /// exclude list is handed over by reference, while d's admin data and ID are not changed.
        /// </summary>
        public void vCopyData(ExportData d)
        {
            d.m_pExcludeList = m_pExcludeList;

            for (int i = 0; i < m_pData.Count; i++)
            {
                SSA s = m_pData.Values[i];

                SSA sNew = new SSA(s.strName);

                for (int iP = 0; iP < s.pParameter.Count; iP++)
                {
                    sNew.pParameter.Add(s.pParameter[iP]);
                }
                d.Add(m_pData.Keys[i], sNew);
            }
        }

        /// <summary>
        /// Makes ed share this object's field list, admin data and exclude list by reference
        /// instead of copying them. Later changes through either object show up in both, and ed
        /// takes on this record's ID.
        /// </summary>
        public void vSetTo(ExportData ed)
        {
            ed.m_pData = m_pData;
            ed.m_pAdminData = this.m_pAdminData;

            ed.m_pExcludeList = this.m_pExcludeList;
        }

        /// <summary>
        /// Rebuilds the fields from o: child objects named "AdDa" set the ID and version, and each
        /// attribute becomes a field under its upper-cased name, keeping the first when two names
        /// differ only in case; other child objects are left for subclasses.
        /// </summary>
        internal virtual bool bLoad(SSO o)
        {
            m_pData.Clear();
            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                if (o.pObjekte[i].bIsName("AdDa"))
                {
                    if (!m_pAdminData.bLoad(o.pObjekte[i]))
                    {
                        return false;
                    }
                }
            }

            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                SSA s = o.pAttribute[i];
                string _kennung = s.strName.ToUpper();
                if (!m_pData.ContainsKey(_kennung))
                {
                    m_pData.Add(s.strName.ToUpper(), s);
                }
            }
            return true;
        }
        /// <summary>
        /// Writes every stored SSA that is not excluded into o as it is, in sorted key order, then
        /// adds the "AdDa" child; the result is that of the admin block, so exclusions never cause
        /// failure.
        /// </summary>
        internal virtual bool bSave(ref SSO o)
        {
            for (int i = 0; i < m_pData.Count; i++)
            {
                if (pExcludeList != null)
                {
                    if (pExcludeList.ContainsKey(m_pData.Keys[i]))
                    {
                        continue;
                    }
                }
                o.vAdd(m_pData.Values[i]);
            }
            return m_pAdminData.bSave(ref o);
        }

        /// <summary>
        /// Converts text to an int, giving 0 for an empty string or for any text Convert.ToInt32
        /// rejects, such as "abc" or a number beyond the int range.
        /// </summary>
        internal int iConvert(string str)
        {
            if (str == string.Empty)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(str);
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Drops the fields only; the admin data and the exclude list stay.
        /// </summary>
        protected void Clear()
        {
            m_pData.Clear();
        }

        /// <summary>
        /// Every public Add ends here, so the upper-casing and the replace-on-duplicate rule apply
        /// to all of them: adding "Name" after "NAME" overwrites the first entry.
        /// </summary>
        private void Add(string kennung, SSA data)
        {
            kennung = kennung.ToUpper();
            if (m_pData.ContainsKey(kennung))
            {
                m_pData[kennung] = data;
                return;
            }
            m_pData.Add(kennung.ToUpper(), data);
        }
    }
}
