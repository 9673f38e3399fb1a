/*
 * Parses two S-JTSK coordinates from the command line, converts them to WGS84 and prints the
 * latitude and longitude.
 */
using System;
using System.Globalization;

namespace JTSK2WGS.Example
{
    public class Program
    {
        // Usage: dotnet run --project example -- X Y   (S-JTSK metres)
        public static void Main(string[] args)
        {
            // Invariant culture makes "." the decimal separator whatever the system locale; with
            // fewer than two arguments this line or the next throws.
            double x = double.Parse(args[0], CultureInfo.InvariantCulture);
            double y = double.Parse(args[1], CultureInfo.InvariantCulture);

            JTSK2WGSconvertor.WGSCoords wgs = new JTSK2WGSconvertor().JTSK2WGS(x, y);

            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "lat {0} lng {1}", wgs.lat, wgs.lng));
        }
    }
}
