/*
 * Describes one loaded logic by name only, as returned in the list from ILogic.pGetLogics; the
 * name defaults to empty.
 */
using System;

namespace CYTELOR.Network.Communications.Interface.Core.DataObjects
{
    /// <summary>
    /// Informationsklasse für laufende Logiken.
    /// </summary>
    [Serializable]
    public class Logic
    {
        public Logic()
        { }

        public string strName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        private string m_strName = "";
    }
}
