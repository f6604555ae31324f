/*
 * Dimensionless quantity classes Scalar, Ratio and Fraction, all bound to UnitTypes.Scalar and so
 * all castable from the same scalar-typed RuntimeQuantity. Scalar adds explicit conversions to and
 * from double, Fraction and Ratio, each reading or writing the innate scalar unit. Ratio has a
 * lower bound of 0.0 and Fraction a range of 0.0 to 1.0, and Fraction also exposes its value as a
 * plain number, percent or per mille and can be built from any of those forms.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    //---------------------------------------------------------
    public class Scalar : Quantity<Scalar, ScalarUnit>
    {
        //---------------------------------------------------------
        public Scalar() : base(UnitTypes.Scalar)
        {
        }

        //---------------------------------------------------------
        public Scalar(double value, ScalarUnit unit) : base(UnitTypes.Scalar, value, unit)
        {
        }

        //---------------------------------------------------------
        public Scalar(IQuantity quantity) : base(UnitTypes.Scalar, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Scalar(RuntimeQuantity q)
        {
            // Scalar, Ratio and Fraction all check for UnitTypes.Scalar, so one runtime quantity
            // can be cast to any of the three.
            if (q.UnitType != UnitTypes.Scalar)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Scalar)} from {q.UnitType}");
            }
            // Scalar declares no MinValue, so the converted value is passed on with any sign.
            return new Scalar(q.ValueIn(UnitTypes.Scalar.InnateUnit), UnitTypes.Scalar.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Scalar CreateInInnateUnit(double value)
        {
            return new Scalar(value, UnitTypes.Scalar.InnateUnit);
        }

        #region Interop with double and similar types
        //---------------------------------------------------------
        public Scalar(double d) : base(UnitTypes.Scalar, d, UnitTypes.Scalar.InnateUnit) { }
        /// <summary>
        /// The double is read as a number in the innate scalar unit; e.g. (Scalar)0.5 is built as
        /// 0.5 in that unit.
        /// </summary>
        public static explicit operator Scalar(double d) { return new Scalar(d, UnitTypes.Scalar.InnateUnit); }
        /// <summary>
        /// Reads the value back in the innate scalar unit, the same unit the double cast above
        /// constructs with.
        /// </summary>
        public static explicit operator double(Scalar s) { return s.ValueIn(UnitTypes.Scalar.InnateUnit); }

        //---------------------------------------------------------
        public static explicit operator Scalar(Fraction f) { return new Scalar(f.Number, UnitTypes.Scalar.InnateUnit); }
        /// <summary>
        /// No range check is made here; the number goes into Fraction.FromNumber and Units.One as
        /// given, and Fraction's bounds of 0.0 and 1.0 are left to its base.
        /// </summary>
        public static explicit operator Fraction(Scalar s) { return Fraction.FromNumber(s.ValueIn(UnitTypes.Scalar.InnateUnit)); }

        //---------------------------------------------------------
        public static explicit operator Scalar(Ratio r) { return new Scalar(r.ValueIn(UnitTypes.Scalar.InnateUnit), UnitTypes.Scalar.InnateUnit); }
        /// <summary>
        /// A negative Scalar passes this operator unchanged, even though Ratio declares a MinValue
        /// of 0.0.
        /// </summary>
        public static explicit operator Ratio(Scalar s) { return new Ratio(s.ValueIn(UnitTypes.Scalar.InnateUnit), UnitTypes.Scalar.InnateUnit); }
        #endregion
    }

    //---------------------------------------------------------
    public class Ratio : Quantity<Ratio, ScalarUnit>
    {
        //---------------------------------------------------------
        public Ratio() : base(UnitTypes.Scalar)
        {
        }

        //---------------------------------------------------------
        public Ratio(double value, ScalarUnit unit) : base(UnitTypes.Scalar, value, unit)
        {
        }

        //---------------------------------------------------------
        public Ratio(IQuantity quantity) : base(UnitTypes.Scalar, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Ratio(RuntimeQuantity q)
        {
            // Shares the UnitTypes.Scalar check with Scalar and Fraction; only the class built
            // differs.
            if (q.UnitType != UnitTypes.Scalar)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Ratio)} from {q.UnitType}");
            }
            return new Ratio(q.ValueIn(UnitTypes.Scalar.InnateUnit), UnitTypes.Scalar.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Ratio CreateInInnateUnit(double value)
        {
            return new Ratio(value, UnitTypes.Scalar.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Fraction : Quantity<Fraction, ScalarUnit>
    {
        //---------------------------------------------------------
        public Fraction() : base(UnitTypes.Scalar)
        {
        }

        //---------------------------------------------------------
        public Fraction(double value, ScalarUnit unit) : base(UnitTypes.Scalar, value, unit)
        {
        }

        //---------------------------------------------------------
        public Fraction(IQuantity quantity) : base(UnitTypes.Scalar, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Fraction(RuntimeQuantity q)
        {
            // Only the scalar unit type is checked; a value above 1.0 reaches the constructor, and
            // Fraction's bounds apply from there.
            if (q.UnitType != UnitTypes.Scalar)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Fraction)} from {q.UnitType}");
            }
            return new Fraction(q.ValueIn(UnitTypes.Scalar.InnateUnit), UnitTypes.Scalar.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Fraction CreateInInnateUnit(double value)
        {
            return new Fraction(value, UnitTypes.Scalar.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;

        //---------------------------------------------------------
        protected override double MaxValue => 1.0;

        //---------------------------------------------------------
        public double Number => _value;

        //---------------------------------------------------------
        public double Percent => ValueIn(Units.Percent);

        //---------------------------------------------------------
        public double PerMille => ValueIn(Units.PerMille);

        //---------------------------------------------------------
        public static Fraction FromNumber(double number)
        {
            // The argument is taken with Units.One, so FromNumber(0.25) builds a Fraction of 0.25
            // in that unit.
            return new Fraction(number, Units.One);
        }

        //---------------------------------------------------------
        public static Fraction FromPercent(double percent)
        {
            // The unit carries the scaling, so the argument is given in percent as-is; e.g.
            // FromPercent(25) passes 25 with Units.Percent rather than 0.25.
            return new Fraction(percent, Units.Percent);
        }

        //---------------------------------------------------------
        public static Fraction FromPerMille(double permille)
        {
            // Same pattern as FromPercent: FromPerMille(250) passes 250 with Units.PerMille, and
            // PerMille reads it back through the same unit.
            return new Fraction(permille, Units.PerMille);
        }
    }
}
