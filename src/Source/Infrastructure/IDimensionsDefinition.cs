using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The exponent of each quantity dimension in a unit type.
    /// </summary>
    public interface IDimensionsDefinition
    {
        IEnumerable<IQuantityDimension> NonZeroDimensions { get; }

        /// <summary>
        /// The exponent of the dimension; 0 where the dimension is absent.
        /// </summary>
        int this[IQuantityDimension dimension] { get; }
    }
}
