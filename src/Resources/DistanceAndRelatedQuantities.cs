/*
 * Strongly typed quantity classes for length, angle, temperature difference, time, currency and
 * luminous intensity, each a thin subclass of the generic Quantity base that fixes one UnitTypes
 * entry in every constructor. Values enter either through the constructors or through an explicit
 * cast from a RuntimeQuantity, which first checks the runtime unit type and then re-expresses the
 * value in that type's innate unit. Each class also gives the base a CreateInInnateUnit factory
 * that builds an instance of the derived type from a raw number. Distance and Displacement share
 * UnitTypes.Length, and Time and Duration share UnitTypes.Time; within each pair only Distance and
 * Duration override MinValue, with 0.0.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    //---------------------------------------------------------
    public class Distance : Quantity<Distance, LengthUnit>
    {
        //---------------------------------------------------------
        public Distance() : base(UnitTypes.Length)
        {
        }

        //---------------------------------------------------------
        public Distance(double value, LengthUnit unit) : base(UnitTypes.Length, value, unit)
        {
        }

        /// <summary>
        /// cast ctor.
        /// </summary>
        /// <param name="quantity">the quantity to cast. No explicit conversion is performed,
        /// so the quantity must share the same base-unit as the new class.</param>
        public Distance(IQuantity quantity) : base(UnitTypes.Length, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Distance(RuntimeQuantity q)
        {
            // The cast is decided only by unit type, so a runtime quantity held in any length unit
            // is accepted here and would equally be accepted by the Displacement cast below.
            if (q.UnitType != UnitTypes.Length)
            {
                // A mismatched unit type fails before any value is read, and the message names
                // both the target class and the unit type that was actually found.
                throw new System.ArgumentException($"Cannot specify {nameof(Distance)} from {q.UnitType}");
            }
            // Reading the value in the innate unit and passing that same unit to the constructor
            // keeps number and unit consistent whatever unit q was held in; e.g. if q held 3 of a
            // length unit worth 1000 innate units, the new Distance gets 3000 in the innate unit.
            return new Distance(q.ValueIn(UnitTypes.Length.InnateUnit), UnitTypes.Length.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Distance CreateInInnateUnit(double value)
        {
            // The number must already be in the innate length unit, since it is paired with that
            // unit as given and no conversion is applied here.
            return new Distance(value, UnitTypes.Length.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Displacement : Quantity<Displacement, LengthUnit>
    {
        //---------------------------------------------------------
        public Displacement() : base(UnitTypes.Length)
        {
        }

        //---------------------------------------------------------
        public Displacement(double value, LengthUnit unit) : base(UnitTypes.Length, value, unit)
        {
        }

        /// <summary>
        /// cast ctor.
        /// </summary>
        /// <param name="quantity">the quantity to cast. No explicit conversion is performed,
        /// so the quantity must share the same base-unit as the new class.</param>
        public Displacement(IQuantity quantity) : base(UnitTypes.Length, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Displacement(RuntimeQuantity q)
        {
            // Same Length check as the Distance cast; the only difference is the class built, and
            // Displacement declares no MinValue override, so its lower bound is whatever the base
            // defaults to rather than 0.0.
            if (q.UnitType != UnitTypes.Length)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Displacement)} from {q.UnitType}");
            }
            // The original unit of q is not kept: the new Displacement is constructed in the
            // innate length unit.
            return new Displacement(q.ValueIn(UnitTypes.Length.InnateUnit), UnitTypes.Length.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Displacement CreateInInnateUnit(double value)
        {
            // The factory the base uses to produce Displacement results from innate-unit numbers;
            // it applies no sign restriction of its own.
            return new Displacement(value, UnitTypes.Length.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class Angle : Quantity<Angle, AngleUnit>
    {
        //---------------------------------------------------------
        public Angle() : base(UnitTypes.Angle)
        {
        }

        //---------------------------------------------------------
        public Angle(double value, AngleUnit unit) : base(UnitTypes.Angle, value, unit)
        {
        }

        /// <summary>
        /// cast ctor.
        /// </summary>
        /// <param name="quantity">the quantity to cast. No explicit conversion is performed,
        /// so the quantity must share the same base-unit as the new class.</param>
        public Angle(IQuantity quantity) : base(UnitTypes.Angle, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Angle(RuntimeQuantity q)
        {
            // Only UnitTypes.Angle passes; a solid-angle quantity, which carries
            // UnitTypes.SolidAngle, is rejected here even though both describe angles.
            if (q.UnitType != UnitTypes.Angle)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Angle)} from {q.UnitType}");
            }
            // Angle declares no MinValue override, so after conversion to the innate angle unit
            // the value goes to the constructor with its sign unchanged.
            return new Angle(q.ValueIn(UnitTypes.Angle.InnateUnit), UnitTypes.Angle.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Angle CreateInInnateUnit(double value)
        {
            return new Angle(value, UnitTypes.Angle.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class TemperatureDifference : Quantity<TemperatureDifference, TemperatureUnit>
    {
        //---------------------------------------------------------
        public TemperatureDifference() : base(UnitTypes.Temperature)
        {
        }

        //---------------------------------------------------------
        public TemperatureDifference(double value, TemperatureUnit unit) : base(UnitTypes.Temperature, value, unit)
        {
        }

        //---------------------------------------------------------
        public TemperatureDifference(IQuantity quantity) : base(UnitTypes.Temperature, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator TemperatureDifference(RuntimeQuantity q)
        {
            // The check sees only UnitTypes.Temperature, so any temperature-typed runtime quantity
            // is accepted by this cast.
            if (q.UnitType != UnitTypes.Temperature)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(TemperatureDifference)} from {q.UnitType}");
            }
            // The conversion into the innate temperature unit is done entirely by
            // RuntimeQuantity.ValueIn; this operator adds no handling of its own for temperature
            // units.
            return new TemperatureDifference(q.ValueIn(UnitTypes.Temperature.InnateUnit),
                UnitTypes.Temperature.InnateUnit);
        }

        //---------------------------------------------------------
        protected override TemperatureDifference CreateInInnateUnit(double value)
        {
            return new TemperatureDifference(value, UnitTypes.Temperature.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class Time : Quantity<Time, TimeUnit>
    {
        //---------------------------------------------------------
        public Time() : base(UnitTypes.Time)
        {
        }

        //---------------------------------------------------------
        public Time(double value, TimeUnit unit) : base(UnitTypes.Time, value, unit)
        {
        }

        //---------------------------------------------------------
        public Time(IQuantity quantity) : base(UnitTypes.Time, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Time(RuntimeQuantity q)
        {
            // Time and Duration both accept UnitTypes.Time, so one runtime quantity can be cast to
            // either; they differ only in Duration's MinValue of 0.0.
            if (q.UnitType != UnitTypes.Time)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Time)} from {q.UnitType}");
            }
            // Time has no MinValue override, so a negative time value reaches the constructor
            // as-is.
            return new Time(q.ValueIn(UnitTypes.Time.InnateUnit), UnitTypes.Time.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Time CreateInInnateUnit(double value)
        {
            return new Time(value, UnitTypes.Time.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class Duration : Quantity<Duration, TimeUnit>
    {
        //---------------------------------------------------------
        public Duration() : base(UnitTypes.Time)
        {
        }

        //---------------------------------------------------------
        public Duration(double value, TimeUnit unit) : base(UnitTypes.Time, value, unit)
        {
        }

        //---------------------------------------------------------
        public Duration(IQuantity quantity) : base(UnitTypes.Time, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Duration(RuntimeQuantity q)
        {
            if (q.UnitType != UnitTypes.Time)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Duration)} from {q.UnitType}");
            }
            // E.g. if q holds 90 of a time unit worth 60 innate units, the Duration is built as
            // 5400 in the innate time unit.
            return new Duration(q.ValueIn(UnitTypes.Time.InnateUnit), UnitTypes.Time.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Duration CreateInInnateUnit(double value)
        {
            // Results built through this factory are Durations and so carry the class's MinValue
            // of 0.0 to the base.
            return new Duration(value, UnitTypes.Time.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Currency : Quantity<Currency, CurrencyUnit>
    {
        //---------------------------------------------------------
        public Currency() : base(UnitTypes.Currency)
        {
        }

        //---------------------------------------------------------
        public Currency(double value, CurrencyUnit unit) : base(UnitTypes.Currency, value, unit)
        {
        }

        //---------------------------------------------------------
        public Currency(IQuantity quantity) : base(UnitTypes.Currency, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Currency(RuntimeQuantity q)
        {
            // Only the unit type is checked; Currency has no MinValue override, so negative
            // amounts pass this cast.
            if (q.UnitType != UnitTypes.Currency)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Currency)} from {q.UnitType}");
            }
            // Any change between currency units is whatever ValueIn performs for
            // UnitTypes.Currency; the operator only asks for the innate unit.
            return new Currency(q.ValueIn(UnitTypes.Currency.InnateUnit), UnitTypes.Currency.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Currency CreateInInnateUnit(double value)
        {
            return new Currency(value, UnitTypes.Currency.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class LuminousIntensity : Quantity<LuminousIntensity, LuminousIntensityUnit>
    {
        //---------------------------------------------------------
        public LuminousIntensity() : base(UnitTypes.LuminousIntensity)
        {
        }

        //---------------------------------------------------------
        public LuminousIntensity(double value, LuminousIntensityUnit unit) : base(UnitTypes.LuminousIntensity, value, unit)
        {
        }

        //---------------------------------------------------------
        public LuminousIntensity(IQuantity quantity) : base(UnitTypes.LuminousIntensity, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator LuminousIntensity(RuntimeQuantity q)
        {
            // Rejects every runtime quantity whose unit type is not UnitTypes.LuminousIntensity
            // before any conversion.
            if (q.UnitType != UnitTypes.LuminousIntensity)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(LuminousIntensity)} from {q.UnitType}");
            }
            // The new object is constructed in the innate unit, not in the unit q was held in.
            return new LuminousIntensity(q.ValueIn(UnitTypes.LuminousIntensity.InnateUnit),
                UnitTypes.LuminousIntensity.InnateUnit);
        }

        //---------------------------------------------------------
        protected override LuminousIntensity CreateInInnateUnit(double value)
        {
            // Unlike the other classes in this group, LuminousIntensity states no MinValue here,
            // so the base's default lower bound applies.
            return new LuminousIntensity(value, UnitTypes.LuminousIntensity.InnateUnit);
        }
    }
}
