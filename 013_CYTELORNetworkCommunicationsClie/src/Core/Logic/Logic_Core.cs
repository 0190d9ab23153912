/*
 * Client-side proxy for the core logic operations, forwarding bClearLogicCache and pGetLogics to
 * Client.pCoreClient.pCoreGenSend under "ILogic" with an empty argument array. The reply is cast
 * to bool or to a list of Logic objects. A null reply copies the core client's error into
 * strError, logs it at level 10, and yields false or null. The public methods reach the explicit
 * interface implementations through a cast, so both call routes share one path.
 */
using System.Collections.Generic;
using CYTELOR.Log.Logdata;
using System.Runtime.Serialization.Formatters.Binary;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface;

namespace CYTELOR.Network.Communications.Client.Core.Logic
{
    public class Logic_Core : CYTELOR.Network.Communications.Interface.Core.ILogic
    {
        #region Fileds

        private string m_strError = "";

        #endregion

        #region Properties

        public string strError
        {
            set { m_strError = value; }
            get { return m_strError; }
        }

        #endregion

        #region Interface

        public List<CYTELOR.Network.Communications.Interface.Core.DataObjects.Logic> pGetLogics()
        {
            return ((CYTELOR.Network.Communications.Interface.Core.ILogic)this).pGetLogics();
        }

        public bool bClearLogicCache()
        {
            // Without the cast to ILogic, this call would resolve to this same public method and
            // recurse.
            return ((CYTELOR.Network.Communications.Interface.Core.ILogic)this).bClearLogicCache();
        }

        bool Network.Communications.Interface.Core.ILogic.bClearLogicCache()
        {
            object pObject = Client.pCoreClient.pCoreGenSend("ILogic", "bClearLogicCache", new object[] { }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                // The category suffix here is "pCoreGenSend", giving
                // "CYTELOR.AppServer.Control.Logic.Logic.pCoreGenSend".
                vAddLog(m_strError, 10, "pCoreGenSend");

                return false;
            }

            return (bool)pObject;
        }

        List<CYTELOR.Network.Communications.Interface.Core.DataObjects.Logic> Network.Communications.Interface.Core.ILogic.pGetLogics()
        {
            object pObject = Client.pCoreClient.pCoreGenSend("ILogic", "pGetLogics", new object[] { }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "pGetLogics");

                return null;
            }

            // A non-null reply of any other type makes this cast throw InvalidCastException rather
            // than return null.
            return (List<CYTELOR.Network.Communications.Interface.Core.DataObjects.Logic>)pObject;
        }

        #endregion

        #region Logdata Private

        private void vAddLog(string text, int level, string categorie)
        {
            pLog.vAddLog(text, level, "CYTELOR.AppServer.Control.Logic.Logic." + categorie);
        }

        #endregion
    }
}
