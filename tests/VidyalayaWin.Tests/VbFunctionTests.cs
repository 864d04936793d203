using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    public class VbFunctionTests
    {
        [Fact]
        public void NumberToDate_SplitsAnEightDigitNumber()
        {
            Assert.Equal("15/03/2024", VbFunction.NumberToDate(20240315));
        }
    }
}
