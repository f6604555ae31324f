namespace BelneLia.EquipmentAnalysis.Resources
{
    using System;
    using BelneLia.EquipmentAnalysis.Infrastructure;

    /// <summary>
    /// Manages instances of the dimension definition canned in EAIF.
    /// </summary>
    public static class DimensionsOf
    {
        /// <summary>
        /// Dimensions of a scalar.
        /// </summary>
        public static readonly DimensionsDefinition Scalar = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Current, 0));

        /// <summary>
        /// Dimensions of a electricity current.
        /// </summary>
        public static readonly DimensionsDefinition ElectricCurrent = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Current, 1));

        /// <summary>
        /// Dimensions of a mass.
        /// </summary>
        public static readonly DimensionsDefinition Mass = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1));

        /// <summary>
        /// Dimensions of a quantity of substance.
        /// </summary>
        public static readonly DimensionsDefinition AmountOfSubstance = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, 1));

        /// <summary>
        /// Dimensions of a length.
        /// </summary>
        public static readonly DimensionsDefinition Length = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 1));

        /// <summary>
        /// Dimensions of an angle.
        /// </summary>
        public static readonly DimensionsDefinition Angle = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Angle, 1));

        /// <summary>
        /// Dimensions of a temperature.
        /// </summary>
        public static readonly DimensionsDefinition Temperature = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, 1));

        /// <summary>
        /// Dimensions of a time.
        /// </summary>
        public static readonly DimensionsDefinition Time = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Time, 1));

        /// <summary>
        /// Dimensions of a currency (economical unit).
        /// </summary>
        public static readonly DimensionsDefinition Currency = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Currency, 1));

        /// <summary>
        /// Dimensions of a luminous intensity.
        /// </summary>
        public static readonly DimensionsDefinition LuminousIntensity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.LuminousIntensity, 1));

        /// <summary>
        /// Dimensions of a solid angle.
        /// </summary>
        public static readonly DimensionsDefinition SolidAngle = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Angle, 2));

        /// <summary>
        /// Dimensions of a frequency.
        /// </summary>
        public static readonly DimensionsDefinition Frequency = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of an area.
        /// </summary>
        public static readonly DimensionsDefinition Area = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2));

        /// <summary>
        /// Dimensions of a  molar mass.
        /// </summary>
        public static readonly DimensionsDefinition MolarMass = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, -1));

        /// <summary>
        /// Dimensions of a dynamic viscosity.
        /// </summary>
        public static readonly DimensionsDefinition DynamicViscosity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, -1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a kinematic viscosity.
        /// </summary>
        public static readonly DimensionsDefinition KinematicViscosity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a force.
        /// </summary>
        public static readonly DimensionsDefinition Force = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2));

        /// <summary>
        /// Dimensions of a pressure.
        /// </summary>
        public static readonly DimensionsDefinition Pressure = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, -1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2));

        /// <summary>
        /// Dimensions of a volume
        /// </summary>
        public static readonly DimensionsDefinition Volume = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 3));

        /// <summary>
        /// Dimensions of a volume flow.
        /// </summary>
        public static readonly DimensionsDefinition VolumeFlow = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 3),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a mass flow.
        /// </summary>
        public static readonly DimensionsDefinition MassFlow = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a mole flow.
        /// </summary>
        public static readonly DimensionsDefinition MoleFlow = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a mass density.
        /// </summary>
        public static readonly DimensionsDefinition MassDensity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, -3));

        /// <summary>
        /// Dimensions of a velocity.
        /// </summary>
        public static readonly DimensionsDefinition Velocity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of an angular velocity.
        /// </summary>
        public static readonly DimensionsDefinition AngularVelocity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Angle, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of an inverse temperature.
        /// </summary>
        public static readonly DimensionsDefinition InverseTemperature = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, -1));

        /// <summary>
        /// Dimensions of a specific volume.
        /// </summary>
        public static readonly DimensionsDefinition SpecificVolume = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 3),
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, -1));

        /// <summary>
        /// Dimensions of a molar volume.
        /// </summary>
        public static readonly DimensionsDefinition MolarVolume = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 3),
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, -1));

        /// <summary>
        /// Dimensions of an energy.
        /// </summary>
        public static readonly DimensionsDefinition Energy = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2));

        /// <summary>
        /// Dimensions of a torque.
        /// </summary>
        public static readonly DimensionsDefinition Torque = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Angle, -1));

        /// <summary>
        /// Dimensions of a power.
        /// </summary>
        public static readonly DimensionsDefinition Power = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -3));  // Energy * t-1

        /// <summary>
        /// Dimensions of a specific energy.
        /// </summary>
        public static readonly DimensionsDefinition SpecificEnergy = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2));

        /// <summary>
        /// Dimensions of a molar energy.
        /// </summary>
        public static readonly DimensionsDefinition MolarEnergy = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, -1));

        /// <summary>
        /// Dimensions of a thermal conductivity. 
        /// </summary>
        public static readonly DimensionsDefinition ThermalConductivity = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -3),
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, -1));

        /// <summary>
        /// Dimensions of a mass flux.
        /// </summary>
        public static readonly DimensionsDefinition MassFlux = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a standard volume.
        /// </summary>
        public static readonly DimensionsDefinition StandardVolume = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.StandardVolume, 1));

        /// <summary>
        /// Dimensions of a standard volume flow.
        /// </summary>
        public static readonly DimensionsDefinition StandardVolumeFlow = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.StandardVolume, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -1));

        /// <summary>
        /// Dimensions of a molar standard volume.
        /// </summary>
        public static readonly DimensionsDefinition MolarStandardVolume = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.StandardVolume, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, -1));

        /// <summary>
        /// Dimensions of an energy per temperature.
        /// </summary>
        public static readonly DimensionsDefinition EnergyPerTemperature = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, -1));

        /// <summary>
        /// Dimensions of a molar energy per temperature.
        /// </summary>
        public static readonly DimensionsDefinition MolarEnergyPerTemperature = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.AmountOfSubstance, -1),
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, -1));

        /// <summary>
        /// Dimensions of a specific energy per temperature.
        /// </summary>
        public static readonly DimensionsDefinition SpecificEnergyPerTemperature = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2),
            new Tuple<IQuantityDimension, int>(Dimensions.Temperature, -1));

        // Derived electric terms.

        /// <summary>
        /// Dimensions of electric charge.
        /// </summary>
        public static readonly DimensionsDefinition ElectricCharge = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Current, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, 1));

        /// <summary>
        /// Dimensions of electric potential (also 'Potential difference', 'Electromotive Force').
        /// </summary>
        public static readonly DimensionsDefinition ElectricPotential = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -3),
            new Tuple<IQuantityDimension, int>(Dimensions.Current, -1));

        /// <summary>
        /// Dimensions of electric resistance.
        /// </summary>
        public static readonly DimensionsDefinition ElectricResistance = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Length, 2),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -3),
            new Tuple<IQuantityDimension, int>(Dimensions.Current, -2));

        /// <summary>
        /// Dimensions of a surface tension.
        /// </summary>
        public static readonly DimensionsDefinition SurfaceTension = new DimensionsDefinition(
            new Tuple<IQuantityDimension, int>(Dimensions.Mass, 1),
            new Tuple<IQuantityDimension, int>(Dimensions.Time, -2));
    }
}
