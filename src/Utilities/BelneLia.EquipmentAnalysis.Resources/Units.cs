/*
 * Builds one fixed catalogue of unit-of-measure objects, grouped by quantity type, and gathers
 * them into a single list at the end. Each unit gets a display symbol and a number. Within each
 * type, the first-declared unit carries 1, and each later unit that has no map holds how many of
 * itself make one of that first unit, such as 1000 for g against kg. Derived units pass true and a
 * map from earlier units to integer exponents. Their numbers work out as the entry's own number
 * times each listed unit's number raised to its exponent. Everything is created by the static
 * initializer in textual order, so a unit can only draw on units declared above it.
 */
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>
    /// Every unit is a static readonly field, so each one is created once, when the class is first
    /// touched, and that same instance is shared by every later reader. An exception in any
    /// initializer, such as a duplicate or null key in one of the maps, surfaces as a
    /// TypeInitializationException on first use of Units.
    /// </summary>
    public static class Units
    {
       /// <summary>
       /// One is the scalar reference with factor 1. A plain ratio of 0.25 lines up with 25 in
       /// Percent (factor 100) and 250 in PerMille (factor 1000).
       /// </summary>
       public static readonly ScalarUnit One = new ScalarUnit("#", 1);
       /// <summary>
       /// The factor is 1/12 written to fifteen decimals, so twelve of One make one of this unit.
       /// It is the only unit here that passes false as the third argument.
       /// </summary>
       public static readonly ScalarUnit LiterallyDozens = new ScalarUnit("Dozens!", 0.0833333333333333, false);
       /// <summary>
       /// Percent is the only unit that passes true without an exponent map. Every other true entry
       /// also supplies a map.
       /// </summary>
       public static readonly ScalarUnit Percent = new ScalarUnit("%", 100, true);
       public static readonly ScalarUnit PerMille = new ScalarUnit("‰", 1000);
       /// <summary>
       /// Current scales from A: 1 A is 1000 mA and 1e6 μA. The uA symbol is written with the Greek
       /// mu, not the Latin u used in the field name.
       /// </summary>
       public static readonly ElectricCurrentUnit A = new ElectricCurrentUnit("A", 1);
       public static readonly ElectricCurrentUnit mA = new ElectricCurrentUnit("mA", 1000);
       public static readonly ElectricCurrentUnit uA = new ElectricCurrentUnit("μA", 1e+06);
       /// <summary>
       /// kg is the mass reference. Every mass number below, and every map that lists lb, g or kg,
       /// is relative to one kilogram.
       /// </summary>
       public static readonly MassUnit kg = new MassUnit("kg", 1);
       /// <summary>
       /// This literal sets the pound for every derived unit that lists lb. Rounding here carries
       /// into oz, ton, lbmol, kgf, the lb-based flows, densities and specific energies.
       /// </summary>
       public static readonly MassUnit lb = new MassUnit("lb", 2.20462262185);
       /// <summary>
       /// Traced: 16 × 2.20462262185 ≈ 35.274 oz per kg. The map key lb must already be assigned at
       /// this point; a later-declared field would still be null here, and Dictionary rejects a
       /// null key.
       /// </summary>
       public static readonly MassUnit oz = new MassUnit("oz", 16, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 } });
       public static readonly MassUnit g = new MassUnit("g", 1000);
       public static readonly MassUnit mg = new MassUnit("mg", 1000000);
       /// <summary>
       /// tonne is 0.001 per kg, so 1 kg is a thousandth of a tonne.
       /// </summary>
       public static readonly MassUnit tonne = new MassUnit("tonne", 0.001);
       /// <summary>
       /// Traced: 0.0005 × 2.20462262185 ≈ 0.0011023 ton per kg, which is 2000 lb to the ton.
       /// </summary>
       public static readonly MassUnit ton = new MassUnit("ton", 0.0005, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 } });
       /// <summary>
       /// kmol, not mol, is the amount reference, so mol carries 1000. Every molar unit below is
       /// measured against the kmol-based base of its type.
       /// </summary>
       public static readonly AmountOfSubstanceUnit kmol = new AmountOfSubstanceUnit("kmol", 1);
       public static readonly AmountOfSubstanceUnit mol = new AmountOfSubstanceUnit("mol", 1000);
       /// <summary>
       /// Traced with exponents lb¹·g⁻¹·mol¹: 2.20462262185 / 1000 × 1000 ≈ 2.2046 lbmol per kmol.
       /// It needs lb, g and mol all declared above it.
       /// </summary>
       public static readonly AmountOfSubstanceUnit lbmol = new AmountOfSubstanceUnit("lbmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { g, -1 }, { mol, 1 } });
       /// <summary>
       /// m is the length reference. The cm, mm, ft, inch and mi numbers here feed every area,
       /// volume, velocity and pressure map below.
       /// </summary>
       public static readonly LengthUnit m = new LengthUnit("m", 1);
       public static readonly LengthUnit dm = new LengthUnit("dm", 10);
       public static readonly LengthUnit cm = new LengthUnit("cm", 100);
       public static readonly LengthUnit mm = new LengthUnit("mm", 1000);
       /// <summary>
       /// The ft and inch literals are reused by squaring and cubing in later maps. A change here
       /// shifts ft², ft³, in², in³, psi, ft/s and more.
       /// </summary>
       public static readonly LengthUnit ft = new LengthUnit("ft", 3.28083989501);
       public static readonly LengthUnit inch = new LengthUnit("in", 39.3700787401);
       public static readonly LengthUnit km = new LengthUnit("km", 0.001);
       public static readonly LengthUnit mi = new LengthUnit("mi", 0.000621371192237334);
       /// <summary>
       /// Rad is the angle reference. Deg carries 180/π and rev carries 1/(2π) as decimal literals.
       /// </summary>
       public static readonly AngleUnit Rad = new AngleUnit("Rad", 1);
       public static readonly AngleUnit Deg = new AngleUnit("°", 57.2957795130823);
       public static readonly AngleUnit rev = new AngleUnit("rev.", 0.159154943091895);
       /// <summary>
       /// Traced: 60 × 57.2957795130823 ≈ 3437.75 arcmin per Rad. SecondArc on the next line gives
       /// 3600 × 57.2957795130823 ≈ 206264.8 arcsec per Rad.
       /// </summary>
       public static readonly AngleUnit MinuteArc = new AngleUnit("arcmin", 60, true, new Dictionary<IUnitOfMeasure, int> { { Deg, 1 } });
       public static readonly AngleUnit SecondArc = new AngleUnit("arcsec", 3600, true, new Dictionary<IUnitOfMeasure, int> { { Deg, 1 } });
       /// <summary>
       /// Only a scale number is passed for temperature. K and °C share 1, and °F and °R share 1.8,
       /// so one kelvin step matches 1.8 steps of °F or °R.
       /// </summary>
       public static readonly TemperatureUnit K = new TemperatureUnit("K", 1);
       public static readonly TemperatureUnit C = new TemperatureUnit("°C", 1);
       public static readonly TemperatureUnit F = new TemperatureUnit("°F", 1.8);
       public static readonly TemperatureUnit R = new TemperatureUnit("°R", 1.8);
       /// <summary>
       /// s is the time reference. min and h are 1/60 and 1/3600 written as rounded decimals, and
       /// many flow, power and velocity maps divide by them.
       /// </summary>
       public static readonly TimeUnit s = new TimeUnit("s", 1);
       public static readonly TimeUnit min = new TimeUnit("min", 0.0166666666666667);
       public static readonly TimeUnit h = new TimeUnit("h", 0.000277777777777778);
       /// <summary>
       /// ms, μs and ns are straight powers of ten per second, so 1 s lines up with 1000 ms, 1e6 μs
       /// and 1e9 ns.
       /// </summary>
       public static readonly TimeUnit ms = new TimeUnit("ms", 1000);
       public static readonly TimeUnit us = new TimeUnit("μs", 1000000);
       public static readonly TimeUnit ns = new TimeUnit("ns", 1000000000);
       /// <summary>
       /// Traced: (1/24) × (1/3600) ≈ 1.1574e-5 day per s. week builds on day, (1/7) × 1.1574e-5 ≈
       /// 1.6534e-6, so the chain h → day → week must keep this declaration order.
       /// </summary>
       public static readonly TimeUnit day = new TimeUnit("day", 0.0416666666666666, true, new Dictionary<IUnitOfMeasure, int> { { h, 1 } });
       public static readonly TimeUnit week = new TimeUnit("wk", 0.142857142857143, true, new Dictionary<IUnitOfMeasure, int> { { day, 1 } });
       /// <summary>
       /// USD is the only currency unit, so nothing converts against it.
       /// </summary>
       public static readonly CurrencyUnit USD = new CurrencyUnit("$", 1);
       /// <summary>
       /// candela is the only luminous intensity unit.
       /// </summary>
       public static readonly LuminousIntensityUnit candela = new LuminousIntensityUnit("cd", 1);
       /// <summary>
       /// Steradian is the solid-angle reference.
       /// </summary>
       public static readonly SolidAngleUnit Steradian = new SolidAngleUnit("sr", 1);
       /// <summary>
       /// An exponent of 2 squares Deg's number: 57.2957795130823² ≈ 3282.8 deg² per sr.
       /// </summary>
       public static readonly SolidAngleUnit Deg2 = new SolidAngleUnit("deg²", 1, true, new Dictionary<IUnitOfMeasure, int> { { Deg, 2 } });
       /// <summary>
       /// Hz is the frequency reference. The per-time units below use exponent −1 to invert a time
       /// unit's number.
       /// </summary>
       public static readonly FrequencyUnit Hz = new FrequencyUnit("Hz", 1);
       /// <summary>
       /// Traced: (1/60)⁻¹ = 60, so 1 Hz lines up with 60 ¹/min. per_h gives 3600 the same way.
       /// </summary>
       public static readonly FrequencyUnit per_min = new FrequencyUnit("¹/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { min, -1 } });
       public static readonly FrequencyUnit per_h = new FrequencyUnit("¹/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { h, -1 } });
       /// <summary>
       /// m² is the area reference. Every other area is the square of a length: cm² is 100² = 10000
       /// and in² is 39.3700787401² ≈ 1550.0 per m².
       /// </summary>
       public static readonly AreaUnit m2 = new AreaUnit("m²", 1);
       public static readonly AreaUnit cm2 = new AreaUnit("cm²", 1, true, new Dictionary<IUnitOfMeasure, int> { { cm, 2 } });
       public static readonly AreaUnit ft2 = new AreaUnit("ft²", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 2 } });
       public static readonly AreaUnit mm2 = new AreaUnit("mm²", 1, true, new Dictionary<IUnitOfMeasure, int> { { mm, 2 } });
       public static readonly AreaUnit in2 = new AreaUnit("in²", 1, true, new Dictionary<IUnitOfMeasure, int> { { inch, 2 } });
       /// <summary>
       /// kg/kmol is the molar mass reference. g/mol also carries 1 because both ratios scale by a
       /// thousand, while kg/mol carries 0.001.
       /// </summary>
       public static readonly MolarMassUnit kg_per_kmol = new MolarMassUnit("kg/kmol", 1);
       public static readonly MolarMassUnit kg_per_mol = new MolarMassUnit("kg/mol", 0.001);
       public static readonly MolarMassUnit g_per_mol = new MolarMassUnit("g/mol", 1);
       /// <summary>
       /// Dynamic viscosity is measured from Pl: 1 Pl is 10 P and 1000 cP.
       /// </summary>
       public static readonly DynamicViscosityUnit Pl = new DynamicViscosityUnit("Pl", 1);
       public static readonly DynamicViscosityUnit P = new DynamicViscosityUnit("P", 10);
       public static readonly DynamicViscosityUnit cP = new DynamicViscosityUnit("cP", 1000);
       /// <summary>
       /// Kinematic viscosity is measured from m²/s: one of it is 1e4 St and 1e6 cSt.
       /// </summary>
       public static readonly KinematicViscosityUnit m2_per_s = new KinematicViscosityUnit("m²/s", 1);
       public static readonly KinematicViscosityUnit St = new KinematicViscosityUnit("St", 10000);
       public static readonly KinematicViscosityUnit cSt = new KinematicViscosityUnit("cSt", 1000000);
       /// <summary>
       /// N is the force reference. dyn is 1e5 per N, and lbf's literal is reused by ozf, kgf, psi
       /// and the torque units.
       /// </summary>
       public static readonly ForceUnit N = new ForceUnit("N", 1);
       public static readonly ForceUnit dyn = new ForceUnit("dyn", 100000);
       public static readonly ForceUnit lbf = new ForceUnit("lbf", 0.224808943099711);
       /// <summary>
       /// Traced: 16 × 0.224808943099711 ≈ 3.597 ozf per N.
       /// </summary>
       public static readonly ForceUnit ozf = new ForceUnit("ozf", 16, true, new Dictionary<IUnitOfMeasure, int> { { lbf, 1 } });
       /// <summary>
       /// Traced with lbf¹·kg¹·lb⁻¹: 0.224808943099711 × 1 / 2.20462262185 ≈ 0.10197 kgf per N. gf
       /// then multiplies by 1000 to ≈ 101.97, so kgf must stay above gf.
       /// </summary>
       public static readonly ForceUnit kgf = new ForceUnit("kgf", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbf, 1 }, { kg, 1 }, { lb, -1 } });
       public static readonly ForceUnit gf = new ForceUnit("gf", 1000, true, new Dictionary<IUnitOfMeasure, int> { { kgf, 1 } });
       /// <summary>
       /// Pa is the pressure reference. bar, mbar, atm, kPa, MPa, Torr and mmHg are direct literals
       /// per Pa.
       /// </summary>
       public static readonly PressureUnit Pa = new PressureUnit("Pa", 1);
       /// <summary>
       /// Traced with lbf¹·inch⁻²: 0.224808943099711 / 1550.0031 ≈ 1.4504e-4 psi per Pa.
       /// </summary>
       public static readonly PressureUnit psi = new PressureUnit("psi", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbf, 1 }, { inch, -2 } });
       public static readonly PressureUnit bar = new PressureUnit("bar", 1e-05);
       public static readonly PressureUnit mbar = new PressureUnit("mbar", 0.01);
       public static readonly PressureUnit atm = new PressureUnit("atm", 9.86923266716013e-06);
       public static readonly PressureUnit kPa = new PressureUnit("kPa", 0.001);
       public static readonly PressureUnit MPa = new PressureUnit("MPa", 1e-06);
       /// <summary>
       /// Torr and mmHg carry the same literal, so they convert as equal. mTorr is that literal
       /// times 1000.
       /// </summary>
       public static readonly PressureUnit Torr = new PressureUnit("Torr", 0.00750061682704);
       public static readonly PressureUnit mTorr = new PressureUnit("mTorr", 7.50061682704);
       public static readonly PressureUnit mmHg = new PressureUnit("mmHg", 0.00750061682704);
       /// <summary>
       /// mmH₂O is a direct literal per Pa, and inH₂O and ftH₂O below rescale it by length.
       /// </summary>
       public static readonly PressureUnit mmH2O = new PressureUnit("mmH₂O", 0.1019716);
       /// <summary>
       /// The mm⁻¹ and inch¹ pair turns a millimetre column into an inch column. Traced: 0.1019716
       /// × 39.3700787401 / 1000 ≈ 0.0040147 inH₂O per Pa. ftH₂O on the next line gives ≈
       /// 3.3455e-4.
       /// </summary>
       public static readonly PressureUnit inH2O = new PressureUnit("inH₂O", 1, true, new Dictionary<IUnitOfMeasure, int> { { mmH2O, 1 }, { mm, -1 }, { inch, 1 } });
       public static readonly PressureUnit ftH2O = new PressureUnit("ftH₂O", 1, true, new Dictionary<IUnitOfMeasure, int> { { mmH2O, 1 }, { mm, -1 }, { ft, 1 } });
       /// <summary>
       /// Traced: 0.10197 kgf per N divided by 100² ≈ 1.0197e-5 kgf/cm² per Pa.
       /// </summary>
       public static readonly PressureUnit kgf_per_cm2 = new PressureUnit("kgf/cm²", 1, true, new Dictionary<IUnitOfMeasure, int> { { kgf, 1 }, { cm, -2 } });
       /// <summary>
       /// kg/m·s² is the pressure base spelled in SI terms, so it carries 1 like Pa.
       /// </summary>
       public static readonly PressureUnit kg_per_m_s2 = new PressureUnit("kg/m·s²", 1);
       /// <summary>
       /// Traced with lb¹·ft⁻¹·s⁻²: 2.20462262185 / 3.28083989501 ≈ 0.67197.
       /// </summary>
       public static readonly PressureUnit lb_per_ft_s2 = new PressureUnit("lb/ft·s²", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { ft, -1 }, { s, -2 } });
       /// <summary>
       /// m³ is the volume reference. L is 1000 and mL is 1e6 per m³; cm³ reaches the same 1e6
       /// through 100³.
       /// </summary>
       public static readonly VolumeUnit m3 = new VolumeUnit("m³", 1);
       public static readonly VolumeUnit L = new VolumeUnit("L", 1000);
       public static readonly VolumeUnit mL = new VolumeUnit("mL", 1000000);
       public static readonly VolumeUnit cm3 = new VolumeUnit("cm³", 1, true, new Dictionary<IUnitOfMeasure, int> { { cm, 3 } });
       /// <summary>
       /// Cubing the length literals gives about 61023.7 in³ and 35.3147 ft³ per m³.
       /// </summary>
       public static readonly VolumeUnit in3 = new VolumeUnit("in³", 1, true, new Dictionary<IUnitOfMeasure, int> { { inch, 3 } });
       public static readonly VolumeUnit ft3 = new VolumeUnit("ft³", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 } });
       /// <summary>
       /// USgal is a direct literal per m³, reused by USgpm below.
       /// </summary>
       public static readonly VolumeUnit USgal = new VolumeUnit("USgal", 264.172052358);
       /// <summary>
       /// m³/s is the volume-flow reference. Each derived flow multiplies a volume number by the
       /// inverse of a time number; m³/h, for example, is (1/3600)⁻¹ = 3600.
       /// </summary>
       public static readonly VolumeFlowUnit m3_per_s = new VolumeFlowUnit("m³/s", 1);
       public static readonly VolumeFlowUnit L_per_s = new VolumeFlowUnit("L/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { L, 1 }, { s, -1 } });
       public static readonly VolumeFlowUnit ft3_per_s = new VolumeFlowUnit("ft³/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 }, { s, -1 } });
       public static readonly VolumeFlowUnit m3_per_min = new VolumeFlowUnit("m³/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { m, 3 }, { min, -1 } });
       public static readonly VolumeFlowUnit L_per_min = new VolumeFlowUnit("L/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { L, 1 }, { min, -1 } });
       public static readonly VolumeFlowUnit ft3_per_min = new VolumeFlowUnit("ft³/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 }, { min, -1 } });
       /// <summary>
       /// Traced: 264.172052358 / 0.0166666666666667 ≈ 15850.3 USgpm per m³/s.
       /// </summary>
       public static readonly VolumeFlowUnit USgpm = new VolumeFlowUnit("USgpm", 1, true, new Dictionary<IUnitOfMeasure, int> { { USgal, 1 }, { min, -1 } });
       public static readonly VolumeFlowUnit m3_per_h = new VolumeFlowUnit("m³/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { m, 3 }, { h, -1 } });
       public static readonly VolumeFlowUnit L_per_h = new VolumeFlowUnit("L/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { L, 1 }, { h, -1 } });
       public static readonly VolumeFlowUnit ft3_per_h = new VolumeFlowUnit("ft³/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 }, { h, -1 } });
       /// <summary>
       /// kg/s is the mass-flow reference. kg/h and kg/min are given as plain literals, 3600 and
       /// 60, while the lb flows go through maps.
       /// </summary>
       public static readonly MassFlowUnit kg_per_s = new MassFlowUnit("kg/s", 1);
       public static readonly MassFlowUnit kg_per_h = new MassFlowUnit("kg/h", 3600);
       public static readonly MassFlowUnit kg_per_min = new MassFlowUnit("kg/min", 60);
       public static readonly MassFlowUnit lb_per_s = new MassFlowUnit("lb/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { s, -1 } });
       public static readonly MassFlowUnit lb_per_min = new MassFlowUnit("lb/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { min, -1 } });
       /// <summary>
       /// Traced: 2.20462262185 × 3600 ≈ 7936.6 lb/h per kg/s.
       /// </summary>
       public static readonly MassFlowUnit lb_per_h = new MassFlowUnit("lb/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { h, -1 } });
       /// <summary>
       /// kmol/s is the mole-flow reference. mol/s traces to 1000 per kmol/s.
       /// </summary>
       public static readonly MoleFlowUnit kmol_per_s = new MoleFlowUnit("kmol/s", 1);
       public static readonly MoleFlowUnit mol_per_s = new MoleFlowUnit("mol/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { mol, 1 }, { s, -1 } });
       /// <summary>
       /// lbmol enters with its own derived number (≈ 2.2046), so it must be built before any flow
       /// that lists it.
       /// </summary>
       public static readonly MoleFlowUnit lbmol_per_s = new MoleFlowUnit("lbmol/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbmol, 1 }, { s, -1 } });
       public static readonly MoleFlowUnit kmol_per_min = new MoleFlowUnit("kmol/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { kmol, 1 }, { min, -1 } });
       public static readonly MoleFlowUnit mol_per_min = new MoleFlowUnit("mol/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { mol, 1 }, { min, -1 } });
       public static readonly MoleFlowUnit lbmol_per_min = new MoleFlowUnit("lbmol/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbmol, 1 }, { min, -1 } });
       public static readonly MoleFlowUnit kmol_per_h = new MoleFlowUnit("kmol/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { kmol, 1 }, { h, -1 } });
       public static readonly MoleFlowUnit mol_per_h = new MoleFlowUnit("mol/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { mol, 1 }, { h, -1 } });
       public static readonly MoleFlowUnit lbmol_per_h = new MoleFlowUnit("lbmol/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbmol, 1 }, { h, -1 } });
       /// <summary>
       /// kg/m³ is the density reference. Traced: lb/ft³ is 2.20462262185 / 35.3147 ≈ 0.062428, and
       /// kg/L is 1 / 1000 = 0.001.
       /// </summary>
       public static readonly MassDensityUnit kg_per_m3 = new MassDensityUnit("kg/m³", 1);
       public static readonly MassDensityUnit lb_per_ft3 = new MassDensityUnit("lb/ft³", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { ft, -3 } });
       public static readonly MassDensityUnit kg_per_L = new MassDensityUnit("kg/L", 1, true, new Dictionary<IUnitOfMeasure, int> { { kg, 1 }, { L, -1 } });
       /// <summary>
       /// m/s is the velocity reference. Each derived velocity divides a length number by a time
       /// number.
       /// </summary>
       public static readonly VelocityUnit m_per_s = new VelocityUnit("m/s", 1);
       public static readonly VelocityUnit ft_per_s = new VelocityUnit("ft/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 1 }, { s, -1 } });
       public static readonly VelocityUnit cm_per_s = new VelocityUnit("cm/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { cm, 1 }, { s, -1 } });
       /// <summary>
       /// Traced: 0.000621371192237334 / 0.000277777777777778 ≈ 2.2369 mph per m/s.
       /// </summary>
       public static readonly VelocityUnit mi_per_h = new VelocityUnit("mph", 1, true, new Dictionary<IUnitOfMeasure, int> { { mi, 1 }, { h, -1 } });
       public static readonly VelocityUnit km_per_h = new VelocityUnit("km/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { km, 1 }, { h, -1 } });
       public static readonly VelocityUnit m_per_min = new VelocityUnit("m/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { m, 1 }, { min, -1 } });
       public static readonly VelocityUnit ft_per_min = new VelocityUnit("ft/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 1 }, { min, -1 } });
       /// <summary>
       /// Rad/s is the angular-velocity reference.
       /// </summary>
       public static readonly AngularVelocityUnit Rad_per_s = new AngularVelocityUnit("Rad/s", 1);
       public static readonly AngularVelocityUnit rps = new AngularVelocityUnit("rps", 1, true, new Dictionary<IUnitOfMeasure, int> { { rev, 1 }, { s, -1 } });
       /// <summary>
       /// Traced: 0.159154943091895 / 0.0166666666666667 ≈ 9.549 rpm per Rad/s.
       /// </summary>
       public static readonly AngularVelocityUnit rpm = new AngularVelocityUnit("rpm", 1, true, new Dictionary<IUnitOfMeasure, int> { { rev, 1 }, { min, -1 } });
       public static readonly AngularVelocityUnit Deg_per_s = new AngularVelocityUnit("°/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { Deg, 1 }, { s, -1 } });
       /// <summary>
       /// 1/K is the inverse-temperature reference. 1/°C is a direct 1, while 1/°F and 1/°R invert
       /// the 1.8 of F and R to ≈ 0.5556.
       /// </summary>
       public static readonly InverseTemperatureUnit per_K = new InverseTemperatureUnit("1/K", 1);
       public static readonly InverseTemperatureUnit per_C = new InverseTemperatureUnit("1/°C", 1);
       public static readonly InverseTemperatureUnit per_F = new InverseTemperatureUnit("1/°F", 1, true, new Dictionary<IUnitOfMeasure, int> { { F, -1 } });
       public static readonly InverseTemperatureUnit per_R = new InverseTemperatureUnit("1/°R", 1, true, new Dictionary<IUnitOfMeasure, int> { { R, -1 } });
       /// <summary>
       /// m³/kg is the specific-volume reference. Traced: ft³/lb is 35.3147 / 2.20462262185 ≈
       /// 16.018.
       /// </summary>
       public static readonly SpecificVolumeUnit m3_per_kg = new SpecificVolumeUnit("m³/kg", 1);
       public static readonly SpecificVolumeUnit ft3_per_lb = new SpecificVolumeUnit("ft³/lb", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 }, { lb, -1 } });
       /// <summary>
       /// m³/kmol is the molar-volume reference. m³/mol traces to 1 / 1000 = 0.001 because mol
       /// carries 1000.
       /// </summary>
       public static readonly MolarVolumeUnit m3_per_kmol = new MolarVolumeUnit("m³/kmol", 1);
       public static readonly MolarVolumeUnit m3_per_mol = new MolarVolumeUnit("m³/mol", 1, true, new Dictionary<IUnitOfMeasure, int> { { m3, 1 }, { mol, -1 } });
       public static readonly MolarVolumeUnit L_per_kmol = new MolarVolumeUnit("L/kmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { L, 1 }, { kmol, -1 } });
       public static readonly MolarVolumeUnit L_per_mol = new MolarVolumeUnit("L/mol", 1, true, new Dictionary<IUnitOfMeasure, int> { { L, 1 }, { mol, -1 } });
       /// <summary>
       /// ft3 here is itself a derived unit (ft³), so this map chains ft → ft3 → ft3_per_mol. All
       /// three must keep this order.
       /// </summary>
       public static readonly MolarVolumeUnit ft3_per_mol = new MolarVolumeUnit("ft³/mol", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft3, 1 }, { mol, -1 } });
       public static readonly MolarVolumeUnit ft3_per_lbmol = new MolarVolumeUnit("ft³/lbmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft3, 1 }, { lbmol, -1 } });
       /// <summary>
       /// J is the energy reference. cal and Btu are direct literals per J, and kcal multiplies
       /// cal's literal by 0.001.
       /// </summary>
       public static readonly EnergyUnit J = new EnergyUnit("J", 1);  // kg·m²/s²
       public static readonly EnergyUnit kJ = new EnergyUnit("kJ", 0.001);  // kg·m²/s²
       public static readonly EnergyUnit MJ = new EnergyUnit("MJ", 0.000001);  // kg·m²/s²
       public static readonly EnergyUnit cal = new EnergyUnit("cal", 0.239005736138);  // kg·m²/s²
       public static readonly EnergyUnit kcal = new EnergyUnit("kcal", 0.001, true, new Dictionary<IUnitOfMeasure, int> { { cal, 1 } });  // kg·m²/s²
       public static readonly EnergyUnit Btu = new EnergyUnit("Btu", 0.00094781712031317);  // kg·m²/s²
       /// <summary>
       /// kg, m and s each carry 1, so only h's 1/3600 and the 0.001 shape the result: about
       /// 2.7778e-7 kWh per J.
       /// </summary>
       public static readonly EnergyUnit kWh = new EnergyUnit("kWh", 0.001, true, new Dictionary<IUnitOfMeasure, int> { { kg, 1 }, { m, 2 }, { s, -3 }, { h, 1 } });  // kg·m²/s²
       /// <summary>
       /// N·m is the torque reference. The Rad⁻¹ entries multiply by 1, so they leave every torque
       /// number unchanged; lbf·ft traces to 0.224808943099711 × 3.28083989501 ≈ 0.73756.
       /// </summary>
       public static readonly TorqueUnit Nm = new TorqueUnit("N·m", 1);
       public static readonly TorqueUnit lbf_ft = new TorqueUnit("lbf·ft", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbf, 1 }, { ft, 1 }, { Rad, -1 } });
       public static readonly TorqueUnit lbf_in = new TorqueUnit("lbf·in", 1, true, new Dictionary<IUnitOfMeasure, int> { { lbf, 1 }, { inch, 1 }, { Rad, -1 } });
       public static readonly TorqueUnit ozf_in = new TorqueUnit("ozf·in", 1, true, new Dictionary<IUnitOfMeasure, int> { { ozf, 1 }, { inch, 1 }, { Rad, -1 } });
       public static readonly TorqueUnit kgf_m = new TorqueUnit("kgf·m", 1, true, new Dictionary<IUnitOfMeasure, int> { { kgf, 1 }, { m, 1 }, { Rad, -1 } });
       public static readonly TorqueUnit gf_cm = new TorqueUnit("gf·cm", 1, true, new Dictionary<IUnitOfMeasure, int> { { gf, 1 }, { cm, 1 }, { Rad, -1 } });
       /// <summary>
       /// W is the power reference. kJ/h traces to 0.001 × 3600 = 3.6 and Btu/h to about 3.412,
       /// while hp is a direct literal.
       /// </summary>
       public static readonly PowerUnit W = new PowerUnit("W", 1);
       public static readonly PowerUnit kW = new PowerUnit("kW", 0.001);
       public static readonly PowerUnit MW = new PowerUnit("MW", 0.000001);
       public static readonly PowerUnit kcal_per_h = new PowerUnit("kcal/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { h, -1 } });
       public static readonly PowerUnit kJ_per_h = new PowerUnit("kJ/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { kJ, 1 }, { h, -1 } });
       public static readonly PowerUnit Btu_per_h = new PowerUnit("Btu/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { h, -1 } });
       public static readonly PowerUnit hp = new PowerUnit("hp", 0.0013410220896);
       /// <summary>
       /// J/kg is the specific-energy reference. ft²/s² traces to 3.28083989501² ≈ 10.764, while
       /// m²/s² traces to 1.
       /// </summary>
       public static readonly SpecificEnergyUnit J_per_kg = new SpecificEnergyUnit("J/kg", 1);
       public static readonly SpecificEnergyUnit kJ_per_kg = new SpecificEnergyUnit("kJ/kg", 0.001);
       public static readonly SpecificEnergyUnit kcal_per_kg = new SpecificEnergyUnit("kcal/kg", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { kg, -1 } });
       public static readonly SpecificEnergyUnit Btu_per_lb = new SpecificEnergyUnit("Btu/lb", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { lb, -1 } });
       public static readonly SpecificEnergyUnit ft2_per_s2 = new SpecificEnergyUnit("ft²/s²", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 2 }, { s, -2 } }); // = J/kg
       public static readonly SpecificEnergyUnit m2_per_s2 = new SpecificEnergyUnit("m²/s²", 1, true, new Dictionary<IUnitOfMeasure, int> { { m, 2 }, { s, -2 } }); // = J/kg
       /// <summary>
       /// J/kmol is the molar-energy reference. kJ/mol is 1e-6 because kilo and per-mol each
       /// contribute a factor of 1e-3.
       /// </summary>
       public static readonly MolarEnergyUnit J_per_kmol = new MolarEnergyUnit("J/kmol", 1);
       public static readonly MolarEnergyUnit kJ_per_mol = new MolarEnergyUnit("kJ/mol", 0.000001);
       /// <summary>
       /// Traced: 0.000239005736 / 1000 ≈ 2.39e-7 kcal/mol per J/kmol.
       /// </summary>
       public static readonly MolarEnergyUnit kcal_per_mol = new MolarEnergyUnit("kcal/mol", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { mol, -1 } });
       public static readonly MolarEnergyUnit Btu_per_mol = new MolarEnergyUnit("Btu/mol", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { mol, -1 } });
       /// <summary>
       /// kJ/kmol and J/mol both carry 0.001, so these two units convert as equal.
       /// </summary>
       public static readonly MolarEnergyUnit kJ_per_kmol = new MolarEnergyUnit("kJ/kmol", 0.001);
       public static readonly MolarEnergyUnit J_per_mol = new MolarEnergyUnit("J/mol", 0.001);
       public static readonly MolarEnergyUnit kcal_per_kmol = new MolarEnergyUnit("kcal/kmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { kmol, -1 } });
       public static readonly MolarEnergyUnit Btu_per_kmol = new MolarEnergyUnit("Btu/kmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { kmol, -1 } });
       /// <summary>
       /// W/m·K is the thermal-conductivity reference. Traced for Btu/h·ft·°F: 0.00094781712031317
       /// / (3.28083989501 × 0.000277777777777778 × 1.8) ≈ 0.5778.
       /// </summary>
       public static readonly ThermalConductivityUnit W_per_m_K = new ThermalConductivityUnit("W/m·K", 1);
       public static readonly ThermalConductivityUnit kcal_per_m_h_C = new ThermalConductivityUnit("kcal/m·h·°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { m, -1 }, { h, -1 }, { C, -1 } });
       public static readonly ThermalConductivityUnit Btu_per_h_ft_F = new ThermalConductivityUnit("Btu/h·ft·°F", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { ft, -1 }, { h, -1 }, { F, -1 } });
       /// <summary>
       /// kg/m²·s is the mass-flux reference. Traced: kg/cm²·h is 1 / 10000 / (1/3600) = 0.36.
       /// </summary>
       public static readonly MassFluxUnit kg_per_m2_s = new MassFluxUnit("kg/m²·s", 1);
       public static readonly MassFluxUnit kg_per_cm2_h = new MassFluxUnit("kg/cm²·h", 1, true, new Dictionary<IUnitOfMeasure, int> { { kg, 1 }, { cm, -2 }, { h, -1 } });
       public static readonly MassFluxUnit kg_per_cm2_s = new MassFluxUnit("kg/cm²·s", 1, true, new Dictionary<IUnitOfMeasure, int> { { kg, 1 }, { cm, -2 }, { s, -1 } });
       public static readonly MassFluxUnit lb_per_in2_h = new MassFluxUnit("lb/in²·h", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { inch, -2 }, { h, -1 } });
       public static readonly MassFluxUnit lb_per_ft2_s = new MassFluxUnit("lb/ft²·s", 1, true, new Dictionary<IUnitOfMeasure, int> { { lb, 1 }, { ft, -2 }, { s, -1 } });
       /// <summary>
       /// Sm³ is the standard-volume reference. Traced: SCF is 35.3147 × 1⁻³ × 1 ≈ 35.315, and SCC
       /// is 100³ = 1e6.
       /// </summary>
       public static readonly StandardVolumeUnit Sm3 = new StandardVolumeUnit("Sm³", 1);
       public static readonly StandardVolumeUnit SCF = new StandardVolumeUnit("SCF", 1, true, new Dictionary<IUnitOfMeasure, int> { { ft, 3 }, { m, -3 }, { Sm3, 1 } });
       public static readonly StandardVolumeUnit SCC = new StandardVolumeUnit("SCC", 1, true, new Dictionary<IUnitOfMeasure, int> { { cm, 3 }, { m, -3 }, { Sm3, 1 } });
       /// <summary>
       /// Nm³ combines its own literal with SCF's derived number. Nft3 then builds on Nm³, so the
       /// chain SCF → Nm3 → Nft3 must keep this order.
       /// </summary>
       public static readonly StandardVolumeUnit Nm3 = new StandardVolumeUnit("Nm³", 0.0267929, true, new Dictionary<IUnitOfMeasure, int> { { SCF, 1 } });
       public static readonly StandardVolumeUnit Nft3 = new StandardVolumeUnit("Nft³", 1, true, new Dictionary<IUnitOfMeasure, int> { { Nm3, 1 }, { ft, 3 }, { m, -3 } });
       /// <summary>
       /// Sm³/s is the standard-volume-flow reference. The derived flows reuse SCF, SCC and Nm³
       /// with the same time inversions used by the ordinary volume flows.
       /// </summary>
       public static readonly StandardVolumeFlowUnit Sm3_per_s = new StandardVolumeFlowUnit("Sm³/s", 1);
       public static readonly StandardVolumeFlowUnit SCFS = new StandardVolumeFlowUnit("SCFS", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCF, 1 }, { s, -1 } });
       public static readonly StandardVolumeFlowUnit SCC_per_s = new StandardVolumeFlowUnit("SCC/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCC, 1 }, { s, -1 } });
       public static readonly StandardVolumeFlowUnit Sm3_per_min = new StandardVolumeFlowUnit("Sm³/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { Sm3, 1 }, { min, -1 } });
       public static readonly StandardVolumeFlowUnit SCFM = new StandardVolumeFlowUnit("SCFM", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCF, 1 }, { min, -1 } });
       public static readonly StandardVolumeFlowUnit SCCM = new StandardVolumeFlowUnit("SCCM", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCC, 1 }, { min, -1 } });
       public static readonly StandardVolumeFlowUnit Sm3_per_h = new StandardVolumeFlowUnit("Sm³/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { Sm3, 1 }, { h, -1 } });
       public static readonly StandardVolumeFlowUnit SCFH = new StandardVolumeFlowUnit("SCFH", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCF, 1 }, { h, -1 } });
       public static readonly StandardVolumeFlowUnit SCC_per_h = new StandardVolumeFlowUnit("SCC/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCC, 1 }, { h, -1 } });
       public static readonly StandardVolumeFlowUnit Nm3_per_h = new StandardVolumeFlowUnit("Nm³/h", 1, true, new Dictionary<IUnitOfMeasure, int> { { Nm3, 1 }, { h, -1 } });
       public static readonly StandardVolumeFlowUnit Nm3_per_min = new StandardVolumeFlowUnit("Nm³/min", 1, true, new Dictionary<IUnitOfMeasure, int> { { Nm3, 1 }, { min, -1 } });
       public static readonly StandardVolumeFlowUnit Nm3_per_s = new StandardVolumeFlowUnit("Nm³/s", 1, true, new Dictionary<IUnitOfMeasure, int> { { Nm3, 1 }, { s, -1 } });
       /// <summary>
       /// Sm³/kmol is the reference. Traced: SCF/lbmol is 35.3147 / 2.2046 ≈ 16.018.
       /// </summary>
       public static readonly MolarStandardVolumeUnit Sm3_per_kmol = new MolarStandardVolumeUnit("Sm³/kmol", 1);
       public static readonly MolarStandardVolumeUnit SCF_per_lbmol = new MolarStandardVolumeUnit("SCF/lbmol", 1, true, new Dictionary<IUnitOfMeasure, int> { { SCF, 1 }, { lbmol, -1 } });
       /// <summary>
       /// J/K is the energy-per-temperature reference.
       /// </summary>
       public static readonly EnergyPerTemperatureUnit J_per_K = new EnergyPerTemperatureUnit("J/K", 1); // kg·m²/s²/K
       public static readonly EnergyPerTemperatureUnit kJ_per_K = new EnergyPerTemperatureUnit("kJ/K", 0.001); // kg·m²/s²/K
       public static readonly EnergyPerTemperatureUnit kcal_per_C = new EnergyPerTemperatureUnit("kcal/°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { C, -1 } }); // kg·m²/s²/K
       public static readonly EnergyPerTemperatureUnit cal_per_C = new EnergyPerTemperatureUnit("cal/°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { cal, 1 }, { C, -1 } }); // kg·m²/s²/K
       /// <summary>
       /// Traced: 0.00094781712031317 / 1.8 ≈ 5.266e-4 Btu/°F per J/K.
       /// </summary>
       public static readonly EnergyPerTemperatureUnit Btu_per_F = new EnergyPerTemperatureUnit("Btu/°F", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { F, -1 } }); // kg·m²/s²/K
       /// <summary>
       /// J/kmol·K is the reference. kJ/mol·K is 1e-6 and kJ/kmol·K and J/mol·K are both 0.001, for
       /// the same reasons as the molar energies.
       /// </summary>
       public static readonly MolarEnergyPerTemperatureUnit J_per_kmol_K = new MolarEnergyPerTemperatureUnit("J/kmol·K", 1);
       public static readonly MolarEnergyPerTemperatureUnit kJ_per_mol_K = new MolarEnergyPerTemperatureUnit("kJ/mol·K", 0.000001);
       public static readonly MolarEnergyPerTemperatureUnit kJ_per_kmol_K = new MolarEnergyPerTemperatureUnit("kJ/kmol·K", 0.001);
       public static readonly MolarEnergyPerTemperatureUnit J_per_mol_K = new MolarEnergyPerTemperatureUnit("J/mol·K", 0.001);
       public static readonly MolarEnergyPerTemperatureUnit kcal_per_mol_C = new MolarEnergyPerTemperatureUnit("kcal/mol·°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { mol, -1 }, { C, -1 } });
       /// <summary>
       /// The map continues on the next line. Each key may appear only once, since Dictionary
       /// throws on a duplicate key in an initializer.
       /// </summary>
       public static readonly MolarEnergyPerTemperatureUnit kcal_per_kmol_C = new MolarEnergyPerTemperatureUnit("kcal/kmol·°C", 1, true,
          new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { kmol, -1 }, { C, -1 } });
       public static readonly MolarEnergyPerTemperatureUnit cal_per_mol_C = new MolarEnergyPerTemperatureUnit("cal/mol·°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { cal, 1 }, { mol, -1 }, { C, -1 } });
       public static readonly MolarEnergyPerTemperatureUnit Btu_per_mol_F = new MolarEnergyPerTemperatureUnit("Btu/mol·°F", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { mol, -1 }, { F, -1 } });
       public static readonly MolarEnergyPerTemperatureUnit Btu_per_lbmol_F = new MolarEnergyPerTemperatureUnit("Btu/lbmol·°F", 1, true,
          new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { lbmol, -1 }, { F, -1 } });
       /// <summary>
       /// J/kg·K is the specific-energy-per-temperature reference. Traced: Btu/lb·°F is
       /// 0.00094781712031317 / 2.20462262185 / 1.8 ≈ 2.389e-4.
       /// </summary>
       public static readonly SpecificEnergyPerTemperatureUnit J_per_kg_K = new SpecificEnergyPerTemperatureUnit("J/kg·K", 1);
       public static readonly SpecificEnergyPerTemperatureUnit kJ_per_kg_K = new SpecificEnergyPerTemperatureUnit("kJ/kg·K", 0.001);
       public static readonly SpecificEnergyPerTemperatureUnit kcal_per_kg_C = new SpecificEnergyPerTemperatureUnit("kcal/kg·°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { kcal, 1 }, { kg, -1 }, { C, -1 } });
       public static readonly SpecificEnergyPerTemperatureUnit cal_per_kg_C = new SpecificEnergyPerTemperatureUnit("cal/kg·°C", 1, true, new Dictionary<IUnitOfMeasure, int> { { cal, 1 }, { kg, -1 }, { C, -1 } });
       public static readonly SpecificEnergyPerTemperatureUnit Btu_per_lb_F = new SpecificEnergyPerTemperatureUnit("Btu/lb·°F", 1, true, new Dictionary<IUnitOfMeasure, int> { { Btu, 1 }, { lb, -1 }, { F, -1 } });
       /// <summary>
       /// Coulomb is the charge reference. FundamentalCharge is a direct literal of about 6.24e18
       /// per coulomb.
       /// </summary>
       public static readonly ElectricChargeUnit Coulomb = new ElectricChargeUnit("C", 1);
       public static readonly ElectricChargeUnit FundamentalCharge = new ElectricChargeUnit("e", 6.2415091e+018);
       /// <summary>
       /// Volt and Ohm are each the only unit of their type, so each carries factor 1.
       /// </summary>
       public static readonly ElectricPotentialUnit Volt = new ElectricPotentialUnit("V", 1);
       public static readonly ElectricResistanceUnit Ohm = new ElectricResistanceUnit("Ω", 1);
       /// <summary>
       /// N/m is the surface-tension reference. Traced: dyn/cm is 100000 / 100 = 1000 per N/m.
       /// </summary>
       public static readonly SurfaceTensionUnit N_per_m = new SurfaceTensionUnit("N/m", 1);
       public static readonly SurfaceTensionUnit dyne_per_cm = new SurfaceTensionUnit("dyn/cm", 1, true, new Dictionary<IUnitOfMeasure, int> { { dyn, 1 }, { cm, -1 } });

        /// <summary>
        /// Collects the unit fields in their declaration order, typed as the shared UnitOfMeasure
        /// base. It sits after every field it names because static fields initialize in textual
        /// order; an entry declared below this line would still be null when added here. Unlike the
        /// units, this field is not readonly.
        /// </summary>
        public static List<UnitOfMeasure> List = new List<UnitOfMeasure>()
        {
            One,
            LiterallyDozens,
            Percent,
            PerMille,
            A,
            mA,
            uA,
            kg,
            lb,
            oz,
            g,
            mg,
            tonne,
            ton,
            kmol,
            mol,
            lbmol,
            m,
            dm,
            cm,
            mm,
            ft,
            inch,
            km,
            mi,
            Rad,
            Deg,
            rev,
            MinuteArc,
            SecondArc,
            K,
            C,
            F,
            R,
            s,
            min,
            h,
            ms,
            us,
            ns,
            day,
            week,
            USD,
            candela,
            Steradian,
            Deg2,
            Hz,
            per_min,
            per_h,
            m2,
            cm2,
            ft2,
            mm2,
            in2,
            kg_per_kmol,
            kg_per_mol,
            g_per_mol,
            Pl,
            P,
            cP,
            m2_per_s,
            St,
            cSt,
            N,
            dyn,
            lbf,
            ozf,
            kgf,
            gf,
            Pa,
            psi,
            bar,
            mbar,
            atm,
            kPa,
            MPa,
            Torr,
            mTorr,
            mmHg,
            mmH2O,
            inH2O,
            ftH2O,
            kgf_per_cm2,
            kg_per_m_s2,
            lb_per_ft_s2,
            m3,
            L,
            mL,
            cm3,
            in3,
            ft3,
            USgal,
            m3_per_s,
            L_per_s,
            ft3_per_s,
            m3_per_min,
            L_per_min,
            ft3_per_min,
            USgpm,
            m3_per_h,
            L_per_h,
            ft3_per_h,
            kg_per_s,
            kg_per_h,
            kg_per_min,
            lb_per_s,
            lb_per_min,
            lb_per_h,
            kmol_per_s,
            mol_per_s,
            lbmol_per_s,
            kmol_per_min,
            mol_per_min,
            lbmol_per_min,
            kmol_per_h,
            mol_per_h,
            lbmol_per_h,
            kg_per_m3,
            lb_per_ft3,
            kg_per_L,
            m_per_s,
            ft_per_s,
            cm_per_s,
            mi_per_h,
            km_per_h,
            m_per_min,
            ft_per_min,
            Rad_per_s,
            rps,
            rpm,
            Deg_per_s,
            per_K,
            per_C,
            per_F,
            per_R,
            m3_per_kg,
            ft3_per_lb,
            m3_per_kmol,
            m3_per_mol,
            L_per_kmol,
            L_per_mol,
            ft3_per_mol,
            ft3_per_lbmol,
            J,
            kJ,
            MJ,
            cal,
            kcal,
            Btu,
            kWh,
            Nm,
            lbf_ft,
            lbf_in,
            ozf_in,
            kgf_m,
            gf_cm,
            W,
            kW,
            MW,
            kcal_per_h,
            kJ_per_h,
            Btu_per_h,
            hp,
            J_per_kg,
            kJ_per_kg,
            kcal_per_kg,
            Btu_per_lb,
            ft2_per_s2,
            m2_per_s2,
            J_per_kmol,
            kJ_per_mol,
            kcal_per_mol,
            Btu_per_mol,
            kJ_per_kmol,
            J_per_mol,
            kcal_per_kmol,
            Btu_per_kmol,
            W_per_m_K,
            kcal_per_m_h_C,
            Btu_per_h_ft_F,
            kg_per_m2_s,
            kg_per_cm2_h,
            kg_per_cm2_s,
            lb_per_in2_h,
            lb_per_ft2_s,
            Sm3,
            SCF,
            SCC,
            Nm3,
            Nft3,
            Sm3_per_s,
            SCFS,
            SCC_per_s,
            Sm3_per_min,
            SCFM,
            SCCM,
            Sm3_per_h,
            SCFH,
            SCC_per_h,
            Nm3_per_h,
            Nm3_per_min,
            Nm3_per_s,
            Sm3_per_kmol,
            SCF_per_lbmol,
            J_per_K,
            kJ_per_K,
            kcal_per_C,
            cal_per_C,
            Btu_per_F,
            J_per_kmol_K,
            kJ_per_mol_K,
            kJ_per_kmol_K,
            J_per_mol_K,
            kcal_per_mol_C,
            kcal_per_kmol_C,
            cal_per_mol_C,
            Btu_per_mol_F,
            Btu_per_lbmol_F,
            J_per_kg_K,
            kJ_per_kg_K,
            kcal_per_kg_C,
            cal_per_kg_C,
            Btu_per_lb_F,
            Coulomb,
            FundamentalCharge,
            Volt,
            Ohm,
            N_per_m,
            dyne_per_cm
        };
    }
}
