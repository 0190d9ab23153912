/*
 * Forms the root of a database export: a list of table schemas (ExportTable), a list of row data
 * (ExportDataTable), and the metadata keys DBType, DBVersion, DBBarcode and Exportdate. bSave
 * writes a "DB" node holding its own entries, then every table, then every data table, and stops
 * at the first failure. bLoad restores its own entries first, then rebuilds both lists from the
 * child nodes named "Table" and "DataTable". Each loaded table is given this database's DBType,
 * which the column properties depend on.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;
using CYTELOR.Log;

namespace BrareVan.Export.DBExporter
{
    public class ExportDB : ExportData
    {
        private List<ExportTable> m_pTables = new List<ExportTable>();

        public List<ExportTable> pTables
        {
            get { return m_pTables; }
            set { m_pTables = value; }
        }

        private List<ExportDataTable> m_pDataTables = new List<ExportDataTable>();

        public List<ExportDataTable> pDataTables
        {
            get { return m_pDataTables; }
            set { m_pDataTables = value; }
        }

        /// <summary>
        /// The enum is stored as its integer text, for example Add("DBType", "1"). A file without
        /// the key reads as SQLServer.
        /// </summary>
        public CYTELOR.Database.DynDB.ConObjectGenerator.DBType iDBType
        {
            get
            {
                SSA nParam = this["DBType"];

                if (nParam == null)
                {
                    return CYTELOR.Database.DynDB.ConObjectGenerator.DBType.SQLServer;
                }
                else
                {
                    return (CYTELOR.Database.DynDB.ConObjectGenerator.DBType)nParam.iGet(1);

                }
            }
            set { Add("DBType", ((int)value).ToString()); }
        }

        public string strVersion
        {
            get { return strGet("DBVersion"); }
            set { Add("DBVersion", value); }
        }

        public string strBarcode
        {
            get { return strGet("DBBarcode"); }
            set { Add("DBBarcode", value); }
        }

        public CDateTime dtDate
        {
            get { return dtGet("Exportdate"); }
            set { Add("Exportdate", value); }
        }


        internal override bool bSave(ref SSO o)
        {
            SSO obj = new SSO("DB");
            o.vAdd(obj);

            // The order is own entries, then tables, then data tables. bLoad dispatches by node
            // name, so it does not depend on this order.
            if (!base.bSave(ref obj))
            {
                return false;
            }


            for (int i = 0; i < m_pTables.Count; i++)
            {
                if(!m_pTables[i].bSave(ref obj))
                {
                    return false;
                }
            }

            for (int i = 0; i < m_pDataTables.Count; i++)
            {
                if(!m_pDataTables[i].bSave(ref obj))
                {
                    return false;
                }
            }



            return true;
        }


        internal override bool bLoad(SSO o)
        {
            if (!base.bLoad(o))
            {
                return false;
            }

            // Clearing first means reloading an instance replaces its contents instead of
            // appending to them.
            m_pTables.Clear();
            m_pDataTables.Clear();


            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO obj = o.pObjekte[i];

                if (obj.bIsName("Table"))
                {

                    ExportTable nTable = new ExportTable();

                    if (!nTable.bLoad(obj))
                    {
                        return false;
                    }

                    // this.iDBType reads the DBType key restored by base.bLoad above, so the table
                    // gets the database's stored type. It is assigned only after nTable.bLoad has
                    // finished.
                    nTable.iDBType = this.iDBType;

                    m_pTables.Add(nTable);

                }


                // A child node with neither name is skipped silently, and a single failing child
                // aborts the whole load.
                if (obj.bIsName("DataTable"))
                {

                    ExportDataTable nTable = new ExportDataTable();

                    if (!nTable.bLoad(obj))
                    {
                        return false;
                    }

                    m_pDataTables.Add(nTable);

                }
            }

            return true;
        }


    }
}
