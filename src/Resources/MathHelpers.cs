using System;
namespace BelneLia.EquipmentAnalysis.Resources
{
    public static class MyMath
    {
        //---------------------------------------------------------
        public static bool ValuesDiffer(double num1, double num2, double relativeErrorThreshold, double zeroThreshold)
        {
            //
            // This is a home-grown equality comparison. It is not a floating point comparison based on epsilon -- see
            // http://floating-point-gui.de/errors/comparison/ for more information, although little of this page is useful
            // to the discussion without a substantial amount of further reading.
            //
            // To avoid division by a very small value, the comparison accounts for relativeErrorThreshold and zeroThreshold.
            // Because the actual relative error compared may be smaller than the threshold, having a zeroThreshold is particularly
            // necessary -- it is the _smallest_ value that differs from zero that we want to compare against, without 
            // a denominator in the following test becoming arbitrarily small.
            //
            // See http://www.boost.org/doc/libs/1_36_0/libs/test/doc/components/test_tools/floating_point_comparison.html 
            // for an in-depth discussion of various merits of the various approaches.
            //
            // The purpose of this is to avoid rounding errors to produce a "significant difference".

            if (num1 == num2) // handles the case where both numbers are zero, both are infinite, or numbers have _exactly_ the same value. Regardless of the thesholds being set to <= 0, these values always equal
                return false;

            if (double.IsNaN(num1) && double.IsNaN(num2))
                return false; // any two NaNs are treated as equal.

            if (double.IsNaN(num1) || double.IsNaN(num2))
                return true; // a NaN differs from any number.

            if (double.IsInfinity(num1) && double.IsInfinity(num2))
                return double.IsPositiveInfinity(num1) ^ double.IsPositiveInfinity(num2);

            if (double.IsInfinity(num1) || double.IsInfinity(num2))
                return true;

            // neither value is infinity or NaN, and they are not the same value. relativeErrorThreshold = 0.00001 equates to 0.001%
            // reference: http://floating-point-gui.de/errors/comparison/

            if (Math.Abs(num1) < zeroThreshold && Math.Abs(num2) < zeroThreshold)
                return false; // both values are effectively 0

            var absoluteError = Math.Abs(num1 - num2);
            var num1ErrorThreshold = Math.Abs(num1) * relativeErrorThreshold;
            var num2ErrorThreshold = Math.Abs(num2) * relativeErrorThreshold;
            if (absoluteError > num1ErrorThreshold && absoluteError > num2ErrorThreshold)
                return true;
            if (absoluteError < num1ErrorThreshold && absoluteError < num2ErrorThreshold)
                return false;

            return 1.0 > relativeErrorThreshold * num1 / absoluteError * (relativeErrorThreshold * num2 / absoluteError);
        }

        //---------------------------------------------------------
        // relativeEqualityThreshold = 0.00001 equates to 0.001%
        public static bool ValueExceeds(double num1, double num2, double relativeEqualityThreshold, double zeroThreshold)
        {
            // we specifically need to know if one value actually exceeds another, not merely whether it is >= the other
            // within floating point error.

            if (num1 < num2)
            {
                return false;
            }

            // a NaN never exceeds anything, nor is anything exceeding a NaN:
            if (double.IsNaN(num1) || double.IsNaN(num2))
            {
                return false;
            }

            if (double.IsPositiveInfinity(num1) && double.IsNegativeInfinity(num2))
            {
                return true;
            }

            // at this point num1 >= num2, so it exceeds num2 only if the values differ materially.
            return ValuesDiffer(num1, num2, relativeEqualityThreshold, zeroThreshold);
        }

        //---------------------------------------------------------
        public static MolarStandardVolume StandardConversionFactor => new MolarStandardVolume(379.49, Units.SCF_per_lbmol);
        
        //---------------------------------------------------------
        public static MolarEntropy UniversalGasConstant => new MolarEntropy(8.3144598, Units.J_per_mol_K);

        //---------------------------------------------------------
        public static int Gcd(int a, int b)
        {
            // https://en.wikipedia.org/wiki/Euclidean_algorithm
            a = Math.Abs(a);
            b = Math.Abs(b);
            while (b != 0)
            {
                int tmp = a;
                a = b;
                b = tmp % b;
            }
            return a;
        }

        //---------------------------------------------------------
        public static int RoundedInt(double value, int resolution,
            MidpointRounding midpointRounding = MidpointRounding.AwayFromZero)
        {
            return (int)Math.Round(value / resolution, midpointRounding) * resolution;
        }

        //---------------------------------------------------------
        public static RationalNumber RoundedRationalNumber(double value, int inverseResolution,
            MidpointRounding midpointRounding = MidpointRounding.AwayFromZero)
        {
            return RationalNumber.Fraction((int)Math.Round(value * inverseResolution, midpointRounding), inverseResolution);
        }
    }
}
