/*
 * Turns 10-byte SmallUID values into printable barcode strings and back. strGetBarcode(string)
 * adds a start sign, a weighted modulo-103 check sign and a stop sign to arbitrary text.
 * strGetBarcode(SmallUID) splits the ID into two 40-bit halves, writes each as seven base-95 digit
 * characters, and adds a modulo-95 check character before the same decoration. strEncodeSuid
 * strips that decoration to a 15-character code, which suidGetSuid verifies and decodes back into
 * bytes. SmallUID holds the bytes, builds new ones from the clock, a random byte and a wrapping
 * counter, and compares by content.
 */
using System;
using System.Text;

namespace CYTELOR.IO.Barcode
{
    /// <summary>
    /// Generates Barcodes
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// Lookup table shared by encoding and decoding: a value is its index here, so 0 to 94 are
        /// the characters from space to tilde, and indices 104 and 106 serve as start and stop
        /// signs.
        /// </summary>
        private static string m_strCharset = 
            " !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~ÃÄÅÆÇÈÉÊËÌÍÎ";

        public static string strGetBarcode(string str)
        {
            int iSigned = 0;
            // The start sign enters the sum at position 0 with weight 1, and later characters are
            // weighted by position. Example: for "A" (value 33) the sum is 104 + 33 = 137, mod 103
            // gives 34, so the check sign is the character at index 34.
            str = m_strCharset[104] + str;

            //check sign
            for (int i = 0; i < str.Length; i++)
            {
                int iValue = bGetValue(str[i]);
                int iSigned_tmp = iValue * i;
                if (i == 0)
                    iSigned_tmp = iValue;
                iSigned = (iSigned + iSigned_tmp) % 103;
            }

            return (str + m_strCharset[iSigned] + m_strCharset[106]);
        }

        public static string strGetBarcodeFromSuid(string str)
        {
            // The text must be 20 hex digits; any other length gives the all-zero ID, which is
            // still encoded.
            return strGetBarcode(new SmallUID(str));
        }

        public static string strEncodeSuid(SmallUID guid)
        {
            string result = strGetBarcode(guid);
            // Drops the start sign and the trailing check and stop signs, leaving 15 characters:
            // 14 base-95 digits and the modulo-95 check character that suidGetSuid expects.
            return result.Substring(1, result.Length - 3);
        }

        public static string strGetBarcode(SmallUID guid)
        {
            const int iCharCount = 18;
            byte[] bGUID = guid.ToByteArray();

            //convert byte[] of guid to base 95
            ulong uiDezA = (((((ulong)bGUID[4] * 256 + (ulong)bGUID[3]) * 256 + (ulong)bGUID[2]) * 256 + (ulong)bGUID[1]) * 256 + (ulong)bGUID[0]);
            ulong uiDezB = (((((ulong)bGUID[9] * 256 + (ulong)bGUID[8]) * 256 + (ulong)bGUID[7]) * 256 + (ulong)bGUID[6]) * 256 + (ulong)bGUID[5]);

            byte[] id = new byte[iCharCount];
            ulong base95divA = 95UL * 95 * 95 * 95 * 95 * 95;
            ulong base95divB = base95divA;

            // Divisors run from 95^6 down to 1, so id[9]..id[3] get A's digits and id[16]..id[10]
            // get B's, most significant at the higher index.
            for (int i = 6; i >= 0; i--)
            {
                id[i + 3] = (byte)(uiDezA / base95divA);
                uiDezA -= (ulong)id[i + 3] * base95divA;
                base95divA /= 95;


                id[i + 10] = (byte)(uiDezB / base95divB);
                uiDezB -= (ulong)id[i + 10] * base95divB;
                base95divB /= 95;
            }

            //add encoding decoration
            id[iCharCount - 1] = 104; //Start
            id[0] = 106;    //Stop

            //check sign
            int tmpSum = 0;
            int ubSum = 0;
            string result = "";
            // The start sign counts with weight 1 and the k-th digit after it with weight k.
            // tmpSum (mod 103) becomes the trailing check, while ubSum (mod 95) covers the start
            // sign and all 14 digits; it is stored in id[2] just before that slot is emitted, so
            // it stays in the 0 to 94 digit range.
            for (int i = iCharCount - 1; i >= 2; i--)
            {
                if (i == 2)
                    id[2] = (byte)ubSum;

                int tmpValue = id[i];
                int tmpSigned = (iCharCount - 1 - i) * tmpValue;
                if (i == iCharCount - 1)
                    tmpSigned = tmpValue;

                tmpSum = (tmpSum + tmpSigned) % 103;
                ubSum = (ubSum + tmpSigned) % 95;


                //translate to barcode
                result += m_strCharset[id[i]];

            }
            result += m_strCharset[tmpSum];
            result += m_strCharset[id[0]];


            return result;
        }

