/*
 * Typed quantity classes for electric current, mass, amount of substance, solid angle, frequency,
 * area, molar mass, dynamic and kinematic viscosity, force and pressure difference, all subclasses
 * of the generic Quantity base. Every class follows one pattern: constructors bind it to a single
 * UnitTypes entry, an explicit cast from RuntimeQuantity rejects any other unit type and otherwise
 * re-expresses the value in that type's innate unit, and CreateInInnateUnit gives the base a
 * factory for the derived type. Most classes here override MinValue with 0.0; Current and
 * PressureDifference do not, so those two keep the base's default lower bound.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    //---------------------------------------------------------
    public class Current : Quantity<Current, ElectricCurrentUnit>
    {
        //---------------------------------------------------------
        public Current() : base(UnitTypes.ElectricCurrent)
        {
        }

        //---------------------------------------------------------
        public Current(double value, ElectricCurrentUnit unit) : base(UnitTypes.ElectricCurrent, value, unit)
        {
        }

        //---------------------------------------------------------
        public Current(IQuantity quantity) : base(UnitTypes.ElectricCurrent, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Current(RuntimeQuantity q)
        {
            // The cast accepts a runtime quantity only when its unit type is
            // UnitTypes.ElectricCurrent; any unit of current is fine, since the value is converted
            // on the next step.
            if (q.UnitType != UnitTypes.ElectricCurrent)
            {
                // Fails before reading any value; the message names Current and the unit type that
                // was actually supplied, which helps trace where a wrong runtime quantity came
                // from.
                throw new System.ArgumentException($"Cannot specify {nameof(Current)} from {q.UnitType}");
            }
            // Current declares no MinValue override, so a negative current read from q is passed
            // on unchanged; e.g. -2 in the innate unit stays -2.
            return new Current(q.ValueIn(UnitTypes.ElectricCurrent.InnateUnit), UnitTypes.ElectricCurrent.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Current CreateInInnateUnit(double value)
        {
            // The raw number is taken to be in the innate current unit; callers holding a value in
            // another unit must convert before reaching this factory.
            return new Current(value, UnitTypes.ElectricCurrent.InnateUnit);
        }
    }

    //---------------------------------------------------------
    public class Mass : Quantity<Mass, MassUnit>
    {
        //---------------------------------------------------------
        public Mass() : base(UnitTypes.Mass)
        {
        }

        //---------------------------------------------------------
        public Mass(double value, MassUnit unit) : base(UnitTypes.Mass, value, unit)
        {
        }

        //---------------------------------------------------------
        public Mass(IQuantity quantity) : base(UnitTypes.Mass, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Mass(RuntimeQuantity q)
        {
            // Only UnitTypes.Mass passes; a molar mass, which has its own unit type
            // UnitTypes.MolarMass, is rejected even though it involves mass.
            if (q.UnitType != UnitTypes.Mass)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Mass)} from {q.UnitType}");
            }
            // E.g. if q held 2 of a mass unit worth 1000 innate units, the new Mass is constructed
            // as 2000 in the innate mass unit.
            return new Mass(q.ValueIn(UnitTypes.Mass.InnateUnit), UnitTypes.Mass.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Mass CreateInInnateUnit(double value)
        {
            // Instances built by this factory are Mass objects, so they report the class's
            // MinValue of 0.0 to the base.
            return new Mass(value, UnitTypes.Mass.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class NumberOfMoles : Quantity<NumberOfMoles, AmountOfSubstanceUnit>
    {
        //---------------------------------------------------------
        public NumberOfMoles() : base(UnitTypes.AmountOfSubstance)
        {
        }

        //---------------------------------------------------------
        public NumberOfMoles(double value, AmountOfSubstanceUnit unit) : base(UnitTypes.AmountOfSubstance, value, unit)
        {
        }

        //---------------------------------------------------------
        public NumberOfMoles(IQuantity quantity) : base(UnitTypes.AmountOfSubstance, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator NumberOfMoles(RuntimeQuantity q)
        {
            // The runtime unit type for this class is UnitTypes.AmountOfSubstance, not a type
            // named after the class, so that is the value a caller's RuntimeQuantity must carry.
            if (q.UnitType != UnitTypes.AmountOfSubstance)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(NumberOfMoles)} from {q.UnitType}");
            }
            // The value is re-expressed in the innate amount-of-substance unit; the unit q was
            // held in is not carried over to the new object.
            return new NumberOfMoles(q.ValueIn(UnitTypes.AmountOfSubstance.InnateUnit), UnitTypes.AmountOfSubstance.InnateUnit);
        }

        //---------------------------------------------------------
        protected override NumberOfMoles CreateInInnateUnit(double value)
        {
            // Turns an innate-unit number into a NumberOfMoles for the base; the class's MinValue
            // of 0.0 is declared just below.
            return new NumberOfMoles(value, UnitTypes.AmountOfSubstance.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class SolidAngle : Quantity<SolidAngle, SolidAngleUnit>
    {
        //---------------------------------------------------------
        public SolidAngle() : base(UnitTypes.SolidAngle)
        {
        }

        //---------------------------------------------------------
        public SolidAngle(double value, SolidAngleUnit unit) : base(UnitTypes.SolidAngle, value, unit)
        {
        }

        //---------------------------------------------------------
        public SolidAngle(IQuantity quantity) : base(UnitTypes.SolidAngle, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator SolidAngle(RuntimeQuantity q)
        {
            // Plane angles carry UnitTypes.Angle and fail this check; only UnitTypes.SolidAngle is
            // accepted.
            if (q.UnitType != UnitTypes.SolidAngle)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(SolidAngle)} from {q.UnitType}");
            }
            // Conversion to the innate solid-angle unit is done by ValueIn before construction, so
            // the constructor always receives a number already in that unit.
            return new SolidAngle(q.ValueIn(UnitTypes.SolidAngle.InnateUnit), UnitTypes.SolidAngle.InnateUnit);
        }

        //---------------------------------------------------------
        protected override SolidAngle CreateInInnateUnit(double value)
        {
            // The factory passes the number through as-is; the 0.0 lower bound comes from the
            // MinValue override, not from this method.
            return new SolidAngle(value, UnitTypes.SolidAngle.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Frequency : Quantity<Frequency, FrequencyUnit>
    {
        //---------------------------------------------------------
        public Frequency() : base(UnitTypes.Frequency)
        {
        }

        //---------------------------------------------------------
        public Frequency(double value, FrequencyUnit unit) : base(UnitTypes.Frequency, value, unit)
        {
        }

        //---------------------------------------------------------
        public Frequency(IQuantity quantity) : base(UnitTypes.Frequency, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Frequency(RuntimeQuantity q)
        {
            // Accepts any frequency unit, because the only gate is UnitTypes.Frequency and the
            // unit itself is normalised on the next step.
            if (q.UnitType != UnitTypes.Frequency)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Frequency)} from {q.UnitType}");
            }
            // E.g. if q held 3 of a frequency unit worth 1000 innate units, the Frequency is built
            // as 3000 in the innate unit.
            return new Frequency(q.ValueIn(UnitTypes.Frequency.InnateUnit), UnitTypes.Frequency.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Frequency CreateInInnateUnit(double value)
        {
            // Used to build Frequency results from raw innate-unit numbers; such results carry the
            // class's MinValue of 0.0.
            return new Frequency(value, UnitTypes.Frequency.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Area : Quantity<Area, AreaUnit>
    {
        //---------------------------------------------------------
        public Area() : base(UnitTypes.Area)
        {
        }

        //---------------------------------------------------------
        public Area(double value, AreaUnit unit) : base(UnitTypes.Area, value, unit)
        {
        }

        //---------------------------------------------------------
        public Area(IQuantity quantity) : base(UnitTypes.Area, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Area(RuntimeQuantity q)
        {
            // Only area-typed runtime quantities pass; a length, carrying UnitTypes.Length, is
            // rejected here rather than being squared or converted.
            if (q.UnitType != UnitTypes.Area)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Area)} from {q.UnitType}");
            }
            // The value reaches the constructor in the innate area unit, whatever unit q
            // originally held.
            return new Area(q.ValueIn(UnitTypes.Area.InnateUnit), UnitTypes.Area.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Area CreateInInnateUnit(double value)
        {
            // The number handed in must already be in the innate area unit, since it is paired
            // with that unit without conversion.
            return new Area(value, UnitTypes.Area.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class MolarMass : Quantity<MolarMass, MolarMassUnit>
    {
        //---------------------------------------------------------
        public MolarMass() : base(UnitTypes.MolarMass)
        {
        }

        //---------------------------------------------------------
        public MolarMass(double value, MolarMassUnit unit) : base(UnitTypes.MolarMass, value, unit)
        {
        }

        //---------------------------------------------------------
        public MolarMass(IQuantity quantity) : base(UnitTypes.MolarMass, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator MolarMass(RuntimeQuantity q)
        {
            // Only UnitTypes.MolarMass passes; a plain mass or an amount of substance, each with
            // its own unit type, fails this check.
            if (q.UnitType != UnitTypes.MolarMass)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(MolarMass)} from {q.UnitType}");
            }
            // The unit q was held in is replaced by the innate molar-mass unit; only the number,
            // converted by ValueIn, is kept.
            return new MolarMass(q.ValueIn(UnitTypes.MolarMass.InnateUnit), UnitTypes.MolarMass.InnateUnit);
        }

        //---------------------------------------------------------
        protected override MolarMass CreateInInnateUnit(double value)
        {
            // Pairs the raw number with the innate molar-mass unit; the class's MinValue of 0.0 is
            // declared just below.
            return new MolarMass(value, UnitTypes.MolarMass.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class DynamicViscosity : Quantity<DynamicViscosity, DynamicViscosityUnit>
    {
        //---------------------------------------------------------
        public DynamicViscosity() : base(UnitTypes.DynamicViscosity)
        {
        }

        //---------------------------------------------------------
        public DynamicViscosity(double value, DynamicViscosityUnit unit) : base(UnitTypes.DynamicViscosity, value, unit)
        {
        }

        //---------------------------------------------------------
        public DynamicViscosity(IQuantity quantity) : base(UnitTypes.DynamicViscosity, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator DynamicViscosity(RuntimeQuantity q)
        {
            // Dynamic and kinematic viscosity have separate unit types, so a kinematic viscosity
            // runtime quantity is rejected here and must go through the KinematicViscosity cast
            // instead.
            if (q.UnitType != UnitTypes.DynamicViscosity)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(DynamicViscosity)} from {q.UnitType}");
            }
            // The constructor receives the value in the innate dynamic-viscosity unit, already
            // converted by ValueIn.
            return new DynamicViscosity(q.ValueIn(UnitTypes.DynamicViscosity.InnateUnit),
                UnitTypes.DynamicViscosity.InnateUnit);
        }

        //---------------------------------------------------------
        protected override DynamicViscosity CreateInInnateUnit(double value)
        {
            // The factory does no conversion; callers must hand it a number already in the innate
            // dynamic-viscosity unit.
            return new DynamicViscosity(value, UnitTypes.DynamicViscosity.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class KinematicViscosity : Quantity<KinematicViscosity, KinematicViscosityUnit>
    {
        //---------------------------------------------------------
        public KinematicViscosity() : base(UnitTypes.KinematicViscosity)
        {
        }

        //---------------------------------------------------------
        public KinematicViscosity(double value, KinematicViscosityUnit unit) : base(UnitTypes.KinematicViscosity, value, unit)
        {
        }

        //---------------------------------------------------------
        public KinematicViscosity(IQuantity quantity) : base(UnitTypes.KinematicViscosity, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator KinematicViscosity(RuntimeQuantity q)
        {
            // Only UnitTypes.KinematicViscosity passes; a dynamic viscosity, with its own unit
            // type, fails this check.
            if (q.UnitType != UnitTypes.KinematicViscosity)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(KinematicViscosity)} from {q.UnitType}");
            }
            // E.g. if q held 5 of a kinematic-viscosity unit worth 0.001 innate units, the new
            // object is constructed as 0.005 in the innate unit.
            return new KinematicViscosity(q.ValueIn(UnitTypes.KinematicViscosity.InnateUnit),
                UnitTypes.KinematicViscosity.InnateUnit);
        }

        //---------------------------------------------------------
        protected override KinematicViscosity CreateInInnateUnit(double value)
        {
            // Results built here are KinematicViscosity objects, so they report the class's
            // MinValue of 0.0 to the base.
            return new KinematicViscosity(value, UnitTypes.KinematicViscosity.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class Force : Quantity<Force, ForceUnit>
    {
        //---------------------------------------------------------
        public Force() : base(UnitTypes.Force)
        {
        }

        //---------------------------------------------------------
        public Force(double value, ForceUnit unit) : base(UnitTypes.Force, value, unit)
        {
        }

        //---------------------------------------------------------
        public Force(IQuantity quantity) : base(UnitTypes.Force, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator Force(RuntimeQuantity q)
        {
            // Any force unit passes; only the unit type, UnitTypes.Force, is compared.
            if (q.UnitType != UnitTypes.Force)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(Force)} from {q.UnitType}");
            }
            // Force overrides MinValue with 0.0, so it carries a lower bound of zero even though
            // the value is passed through unchanged here.
            return new Force(q.ValueIn(UnitTypes.Force.InnateUnit), UnitTypes.Force.InnateUnit);
        }

        //---------------------------------------------------------
        protected override Force CreateInInnateUnit(double value)
        {
            // Pairs the raw number with the innate force unit for the base's use.
            return new Force(value, UnitTypes.Force.InnateUnit);
        }

        //---------------------------------------------------------
        protected override double MinValue => 0.0;
    }

    //---------------------------------------------------------
    public class PressureDifference : Quantity<PressureDifference, PressureUnit>
    {
        //---------------------------------------------------------
        public PressureDifference() : base(UnitTypes.Pressure)
        {
        }

        //---------------------------------------------------------
        public PressureDifference(double value, PressureUnit unit) : base(UnitTypes.Pressure, value, unit)
        {
        }

        //---------------------------------------------------------
        public PressureDifference(IQuantity quantity) : base(UnitTypes.Pressure, quantity)
        {
        }

        //---------------------------------------------------------
        public static explicit operator PressureDifference(RuntimeQuantity q)
        {
            // The check is against UnitTypes.Pressure, so any pressure-typed runtime quantity is
            // accepted by this cast.
            if (q.UnitType != UnitTypes.Pressure)
            {
                throw new System.ArgumentException($"Cannot specify {nameof(PressureDifference)} from {q.UnitType}");
            }
            // PressureDifference has no MinValue override, so a negative value, e.g. -50 in the
            // innate pressure unit, is passed to the constructor as-is.
            return new PressureDifference(q.ValueIn(UnitTypes.Pressure.InnateUnit), UnitTypes.Pressure.InnateUnit);
        }

        //---------------------------------------------------------
        protected override PressureDifference CreateInInnateUnit(double value)
        {
            // The factory keeps the sign of the number it is given, matching the lack of a
            // MinValue override on this class.
            return new PressureDifference(value, UnitTypes.Pressure.InnateUnit);
        }
    }
}
