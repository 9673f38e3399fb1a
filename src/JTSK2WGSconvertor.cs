/*
 * Converts a planar X, Y pair to latitude and longitude. JTSK2WGS shifts the point by a fixed
 * reference origin, then evaluates one cubic polynomial in the shifted offsets for each output:
 * polX gives longitude and polY gives latitude. power supplies the squares and cubes, and no state
 * changes between calls.
 */
namespace JTSK2WGS
{
    public class JTSK2WGSconvertor
    {
        public struct WGSCoords
        {
            public double lat;
            public double lng;
        }

        public WGSCoords JTSK2WGS(double X, double Y)
        {
            WGSCoords wgs;

            // The polynomial takes offsets from the reference point, not raw coordinates; for X =
            // 1058100, Y = 703000, ux is 100 and uy is 0.
            double ux = X - refX;
            double uy = Y - refY;

            wgs.lng = GetPolynom(polX, ux, uy);
            wgs.lat = GetPolynom(polY, ux, uy);

            return wgs;
        }

        private double GetPolynom(double[] coef, double X, double Y)
        {
            // Terms run constant, linear, quadratic, then cubic, so coef must hold at least eleven
            // entries.
            return coef[0] +
                coef[1] +
                coef[2] * X +
                coef[3] * Y +
                coef[4] * power(2, X) +
                coef[5] * X * Y +
                coef[6] * power(2, Y) +
                coef[7] * power(3, X) +
                coef[8] * power(2, X) * Y +
                coef[9] * power(2, Y) * X +
                coef[10] * power(3, Y);
        }

        /// <summary>
        /// The exponent comes first and the base second. Negative exponents return the reciprocal,
        /// and exponents above two recurse down to the squared case.
        /// </summary>
        private double power(int exp, double number)
        {
            if (exp < 0)
                return 1.0 / power(-exp, number);

            switch (exp)
            {
                case 0:
                    return 1.0;
                case 1:
                    return number;
                case 2:
                    return number * number;
                default:
                    return power(exp - 1, number) * number;
            }
        }

        private double refX = 1058000;
        private double refY = 703000;
        private double[] polX = { 15, -0.0001019442857, 0.0000017949026920, -0.0000138333893900, -0.0000000000003294257309,
                                  0.000000000002506009659, 0.0000000000003291143794, 0.00000000000000000004567560092,
                                  -0.0000000000000000004843979237, -0.0000000000000000001182561606, 0.0000000000000000001641107774 };

        private double[] polY = { 50, 0.0013251329930, -0.000008916429099, -0.0000011569173840, -0.000000000000022987502500,
                                  0.0000000000002087176527, -0.0000000000008219794748, 0.00000000000000000002191874854,
                                  0.000000000000000000005305545189, 0.0000000000000000001760134043, 0.000000000000000000006270628603 };
    }
}
