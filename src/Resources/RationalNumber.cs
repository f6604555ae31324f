namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// A fraction of two whole numbers, held in lowest terms: 4/8 and 1/2 are the same value, and as a struct
    /// its equality and hash follow the numerator and denominator.
    /// </summary>
    public struct RationalNumber
    {
        public readonly int Numerator;
        public readonly int Denominator;

        //---------------------------------------------------------
        private RationalNumber(int numerator, int denominator)
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        //---------------------------------------------------------
        public static RationalNumber Fraction(int numerator, int denominator)
        {
            var gcd = MyMath.Gcd(numerator, denominator);
            return new RationalNumber(numerator / gcd, denominator / gcd);
        }
    }
}
