/*
 * Resolves which unit of measure to show for each unit type, and defines the unit classes those
 * units are built from, each tied to one set of dimensions. UnitSet stores UnitOfMeasure values
 * keyed by a unit type plus an optional integer enum value. Reads go through the inherited
 * indexer, which tries the exact key, then the same unit type with no enum value, and then falls
 * back to the unit type's generic innate unit. Writes go through the overridden SetValue, which
 * refuses a unit whose own unit type is not the very object used as the key. Each unit subclass
 * fixes the DimensionsOf member it hands to the UnitOfMeasure base constructor and forwards its
 * other arguments unchanged.
 */
#region Using directives

using System;

#endregion

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    ///     Maps all unit types to units of measure
    /// </summary>
    public class UnitSet : UnitTypeDictionary<UnitOfMeasure>
    {
        /// <summary>
        ///     Retrieves the unit of measure for the unit type.
        /// </summary>
        public T UnitOfMeasure<T>(UnitType<T> unitType, int? enumValue = null) where T : UnitOfMeasure
        {
            // The indexer builds a key from unitType and enumValue and resolves it in three steps.
            // For example, suppose only (pressure type, null) is stored. A request for (pressure
            // type, 2) misses the exact key, then finds the entry with no enum value and returns
            // it. If nothing is stored for pressure, the request returns the pressure type's
            // generic innate unit. If the object found is not a T, the explicit cast throws
            // InvalidCastException instead of returning null.
            return (T) this[unitType, enumValue];
        }

        /// <summary>
        ///     Returns the generic unit as the default value
        /// </summary>
        protected override UnitOfMeasure DefaultValue(UnitTypeKey unitTypeKey)
        {
            // The inherited lookup calls this only after both the exact key and the key with no
            // enum value miss. The result is returned but never stored, so each such miss reads
            // GenericInnateUnit again, and HasSpecification stays false for that key. The key's
            // enum value plays no part here, so every enum value of a unit type shares one
            // default. The explicit cast throws InvalidCastException if GenericInnateUnit is not a
            // UnitOfMeasure.
            return (UnitOfMeasure)unitTypeKey.UnitType.GenericInnateUnit;
        }

        /// <summary>
        ///     Setting with type check
        /// </summary>
        /// <param name="key"> </param>
        /// <param name="value"> </param>
        protected override void SetValue(UnitTypeKey key, UnitOfMeasure value)
        {
            // The check compares object identity, not dimensions. A unit whose unit type is a
            // different instance is rejected even if both describe the same dimensions. A null
            // value fails earlier, with a NullReferenceException on value.UnitType. The inherited
            // indexer setter calls this virtual method, so assignments such as unitSet[type, 3] =
            // unit are checked as well.
            if (!ReferenceEquals(value.UnitType, key.UnitType))
            {
                // The exception is thrown before anything is stored, so a rejected assignment
                // leaves any earlier mapping for the key in place. The message combines the unit's
                // Symbol with the key's unit type as text.
                throw new ArgumentException($"Cannot assign {value.Symbol} as display unit for {key.UnitType} quantities");
            }

            // This line is reached only when the unit types match. The base either overwrites the
            // entry for an equal key or adds a new one, so assigning twice to the same unit type
            // and enum value keeps the last unit.
            base.SetValue(key, value);
        }
    }

    /// <summary>
    /// Unit class for quantities without dimensions. Like every class below, it adds no members of
    /// its own, so all behaviour lives in UnitOfMeasure and the subclass only pins
    /// DimensionsOf.Scalar at construction.
    /// </summary>
    public class ScalarUnit : UnitOfMeasure
    {
        /// <summary>
        /// Through the defaults, new ScalarUnit(name) passes a factor of 1, exposed set to true and
        /// null constituents to the base. To build a compound unit, a caller passes a dictionary
        /// from each constituent unit to an integer, and the base receives it exactly as given.
        /// </summary>
        public ScalarUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Scalar, name, factor, exposed, constituents) { }
    }

	
	
    /// <summary>
    /// The constructor has the same shape as ScalarUnit's, with DimensionsOf.ElectricCurrent fixed.
    /// The caller cannot pass a dimensions argument, so choosing the class is what decides the
    /// dimensions.
    /// </summary>
    public class ElectricCurrentUnit : UnitOfMeasure
    {
        public ElectricCurrentUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.ElectricCurrent, name, factor, exposed, constituents) { }
    }

	
	
    public class MassUnit : UnitOfMeasure
    {
        public MassUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Mass, name, factor, exposed, constituents) { }
    }

	
	
    public class AmountOfSubstanceUnit : UnitOfMeasure
    {
        public AmountOfSubstanceUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.AmountOfSubstance, name, factor, exposed, constituents) { }
    }

	
	
    public class LengthUnit : UnitOfMeasure
    {
        public LengthUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Length, name, factor, exposed, constituents) { }
    }

	
	
    public class AngleUnit : UnitOfMeasure
    {
        public AngleUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Angle, name, factor, exposed, constituents) { }
    }

	
	
    /// <summary>
    /// Only a factor is forwarded as a scaling value. The constructor has no offset parameter, so
    /// any shift between temperature scales cannot be supplied here.
    /// </summary>
    public class TemperatureUnit : UnitOfMeasure
    {
        public TemperatureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Temperature, name, factor, exposed, constituents) { }
    }

	
	
    public class TimeUnit : UnitOfMeasure
    {
        public TimeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Time, name, factor, exposed, constituents) { }
    }

	
	
    public class CurrencyUnit : UnitOfMeasure
    {
        public CurrencyUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Currency, name, factor, exposed, constituents) { }
    }

	
	
    public class LuminousIntensityUnit : UnitOfMeasure
    {
        public LuminousIntensityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.LuminousIntensity, name, factor, exposed, constituents) { }
    }

	
	
    public class SolidAngleUnit : UnitOfMeasure
    {
        public SolidAngleUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.SolidAngle, name, factor, exposed, constituents) { }
    }

	
	
    public class FrequencyUnit : UnitOfMeasure
    {
        public FrequencyUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Frequency, name, factor, exposed, constituents) { }
    }

	
	
    public class AreaUnit : UnitOfMeasure
    {
        public AreaUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Area, name, factor, exposed, constituents) { }
    }

	
	
    public class MolarMassUnit : UnitOfMeasure
    {
        public MolarMassUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MolarMass, name, factor, exposed, constituents) { }
    }

	
	
    public class DynamicViscosityUnit : UnitOfMeasure
    {
        public DynamicViscosityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.DynamicViscosity, name, factor, exposed, constituents) { }
    }

	
	
    public class KinematicViscosityUnit : UnitOfMeasure
    {
        public KinematicViscosityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.KinematicViscosity, name, factor, exposed, constituents) { }
    }

	
	
    public class ForceUnit : UnitOfMeasure
    {
        public ForceUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Force, name, factor, exposed, constituents) { }
    }

	
	
    /// <summary>
    /// A unit created with this class carries DimensionsOf.Pressure. A UnitSet still accepts it
    /// only for the unit type object its UnitType refers to, not for every unit type with pressure
    /// dimensions.
    /// </summary>
    public class PressureUnit : UnitOfMeasure
    {
        public PressureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Pressure, name, factor, exposed, constituents) { }
    }

	
	
    public class VolumeUnit : UnitOfMeasure
    {
        public VolumeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Volume, name, factor, exposed, constituents) { }
    }

	
	
    public class VolumeFlowUnit : UnitOfMeasure
    {
        public VolumeFlowUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.VolumeFlow, name, factor, exposed, constituents) { }
    }

	
	
    public class MassFlowUnit : UnitOfMeasure
    {
        public MassFlowUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MassFlow, name, factor, exposed, constituents) { }
    }

	
	
    public class MoleFlowUnit : UnitOfMeasure
    {
        public MoleFlowUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MoleFlow, name, factor, exposed, constituents) { }
    }

	
	
    public class MassDensityUnit : UnitOfMeasure
    {
        public MassDensityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MassDensity, name, factor, exposed, constituents) { }
    }

	
	
    public class VelocityUnit : UnitOfMeasure
    {
        public VelocityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Velocity, name, factor, exposed, constituents) { }
    }

	
	
    public class AngularVelocityUnit : UnitOfMeasure
    {
        public AngularVelocityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.AngularVelocity, name, factor, exposed, constituents) { }
    }

	
	
    public class InverseTemperatureUnit : UnitOfMeasure
    {
        public InverseTemperatureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.InverseTemperature, name, factor, exposed, constituents) { }
    }

	
	
    public class SpecificVolumeUnit : UnitOfMeasure
    {
        public SpecificVolumeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.SpecificVolume, name, factor, exposed, constituents) { }
    }

	
	
    public class MolarVolumeUnit : UnitOfMeasure
    {
        public MolarVolumeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MolarVolume, name, factor, exposed, constituents) { }
    }

	
	
    /// <summary>
    /// EnergyUnit and TorqueUnit below pass different DimensionsOf members, Energy and Torque, so
    /// units of the two classes are built with different dimensions arguments even though their
    /// constructors look the same.
    /// </summary>
    public class EnergyUnit : UnitOfMeasure
    {
        public EnergyUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Energy, name, factor, exposed, constituents) { }
    }

	
	
    public class TorqueUnit : UnitOfMeasure
    {
        public TorqueUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Torque, name, factor, exposed, constituents) { }
    }

	
	
    public class PowerUnit : UnitOfMeasure
    {
        public PowerUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.Power, name, factor, exposed, constituents) { }
    }

	
	
    public class SpecificEnergyUnit : UnitOfMeasure
    {
        public SpecificEnergyUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.SpecificEnergy, name, factor, exposed, constituents) { }
    }

	
	
    public class MolarEnergyUnit : UnitOfMeasure
    {
        public MolarEnergyUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MolarEnergy, name, factor, exposed, constituents) { }
    }

	
	
    public class ThermalConductivityUnit : UnitOfMeasure
    {
        public ThermalConductivityUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.ThermalConductivity, name, factor, exposed, constituents) { }
    }

	
	
    public class MassFluxUnit : UnitOfMeasure
    {
        public MassFluxUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MassFlux, name, factor, exposed, constituents) { }
    }

	
	
    /// <summary>
    /// This class uses DimensionsOf.StandardVolume, a member separate from the DimensionsOf.Volume
    /// used by VolumeUnit. StandardVolumeFlowUnit and VolumeFlowUnit differ in the same way.
    /// Picking the wrong one of a similarly named pair gives the unit a different dimensions
    /// argument, and nothing raises an error at construction.
    /// </summary>
    public class StandardVolumeUnit : UnitOfMeasure
    {
        public StandardVolumeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.StandardVolume, name, factor, exposed, constituents) { }
    }

	
	
    public class StandardVolumeFlowUnit : UnitOfMeasure
    {
        public StandardVolumeFlowUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.StandardVolumeFlow, name, factor, exposed, constituents) { }
    }

	
	
    public class MolarStandardVolumeUnit : UnitOfMeasure
    {
        public MolarStandardVolumeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MolarStandardVolume, name, factor, exposed, constituents) { }
    }

	
    /// <summary>
    /// The pattern is the same as in the classes above, with DimensionsOf.EnergyPerTemperature
    /// fixed. The molar and specific variants that follow each pass their own DimensionsOf member
    /// in turn.
    /// </summary>
    public class EnergyPerTemperatureUnit : UnitOfMeasure
    {
        public EnergyPerTemperatureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.EnergyPerTemperature, name, factor, exposed, constituents) { }
    }

	
	
    public class MolarEnergyPerTemperatureUnit : UnitOfMeasure
    {
        public MolarEnergyPerTemperatureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.MolarEnergyPerTemperature, name, factor, exposed, constituents) { }
    }

	
	
    public class SpecificEnergyPerTemperatureUnit : UnitOfMeasure
    {
        public SpecificEnergyPerTemperatureUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.SpecificEnergyPerTemperature, name, factor, exposed, constituents) { }
    }

	
	
    public class ElectricChargeUnit : UnitOfMeasure
    {
        public ElectricChargeUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.ElectricCharge, name, factor, exposed, constituents) { }
    }

	
	
    public class ElectricPotentialUnit : UnitOfMeasure
    {
        public ElectricPotentialUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.ElectricPotential, name, factor, exposed, constituents) { }
    }

	
	
    public class ElectricResistanceUnit : UnitOfMeasure
    {
        public ElectricResistanceUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.ElectricResistance, name, factor, exposed, constituents) { }
    }

	
	
    public class SurfaceTensionUnit : UnitOfMeasure
    {
        /// <summary>
        /// This is the last of the unit classes. A new one follows the same pattern: a subclass
        /// that passes its own DimensionsOf member. A UnitSet can hold such a unit only for a unit
        /// type that is the same object as the unit's UnitType.
        /// </summary>
        public SurfaceTensionUnit(string name, double factor=1, bool exposed = true, System.Collections.Generic.Dictionary<Infrastructure.IUnitOfMeasure, int> constituents = null) : base(DimensionsOf.SurfaceTension, name, factor, exposed, constituents) { }
    }

    
}
