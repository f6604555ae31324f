/*
 * Typed quantity base in which T is the concrete subclass, so arithmetic and comparisons take and
 * return that exact type. The constructors convert either a value with a unit, or another
 * quantity, into the innate unit before the base stores it. Equality and ordering compare stored
 * values within the unit type's tolerance thresholds, while CompareTo compares them exactly.
 * Scaling by a Scalar builds a new T through the subclass's CreateInInnateUnit.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public abstract class FloatingQuantity<T, TU> : BaseQuantity, IComparable<T>
        where T : FloatingQuantity<T, TU>
        where TU : UnitOfMeasure
    {
        /// <summary>
        /// Inverse of _valueIn: with an innate factor of 1, a unit factor of 1000 and a value of
        /// 2000, it stores 2. Passing the innate unit itself skips both the dimension check and the
        /// conversion.
        /// </summary>
        private static double ConvertOnConstruction(BaseUnitType unitType, double value, TU unit)
        {
            if (unit == null)
            {
                throw new ArgumentNullException("Cannot create a quantity with a null unit of measure");
            }
            if (unit == unitType.GenericInnateUnit) { return value; }
            if (unit.UnitType.Dimensions != unitType.Dimensions)
            {
                throw new ArgumentException(string.Format("Cannot assign {0} quantity using {1} units because the dimensions do not match", unitType.Name, unit.Symbol));
            }
            return unitType.GenericInnateUnit.Factor * value / unit.Factor;
        }

        protected abstract T CreateInInnateUnit(double value);


        /// <summary>
        /// Leaves the value as NaN, so IsValid reports false.
        /// </summary>
        protected FloatingQuantity(BaseUnitType unitType) : base(unitType, double.NaN) { }
        protected FloatingQuantity(BaseUnitType unitType, double value, TU unit)
            : base(unitType, ConvertOnConstruction(unitType, value, unit))
        {
        }
        /// <summary>
        /// Reads the source in its own innate unit and stores that number unchanged; the dimensions
        /// are compared afterwards, in the body.
        /// </summary>
        protected FloatingQuantity(BaseUnitType unitType, IQuantity quantity) :
                base(unitType, quantity.ValueIn(quantity.UnitType.InnateUnit))
        {
            if (quantity == null)
            {
                throw new ArgumentNullException("Cannot create a quantity from a null quantity");
            }
            if (quantity.UnitType.Dimensions != unitType.Dimensions)
            {
                throw new ArgumentException(string.Format("Cannot create {0} Quantity from {1} Quantity because the dimensions do not match", unitType.Name, quantity.UnitType.Name));
            }
        }

        /// <summary>
        /// Converts with _valueIn directly, without the dimension check that GenericValueIn does.
        /// </summary>
        public virtual double ValueIn(TU uom) { return _valueIn(uom); }

        public override string ToString()
        {
            return string.Format("{0} {1}", _value, UnitType.GenericInnateUnit.Symbol);
        }

        protected virtual void CheckDimensions(T that) { }

        /// <summary>
        /// Distinct unit-type instances always differ; otherwise MyMath.ValuesDiffer decides, using
        /// the unit type's relative and zero thresholds.
        /// </summary>
        public bool DiffersFrom(T that)
        {
            if (UnitType != that.UnitType) { return true; }
            else { return MyMath.ValuesDiffer(_value, that._value, UnitType.RelativeErrorThreshold, UnitType.ZeroThreshold); }
        }

        public static bool operator ==(FloatingQuantity<T, TU> lhs, T rhs)
        {
            if(ReferenceEquals(lhs, null) && ReferenceEquals(rhs, null)) { return true; }
            if(ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) { return false; }
            return !lhs.DiffersFrom(rhs);
        }
        public static bool operator !=(FloatingQuantity<T, TU> lhs, T rhs)
        {
            return !(lhs == rhs);
        }

        protected bool Equals(T other)
        {
            return other != null && Equals(UnitType, other.UnitType) && !DiffersFrom(other);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as T);
        }

        public override int GetHashCode()
        {
            // The value is left out: Equals allows for the unit type's tolerance.
            return UnitType != null ? UnitType.GetHashCode() : 0;
        }

        /// <summary>
        /// True only when strictly larger and not equal within tolerance, so near-equal values are
        /// neither &gt; nor &lt;, and both &gt;= and &lt;= hold.
        /// </summary>
        public static bool operator >(FloatingQuantity<T, TU> lhs, T rhs)
        {
            lhs.CheckDimensions(rhs);
            return lhs._value > rhs._value && lhs != rhs;
        }

        public static bool operator <(FloatingQuantity<T, TU> lhs, T rhs)
        {
            lhs.CheckDimensions(rhs);
            return lhs._value < rhs._value && lhs != rhs;
        }

        public static bool operator >=(FloatingQuantity<T, TU> lhs, T rhs) { return !(lhs < rhs); }
        public static bool operator <=(FloatingQuantity<T, TU> lhs, T rhs) { return !(lhs > rhs); }

        /// <summary>
        /// Keeps the type T: the stored innate value times the scalar's value goes back through
        /// CreateInInnateUnit.
        /// </summary>
        public static T operator *(FloatingQuantity<T, TU> lhs, Scalar rhs)
        {
            return lhs.CreateInInnateUnit(lhs._value * rhs._value);
        }

        public static T operator *(Scalar lhs, FloatingQuantity<T, TU> rhs) { return rhs * lhs; }

        public static T operator /(FloatingQuantity<T, TU> lhs, Scalar rhs)
        {
            return lhs.CreateInInnateUnit(lhs._value / rhs._value);
        }

        /// <summary>
        /// Compares exactly, unlike ==, so two quantities that are equal within tolerance can still
        /// give a nonzero result.
        /// </summary>
        public int CompareTo(T other) { return _value.CompareTo(other._value); }
    }
}
