using System;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// AbstractBase für Wrapperklassen &lt;-&gt; Wrapper wird an den kernel geschickt und wieder zurück
    /// </summary>
    [Serializable]
    public class Base_Result
    {
        /// <summary>
        /// Sets the flag and the text together; assigning strError alone leaves bError unchanged.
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
        /// <summary>
        /// Defaults to empty, not null, so callers can concatenate or compare without a null check.
        /// </summary>
        private string m_strError="";

        public bool bError
        {
            get { return m_bError; }
            set { m_bError = value; }
        }
        private bool m_bError=false;
    }
}
