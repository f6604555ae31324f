/*
 * Adds negation, addition and subtraction to strongly typed quantities. T is the concrete quantity
 * type, so every result comes back as T through CreateInInnateUnit.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public abstract class Quantity<T,TU> : FloatingQuantity<T,TU>
        where TU : UnitOfMeasure
        where T : Quantity<T,TU>
    {
        protected Quantity(BaseUnitType unitType) : base(unitType)
        { }

        protected Quantity(BaseUnitType unitType, double value, TU unit)
            : base(unitType, value, unit)
        { }

        protected Quantity(BaseUnitType unitType, IQuantity quantity)
            : base(unitType, quantity)
        { }

        public static T operator -(Quantity<T, TU> q) { return q.CreateInInnateUnit(-q._value); }

        /// <summary>
        /// Dimensions are checked first. The raw _value fields are then combined and wrapped by
        /// CreateInInnateUnit, so both operands' values are taken as already being in the innate
        /// unit.
        /// </summary>
        public static T operator +(Quantity<T,TU> lhs, T rhs)
        {
            lhs.CheckDimensions(rhs);
            return lhs.CreateInInnateUnit(lhs._value + rhs._value);
        }
        public static T operator -(Quantity<T,TU> lhs, T rhs)
        {
            lhs.CheckDimensions(rhs);
            return lhs.CreateInInnateUnit(lhs._value - rhs._value);
        }
    }
}
