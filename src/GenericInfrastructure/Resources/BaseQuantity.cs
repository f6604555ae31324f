/*
 * Abstract base for physical quantities: it stores one number in the unit type's innate unit and
 * converts it on the way out by the ratio of unit factors. Reading the value in another unit,
 * formatting and the validity check all work from that stored number. Multiplication, division,
 * powers and roots combine the raw values and dimensions into a RuntimeQuantity built in innate
 * units.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public abstract class BaseQuantity : IQuantity
    {
        /// <summary>
        /// Held in the innate unit of UnitType; _valueIn converts from it.
        /// </summary>
        protected readonly double _value;
        public readonly BaseUnitType UnitType;

        protected BaseQuantity(BaseUnitType unitType, double value)
        {
            if (unitType == null)
            {
                throw new ArgumentNullException(nameof(unitType), "Cannot create a quantity with a null unit-type");
            }
            UnitType = unitType;
            _value = value;
        }

        IUnitType IQuantitativeValue.UnitType => UnitType;

        protected virtual double MinValue => double.MinValue;
        protected virtual double MaxValue => double.MaxValue;

        /// <summary>
        /// Bounds are inclusive, and a NaN value fails both comparisons, so it is never valid.
        /// </summary>
        public bool IsValid => _value >= MinValue && _value <= MaxValue;


        double IQuantity.ValueIn(IUnitOfMeasure uom) { return GenericValueIn(uom); }

        protected virtual double GenericValueIn(IUnitOfMeasure uom)
        {
            if (uom.UnitType.Dimensions != UnitType.Dimensions)
            {
                throw new ArgumentException(string.Format("Cannot return value from {0} quantity in {1} units", UnitType.Name, uom.Symbol));
            }
            return _valueIn(uom);
        }

        /// <summary>
        /// Scales by the ratio of factors: with an innate factor of 1 and a unit factor of 1000, a
        /// stored 2 reads as 2000.
        /// </summary>
        protected double _valueIn(IUnitOfMeasure uom) { return uom.Factor * _value / ((IUnitType)UnitType).InnateUnit.Factor; }

        /// <summary>
        /// Multiplies the stored values and adds dimensions with no unit conversion, since both
        /// values are already in innate units.
        /// </summary>
        public static RuntimeQuantity operator *(BaseQuantity lhs, BaseQuantity rhs)
        {
            return RuntimeQuantity.CreateInInnateUnits(lhs._value * rhs._value, lhs.UnitType.Dimensions + rhs.UnitType.Dimensions);
        }

        public static RuntimeQuantity operator /(BaseQuantity lhs, BaseQuantity rhs)
        {
            return RuntimeQuantity.CreateInInnateUnits(lhs._value / rhs._value, lhs.UnitType.Dimensions - rhs.UnitType.Dimensions);
        }

        public RuntimeQuantity ToPower(int exponent)
        {
            return RuntimeQuantity.CreateInInnateUnits(Math.Pow(_value, exponent), UnitType.Dimensions * exponent);
        }

        public RuntimeQuantity ToRoot(int root)
        {
            return RuntimeQuantity.CreateInInnateUnits(Math.Pow(_value, 1/((double) root)), UnitType.Dimensions / root);
        }

        public string ToString(IUnitOfMeasure unit) { return string.Format("{0} {1}", GenericValueIn(unit), unit.Symbol); }

        public string ValueToString(IUnitOfMeasure unit, DoubleRepresentation doubleRepresentation, CultureInfo cultureInfo = null)
        {
            // A null culture falls back to the invariant culture, so the output does not depend on
            // the thread's culture.
            if (cultureInfo == null) { cultureInfo = CultureInfo.InvariantCulture; }
            return doubleRepresentation.FormatNumber(GenericValueIn(unit), cultureInfo);
        }
    }
}
