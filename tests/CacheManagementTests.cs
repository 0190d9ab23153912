/*
 * Draws a Code 128 barcode for a new SmallUID, once for each type value 1 to 3, onto a white 200
 * by 120 bitmap and scans every pixel. Any dark pixel must lie inside the target rectangle, and
 * there must be more than 100 of them, so the drawing stays within its bounds and is not empty.
 */
using System.Drawing;
using CYTELOR.IO.Barcode;
using CYTELOR.IO.CacheManagement;
using Xunit;

namespace Tests
{
    public class CacheManagementTests
    {
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void DrawBarcode_PaintsInsideRectangle(int iType)
        {
            // The rectangle spans x 10 to 160 and y 10 to 90, which leaves a white margin on every
            // side of the bitmap, so drawing that spills outside the rectangle shows up as dark
            // pixels there.
            RectangleF rct = new RectangleF(10, 10, 150, 80);
            int iDark = 0;
            using (Bitmap bmp = new Bitmap(200, 120))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    CppDrawingHelper.vDrawBarcode(g, "code 128", 40, SmallUID.NewUID().ToString(), rct, iType);
                }
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).R < 128)
                        {
                            Assert.True(rct.Contains(x, y));
                            iDark++;
                        }
            }
            // Without this check the test would also pass if nothing were drawn at all.
            Assert.True(iDark > 100);
        }
    }
}
