using System.Collections.Generic;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface.Communication
{
    /// <summary>
    /// Diese Klasse verwaltet den Speicherbereich für die Kommunkation
    /// </summary>
    public class MemoryBufferManager
    {

        /// <summary>
        /// Keeps at most one idle buffer for reuse; all others are created on demand and dropped
        /// after return.
        /// </summary>
        private MemoryBuffer m_pBuffer = new MemoryBuffer();
        // Memories für ausgeteilte Streams
        private SortedList<string, MemoryBuffer> m_pBufferList = new SortedList<string, MemoryBuffer>();
        private object m_pLock = new object();

        /// <summary>
        /// User-Method; liefert einen Speicherbereich zurück und merkt ihn als belegt vor
        /// </summary>
        /// <returns>Memorybereich</returns>
        public MemoryBuffer pGetMemory()
        {
            // One lock covers the idle slot and the lease list, so two callers never get the same
            // idle buffer.
            lock (m_pLock)
            {
                if (m_pBuffer != null)
                {
                    MemoryBuffer t = m_pBuffer;
                    // The idle buffer is recorded as leased before the slot is cleared; its old ID
                    // is reused, which is unique because it was removed on return.
                    m_pBufferList.Add(m_pBuffer.strID, m_pBuffer);
                    m_pBuffer = null;
                    return t;
                }
                else
                {
                    // Slot empty: allocate a new buffer (with a new 64 KiB block) instead of
                    // waiting.
                    MemoryBuffer buff = new MemoryBuffer();
                    m_pBufferList.Add(buff.strID, buff);
                    return buff;
                }

            }
        }

        /// <summary>
        /// User-Method; meldet einen Speicherbereich als wieder frei
        /// </summary>
        /// <param name="mb">Speicherbereich, der wieder Freigegeben werden soll</param>
        public void vReturnMemory(MemoryBuffer mb)
        {
            lock (m_pLock)
            {
                // A null or already returned buffer is tolerated; Remove is skipped when the ID is
                // unknown.
                if (mb == null) return;
                if (m_pBufferList.ContainsKey(mb.strID))
                {
                    m_pBufferList.Remove(mb.strID);
                }
                // Only the first returned buffer fills the empty slot; the rest become garbage, so
                // the pool never holds more than one.
                if (m_pBuffer == null) m_pBuffer = mb;
            }
        }
    }
}
