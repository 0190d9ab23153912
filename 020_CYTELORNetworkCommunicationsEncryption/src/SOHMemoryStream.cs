using System.IO;

namespace CYTELOR.Network.Communications.Encryption
{
    /// <summary>
    /// Wiederverwendbarer MemoryStream für Nachrichten: bleibt auch mit Startdaten erweiterbar, vReset leert ihn.
    /// </summary>
    public class SOHMemoryStream : MemoryStream
    {
        public SOHMemoryStream()
        {
        }

        public SOHMemoryStream(byte[] data)
        {
            Write(data, 0, data.Length);
            Position = 0;
        }

        /// <summary>
        /// Leert den Stream, der Puffer bleibt erhalten.
        /// </summary>
        public void vReset()
        {
            SetLength(0);
            Position = 0;
        }
    }
}
