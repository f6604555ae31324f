namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A unit in which the quantities of its unit type are given.
    /// </summary>
    public interface IUnitOfMeasure
    {
        IUnitType UnitType { get; }
        IDimensionsDefinition Dimensions { get; }
        string Symbol { get; }

        /// <summary>
        /// factor is relative to SI base unit
        /// </summary>
        double Factor { get; }
    }
}
