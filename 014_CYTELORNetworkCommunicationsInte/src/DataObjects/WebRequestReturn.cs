/*
 * Carries an HTTP-style answer from a logic: status code, body bytes, content type and extra
 * header pairs. MainEntry.pCWebRequest returns it, filling in status 500 and an error header when
 * the logic throws. A default instance means 200 OK with no body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using Logdata = CYTELOR.Log.Logdata;

namespace CYTELOR.Network.Communications.Interface.DataObjects
{
    /// <summary>
    /// Rückrgabeklasse für eine Webanfrage
    /// </summary>
    [Serializable]
    public class WebRequestReturn
    {
        /// <summary>
        /// Status-Code des Webservers
        /// </summary>
        public HttpStatusCode iStatusCode
        {
            get { return m_iStatusCode; }
            set { m_iStatusCode = value; }
        }
        private HttpStatusCode m_iStatusCode = HttpStatusCode.OK;

        /// <summary>
        /// Rückgabeobjekt
        /// </summary>
        public byte[] pReturnObject
        {
            get { return m_pReturnObject; }
            set { m_pReturnObject = value; }
        }
        private byte[] m_pReturnObject = null;

        /// <summary>
        /// Contenttype
        /// </summary>
        public string strContenType
        {
            get { return m_strContenType; }
            set { m_strContenType = value; }
        }
        private string m_strContenType = "";

        /// <summary>
        /// Set die übergebenen Objekte im returnObject als XML
        /// </summary>
        /// <param name="obj">Objekt zur Serialisierung</param>
        /// <returns>true, bei Serialisierung</returns>
        public bool bSetXMLObject(object obj)
        {
            // Content type and status are set before serializing, so they stay set even when
            // serialization fails; in that case false is returned and the previous body is kept.
            this.m_strContenType = "application/xml";
            this.m_iStatusCode = HttpStatusCode.OK;
            try
            {
                // A null obj throws on GetType, which lands in the catch block and returns false.
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                MemoryStream ms = new MemoryStream();
                xs.Serialize(ms, obj);
                ms.Seek(0, SeekOrigin.Begin);
                this.pReturnObject = ms.ToArray();
                return true;
            }
            catch (Exception e)
            {
                Logdata.pLog.vAddLog("XML-Serializer abbruch: \r\n" + e.Message, 10);
                return false;
            }
        }

        /// <summary>
        /// SortedList keeps the keys ordered, and Add throws ArgumentException on a duplicate key,
        /// so adding "error" twice fails.
        /// </summary>
        public SortedList<string, string> strHeaderData
        {
            get { return m_strHeaderData; }
            set { m_strHeaderData = value; }
        }
        private SortedList<string, string> m_strHeaderData = new SortedList<string, string>();
    }
}
