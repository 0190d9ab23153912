/*
 * Holds the exported rows of one table together with its Tablename key. bSave writes a "DataTable"
 * node with its own entries followed by one "Row" child per row, and returns false as soon as any
 * part fails. bLoad restores the entries, clears the row list, and rebuilds it from children named
 * "Row". Other children are ignored, and a row that fails to load aborts the load.
 */
using System.Collections.Generic;
using CYTELOR.IO.ScriptSave;

namespace BrareVan.Export.DBExporter
{
    public class ExportDataTable : ExportData
    {
        private List<ExportDataRow> m_pRows = new List<ExportDataRow>();

        public List<ExportDataRow> pRows
        {
            get { return m_pRows; }
            set { m_pRows = value; }
        }

        public string strTablename
        {
            get { return strGet("Tablename"); }
            set { Add("Tablename", value); }
        }

        internal override bool bSave(ref SSO o)
        {
           
            SSO obj = new SSO("DataTable");
            o.vAdd(obj);

            if (!base.bSave(ref obj))
            {
                return false;
            }


            for (int i = 0; i < m_pRows.Count; i++ )
            {
                if (!m_pRows[i].bSave(ref obj))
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

            // Clearing before the loop makes a reload replace the rows. If a later row fails, the
            // list keeps only the rows loaded before it.
            m_pRows.Clear();

            for (int i = 0; i < o.pObjekte.Count; i++)
            {
                SSO obj = o.pObjekte[i];

                if (obj.bIsName("Row"))
                {
                    ExportDataRow nRow = new ExportDataRow();

                    if (!nRow.bLoad(obj))
                    {
                        return false;
                    }

                    m_pRows.Add(nRow);


                }
            }



            return true;
        }


    }
}
