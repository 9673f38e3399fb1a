using Xunit;

namespace JTSK2WGS.Tests
{
    public class JTSK2WGSconvertorTests
    {
        // Reference values from a full Křovák inverse with a Helmert shift to WGS84.
        [Theory]
        [InlineData(1043000, 743000, 50.087347, 14.418595)]
        [InlineData(1100000, 520000, 49.809588, 17.596954)]
        public void ConvertsToWgs84(double x, double y, double lat, double lng)
        {
            JTSK2WGSconvertor.WGSCoords wgs = new JTSK2WGSconvertor().JTSK2WGS(x, y);

            Assert.Equal(lat, wgs.lat, 0.0001);
            Assert.Equal(lng, wgs.lng, 0.0001);
        }
    }
}
