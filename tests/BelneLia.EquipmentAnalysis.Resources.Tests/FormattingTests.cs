/*
 * Formats numbers through DoubleRepresentation in decimal, significant-figure and scientific
 * modes, and checks a per-unit-type set of representations and a quantity formatted in a chosen
 * unit and culture. Most cases use the invariant culture, so the expected strings use "," as the
 * group separator and "." as the decimal mark.
 */
using System;
using System.Globalization;
using BelneLia.EquipmentAnalysis.Resources;
using Xunit;

namespace BelneLia.EquipmentAnalysis.Resources.Tests
{
    public class FormattingTests
    {
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        [Fact]
        public void QuantityValueIsFormattedInUnitAndCulture()
        {
            var representation = new DoubleRepresentation(NumberFormat.Decimals, 1, thousandsSeparator: true, showTrailingZeros: true);
            // 1.5 km is 1500 m; German culture writes the group mark as "." and the decimal mark
            // as ",", and showTrailingZeros keeps the one decimal as ",0".
            Assert.Equal("1.500,0", new Distance(1.5, Units.km).ValueToString(Units.m, representation, new CultureInfo("de-DE")));
        }

        [Fact]
        public void ThousandsSeparatorIsInsertedWhenAskedFor()
        {
            Assert.Equal("1,234,567.8", new DoubleRepresentation(NumberFormat.Decimals, 1, thousandsSeparator: true).FormatNumber(1234567.8, Invariant));
            // Eight significant figures cover the seven whole digits plus one decimal, so this
            // matches the one-decimal format.
            Assert.Equal("1,234,567.8", new DoubleRepresentation(NumberFormat.SigFigs, 8, thousandsSeparator: true).FormatNumber(1234567.8, Invariant));
            Assert.Equal("1234567.8", new DoubleRepresentation(NumberFormat.Decimals, 1).FormatNumber(1234567.8, Invariant));
        }

        [Fact]
        public void SigFigsSwitchToScientificOutsideTheirRange()
        {
            var threeFigures = new DoubleRepresentation(NumberFormat.SigFigs, 3);
            Assert.Equal("0.123", threeFigures.FormatNumber(0.1234, Invariant));
            // 0.123 and 123 stay plain, but 0.01234 and 1234 switch to scientific form, each with
            // a three-figure mantissa.
            Assert.Equal("1.23e-2", threeFigures.FormatNumber(0.01234, Invariant));
            Assert.Equal("123", threeFigures.FormatNumber(123.4, Invariant));
            Assert.Equal("1.23e3", threeFigures.FormatNumber(1234, Invariant));
            // Leading zeros pad the exponent to three digits, and trailing zeros keep "1.50"
            // rather than "1.5".
            Assert.Equal("1.50e003", new DoubleRepresentation(NumberFormat.SigFigs, 3, showLeadingZeros: true, showTrailingZeros: true).FormatNumber(1500, Invariant));
        }

        [Fact]
        public void DefaultRepresentationKeepsScientificNotationWithSeparator()
        {
            var set = new DoubleRepresentationSet();
            Assert.Equal("1,234", set[UnitTypes.Length].FormatNumber(1234, Invariant));
            // The default keeps group separators and turns 123456 into scientific notation with
            // four significant figures.
            Assert.Equal("1.235e5", set[UnitTypes.Length].FormatNumber(123456, Invariant));
            // Setting an entry for one unit type overrides only that type; Length keeps the
            // default.
            set[UnitTypes.Mass] = new DoubleRepresentation(NumberFormat.Decimals, 0);
            Assert.Equal("123456", set[UnitTypes.Mass].FormatNumber(123456, Invariant));
        }

        [Fact]
        public void DecimalsShowLeadingZerosInGroups()
        {
            var representation = new DoubleRepresentation(NumberFormat.Decimals, 2, numWholeNumbers: 5, thousandsSeparator: true, showLeadingZeros: true);
            Assert.Equal("00,000.##", representation.FormatString(1));
            // Five whole digits are zero-padded and grouped, so 1.234 becomes 00,001.23.
            Assert.Equal("00,001.23", representation.FormatNumber(1.234, Invariant));
        }

        [Fact]
        public void ScientificAndRoundingMethodApply()
        {
            Assert.Equal("1.23e003", new DoubleRepresentation(NumberFormat.Scientific, 3, showLeadingZeros: true).FormatNumber(1234.5, Invariant));
            // The rounding method replaces ordinary rounding: Math.Floor turns 2.7 into 2, not 3.
            Assert.Equal("2", new DoubleRepresentation(NumberFormat.Decimals, 0, roundingMethod: Math.Floor).FormatNumber(2.7, Invariant));
        }
    }
}
