/*
 * Covers single quantities: reading them in other units, formatting, construction checks,
 * temperature offsets, comparisons within tolerance, arithmetic with scalars, casts between scalar
 * kinds and the valid range of each quantity type. MyMath.ValuesDiffer and ValueExceeds are also
 * checked against NaN and infinities.
 */
using System;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class QuantityTests
    {
        [Fact]
        public void QuantityConvertsBetweenUnitsAndCopiesFromLikeQuantity()
        {
            var distance = new Distance(3, Units.ft);
            // 3 ft × 0.3048 m/ft = 0.9144 m.
            Assert.Equal(0.9144, distance.ValueIn(Units.m), 9);
            // With no unit argument the value is written in the innate unit, so 100 cm prints as
            // "1 m".
            Assert.Equal("1 m", new Distance(100, Units.cm).ToString());
            Assert.Equal("1000 mm", new Distance(1, Units.m).ToString(Units.mm));
            // A Displacement can be built from a Distance because both share dimensions; a Mass is
            // refused below.
            Assert.Equal(3, new Displacement(distance).ValueIn(Units.ft), 9);
        }

        [Fact]
        public void QuantityIsRefusedFromOtherDimensionsOrWithoutUnit()
        {
            Assert.Throws<ArgumentException>(() => new Distance(new Mass(1, Units.kg)));
            Assert.Throws<ArgumentException>(() => new Distance(1, Units.m).ToString(Units.kg));
            Assert.Throws<ArgumentNullException>(() => new Distance(1, null));
        }

        [Fact]
        public void TemperatureTakesDifferencesAndRuntimeQuantities()
        {
            var morning = new Temperature(20, Units.C);
            // A 9 °F difference is 5 K, so 20 °C becomes 25 °C; differences carry no scale offset.
            var noon = morning + new TemperatureDifference(9, Units.F);
            Assert.Equal(25, noon.ValueIn(Units.C), 9);
            // A temperature minus a temperature gives a difference, read here in kelvin.
            Assert.Equal(5, (noon - morning).ValueIn(Units.K), 9);
            Assert.Equal(15, (morning - new TemperatureDifference(5, Units.K)).ValueIn(Units.C), 9);
            Assert.Equal(300, ((Temperature)new RuntimeQuantity(300, Units.K)).ValueIn(Units.K), 9);
            Assert.Throws<ArgumentException>(() => (Temperature)new RuntimeQuantity(300, Units.m));
        }

        [Fact]
        public void TemperatureScalesKeepTheirOffsets()
        {
            var freezing = new Temperature(0, Units.C);
            // Converting a temperature applies offsets as well as factors: 0 °C is 273.15 K, 32 °F
            // and 491.67 R.
            Assert.Equal(273.15, freezing.ValueIn(Units.K), 9);
            Assert.Equal(32, freezing.ValueIn(Units.F), 9);
            Assert.Equal(491.67, freezing.ValueIn(Units.R), 9);
            Assert.Equal(100, new Temperature(212, Units.F).ValueIn(Units.C), 9);
        }

        [Fact]
        public void LikeQuantitiesCompareAndCombine()
        {
            var metre = new Distance(1, Units.m);
            // == compares values across units, and a null right side gives false rather than
            // throwing.
            Assert.True(metre == new Distance(100, Units.cm));
            Assert.True(metre.Equals(new Distance(100, Units.cm)));
            Assert.True(new Distance(2, Units.m) > metre);
            Assert.False(metre < new Distance(1, Units.m));
            Assert.True(metre >= new Distance(100, Units.cm));
            Assert.False(metre == null);
            Assert.True(metre.CompareTo(new Distance(2, Units.m)) < 0);

            Assert.Equal(150, (metre + new Distance(50, Units.cm)).ValueIn(Units.cm), 9);
            Assert.Equal(50, (metre - new Distance(50, Units.cm)).ValueIn(Units.cm), 9);
            Assert.Equal(-100, (-metre).ValueIn(Units.cm), 9);
            // Multiplying or dividing by a Scalar keeps the Distance type: 1 m × 3 = 300 cm and 1
            // m ÷ 4 = 25 cm.
            Assert.Equal(300, (metre * (Scalar)3.0).ValueIn(Units.cm), 9);
            Assert.Equal(25, (metre / (Scalar)4.0).ValueIn(Units.cm), 9);
        }

        [Fact]
        public void QuantitiesDifferOnlyBeyondTheUnitTypeTolerance()
        {
            var metre = new Distance(1, Units.m);
            // A 1e-14 gap lies inside the length tolerance, so == and DiffersFrom treat the values
            // as equal; a 0.001 gap lies outside it.
            Assert.False(metre.DiffersFrom(new Distance(1 + 1e-14, Units.m)));
            Assert.True(metre == new Distance(1 + 1e-14, Units.m));
            Assert.True(metre.DiffersFrom(new Distance(1.001, Units.m)));
            Assert.True(metre != new Distance(1.001, Units.m));
        }

        [Fact]
        public void ValuesDifferAndExceedOnNaNAndInfinities()
        {
            // Two NaN values count as not differing, and so do equal infinities, while NaN against
            // a number, or opposite infinities, do differ.
            Assert.False(MyMath.ValuesDiffer(double.NaN, double.NaN, 1e-12, 1e-12));
            Assert.True(MyMath.ValuesDiffer(double.NaN, 1, 1e-12, 1e-12));
            Assert.False(MyMath.ValuesDiffer(double.PositiveInfinity, double.PositiveInfinity, 1e-12, 1e-12));
            Assert.True(MyMath.ValuesDiffer(double.PositiveInfinity, double.NegativeInfinity, 1e-12, 1e-12));
            Assert.True(MyMath.ValuesDiffer(double.PositiveInfinity, 1, 1e-12, 1e-12));

            // With NaN on either side nothing exceeds, and a gap inside the tolerances does not
            // count as exceeding.
            Assert.False(MyMath.ValueExceeds(double.NaN, 1, 1e-12, 1e-12));
            Assert.False(MyMath.ValueExceeds(1, double.NaN, 1e-12, 1e-12));
            Assert.True(MyMath.ValueExceeds(double.PositiveInfinity, double.NegativeInfinity, 1e-12, 1e-12));
            Assert.True(MyMath.ValueExceeds(double.PositiveInfinity, 1, 1e-12, 1e-12));
            Assert.False(MyMath.ValueExceeds(1 + 1e-14, 1, 1e-12, 1e-12));
        }

        [Fact]
        public void ScalarsCastBetweenEachOtherAndDouble()
        {
            var half = (Scalar)0.5;
            Assert.Equal(0.5, (double)half);
            // A Scalar of 0.5 is 50 percent as a Fraction and 0.5 in unit One as a Ratio.
            Assert.Equal(50, ((Fraction)half).Percent, 9);
            Assert.Equal(0.5, ((Ratio)half).ValueIn(Units.One));
            Assert.Equal(0.25, (double)(Scalar)Fraction.FromPercent(25), 9);
            Assert.Equal(0.25, (double)(Scalar)new Ratio(25, Units.Percent), 9);
            Assert.Equal(0.3, Fraction.FromPerMille(300).Number, 9);
            Assert.Equal(300, Fraction.FromNumber(0.3).PerMille, 9);
        }

        [Fact]
        public void QuantitiesAreValidOnlyWithinTheirRange()
        {
            Assert.True(Fraction.FromNumber(1).IsValid);
            // A Fraction is valid up to and including 1 and not below 0, while a Ratio may go
            // above 1 but not below 0.
            Assert.False(Fraction.FromNumber(1.5).IsValid);
            Assert.False(Fraction.FromPercent(-1).IsValid);
            Assert.False(new Ratio(-1, Units.One).IsValid);
            Assert.True(new Ratio(2, Units.One).IsValid);
            // A Distance must not be negative, but a Displacement may; a velocity may be negative,
            // yet 4e8 m/s is refused.
            Assert.False(new Distance(-1, Units.m).IsValid);
            Assert.True(new Displacement(-1, Units.m).IsValid);
            Assert.False(new Mass(-1, Units.kg).IsValid);
            Assert.False(new Velocity(4e8, Units.m_per_s).IsValid);
            Assert.True(new Velocity(-4, Units.m_per_s).IsValid);
        }
    }
}
