using Xunit;

using Ixtelin.GamerAIOUI.Utilities;

namespace Ixtelin.GamerAIOUI.Tests
{
    /// <summary>
    /// MulDiv is the rule behind ScaleX and ScaleY: pixels at the screen's DPI divided by its
    /// ratio to 96 DPI.
    /// </summary>
    public class DPIHelperTests
    {
        [Fact]
        public void MulDivDividesTheNumberByTheRatio()
        {
            Assert.Equal(100.0, DPIHelper.MulDiv(150, 144, 96));
            Assert.Equal(150.0, DPIHelper.MulDiv(150, 96, 96));
        }
    }
}
