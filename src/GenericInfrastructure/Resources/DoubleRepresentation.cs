/*
 * Turns doubles into text. DoubleRepresentation chooses one of three layouts (significant figures,
 * fixed decimals or scientific) and builds a .NET custom numeric format string for a given value.
 * FormatNumber applies the optional rounding delegate before formatting. DoubleRepresentationSet
 * keys these settings by unit type and answers lookups with a settable Default.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public struct DoubleRepresentation
    {
        public DoubleRepresentation(NumberFormat numberFormat = NumberFormat.SigFigs, int numNumbers = 2, int numWholeNumbers = 1,
            bool thousandsSeparator = false, bool showLeadingZeros = false, bool showTrailingZeros = false, RoundingMethod roundingMethod = null)
        {
            _numberFormat = numberFormat;
            _numNumbers = numNumbers;
            _numWholeNumbers = numWholeNumbers;
            ThousandsSeparator = thousandsSeparator;
            ShowLeadingZeros = showLeadingZeros;
            ShowTrailingZeros = showTrailingZeros;
            RoundingMethod = roundingMethod;
        }

        /// <summary>
        /// These are nullable so that default(DoubleRepresentation), which leaves them null, still
        /// reports SigFigs, 2 and 1 through the properties below, matching the constructor
        /// defaults.
        /// </summary>
        private readonly NumberFormat? _numberFormat;
        private readonly int? _numNumbers;
        private readonly int? _numWholeNumbers;

        public NumberFormat NumberFormat { get { return _numberFormat ?? NumberFormat.SigFigs; } }
        public int NumNumbers { get { return _numNumbers ?? 2; } }
        public int NumWholeNumbers { get { return _numWholeNumbers ?? 1; } }

        public readonly bool ThousandsSeparator;
        public readonly bool ShowLeadingZeros;
        public readonly bool ShowTrailingZeros;

        public readonly RoundingMethod RoundingMethod;

        public string FormatString(double value)
        {
            if (NumberFormat == NumberFormat.SigFigs)
            {
                // This is the power of ten of the leading digit: 1234.5 gives 3 and 0.05 gives -2.
                // Values below 0.1, or with at least NumNumbers whole digits, switch to exponent
                // notation.
                var exponent = (int) Math.Floor(Math.Log10(Math.Abs(value)));
                var scientific = exponent < -1 || exponent >= NumNumbers;
                var formatString = ThousandsSeparator && !scientific ? "#,0." : "0.";
                var number = ShowTrailingZeros ? "0" : "#";

                var numNumbers = Math.Max(1, NumNumbers);
                if (!scientific)
                {
                    // Fraction digits shrink by the exponent so the total stays at NumNumbers.
                    // With 4, the value 12.345 has exponent 1, leaving 3 and the format "0.00"
                    // (12.35). The value 0.5 has exponent -1, leaving 5 and the format "0.0000"
                    // (0.5000).
                    numNumbers -= exponent;
                }
                for (var i = 1; i < numNumbers; i++)
                {
                    formatString += number;
                }
                if (scientific)
                {
                    // "e-0" prints a sign only for negative exponents, and "e-000" pads the
                    // exponent to three digits, so 0.01 with 4 figures gives 1.000e-002.
                    formatString += ShowLeadingZeros ? "e-000" : "e-0";
                }

                return formatString;
            }

            if (NumberFormat == NumberFormat.Decimals)
            {
                var numWholeNumberFormatString = "";
                if (ShowLeadingZeros)
                {
                    var separator = ThousandsSeparator ? "," : "";
                    // Builds NumWholeNumbers zeros from right to left and inserts the separator
                    // after every third digit when more digits follow, so 5 digits with a
                    // separator give "00,000".
                    for (var i = 0; i < Math.Max(1, NumWholeNumbers); i++)
                    {
                        numWholeNumberFormatString = "0" + numWholeNumberFormatString;
                        if (i % 3 == 2 && i < NumWholeNumbers - 1)
                        {
                            numWholeNumberFormatString = separator + numWholeNumberFormatString;
                        }
                    }
                }
                else
                {
                    // Without leading zeros, only one whole digit is forced.
                    numWholeNumberFormatString = ThousandsSeparator ? "#,0" : "0";
                }

                var formatString = numWholeNumberFormatString + ".";
                var number = ShowTrailingZeros ? "0" : "#";
                // A "0" position always prints and a "#" position drops trailing zeros, so 2
                // positions render 1.5 as 1.50 or 1.5.
                for (var i = 0; i < Math.Max(0, NumNumbers); i++)
                {
                    formatString += number;
                }

                return formatString;
            }

            if (NumberFormat == NumberFormat.Scientific)
            {
                var formatString = ThousandsSeparator ? ",0." : "0.";
                var number = ShowTrailingZeros ? "0" : "#";
                // The mantissa has one digit before the point and NumNumbers - 1 after it, so 3
                // gives "0.##e-0" when trailing zeros are hidden.
                for (var i = 1; i < Math.Max(1, NumNumbers); i++)
                {
                    formatString += number;
                }
                formatString += ShowLeadingZeros ? "e-000" : "e-0";
                return formatString;
            }

            // Reached for any NumberFormat value other than the three handled above.
            throw new NotImplementedException("Need to write code for NumberFormat." + NumberFormat);
        }

        public override string ToString()
        {
            var resultString = string.Format("{0} {1} with", NumNumbers, NumberFormat.ToString());
            // The whole-digit count is mentioned only where it shapes the format, that is, for
            // Decimals with leading zeros.
            if (ShowLeadingZeros && NumberFormat == NumberFormat.Decimals)
            {
                resultString += string.Format(" {0} leading digits and", NumWholeNumbers);
            }
            resultString += string.Format(" {0}thousands separator", ThousandsSeparator ? "" : "no ");
            resultString += string.Format(" and {0} trailing zeros", ShowTrailingZeros ? "displayed" : "hidden");
            resultString += string.Format(" and {0} leading zeros", ShowLeadingZeros ? "displayed" : "hidden");

            return resultString;
        }

        public string FormatNumber(double d, IFormatProvider formatProvider)
        {
            // Rounding runs before FormatString because the SigFigs exponent comes from the value
            // passed in. A rounding method that turns 9.96 into 10 moves the exponent from 0 to 1.
            if (RoundingMethod != null)
            {
                d = RoundingMethod(d);
            }
            return d.ToString(FormatString(d), formatProvider);
        }
    }

    public class DoubleRepresentationSet : UnitTypeDictionary<DoubleRepresentation>
    {
        /// <summary>
        /// Fallback of 4 significant figures, with a thousands separator and trailing zeros shown.
        /// </summary>
        private static readonly DoubleRepresentation DefaultDefault = new DoubleRepresentation(
                numberFormat: NumberFormat.SigFigs, numNumbers: 4, numWholeNumbers: 1, thousandsSeparator: true,
                showTrailingZeros: true);

        public DoubleRepresentationSet() { Default = DefaultDefault; }

        public DoubleRepresentationSet(DoubleRepresentationSet doubleRepresentationSet) : base(doubleRepresentationSet)
        {
            Default = doubleRepresentationSet.Default;
        }

        /// <summary>
        /// Reads Default at the time of each call, so a reassigned Default is what later calls
        /// return.
        /// </summary>
        protected override DoubleRepresentation DefaultValue(UnitTypeKey unitTypeKey) => Default;

        public DoubleRepresentation Default { get; set; }
    }
}
