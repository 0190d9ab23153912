using System;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface.Communication
{
    /// <summary>
    /// Wraps a lease in IDisposable so a using block returns the buffer on every exit path.
    /// </summary>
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
            // Borrowing happens in the constructor, so each new lease takes a buffer at once.
            m_pBuffer = manager.pGetMemory();
        }

        public void Dispose()
        {
            // Disposing twice is harmless to the manager: the second Remove finds no key, and the
            // slot is refilled only if empty.
            m_pParent.vReturnMemory(m_pBuffer);
        }

    }
}