        private static byte bGetValue(char sign)
        {
            // A character missing from the table makes IndexOf return -1, which the byte cast
            // turns into 255.
            return (byte)m_strCharset.IndexOf(sign);
        }

        public static SmallUID suidGetSuid(string barcode)
        {
            // Expects the 15-character form from strEncodeSuid; a wrong length or a check mismatch
            // yields the all-zero ID.
            if (barcode.Length != 15)
                return SmallUID.Empty;
            // Repeats the encoder's check: start value 104, and character i weighs i+1. Example:
            // an ID whose only nonzero byte is byte 0 = 1 encodes as 13 spaces, then '!' (value
            // 1), then check (104 + 14) mod 95 = 23, the character '7'.
            int iSigned = 104; // start
            for (int i = 0; i < 14; i++)
            {
                int iTMP = bGetValue(barcode[i]) * (i + 1);
                iSigned = (iSigned + iTMP) % 95;
            }
            byte bSigned = bGetValue(barcode[14]);

            if (iSigned != bSigned)
                return SmallUID.Empty;

            ulong ulSignA, ulSignB;
            ulSignA = 0;
            ulSignB = 0;
            // The first seven characters are the digits of bytes 5 to 9 and the next seven those
            // of bytes 0 to 4, in the order the encoder emits them.
            for (int i = 0; i < 7; i++)
            {
                byte bValueA = bGetValue(barcode[i + 7]);
                byte bValueB = bGetValue(barcode[i]);
                ulSignA = ulSignA * 95 + bValueA;
                ulSignB = ulSignB * 95 + bValueB;
            }

            ulong ulDivA = (ulong)256 * (ulong)256 * (ulong)256 * (ulong)256;
            ulong ulDivB = ulDivA;

            byte[] bUID = new byte[SmallUID.Empty.ToByteArray().Length];

            // Takes bytes from the most significant (divisor 256^4) downward and writes them back
            // to their little-endian positions.
            for (int i = 4; i >= 0; i--)
            {
                bUID[i] = (byte)(ulSignA / ulDivA);
                ulSignA -= bUID[i] * ulDivA;
                ulDivA = ulDivA / 256;

                bUID[i + 5] = (byte)(ulSignB / ulDivB);
                ulSignB -= bUID[i + 5] * ulDivB;
                ulDivB = ulDivB / 256;
            }

            return new SmallUID(bUID);
        }
    }

    /// <summary>
    /// Small 10 byte unique ID
    /// </summary>
    public class SmallUID
    {

        /// <summary>
        /// produces a 10 Byte ID (8 Byte DateTime.Now.Ticks + 1 random Byte + 1 counter Byte)
        /// </summary>
        /// <returns>new UID</returns>
        public static SmallUID NewUID()
        {

            // Bytes 0 to 7 hold the tick count with BitConverter's byte order reversed, so on a
            // little-endian machine the most significant tick byte comes first.
            long l1 = System.DateTime.Now.Ticks;

            // The shared generator is seeded once, on first use, from figures of the current
            // process; the int casts keep only the low 32 bits of the longs.
            if (m_pRandom == null)
                m_pRandom = new Random(System.Diagnostics.Process.GetCurrentProcess().HandleCount
                    + (int)System.Diagnostics.Process.GetCurrentProcess().PagedMemorySize64
                    + (int)System.Diagnostics.Process.GetCurrentProcess().StartTime.Ticks);

            Byte[] bb = new Byte[1];
            m_pRandom.NextBytes(bb);

            Byte[] b1 = System.BitConverter.GetBytes(l1);

            Byte[] b8 = new Byte[8];
            for (int i = 0; i < 8; ++i)
                b8[i] = b1[7 - i];

            SmallUID sWut = new SmallUID();
            Array.Copy(bb, 0, sWut.m_pUID, 8, 1);
            // The counter is a Byte, so after 255 it wraps to 0.
            sWut.m_pUID[9] = m_iCount++;
            
            Array.Copy(b8, 0, sWut.m_pUID, 0, 8);

            return sWut;
        }

        private static Random m_pRandom;
        private static Byte m_iCount = 0;
        private Byte[] m_pUID;

        public SmallUID(String id)
        {
            m_pUID = new byte[10];

            // Only exactly 20 hex characters, two per byte, are parsed; any other length leaves
            // the new all-zero array.
            if (id.Length != 20)
            {
                m_pUID.Initialize();
                return;
            }
                
            try
            {
                for (int i = 0; i < 20; i += 2)
                    m_pUID[i / 2] = byte.Parse(id.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                m_pUID.Initialize();
            }

        }

        public SmallUID()
        {
            m_pUID = new byte[10];
            m_pUID.Initialize();
        }

        public SmallUID(byte[] data)
        {
            // A 10-byte array is kept as given, not copied, so later changes by the caller show up
            // in this ID.
            if (data.Length != 10)
            {   m_pUID = new byte[10];
                m_pUID.Initialize();
            }
            else 
                m_pUID = data;
        }

        public Boolean IsEmpty()
        {
            for (int i = 0; i < m_pUID.Length; ++i)
                if (m_pUID[i] != 0) return false;
            return true;
        }

        public static SmallUID Empty
        {
            get
            {
                return new SmallUID();
            }
        }

        public override string ToString()
        {
            return BitConverter.ToString(m_pUID).Replace("-", "");
        }

        public override bool Equals(object obj)
        {
            // Only the exact SmallUID type matches; instances of derived types are rejected.
            if (obj == null || obj.GetType() != typeof(SmallUID))
                return false;

            SmallUID idTMP = (SmallUID)obj;
            for (int i = 0; i < 10; i++)
            {
                if (idTMP.m_pUID[i] != m_pUID[i])
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Mixes all 10 bytes with the 17/31 scheme, so IDs that are equal under Equals hash
            // alike.
            int iHash = 17;
            for (int i = 0; i < m_pUID.Length; i++)
                iHash = unchecked(iHash * 31 + m_pUID[i]);
            return iHash;
        }

        public Byte[] ToByteArray()
        {
            // Returns the internal array itself, so writing to it changes this ID.
            return m_pUID;
        }

        #region static operators

        public static Boolean operator ==(SmallUID id, SmallUID id2)
        {
            // Two nulls compare equal and one null alone is unequal; the object casts keep the
            // null test from calling this operator again.
            if (ReferenceEquals(id, id2))
                return true;
            if ((object)id == null || (object)id2 == null)
                return false;
            for (int i = 0; i < id.m_pUID.Length; i++)
                if (id2.m_pUID[i] != id.m_pUID[i])
                    return false;
            return true;
        }

        public static Boolean operator !=(SmallUID id, SmallUID id2)
        {
            return !(id == id2);
        }

        #endregion
    }
}
