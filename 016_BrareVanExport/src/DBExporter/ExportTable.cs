/*
 * Describes one table's schema: its Tablename key and its list of ExportColumn objects. bSave
 * writes a "Table" node with its entries followed by one "Column" child per column, stopping at
 * the first failure. bLoad restores the entries, then rebuilds the column list from the "Column"
 * children. Each column is given the table's iDBType while it is loaded. iDBType must therefore
 * already hold the right value when bLoad runs, because the columns copy it at that moment.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;
using static CYTELOR.Database.DynDB.ConObjectGenerator;

namespace BrareVan.Export.DBExporter
{
    public class ExportTable : ExportData
    {


        private List<ExportColumn> m_pCols = new List<ExportColumn>();

        public List<ExportColumn> pCols
        {
            get { return m_pCols; }
            set { m_pCols = value; }
        }

        /// <summary>
        /// Not part of the saved entries; the owning ExportDB assigns it.
        /// </summary>
        private DBType m_iDBType = DBType.SQLServer;
        public DBType iDBType
        {
            get { return m_iDBType; }
            set { m_iDBType = value; }
        }

        public string strTablename
        {
            get { return strGet("Tablename"); }
            set { Add("Tablename", value); }
        }


        internal override bool bSave(ref SSO o)
        {
           
            SSO obj = new SSO("Table");
            o.vAdd(obj);

            if (!base.bSave(ref obj))
            {
                return false;
            }


            for (int i = 0; i < m_pCols.Count; i++ )
            {
                if (!m_pCols[i].bSave(ref obj))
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

            m_pCols.Clear();

            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO obj = o.pObjekte[i];

                if (obj.bIsName("Column"))
                {
                    ExportColumn nCol = new ExportColumn();

                    if (!nCol.bLoad(obj))
                    {
                        return false;
                    }

                    // Each column copies the current value once. Changing the table's iDBType
                    // later does not reach columns that are already loaded.
                    nCol.iDBType = m_iDBType;

                    m_pCols.Add(nCol);


                }
            }



            return true;
        }


    }
}
