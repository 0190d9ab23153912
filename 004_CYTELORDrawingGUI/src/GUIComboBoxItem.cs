/*
 * Represents one combo box entry holding display text, an arbitrary data object, an optional image
 * and a sorted table of named string values; ToString returns the text, which is what a ComboBox
 * shows. vFillCombo clears a ComboBox and walks a DynDataset query row by row. It wraps each row
 * in an entry whose table vSetParams fills from the row's columns, and it selects the entry whose
 * second column equals the given value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CYTELOR.Database.DynDB;

namespace CYTELOR.Drawing.GUI
{
    /// <summary>
    /// Implementation eines Eintrages für eine Konventionelle Combobox auf
    /// Windows Forms Basis
    /// 
    /// Wird das Object 'ToString' aufgerufen wird String "Text" zurückgegeben.
    /// Dies ist so initialisiert, dass der Combobox das ausreicht.
    /// </summary>
    [Serializable]
    public class GUIComboBoxItem
    {
        #region Variables
        // Strings
        private string m_strText;

        // Images
        private Image m_pImage = null;

        // Misc
        private Object m_pData = null;

        #endregion

        #region Properties

        public Image pImage
        {
            get { return m_pImage; }
            set { m_pImage = value; }
        }

        public string strText
        {
            get { return m_strText; }
            set { m_strText = value; }
        }
        /// <summary>
        /// Column name to value table; SortedList keeps the keys ordered and rejects a key that is
        /// already present.
        /// </summary>
        private SortedList<string, string> m_pParams = new SortedList<string, string>();
        public SortedList<string, string> pParams
        {
            get { return m_pParams; }
            set { m_pParams = value; }
        }

        #endregion

        // Constructor
        public GUIComboBoxItem()
        {
            m_strText = "";
            m_pData   = null;
            m_pImage  = null;
        }

        /// <summary>
        /// Text, data and image references are shared with the source, but the table is copied, so
        /// later changes to either item's pParams stay separate.
        /// </summary>
        public GUIComboBoxItem(GUIComboBoxItem item)
        {
            m_strText = item.strText;
            m_pData = item.pItemData;
            m_pImage = item.pImage;
            pParams = new SortedList<string, string>(item.pParams);
        }

        public GUIComboBoxItem(string text, Object data)
        {
            m_strText = text;
            m_pData   = data;
        }

        public GUIComboBoxItem(string text, Object data, Image image)
            : this(text, data)
        {
            m_pImage = image;
        }

        public override string ToString()
        {
            return m_strText;
        }

        /// <summary>
        /// Convert.ToInt32 turns null data into 0 and a string such as "42" into 42; text that
        /// isn't a number throws FormatException.
        /// </summary>
        public int iData
        {
            get
            {
                return Convert.ToInt32(m_pData);
            }
        }

        public string strData
        {
            get
            {
                // Null data yields an empty string instead of throwing.
                if (m_pData == null)
                {
                    return "";
                }
                return m_pData.ToString();
            }
        }

        public object pItemData
        {
            get
            {
                return m_pData;
            }
        }

        public static void vFillCombo(System.Windows.Forms.ComboBox cb, string sql, string strConnectionString)
        {
            vFillCombo(cb, sql, strConnectionString, "");
        }

        public static void vFillCombo(System.Windows.Forms.ComboBox cb, string sql, string strConnectionString, string selected)
        {
            // Clearing comes first, so a query that fails in bInit leaves the box empty.
            cb.Items.Clear();


            DynDataset ds = new DynDataset(strConnectionString);

            if (ds.bInit(sql, false))
            {
                GUIComboBoxItem item = null;

                while (!ds.bEOF)
                {
                    // A single-column row is added as a bare string, so it is never a
                    // GUIComboBoxItem and is never matched against selected.
                    if (ds.iColcount > 1)
                    {
                        string data = ds.strGet(1);
                        GUIComboBoxItem add = new GUIComboBoxItem(ds.strGet(0), data, null);
                        add.vSetParams(ref ds);

                        cb.Items.Add(add);
                        // A later matching row overwrites an earlier one, so the last match is the
                        // one selected.
                        if (data.Equals(selected))
                        {
                            item = add;
                        }
                    }
                    else
                    {
                        cb.Items.Add(ds.strGet(0));
                    }

                    ds.vMoveNext();
                }
                ds.vClose();


                if (item != null)
                {
                    cb.SelectedItem = item;
                }
            }
        }

        public void vSetParams(ref DynDataset ds)
        {
            // Starts at column 1 because column 0 is the display text; a repeated column name, or
            // a second call on the same item, makes SortedList.Add throw ArgumentException.
            for (int i = 1; i < ds.iColcount; ++i)
            {
                pParams.Add(ds.strGetColname(i), ds.strGet(i));
            }
        }
    }
}
