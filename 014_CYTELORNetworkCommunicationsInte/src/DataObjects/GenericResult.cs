/*
 * Wraps either any object result or an error text set through vSetError. A string argument, or a
 * literal null, binds to the string constructor and sets bError; cast it to object to store it as
 * a result.
 */
using System;

namespace CYTELOR.Network.Communications.Interface.DataObjects
{
    [Serializable]
    public class GenericResult : Base_Result
    {
        public GenericResult(object result)
            : this()
        {
            m_pResult = result;
        }

        public GenericResult()
        {
        }

        public GenericResult(string error)
            : base()
        {
            vSetError(error);
        }
        public object pResult
        {
            get { return m_pResult; }
            set { m_pResult = value; }
        }
        private object m_pResult;
    }
}
