/*
 * Ties one MemoryBuffer from a MemoryBufferManager to IDisposable. A using block then takes the
 * buffer in the constructor through pGetMemory and hands it back through vReturnMemory on Dispose.
 */
using System;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface.Communication
{
    public class MemoryLease : IDisposable
    {
        private MemoryBufferManager m_pParent;
        private MemoryBuffer m_pBuffer;

        public MemoryBuffer pBuffer
        {
            get { return m_pBuffer; }
            set { m_pBuffer = value; }
        }

        public MemoryLease(MemoryBufferManager manager)
        {
            m_pParent = manager;
            // A null manager fails here with NullReferenceException before any buffer is taken.
            m_pBuffer = manager.pGetMemory();
        }

        public void Dispose()
        {
            // The buffer is returned only once; later calls to Dispose do nothing.
            if (m_pBuffer == null)
                return;
            m_pParent.vReturnMemory(m_pBuffer);
            m_pBuffer = null;
        }

    }
}
