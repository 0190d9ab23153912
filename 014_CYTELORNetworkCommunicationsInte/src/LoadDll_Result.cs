/*
 * Result of loading a DLL: an error flag and text kept like Base_Result but without deriving from
 * it, plus the DLL bytes, which are null until set. LoadDll_Message carries only a name, empty by
 * default.
 */
using System;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// Resultobject für das Laden einer Dll
    /// </summary>
    [Serializable]
    public class LoadDll_Result
    {
        /// <summary>
        /// Sets both the flag and the text; assigning strError alone leaves bError false.
        /// </summary>
        public void vSetError(string text)
        {
            this.m_bError = true;
            this.m_strError = text;
        }

        public string strError
        {
            get { return m_strError; }
            set { m_strError = value; }
        }
        private string m_strError = "";

        public bool bError
        {
            get { return m_bError; }
            set { m_bError = value; }
        }
        private bool m_bError = false;

        public byte[] pDll
        {
            get { return m_pDll; }
            set { m_pDll = value; }
        }
        private byte[] m_pDll;
    }

    [Serializable]
    public class LoadDll_Message
    {
        public string strName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        private string m_strName = "";
    }
}
