/*
 * Holds one communication workspace: a fixed byte array for reads and writes plus two
 * SOHMemoryStream instances, all identified by a fresh GUID string. MemoryBufferManager files each
 * handed-out buffer under strID, so that ID must stay unique and unchanged while the buffer is
 * out.
 */
using System;
using CYTELOR.Log;
using CYTELOR.Network.Communications.Encryption;

namespace CYTELOR.Network.Communications.Interface.Communication
{
    public class MemoryBuffer
    {
        private byte[] m_pSendReceiveBuffer;

        public MemoryBuffer()
        {
            // Field initializers run before this constructor body, so the array is 65536 bytes
            // (1024 * 64). Changing iBufferSize later does not resize pSendReceiveBuffer.
            m_pSendReceiveBuffer = new byte[m_iBufferSize];
        }

        public string strID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }
        public SOHMemoryStream pTempStream
        {
            get { return m_pTempStream; }
            set { m_pTempStream = value; }
        }
        public SOHMemoryStream pIOBuffer
        {
            get { return m_pIOBuffer; }
            set { m_pIOBuffer = value; }
        }
        public int iBufferSize
        {
            get { return m_iBufferSize; }
            set { m_iBufferSize = value; }
        }
        public byte[] pSendReceiveBuffer
        {
            get { return m_pSendReceiveBuffer; }
            set { m_pSendReceiveBuffer = value; }
        }


        private SOHMemoryStream m_pTempStream = new SOHMemoryStream(); // temporärer Stream

        private string m_strID = Guid.NewGuid().ToString();

        private SOHMemoryStream m_pIOBuffer = new SOHMemoryStream();
        private int m_iBufferSize = 1024 * 64;

        
    }
}
