using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A kind of quantity, such as length, with its dimensions and units of measure.
    /// </summary>
    public interface IUnitType
    {
        string Name { get; }
        IDimensionsDefinition Dimensions { get; }
        IUnitOfMeasure InnateUnit { get; }
        IEnumerable<IUnitOfMeasure> UnitsOfMeasure { get; }
    }
}
