/*
 * Declares the predefined quantity types as static UnitType<T> values, each pairing a name, a
 * DimensionsDefinition, an innate unit and its alternative units, and indexes them in two lookup
 * tables. UnitOfMeasure.UnitType and RuntimeQuantity.ByDimension resolve types through
 * ByDimensions, and RuntimeQuantity falls back to RuntimeUnitType for dimension combinations not
 * listed here. UnitType<T> keeps its innate unit at the head of its unit list. RuntimeQuantity
 * turns any IUnitOfMeasure into a RuntimeUnitOfMeasure and refuses to mix quantities whose
 * dimensions differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using static BelneLia.EquipmentAnalysis.Resources.Units;
// ReSharper disable InconsistentNaming

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// Static fields are initialized in textual order, so every UnitType field must stay above the
    /// two dictionaries at the end of the class; a dictionary moved above a field would store null
    /// for that field's entry.
    /// </summary>
    public static class UnitTypes
    {
        /// <summary>
        /// Keyed by single base dimensions (IQuantityDimension) rather than by a full
        /// DimensionsDefinition; it holds ten types, including StandardVolume, with
        /// Dimensions.Current leading to ElectricCurrent and Scalar absent.
        /// </summary>
        public static IReadOnlyDictionary<IQuantityDimension, IUnitType> SingleDimensionUnitTypes => _singleDimensionUnitTypes;
        /// <summary>
        /// A miss here means the dimension combination has no predefined type;
        /// UnitOfMeasure.UnitType then returns null, while RuntimeQuantity builds a RuntimeUnitType
        /// instead.
        /// </summary>
        public static IReadOnlyDictionary<DimensionsDefinition, BaseUnitType> ByDimensions => _byDimensions;
        /// <summary>
        /// Builds a new list from the dictionary's values on each access, so a caller may change
        /// the result without touching the registry; entries follow the dictionary's enumeration
        /// order.
        /// </summary>
        public static IReadOnlyList<BaseUnitType> All => ByDimensions.Values.ToList();

        #region Single-Dimension Units

        /// <summary>
        /// The innate unit is passed apart from the list and becomes the first entry of
        /// UnitsOfMeasure, so Scalar yields One, LiterallyDozens, Percent and PerMille in that
        /// order.
        /// </summary>
        public static readonly UnitType<ScalarUnit> Scalar =
            new UnitType<ScalarUnit>("Scalar", DimensionsOf.Scalar, One, new List<ScalarUnit> { LiterallyDozens, Percent, PerMille });

        public static readonly UnitType<ElectricCurrentUnit> ElectricCurrent =
            new UnitType<ElectricCurrentUnit>("ElectricCurrent", DimensionsOf.ElectricCurrent, A, new List<ElectricCurrentUnit> { mA, uA });

        /// <summary>
        /// Mass ends up with seven units: kg first, then the six listed.
        /// </summary>
        public static readonly UnitType<MassUnit> Mass =
            new UnitType<MassUnit>("Mass", DimensionsOf.Mass, kg, new List<MassUnit> { lb, oz, g, mg, tonne, ton });

        public static readonly UnitType<AmountOfSubstanceUnit> AmountOfSubstance =
            new UnitType<AmountOfSubstanceUnit>("AmountOfSubstance", DimensionsOf.AmountOfSubstance, kmol, new List<AmountOfSubstanceUnit> { mol, lbmol });

        public static readonly UnitType<LengthUnit> Length =
            new UnitType<LengthUnit>("Length", DimensionsOf.Length, m, new List<LengthUnit> { dm, cm, mm, ft, inch, km, mi});

        public static readonly UnitType<AngleUnit> Angle =
            new UnitType<AngleUnit>("Angle", DimensionsOf.Angle, Rad, new List<AngleUnit> { Deg, rev, MinuteArc, SecondArc });

        public static readonly UnitType<TemperatureUnit> Temperature =
            new UnitType<TemperatureUnit>("Temperature", DimensionsOf.Temperature, K, new List<TemperatureUnit> { C, F, R });

        public static readonly UnitType<TimeUnit> Time =
            new UnitType<TimeUnit>("Time", DimensionsOf.Time, s, new List<TimeUnit> { min, h, ms, us, ns, day, week });

        /// <summary>
        /// An empty list leaves USD as Currency's only unit, the same result as passing no list.
        /// </summary>
        public static readonly UnitType<CurrencyUnit> Currency =
            new UnitType<CurrencyUnit>("Currency", DimensionsOf.Currency, USD, new List<CurrencyUnit> { });

        /// <summary>
        /// No list is passed, so units defaults to null, the constructor skips AddRange, and
        /// candela is the single unit.
        /// </summary>
        public static readonly UnitType<LuminousIntensityUnit> LuminousIntensity =
            new UnitType<LuminousIntensityUnit>("LuminousIntensity", DimensionsOf.LuminousIntensity, candela);

        #endregion

        #region Complex-Dimension Units

        /// <summary>
        /// Types below are built on composite DimensionsDefinition values; each must differ from
        /// every other, because _byDimensions adds all of them under their own keys.
        /// </summary>
        public static readonly UnitType<SolidAngleUnit> SolidAngle =
            new UnitType<SolidAngleUnit>("SolidAngle", DimensionsOf.SolidAngle, Steradian, new List<SolidAngleUnit> { Deg2 });

        public static readonly UnitType<FrequencyUnit> Frequency =
            new UnitType<FrequencyUnit>("Frequency", DimensionsOf.Frequency, Hz, new List<FrequencyUnit> { per_min, per_h });

        public static readonly UnitType<AreaUnit> Area =
            new UnitType<AreaUnit>("Area", DimensionsOf.Area, m2, new List<AreaUnit> { cm2, ft2, mm2, in2 });

        public static readonly UnitType<MolarMassUnit> MolarMass =
            new UnitType<MolarMassUnit>("MolarMass", DimensionsOf.MolarMass, kg_per_kmol, new List<MolarMassUnit> { kg_per_mol, g_per_mol });

        public static readonly UnitType<DynamicViscosityUnit> DynamicViscosity =
            new UnitType<DynamicViscosityUnit>("DynamicViscosity", DimensionsOf.DynamicViscosity, Pl, new List<DynamicViscosityUnit> { P, cP });

        public static readonly UnitType<KinematicViscosityUnit> KinematicViscosity =
            new UnitType<KinematicViscosityUnit>("KinematicViscosity", DimensionsOf.KinematicViscosity, m2_per_s, new List<KinematicViscosityUnit> { St, cSt });

        public static readonly UnitType<ForceUnit> Force =
            new UnitType<ForceUnit>("Force", DimensionsOf.Force, N, new List<ForceUnit> {dyn,lbf,ozf,kgf,gf});

        /// <summary>
        /// Pressure lists fifteen alternatives, and UnitsOfMeasure yields them after Pa in exactly
        /// this order.
        /// </summary>
        public static readonly UnitType<PressureUnit> Pressure =
            new UnitType<PressureUnit>("Pressure", DimensionsOf.Pressure, Pa, new List<PressureUnit> { psi, bar, mbar, atm, kPa, MPa, Torr, mTorr, mmHg, mmH2O, inH2O, ftH2O, kgf_per_cm2, kg_per_m_s2, lb_per_ft_s2 });

        public static readonly UnitType<VolumeUnit> Volume =
            new UnitType<VolumeUnit>("Volume", DimensionsOf.Volume, m3, new List<VolumeUnit> { L, mL, cm3, in3, ft3, USgal});

        public static readonly UnitType<VolumeFlowUnit> VolumeFlow =
            new UnitType<VolumeFlowUnit>("VolumeFlow", DimensionsOf.VolumeFlow, m3_per_s, new List<VolumeFlowUnit> { L_per_s, ft3_per_s, m3_per_min, L_per_min, ft3_per_min, USgpm, m3_per_h, L_per_h, ft3_per_h });

        public static readonly UnitType<MassFlowUnit> MassFlow =
            new UnitType<MassFlowUnit>("MassFlow", DimensionsOf.MassFlow, kg_per_s, new List<MassFlowUnit> { kg_per_h, kg_per_min, lb_per_s, lb_per_min, lb_per_h });

        public static readonly UnitType<MoleFlowUnit> MoleFlow =
            new UnitType<MoleFlowUnit>("MoleFlow", DimensionsOf.MoleFlow, kmol_per_s, new List<MoleFlowUnit> { mol_per_s, lbmol_per_s, kmol_per_min, mol_per_min, lbmol_per_min, kmol_per_h, mol_per_h, lbmol_per_h });

        public static readonly UnitType<MassDensityUnit> MassDensity =
            new UnitType<MassDensityUnit>("MassDensity", DimensionsOf.MassDensity, kg_per_m3, new List<MassDensityUnit> { lb_per_ft3, kg_per_L });

        public static readonly UnitType<VelocityUnit> Velocity =
            new UnitType<VelocityUnit>("Velocity", DimensionsOf.Velocity, m_per_s, new List<VelocityUnit> { ft_per_s, cm_per_s, mi_per_h, km_per_h, m_per_min, ft_per_min });

        public static readonly UnitType<AngularVelocityUnit> AngularVelocity =
            new UnitType<AngularVelocityUnit>("AngularVelocity", DimensionsOf.AngularVelocity, Rad_per_s, new List<AngularVelocityUnit> { rps, rpm, Deg_per_s });

        public static readonly UnitType<InverseTemperatureUnit> InverseTemperature =
            new UnitType<InverseTemperatureUnit>("InverseTemperature", DimensionsOf.InverseTemperature, per_K, new List<InverseTemperatureUnit> { per_C, per_F, per_R });

        public static readonly UnitType<SpecificVolumeUnit> SpecificVolume =
            new UnitType<SpecificVolumeUnit>("SpecificVolume", DimensionsOf.SpecificVolume, m3_per_kg, new List<SpecificVolumeUnit> {ft3_per_lb});

        public static readonly UnitType<MolarVolumeUnit> MolarVolume =
            new UnitType<MolarVolumeUnit>("MolarVolume", DimensionsOf.MolarVolume, m3_per_kmol, new List<MolarVolumeUnit> { m3_per_mol, L_per_kmol, L_per_mol, ft3_per_mol, ft3_per_lbmol });

        public static readonly UnitType<EnergyUnit> Energy =
            new UnitType<EnergyUnit>("Energy", DimensionsOf.Energy, J, new List<EnergyUnit> { kJ, MJ, cal, kcal, Btu, kWh });

        public static readonly UnitType<TorqueUnit> Torque =
            new UnitType<TorqueUnit>("Torque", DimensionsOf.Torque, Nm, new List<TorqueUnit> { lbf_ft, lbf_in, ozf_in, kgf_m, gf_cm});

        public static readonly UnitType<PowerUnit> Power =
            new UnitType<PowerUnit>("Power", DimensionsOf.Power, W, new List<PowerUnit> { kW, MW, kcal_per_h, kJ_per_h, Btu_per_h, hp });

        public static readonly UnitType<SpecificEnergyUnit> SpecificEnergy =
            new UnitType<SpecificEnergyUnit>("SpecificEnergy", DimensionsOf.SpecificEnergy, J_per_kg, new List<SpecificEnergyUnit> { kJ_per_kg, kcal_per_kg, Btu_per_lb, ft2_per_s2, m2_per_s2 });

        public static readonly UnitType<MolarEnergyUnit> MolarEnergy =
            new UnitType<MolarEnergyUnit>("MolarEnergy", DimensionsOf.MolarEnergy, J_per_kmol, new List<MolarEnergyUnit> { kJ_per_mol, kcal_per_mol, Btu_per_mol, kJ_per_kmol, J_per_mol, kcal_per_kmol, Btu_per_kmol });

        public static readonly UnitType<ThermalConductivityUnit> ThermalConductivity =
            new UnitType<ThermalConductivityUnit>("ThermalConductivity", DimensionsOf.ThermalConductivity, W_per_m_K, new List<ThermalConductivityUnit> { kcal_per_m_h_C, Btu_per_h_ft_F});

        public static readonly UnitType<MassFluxUnit> MassFlux =
            new UnitType<MassFluxUnit>("MassFlux", DimensionsOf.MassFlux, kg_per_m2_s, new List<MassFluxUnit> { kg_per_cm2_h, kg_per_cm2_s, lb_per_in2_h, lb_per_ft2_s });

        /// <summary>
        /// Declared among the composite types, yet StandardVolume is also entered in the
        /// single-dimension table under Dimensions.StandardVolume, so both lookups reach it.
        /// </summary>
        public static readonly UnitType<StandardVolumeUnit> StandardVolume =
            new UnitType<StandardVolumeUnit>("StandardVolume", DimensionsOf.StandardVolume, Sm3, new List<StandardVolumeUnit> { SCF, SCC, Nm3, Nft3 });

        public static readonly UnitType<StandardVolumeFlowUnit> StandardVolumeFlow =
            new UnitType<StandardVolumeFlowUnit>("StandardVolumeFlow", DimensionsOf.StandardVolumeFlow, Sm3_per_s, new List<StandardVolumeFlowUnit> { SCFS, SCC_per_s, Sm3_per_min, SCFM, SCCM, Sm3_per_h, SCFH, SCC_per_h, Nm3_per_h, Nm3_per_min, Nm3_per_s});

        public static readonly UnitType<MolarStandardVolumeUnit> MolarStandardVolume =
            new UnitType<MolarStandardVolumeUnit>("MolarStandardVolume", DimensionsOf.MolarStandardVolume, Sm3_per_kmol, new List<MolarStandardVolumeUnit> {SCF_per_lbmol});

        public static readonly UnitType<EnergyPerTemperatureUnit> EnergyPerTemperature =
            new UnitType<EnergyPerTemperatureUnit>("EnergyPerTemperature", DimensionsOf.EnergyPerTemperature, J_per_K, new List<EnergyPerTemperatureUnit> { kJ_per_K, kcal_per_C, cal_per_C, Btu_per_F });

        public static readonly UnitType<MolarEnergyPerTemperatureUnit> MolarEnergyPerTemperature =
            new UnitType<MolarEnergyPerTemperatureUnit>("MolarEnergyPerTemperature", DimensionsOf.MolarEnergyPerTemperature, J_per_kmol_K,
                new List<MolarEnergyPerTemperatureUnit>
                {
                    kJ_per_mol_K, kJ_per_kmol_K, J_per_mol_K, kcal_per_mol_C, kcal_per_kmol_C, cal_per_mol_C, Btu_per_mol_F, Btu_per_lbmol_F
                });

        public static readonly UnitType<SpecificEnergyPerTemperatureUnit> SpecificEnergyPerTemperature =
            new UnitType<SpecificEnergyPerTemperatureUnit>("SpecificEnergyPerTemperature", DimensionsOf.SpecificEnergyPerTemperature, J_per_kg_K, new List<SpecificEnergyPerTemperatureUnit> { kJ_per_kg_K, kcal_per_kg_C, cal_per_kg_C, Btu_per_lb_F });

        public static readonly UnitType<ElectricChargeUnit> ElectricCharge =
            new UnitType<ElectricChargeUnit>("ElectricCharge", DimensionsOf.ElectricCharge, Coulomb, new List<ElectricChargeUnit> { FundamentalCharge });

        /// <summary>
        /// ElectricPotential and ElectricResistance, like LuminousIntensity, carry only their
        /// innate unit.
        /// </summary>
        public static readonly UnitType<ElectricPotentialUnit> ElectricPotential =
            new UnitType<ElectricPotentialUnit>("ElectricPotential", DimensionsOf.ElectricPotential, Volt);

        public static readonly UnitType<ElectricResistanceUnit> ElectricResistance =
            new UnitType<ElectricResistanceUnit>("ElectricResistance", DimensionsOf.ElectricResistance, Ohm);

        public static readonly UnitType<SurfaceTensionUnit> SurfaceTension =
            new UnitType<SurfaceTensionUnit>("SurfaceTension", DimensionsOf.SurfaceTension, N_per_m, new List<SurfaceTensionUnit> { dyne_per_cm });

        /// <summary>
        /// The collection initializer calls Add for each pair, so a repeated key throws while the
        /// class is being initialized and every later access to UnitTypes fails with a
        /// TypeInitializationException.
        /// </summary>
        private static readonly Dictionary<IQuantityDimension, IUnitType> _singleDimensionUnitTypes = new Dictionary<IQuantityDimension, IUnitType>
        {
            {Dimensions.Currency, Currency},
            {Dimensions.LuminousIntensity, LuminousIntensity},
            {Dimensions.Current, ElectricCurrent},
            {Dimensions.Mass, Mass},
            {Dimensions.StandardVolume, StandardVolume},
            {Dimensions.AmountOfSubstance, AmountOfSubstance},
            {Dimensions.Length, Length},
            {Dimensions.Angle, Angle},
            {Dimensions.Temperature, Temperature},
            {Dimensions.Time, Time},
        };

        /// <summary>
        /// Each of the forty-five UnitType fields above is entered exactly once, keyed by
        /// DimensionsDefinition equality; a new type declared above must also be added here, or
        /// ByDimensions misses it and its units report a null UnitType. As with the other table, a
        /// duplicate key throws during static initialization.
        /// </summary>
        private static readonly Dictionary<DimensionsDefinition, BaseUnitType> _byDimensions = new Dictionary<DimensionsDefinition, BaseUnitType>
        {
            //key: DimensionsDefinition
			{DimensionsOf.Scalar, Scalar},
            {DimensionsOf.ElectricCurrent, ElectricCurrent},
            {DimensionsOf.Mass, Mass},
            {DimensionsOf.AmountOfSubstance, AmountOfSubstance},
            {DimensionsOf.Length, Length},
            {DimensionsOf.Angle, Angle},
            {DimensionsOf.Temperature, Temperature},
			{DimensionsOf.Time, Time},
            {DimensionsOf.Currency, Currency},
            {DimensionsOf.LuminousIntensity, LuminousIntensity},
            {DimensionsOf.SolidAngle, SolidAngle},
            {DimensionsOf.Frequency, Frequency},
            {DimensionsOf.Area, Area},
            {DimensionsOf.MolarMass, MolarMass},
            {DimensionsOf.DynamicViscosity, DynamicViscosity},
            {DimensionsOf.KinematicViscosity, KinematicViscosity},
            {DimensionsOf.Force, Force},
            {DimensionsOf.Pressure, Pressure},
            {DimensionsOf.Volume, Volume},
            {DimensionsOf.VolumeFlow, VolumeFlow},
            {DimensionsOf.MassFlow, MassFlow},
            {DimensionsOf.MoleFlow, MoleFlow},
            {DimensionsOf.MassDensity, MassDensity},
            {DimensionsOf.Velocity, Velocity},
            {DimensionsOf.AngularVelocity, AngularVelocity},
            {DimensionsOf.InverseTemperature, InverseTemperature },
            {DimensionsOf.SpecificVolume, SpecificVolume},
            {DimensionsOf.MolarVolume, MolarVolume},
            {DimensionsOf.Energy, Energy},
            {DimensionsOf.Torque, Torque },
            {DimensionsOf.Power, Power },
            {DimensionsOf.SpecificEnergy, SpecificEnergy },
            {DimensionsOf.MolarEnergy, MolarEnergy },
            {DimensionsOf.ThermalConductivity, ThermalConductivity },
            {DimensionsOf.MassFlux, MassFlux },
            {DimensionsOf.StandardVolume, StandardVolume},
            {DimensionsOf.StandardVolumeFlow, StandardVolumeFlow},
            {DimensionsOf.MolarStandardVolume, MolarStandardVolume},
            {DimensionsOf.EnergyPerTemperature, EnergyPerTemperature},
            {DimensionsOf.MolarEnergyPerTemperature, MolarEnergyPerTemperature},
            {DimensionsOf.SpecificEnergyPerTemperature, SpecificEnergyPerTemperature},
            {DimensionsOf.ElectricCharge, ElectricCharge},
            {DimensionsOf.ElectricPotential, ElectricPotential},
            {DimensionsOf.ElectricResistance, ElectricResistance},
            {DimensionsOf.SurfaceTension, SurfaceTension}
        };

        #endregion
    }

    /// <summary>
    /// Quantity type whose units all share one UnitOfMeasure subclass T; it supplies the typed
    /// innate unit and unit list that BaseUnitType reaches through the Generic overrides.
    /// </summary>
    public class UnitType<T> : BaseUnitType where T : UnitOfMeasure
    {
        public readonly T InnateUnit;
        /// <summary>
        /// Holds the innate unit first and then the alternatives; nothing removes duplicates, and
        /// it is protected so derived types can reach it.
        /// </summary>
        protected readonly List<T> _unitsOfMeasure;

        /// <summary>
        /// Internal, so only this assembly can define new types; both thresholds default to 1e-12
        /// and are handed unchanged to BaseUnitType together with the name and dimensions.
        /// </summary>
        internal UnitType(string name, DimensionsDefinition dimensions, T innateUnit, IEnumerable<T> units = null,
            double relativeErrorThreshold = 1e-12,
            double zeroThreshold = 1e-12) :
            base(name, dimensions, relativeErrorThreshold, zeroThreshold)

        {
            InnateUnit = innateUnit;
            _unitsOfMeasure = new List<T>();
            // Adding the innate unit before the others fixes it at index 0 whatever units holds; a
            // units list that also contains the innate unit leaves it in the list twice.
            _unitsOfMeasure.Add(InnateUnit);
            // A null units argument leaves the innate unit as the only entry.
            if (units != null)
                _unitsOfMeasure.AddRange(units);
        }

        /// <summary>
        /// Non-generic view of InnateUnit for code that holds only a BaseUnitType, such as
        /// RuntimeQuantity.CreateInInnateUnit.
        /// </summary>
        internal override IUnitOfMeasure GenericInnateUnit => InnateUnit;

        /// <summary>
        /// Returns the backing list itself typed as IEnumerable&lt;T&gt;, so enumeration sees its
        /// current contents; virtual so a subclass can supply another sequence.
        /// </summary>
        public virtual IEnumerable<T> UnitsOfMeasure => _unitsOfMeasure;

        /// <summary>
        /// Copies into a new List&lt;IUnitOfMeasure&gt; on every access, using IEnumerable
        /// covariance to upcast each T; it reads the virtual property, so overriding UnitsOfMeasure
        /// also changes this view.
        /// </summary>
        protected override IEnumerable<IUnitOfMeasure> GenericUnitsOfMeasure => UnitsOfMeasure.ToList<IUnitOfMeasure>();
    }

    /// <summary>
    /// Quantity whose unit type is resolved from dimensions at run time; it passes itself and
    /// RuntimeUnitOfMeasure as Quantity's type arguments.
    /// </summary>
    public class RuntimeQuantity : Quantity<RuntimeQuantity, RuntimeUnitOfMeasure>
    {
        /// <summary>
        /// Takes the unit type straight from the runtime unit, so unit must not be null.
        /// </summary>
        public RuntimeQuantity(double value, RuntimeUnitOfMeasure unit) : base(unit.UnitType, value, unit)
        {
        }

        /// <summary>
        /// Accepts any unit: it finds the type for the unit's dimensions, predefined first and
        /// RuntimeUnitType otherwise, and wraps the same dimensions and factor in a new
        /// RuntimeUnitOfMeasure, so a unit with Factor 0.001 becomes a runtime unit with Factor
        /// 0.001. The unit's UnitType must be non-null, and its Dimensions must be a
        /// DimensionsDefinition or the cast throws.
        /// </summary>
        public RuntimeQuantity(double value, IUnitOfMeasure unit) : base(
            ByDimension((DimensionsDefinition)unit.UnitType.Dimensions), value,
            new RuntimeUnitOfMeasure((DimensionsDefinition)unit.UnitType.Dimensions, unit.Factor, null, false))
        {
        }

        /// <summary>
        /// The base constructor runs first, so the dimension check below compares the quantity
        /// against the UnitType this instance already holds and throws ArgumentException on a
        /// mismatch.
        /// </summary>
        public RuntimeQuantity(RuntimeUnitType unitType, IQuantity quantity) :
            base(unitType, quantity)
        {
            CheckDimensions(quantity);
        }

        /// <summary>
        /// Builds a quantity from a value already expressed in the innate unit of whatever type
        /// ByDimension finds; the IUnitOfMeasure constructor then looks the type up a second time.
        /// </summary>
        internal static RuntimeQuantity CreateInInnateUnits(double value, DimensionsDefinition dimensionsDefinition)
        {
            return new RuntimeQuantity(value, ByDimension(dimensionsDefinition).GenericInnateUnit);
        }

        /// <summary>
        /// Predefined types take precedence; only dimension combinations absent from
        /// UnitTypes.ByDimensions reach RuntimeUnitType.GetOrCreate.
        /// </summary>
        protected static BaseUnitType ByDimension(DimensionsDefinition dimensions)
        {
            if (!UnitTypes.ByDimensions.TryGetValue(dimensions, out BaseUnitType returnValue))
                returnValue = RuntimeUnitType.GetOrCreate(dimensions);
            return returnValue;
        }

        /// <summary>
        /// Overrides Quantity's factory by building a quantity of this instance's unit type in its
        /// innate unit, through the IUnitOfMeasure constructor.
        /// </summary>
        protected override RuntimeQuantity CreateInInnateUnit(double value)
        {
            return new RuntimeQuantity(value, UnitType.GenericInnateUnit);
        }

        /// <summary>
        /// Public, typed entry point to the base GenericValueIn conversion.
        /// </summary>
        public double ValueIn(IUnitOfMeasure uom)
        {
            return GenericValueIn(uom);
        }

        protected override void CheckDimensions(RuntimeQuantity that)
        {
            // The cast selects the IQuantity overload, so both paths share one dimension check.
            CheckDimensions((IQuantity)that);
        }

        protected void CheckDimensions(IQuantity that)
        {
            // The cast throws InvalidCastException for a quantity that does not implement
            // IQuantitativeValue; dimensions are compared with Equals, and the same message is
            // raised whether the caller is arithmetic, comparison or the constructor.
            if (!UnitType.Dimensions.Equals(((IQuantitativeValue)that).UnitType.Dimensions))
                throw new ArgumentException("Cannot Add, Subtract, or compare quantities with different dimensions");
        }
    }
}
