/*
 * Checks three things: that Code 128 encoding of a short text gives one fixed expected string,
 * that a new SmallUID survives encoding to a control number and decoding back (including equality
 * and hashing), and that control numbers with a changed or missing character decode to an empty
 * SmallUID.
 */
using CYTELOR.IO.Barcode;
using Xunit;

namespace Tests
{
    public class BarcodeTests
    {
        [Fact]
        public void Code128_HasStartCheckAndStop()
        {
            Assert.Equal("ÌABÊÎ", Barcode.strGetBarcode("AB"));
        }

        [Fact]
        public void SmallUID_EncodeDecode_RoundTrip()
        {
            SmallUID suid = SmallUID.NewUID();
            SmallUID suidDecoded = Barcode.suidGetSuid(Barcode.strEncodeSuid(suid));
            Assert.Equal(suid, suidDecoded);
            // A HashSet lookup succeeds only if the decoded value has the same hash code as the
            // original and compares equal to it, so this checks more than Assert.Equal does.
            Assert.Contains(suidDecoded, new System.Collections.Generic.HashSet<SmallUID> { suid });
            Assert.False(suid == null);
        }

        [Fact]
        public void ControlNumber_WrongCheckGivesEmpty()
        {
            string strControl = Barcode.strEncodeSuid(SmallUID.NewUID());
            // Picks a character that surely differs from the one at index 14, so the changed
            // string keeps the first 14 characters and cannot match the original there.
            char cWrong = strControl[14] == 'a' ? 'b' : 'a';
            Assert.True(Barcode.suidGetSuid(strControl.Substring(0, 14) + cWrong).IsEmpty());
            // Dropping the first character shifts every position, and that must also be rejected
            // as an empty SmallUID rather than decoded to some other value.
            Assert.True(Barcode.suidGetSuid(strControl.Substring(1)).IsEmpty());
        }
    }
}
