/*
 * Base for unit types. It stores a name, a dimensions definition and two tolerance thresholds.
 * Subclasses supply the innate unit and the unit list, and the explicit IUnitType members pass
 * them on as the interface's untyped views.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Resources
{
    public abstract class BaseUnitType : IUnitType
    {
        public string Name { get; private set; }

        public readonly DimensionsDefinition Dimensions;
        IDimensionsDefinition IUnitType.Dimensions => Dimensions;
        internal abstract IUnitOfMeasure GenericInnateUnit { get; }
        IUnitOfMeasure IUnitType.InnateUnit => GenericInnateUnit;

        private readonly double _relativeErrorThreshold;
        public double RelativeErrorThreshold => _relativeErrorThreshold;

        private readonly double _zeroThreshold;
        public double ZeroThreshold => _zeroThreshold;

        protected abstract IEnumerable<IUnitOfMeasure> GenericUnitsOfMeasure { get; }
        IEnumerable<IUnitOfMeasure> IUnitType.UnitsOfMeasure => GenericUnitsOfMeasure;

        protected BaseUnitType(string name, DimensionsDefinition dimensions, double relativeErrorThreshold, double zeroThreshold)
        {
            Name = name;
            Dimensions = dimensions;
            _relativeErrorThreshold = relativeErrorThreshold;
            _zeroThreshold = zeroThreshold;
        }

        /// <summary>
        /// Name is left out of the hash, so types with equal dimensions and thresholds hash alike.
        /// When both thresholds are equal, as with RuntimeUnitType's 1e-12 and 1e-12, their hashes
        /// cancel under XOR and only the dimensions hash remains.
        /// </summary>
        public override int GetHashCode()
        {
            return Dimensions.GetHashCode() ^ _relativeErrorThreshold.GetHashCode() ^ _zeroThreshold.GetHashCode();
        }

        public override string ToString() { return Name; }
    }
}
