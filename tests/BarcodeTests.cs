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
            Assert.Equal(suid, Barcode.suidGetSuid(Barcode.strEncodeSuid(suid)));
        }
    }
}
